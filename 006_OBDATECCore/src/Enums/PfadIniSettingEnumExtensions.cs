/*
 * Builds a settings key by using a member's description as a format string, with the company in
 * place of {0}. A format error is swallowed, and the description then comes back unchanged.
 */
using OBDATEC.Core.Extensions;

namespace OBDATEC.Core.Enums
{
    public static class PfadIniSettingEnumExtensions
    {
        #region GetSchluessel

        public static string GetSchluessel(this PfadIniSettingEnum setting, int firma)
        {
            string schluessel = setting.GetDescription(false);

            string result = schluessel;
            try
            {
                result = string.Format(schluessel, firma);
            }
            catch {}

            return result;
        }

        public static string GetSchluessel(this PfadIniSettingEnum setting, string firma)
        {
            string schluessel = setting.GetDescription(false);

            string result = schluessel;
            try
            {
                int firmaNr;
                // A numeric company string is passed as an int so that numeric format specifiers
                // apply; for example, "{0:D3}" with "7" gives "007". Other strings are inserted as
                // they are.
                if (int.TryParse(firma, out firmaNr))
                    result = string.Format(schluessel, firmaNr);
                else
                    result = string.Format(schluessel, firma);
            }
            catch { }

            return result;
        }

        #endregion // GetSchluessel
    } // PfadIniSettingEnumExtensions
} // OBDATEC.Core.Enums
