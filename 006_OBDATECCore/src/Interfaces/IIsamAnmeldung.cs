using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für die Verwendung von Anmeldesatz
    /// </summary>
    public interface IIsamAnmeldung {
        /// <summary>
        /// Values stored in the login record of the data files.
        /// </summary>
        string Programm { get; set; }
        string Firma { get; set; }
        FabrikatEnum Fabrikat { get; set; }
    }
}
