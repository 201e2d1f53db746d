using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Teileersetzung in der Eingriffsposition ist jederzeit ohne Auswirkung möglich, wenn noch keine Buchung vorgenommen wurde.
    /// </summary>
    public enum BestandsfuehrungTeileersetzungEnum
    {
        /// <summary>
        /// führt wenn nicht anders angegeben zur Löschung des verbuchten Wareneinsatzes am aktuellen Teil 
        /// </summary>
        [LocalizedDescription("BestandsfuehrungTeileersetzungAmAktuellenTeil")]
        AmAktuellenTeil = 0,

        /// <summary>
        /// führt wenn nicht anders angegeben zur Löschung des verbuchten Wareneinsatzes an allen Teilen des Eingriffs 
        /// </summary>
        [LocalizedDescription("BestandsfuehrungTeileersetzungAnAllenTeilen")]
        AnAllenTeilen = 1
    }
}
