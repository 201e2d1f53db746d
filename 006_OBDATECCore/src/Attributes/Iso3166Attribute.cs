/*
 * Holds ISO 3166 country codes and names for a field, and one field may carry several of these
 * attributes. Only Alpha2, Alpha3 and Nummerisch are stored without a fallback.
 */
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Attributes {
    [System.AttributeUsage(System.AttributeTargets.Field, AllowMultiple = true)]
    public class Iso3166Attribute : System.Attribute {
        public Iso3166Attribute(
            string alpha2,
            string alpha3,
            int nummerisch = 0,
            string tld = null,
            string ioc = null,
            string un = null,
            string euSteuercode = null,
            string landDeutsch = null,
            string landEnglisch = null,
            string landLandessprache = null
        ) {
            Alpha2 = alpha2;
            Alpha3 = alpha3;
            EuSteuercode = euSteuercode;
            Nummerisch = nummerisch;
            Tld = tld ?? string.Empty;
            // Ioc, Un and EuSteuercode fall back to Alpha2 when null or empty, e.g. alpha2 "DE"
            // with no ioc gives Ioc "DE"; Tld and the three country names fall back to an empty
            // string instead.
            Ioc = string.IsNullOrEmpty(ioc) ? Alpha2 : ioc;
            Un = string.IsNullOrEmpty(un) ? Alpha2 : un;
            EuSteuercode = string.IsNullOrEmpty(euSteuercode) ? Alpha2 : euSteuercode;
            LandDeutsch = landDeutsch ?? string.Empty;
            LandEnglisch = landEnglisch ?? string.Empty;
            LandLandessprache = landLandessprache ?? string.Empty;
        }
        public string Alpha2 { get; }
        public string Alpha3 { get; }
        public int Nummerisch { get; }
        public string Tld { get; }
        public string Ioc { get; }
        public string Un { get; }
        public string EuSteuercode { get; }
        public string LandDeutsch { get; }
        public string LandEnglisch { get; }
        public string LandLandessprache { get; }
    }
}
