/*
 * Turns a message id into localized text. The id's number selects a resource string, and the
 * string is then formatted with the given arguments. Any failure yields a German warning text that
 * names the id and the arguments, instead of an exception.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Text;
using OBDATEC.Core.Resources;

namespace OBDATEC.Core.Enums
{
    public static class MeldungEnumExtensions
    {
        #region GetMeldung

        public static string GetMeldung(this MeldungEnum meldungId, params object[] args)
        {
            // The numeric value is padded to seven digits; for example, 42 becomes Msg_0000042.
            string id = string.Format("Msg_{0:D7}", (int)meldungId);

            args = args ?? new object[0];

            string meldung;

            try
            {
                string qualifiedName = typeof(MeldungEnumResources).FullName;

                if (!string.IsNullOrEmpty(qualifiedName))
                {
                    var rm = new ResourceManager(qualifiedName, typeof (MeldungEnumResources).Assembly);
                    // A missing resource becomes an empty string, so the method returns empty
                    // text, not the warning.
                    string rstring = rm.GetString(id, CultureInfo.CurrentUICulture) ?? string.Empty;
                    meldung = string.Format(rstring, args);
                }
                else
                {
                    meldung = string.Empty;
                }
            }
            catch (FormatException)
            {
                meldung = "WARNUNG: Fehlerhafter Formatierungsaufruf für '" + id + "', Parameter: " + ArgsToString(args);
            }
            catch (Exception)
            {
                meldung = "WARNUNG: Ressource " + id + " nicht gefunden oder fehlende Parameter. Parameter: " + ArgsToString(args);
            }

            return meldung;
        }

        /// <summary>
        /// Joins the arguments with ", "; a null argument adds nothing to the text.
        /// </summary>
        private static string ArgsToString(params object[] args)
        {
            StringBuilder sb = new StringBuilder();
            if (args != null)
            {
                foreach (var arg in args)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(", ");
                    }
                    sb.Append(arg);
                }
            }

            return sb.ToString();
        }
        
        #endregion // GetMeldung
    }   // MeldungEnumExtensions
} // OBDATEC.Core.Enums
