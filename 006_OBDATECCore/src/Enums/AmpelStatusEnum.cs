namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Ampelstatus ermittelt die Qualität (Ok oder nicht Ok)
    /// </summary>
    public enum AmpelStatusEnum
    {
        /// <summary>
        /// Kein Eingriff vorhanden und dessen positionen kein Arbeitswwert und kein Ersatzteilpreis vorhanden ist.
        /// Auftrag ist nicht abrechenbar
        /// </summary> 
        Rot = 1,

        /// <summary>
        /// Teilweise Einträge erfolgt, aber nicht vollständig.
        /// </summary>
        Gelb = 2,

        /// <summary>
        /// Vollständig kalkuliert
        /// </summary>
        Gruen = 3
    }
}
