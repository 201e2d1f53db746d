/*
 * Lists the NextTeileKatalog types by int value, pairing each with a display name through
 * NextTeileKatalogName and with a Description string. Unbekannt at 0 is the default and carries
 * neither attribute. Values run from 1 to 10 without gaps, then jump to 99.
 */
using System.ComponentModel;
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum NextTeileKatalogTypEnum
    {
        /// <summary>
        /// Default-Wert.
        /// </summary>
        Unbekannt = 0,
        /// <summary>
        /// STAkis webKatGateway
        /// </summary>
        [NextTeileKatalogName("STAkis")]
        [Description("f7fvgV+d7Dla0NpYem/xfJ9r6POmivRwMOYf1T1X7/s=")]
        Stakis = 1,
        /// <summary>
        /// DVZ pvKompass
        /// </summary>
        [NextTeileKatalogName("pvKompass")]
        [Description("vqszM4c88bITAac8t3QgY72zD2622v24Hk1lqJ/okvU=")]
        PvKompass = 2,
        [NextTeileKatalogName("Neimcke Bullkat")]
        [Description("kMSPl0SgwuY8o1uRu3EpItjdHDFGk9BS/3clbLOeINU=")]
        Neimcke = 3,
        [NextTeileKatalogName("Heil & Sohn")]
        [Description("21FDTWHrP1klNBusD+oiHl9ck/cyx1p0ZIKZbvpOKg8=")]
        HeilUndSohn = 4,
        [NextTeileKatalogName("WMKat plus")]
        [Description("4XcY674AfMzw6aKVLGEoSOK8oMd70Khqkx+t0X5BZtU=")]
        WMKatPlus = 5,
        [NextTeileKatalogName("Coparts Dolphin")]
        [Description("3/UUWWvGYbvgzdCPbq46l9EFmmmmEsT0TP3r2huYt3E=")]
        CopartsDolphin = 6,
        [NextTeileKatalogName("Spektrum GT")]
        [Description("cczZ3/xVoq9FntArIbH660S1qV2mjHfec0Nmpo8xB6w=")]
        Spektrum = 7,
        [NextTeileKatalogName("Carat webElekat")]
        [Description("uK70Km4+9eTNtz+UYo3S97EQVV1cel5wV2X4GZRzEGE=")]
        Carat = 8,
        [NextTeileKatalogName("AAG online")]
        [Description("DY+8s3FT6rAyzMFV4kIY6AKku4iSPAVifkQitzf4wEA=")]
        AagOnline = 9,
        [NextTeileKatalogName("CARwis Next")]
        [Description("Vqc2O3+Qnq3vgMQmUyZLp5Ni4ba/06nGtK78IJqL2gs=")]
        CarwisNext = 10,
        /// <summary>
        /// WMKatPlusTrost has a Description but no NextTeileKatalogName, so reading that attribute
        /// for it finds nothing, unlike members 1 to 10; its value 99 also stands apart from that
        /// run.
        /// </summary>
        [Description("E6SI02TSjB5dup0ueZqzZRkVwVVLDp1cWLjmX3L/f5U=")]
        WMKatPlusTrost = 99,


    }
}
