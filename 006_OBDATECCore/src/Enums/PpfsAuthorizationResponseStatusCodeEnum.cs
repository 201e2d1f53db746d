using System.Linq;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// The values are the two-digit status codes of the authorization response. The leading zeros
    /// in the literals do not matter, since 00 equals 0 and 09 equals 9.
    /// </summary>
    public enum PpfsAuthorizationResponseStatusCodeEnum
    {
        /// <summary>
        /// Approved Response received from ""Point of Sale"" (POS) system if charge amount is allowed and charge has been approved by financial institution.
        /// </summary>
        Approved = 00,

        /// <summary>
        /// Contact your call center before accepting payment.
        /// </summary>
        CallCardCenter = 01,

        /// <summary>
        /// Declined
        /// </summary>
        Declined = 02,

        /// <summary>
        /// PPFS sent invalid request.Contact your call center.
        /// </summary>
        InvalidRequest = 03,

        /// <summary>
        /// PPFS customerConnection Router to the PPFS clearinghouse is offline. Contact your call center immediately.
        /// </summary>
        RouterNotResponding = 04,

        /// <summary>
        /// PPFS clearinghouse is offline. Contact your call center immediately.
        /// </summary>
        ProcessorCannotProcess = 05,

        /// <summary>
        /// ""doing business as"" (DBA) ID is not configured within the PPFS clearinghouse
        /// </summary>
        UnknownMerchant = 06,

        /// <summary>
        /// PPFSFSC is not a valid PPFS fleet/commercial customer
        /// </summary>
        UnknownCustomer = 07,

        /// <summary>
        /// Policy associated with the ""doing business as"" (DBA) ID prevents acceptance of the charge. Contact your call center. 
        /// </summary>
        MerchantPolicyViolation = 08,

        /// <summary>
        /// Policy associated with the WEX registered PPFS fleet/commercial vendor prevents acceptance of the charge. Contact your call center.
        /// </summary>
        CustomerPolicyViolation = 09,

        /// <summary>
        /// PPFSFSC has been reported as lost or stolen.
        /// </summary>
        LostOrStolenCard = 10,

        /// <summary>
        /// PPFS received valid transaction but duplicated
        /// </summary>
        DuplicateRequest = 11,

        /// <summary>
        /// PPFSFSC is expired.
        /// </summary>
        ExpiredCard = 12
    }
}
