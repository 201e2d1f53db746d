/*
 * License exception built from a single message passed to the base.
 */
namespace OBDATEC.Core.Exceptions
{
    public class WBLizenzException : WBException
    {
        public WBLizenzException(string letzteMeldung) : base(letzteMeldung)
        {
        } 
    }
}
