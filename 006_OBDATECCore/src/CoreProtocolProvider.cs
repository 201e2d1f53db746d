using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core
{
    /// <summary>
    /// Hält den Protokoll-Provider, über den der Core protokolliert. Ohne Anmeldung ist es der
    /// <see cref="DefaultProtocolProvider"/>, der die Einträge nur sammelt; OBDATEC.Trace setzt
    /// hier seinen eigenen Provider.
    /// </summary>
    public static class CoreProtocolProvider
    {
        public static IProtocolProvider Provider { get; set; } = new DefaultProtocolProvider();
    }
}
