namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface um den Inhalt einer Datei zu übergeben,
    /// die eingelesen werden soll
    /// </summary>
    public interface IInhaltDateiimport {
        /// <summary>
        /// Returns the content of the file read with the given line separator.
        /// </summary>
        string Importiere(string datei, string zeilentrennzeichen);
    }
}
