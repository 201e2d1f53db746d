/*
 * Sorts position types into overlapping groups: references (products and parts, known or unknown),
 * parts, labour (standard or special), unknown, special and text. Each test has a nullable
 * overload that replaces null with the enum's zero value through GetValueOrDefault and then asks
 * the plain overload. For null, the answer is therefore whatever that zero value gets.
 * IsLabourTime also checks a package-position flag, and IsUnknownOrSpecial combines two of the
 * other tests.
 */
using System;
using OBDATEC.Core.Extensions;

namespace OBDATEC.Core.Enums
{
    public static class EingriffPositionTypEnumExtension
    {
        #region IsReference

        public static bool IsReference(this EingriffPositionTypEnum typ)
        {
            return typ == EingriffPositionTypEnum.Produkt ||
                   typ == EingriffPositionTypEnum.ProduktUnbekannt ||
                   typ == EingriffPositionTypEnum.Teil ||
                   typ == EingriffPositionTypEnum.TeilUnbekannt;
        }

        /// <summary>
        /// Null tests as true here only if the enum's zero value is one of the four reference
        /// types.
        /// </summary>
        public static bool IsReference(this EingriffPositionTypEnum? typ)
        {
            return typ.GetValueOrDefault().IsReference();
        }

        #endregion // IsReference

        #region IsPart

        public static bool IsPart(this EingriffPositionTypEnum typ)
        {
            return typ == EingriffPositionTypEnum.Teil;
        }

        public static bool IsPart(this EingriffPositionTypEnum? typ)
        {
            return typ.GetValueOrDefault().IsPart();
        }

        #endregion // IsPart

        #region IsLabourTime

        /// <summary>
        /// Both conditions must hold. The flag must be null, empty or "P" in any letter case, and
        /// the type must be ArbeitSpezial or ArbeitStandard. For example, ArbeitStandard with "p"
        /// is true and with "X" is false, while Teil with null is false.
        /// </summary>
        public static bool IsLabourTime(this EingriffPositionTypEnum typ, string kennzeichenPaketposition)
        {
            return (string.IsNullOrEmpty(kennzeichenPaketposition) ||
                   kennzeichenPaketposition.StringEquals("P", StringComparison.CurrentCultureIgnoreCase)) &&
                   (typ == EingriffPositionTypEnum.ArbeitSpezial ||
                   typ == EingriffPositionTypEnum.ArbeitStandard);
        }

        public static bool IsLabourTime(this EingriffPositionTypEnum? typ, string kennzeichenPaketposition)
        {
            return typ.GetValueOrDefault().IsLabourTime(kennzeichenPaketposition);
        }

        #endregion // IsLabourTime

        #region IsArbeitStandard

        public static bool IsArbeitStandard(this EingriffPositionTypEnum typ)
        {
            return typ == EingriffPositionTypEnum.ArbeitStandard;
        }

        public static bool IsArbeitStandard(this EingriffPositionTypEnum? typ)
        {
            return typ.GetValueOrDefault().IsArbeitStandard();
        }

        #endregion // IsArbeitStandard

        #region IsArbeitSpezial

        public static bool IsArbeitSpezial(this EingriffPositionTypEnum typ)
        {
            return typ == EingriffPositionTypEnum.ArbeitSpezial;
        }

        public static bool IsArbeitSpezial(this EingriffPositionTypEnum? typ)
        {
            return typ.GetValueOrDefault().IsArbeitSpezial();
        }

        #endregion // IsArbeitSpezial

        #region IsUnknown

        /// <summary>
        /// Only the two unknown reference types count here; the known Produkt and Teil do not.
        /// </summary>
        public static bool IsUnknown(this EingriffPositionTypEnum typ)
        {
            return typ == EingriffPositionTypEnum.ProduktUnbekannt ||
                   typ == EingriffPositionTypEnum.TeilUnbekannt;
        }

        public static bool IsUnknown(this EingriffPositionTypEnum? typ)
        {
            return typ.GetValueOrDefault().IsUnknown();
        }

        #endregion // IsUnknown

        #region IsSpecial

        /// <summary>
        /// Produkt counts as special as well as being a reference. ProduktUnbekannt is unknown but
        /// not special, and ArbeitStandard is neither.
        /// </summary>
        public static bool IsSpecial(this EingriffPositionTypEnum typ)
        {
            return typ == EingriffPositionTypEnum.ArbeitSpezial ||
                   typ == EingriffPositionTypEnum.Produkt;
        }

        public static bool IsSpecial(this EingriffPositionTypEnum? typ)
        {
            return typ.GetValueOrDefault().IsSpecial();
        }

        #endregion // IsSpecial

        #region IsUnknownOrSpecial

        public static bool IsUnknownOrSpecial(this EingriffPositionTypEnum typ)
        {
            return typ.IsUnknown() || typ.IsSpecial();
        }

        /// <summary>
        /// Calls the nullable overloads of both tests, and each of them replaces null with the zero
        /// value. The answer therefore equals the plain overload's answer for that value.
        /// </summary>
        public static bool IsUnknownOrSpecial(this EingriffPositionTypEnum? typ)
        {
            return typ.IsUnknown() || typ.IsSpecial();
        }

        #endregion // IsUnknownOrSpecial

        #region IsText

        public static bool IsText(this EingriffPositionTypEnum typ)
        {
            return typ == EingriffPositionTypEnum.Text;
        }

        public static bool IsText(this EingriffPositionTypEnum? typ)
        {
            return typ.GetValueOrDefault().IsText();
        }

        #endregion // IsText
    } // EingriffPositionTypEnumExtension
} // OBDATEC.Core.Enums
