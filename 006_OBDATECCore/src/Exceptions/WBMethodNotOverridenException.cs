namespace OBDATEC.Core.Exceptions
{
    /// <summary>
    /// Thrown by a virtual member that a derived class must override.
    /// </summary>
    public class WBMethodNotOverridenException : WBException
    {
        public WBMethodNotOverridenException(string meldung) : base(meldung)
        {
        }
    }
}
