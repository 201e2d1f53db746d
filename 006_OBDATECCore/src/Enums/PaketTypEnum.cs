namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Unbekannt is 0, so an unset field reads as unknown. The three Valdaria members differ in
    /// who carries the fixed price.
    /// </summary>
    public enum PaketTypEnum
    {
        Unbekannt = 0,
        /// <summary>
        /// EBP Vollkasko
        /// </summary>
        ValdariaFixpreisHersteller = 1,
        /// <summary>
        /// EBP Teilkasko
        /// </summary>
        ValdariaFixpreisAutohaus = 2,
        /// <summary>
        /// Wartung
        /// </summary>
        ValdariaFixpreisWartung = 3,
        /// <summary>
        /// Imsa has no description.
        /// </summary>
        Imsa = 4,

    }
}
