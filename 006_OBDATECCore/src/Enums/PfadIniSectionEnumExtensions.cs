/*
 * Builds a section name from a member's description. Members marked
 * CobolFabrikatsabhaengigAttribute get the brand's short code and a hyphen in front, and the
 * one-argument overload uses Sonstige as the brand.
 */
using OBDATEC.Core.Attributes;
using OBDATEC.Core.Extensions;

namespace OBDATEC.Core.Enums
{
    public static class PfadIniSectionEnumExtensions
    {
        #region GetSection

        public static string GetSection(this PfadIniSectionEnum section)
        {
            return section.GetSection(FabrikatEnum.Sonstige);
        }

        public static string GetSection(this PfadIniSectionEnum section, FabrikatEnum fabrikat)
        {
            if (section.HasAttribute<CobolFabrikatsabhaengigAttribute>())
                return fabrikat.GetCalsalorFabrikatKuerzel() + "-" + section.GetDescription(false);

            return section.GetDescription(false);
        }

        #endregion // GetSection
    } // PfadIniSectionEnumExtensions
} // OBDATEC.Core.Enums
