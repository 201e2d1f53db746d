/*
 * Classifies brands by where their numeric value lies between pairs of marker members. It also
 * gives a fixed account code for two brands and converts between a brand and the short code
 * carried by its CobolFabrikatKuerzelAttribute. The range tests depend on each group's members
 * being numbered between that group's start and end markers.
 */
using System;
using OBDATEC.Core.Attributes;
using OBDATEC.Core.Extensions;

namespace OBDATEC.Core.Enums
{
    public static class FabrikatEnumExtensions
    {
        #region IstFabrikat

        /// <summary>
        /// Both bounds are exclusive, so the markers Fahrzeug and FahrzeugEnde are not vehicle
        /// brands themselves; the three tests below follow the same pattern.
        /// </summary>
        public static bool IstFahrzeugFabrikat(this FabrikatEnum fabrikat)
        {
            return (int)fabrikat > (int)FabrikatEnum.Fahrzeug &&
                   (int)fabrikat < (int)FabrikatEnum.FahrzeugEnde;
        }

        public static bool IstMotorradFabrikat(this FabrikatEnum fabrikat)
        {
            return (int)fabrikat > (int)FabrikatEnum.Motorrad &&
                   (int)fabrikat < (int)FabrikatEnum.MotorradEnde;
        }

        public static bool IstTeileLieferantFabrikat(this FabrikatEnum fabrikat)
        {
            return (int)fabrikat > (int)FabrikatEnum.Teilelieferanten &&
                   (int)fabrikat < (int)FabrikatEnum.TeilelieferantenEnde;
        }

        public static bool IstSonstigesInternesFabrikat(this FabrikatEnum fabrikat)
        {
            return (int)fabrikat > (int)FabrikatEnum.SonstigeInterne &&
                   (int)fabrikat < (int)FabrikatEnum.SonstigeInterneEnde;
        }

        #endregion // IstFabrikat

        #region JalberexSkr51KontoCode

        /// <summary>
        /// Returns the account code only for Jalberex and Dacia, and 0 for every other brand.
        /// </summary>
        public static int GetJalberexSkr51KontoCode(this FabrikatEnum fabrikat)
        {
            int skr51KontoCode = 0;

            if (fabrikat == FabrikatEnum.Jalberex)
                skr51KontoCode = 3333;

            if (fabrikat == FabrikatEnum.Dacia)
                skr51KontoCode = 8212;

            return skr51KontoCode;
        }

        #endregion // JalberexSkr51KontoCode

        #region CalsalorFabrikatKuerzel

        /// <summary>
        /// Returns an empty string for a brand without the attribute. PfadIniSectionEnumExtensions
        /// puts this code in front of brand-dependent section names.
        /// </summary>
        public static string GetCalsalorFabrikatKuerzel(this FabrikatEnum fabrikat)
        {
            var cfka = fabrikat.GetAttribute<CobolFabrikatKuerzelAttribute>();
            if (cfka != null)
                return cfka.Fabrikatkuerzel;

            return string.Empty;
        }

        /// <summary>
        /// Checks the members in the order Enum.GetValues returns them and stops at the first whose
        /// code matches, ignoring letter case under the current culture. With no match the result
        /// is Sonstige, and when two members share a code the earlier one wins.
        /// </summary>
        public static FabrikatEnum FromCalsalorFabrikatKuerzel(this string fabrikatkuerzel)
        {
            FabrikatEnum fabrikat = FabrikatEnum.Sonstige;

            foreach (FabrikatEnum val in Enum.GetValues(typeof(FabrikatEnum)))
            {
                if (GetCalsalorFabrikatKuerzel(val).StringEquals(fabrikatkuerzel, StringComparison.CurrentCultureIgnoreCase))
                {
                    fabrikat = val;
                    break;
                }
            }

            return fabrikat;
        }

        #endregion // CalsalorFabrikatKuerzel
    } // FabrikatEnumExtensions
} // OBDATEC.Core.Enums
