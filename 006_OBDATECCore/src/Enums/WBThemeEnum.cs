/*
 * Visual themes for the interface. WBDefault (0) through SparklePurple (11) carry
 * LocalizedDescription keys, while Undefiniert (-1) and every member from Access2007 (12) to
 * SlateSilver2010 (48) are marked NonUIProperty instead. Every value is written out, and together
 * they form one unbroken run from -1 to 48, so a member's integer does not depend on its position
 * in the list.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum WBThemeEnum
    {
        /// <summary>
        /// Because Undefiniert is -1 rather than 0, default(WBThemeEnum) is WBDefault and not
        /// Undefiniert.
        /// </summary>
        [NonUIProperty]
        Undefiniert           = -1,
        [LocalizedDescription("ThemeWBDefault")]
        WBDefault             = 0,
        [LocalizedDescription("ThemeProfessionalSystem")]
        ProfessionalSystem    = 1,
        [LocalizedDescription("ThemeProfessionalOffice2003")]
        ProfessionalOffice2003 = 2,
        /// <summary>
        /// The key ends in Blau while the member ends in Blue, so a lookup has to read the
        /// attribute string and cannot build the key from the member name. The same applies to the
        /// Silber and Schwarz entries and to SparkleBlue.
        /// </summary>
        [LocalizedDescription("ThemeOffice2007Blau")]
        Office2007Blue        = 3,
        [LocalizedDescription("ThemeOffice2007Silber")]
        Office2007Silver      = 4,
        [LocalizedDescription("ThemeOffice2007Schwarz")]
        Office2007Black       = 5,
        [LocalizedDescription("ThemeOffice2010Blau")]
        Office2010Blue        = 6,
        [LocalizedDescription("ThemeOffice2010Silber")]
        Office2010Silver      = 7,
        [LocalizedDescription("ThemeOffice2010Schwarz")]
        Office2010Black       = 8,
        [LocalizedDescription("ThemeSparkleBlau")]
        SparkleBlue           = 9,
        [LocalizedDescription("ThemeSparkleOrange")]
        SparkleOrange         = 10,
        [LocalizedDescription("ThemeSparklePurple")]
        SparklePurple         = 11,
        /// <summary>
        /// From here to the end, every member is NonUIProperty and has no description key.
        /// </summary>
        [NonUIProperty]
        Access2007            = 12,
        [NonUIProperty]
        Access2010            = 13,
        [NonUIProperty]
        Asphalt               = 14,
        [NonUIProperty]
        Chrome                = 15,
        [NonUIProperty]
        CobaltBlue2007        = 16,
        [NonUIProperty]
        CobaltBlue2010        = 17,
        [NonUIProperty]
        Green2007             = 18,
        [NonUIProperty]
        Green2010             = 19,
        [NonUIProperty]
        Haystack2007          = 20,
        [NonUIProperty]
        Haystack2010          = 21,
        [NonUIProperty]
        Hazel                 = 22,
        [NonUIProperty]
        LightGray             = 23,
        [NonUIProperty]
        Lime                  = 24,
        [NonUIProperty]
        McLane                = 25,
        [NonUIProperty]
        MiddleGray            = 26,
        [NonUIProperty]
        Office2007BlueAlt     = 27,
        [NonUIProperty]
        Office2007Green       = 28,
        [NonUIProperty]
        Office2007Pink        = 29,
        [NonUIProperty]
        Office2010BlueAlt     = 30,
        [NonUIProperty]
        Office2010Green       = 31,
        [NonUIProperty]
        Office2010Pink        = 32,
        [NonUIProperty]
        OneNote2007           = 33,
        [NonUIProperty]
        OneNote2010           = 34,
        [NonUIProperty]
        Outlook2007           = 35,
        [NonUIProperty]
        Outlook2010           = 36,
        [NonUIProperty]
        Plastic               = 37,
        [NonUIProperty]
        PowerpointRed2007     = 38,
        [NonUIProperty]
        PowerpointRed2010     = 39,
        [NonUIProperty]
        PrussianBlue2007      = 40,
        [NonUIProperty]
        PrussianBlue2010      = 41,
        [NonUIProperty]
        Purple                = 42,
        [NonUIProperty]
        SeaBlue2007           = 43,
        [NonUIProperty]
        SeaBlue2010           = 44,
        [NonUIProperty]
        SeaGreen2007          = 45,
        [NonUIProperty]
        SeaGreen2010          = 46,
        [NonUIProperty]
        SlateSilver2007       = 47,
        [NonUIProperty]
        SlateSilver2010       = 48,
    }
}
