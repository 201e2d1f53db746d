/*
 * Extension methods convert between VorgangTypEnum, Wb3000VorgangTypEnum and Wb3000AuftragsartEnum
 * with switch statements. The mappings lose information, so a round trip need not return the
 * starting value. For example, Teileverkauf becomes Rechnung and comes back as Werkstattauftrag,
 * while Angebot becomes Kostenvoranschlag and comes back as Kostenvoranschlag.
 */
namespace OBDATEC.Core.Enums
{
    public static class VorgangTypEnumExtensions
    {
        public static Wb3000VorgangTypEnum ToWb3000VorgangTyp(this VorgangTypEnum vorgangTyp)
        {
            // Any value not listed, including undefined numeric values, reaches default and gives
            // Kostenvoranschlag. Gutschrift is never produced by this method.
            switch (vorgangTyp)
            {
                case VorgangTypEnum.Unbekannt:
                case VorgangTypEnum.Werkstattauftrag:
                case VorgangTypEnum.Teileverkauf:
                case VorgangTypEnum.Vorgang:
                case VorgangTypEnum.Alle:
                    return Wb3000VorgangTypEnum.Rechnung;
                case VorgangTypEnum.Kostenvoranschlag:
                case VorgangTypEnum.Angebot:
                default:
                    return Wb3000VorgangTypEnum.Kostenvoranschlag;
            }
        }

        public static VorgangTypEnum ToVorgangTyp(this Wb3000VorgangTypEnum vorgangTyp)
        {
            switch (vorgangTyp)
            {
                case Wb3000VorgangTypEnum.Kostenvoranschlag:
                    return VorgangTypEnum.Kostenvoranschlag;
                case Wb3000VorgangTypEnum.Rechnung:
                    return VorgangTypEnum.Werkstattauftrag;
                // Gutschrift has no VorgangTypEnum counterpart and, like any unlisted value, gives
                // Unbekannt.
                case Wb3000VorgangTypEnum.Gutschrift:
                default:
                    return VorgangTypEnum.Unbekannt;
            }
        }

        public static Wb3000AuftragsartEnum ToAuftragsart(this Wb3000VorgangTypEnum vorgangTyp)
        {
            switch (vorgangTyp)
            {
                case Wb3000VorgangTypEnum.Kostenvoranschlag:
                    return Wb3000AuftragsartEnum.Kostenvoranschlag;
                // Default shares this branch, so values without a case give Rechnung.
                default:
                case Wb3000VorgangTypEnum.Rechnung:
                    return Wb3000AuftragsartEnum.Rechnung;
                case Wb3000VorgangTypEnum.Gutschrift:
                    return Wb3000AuftragsartEnum.Gutschrift;
            }
        }

        public static Wb3000VorgangTypEnum ToVorgangTyp(this Wb3000AuftragsartEnum vorgangTyp)
        {
            switch (vorgangTyp)
            {
                case Wb3000AuftragsartEnum.Kostenvoranschlag:
                    return Wb3000VorgangTypEnum.Kostenvoranschlag;
                default:
                case Wb3000AuftragsartEnum.Rechnung:
                // Matches the bitwise combination of Rechnung and Kostenvoranschlag and treats it
                // as Rechnung. Other unlisted values reach default and also give Rechnung.
                case Wb3000AuftragsartEnum.Rechnung | Wb3000AuftragsartEnum.Kostenvoranschlag:
                    return Wb3000VorgangTypEnum.Rechnung;
                case Wb3000AuftragsartEnum.Gutschrift:
                    return Wb3000VorgangTypEnum.Gutschrift;
            }
        }
    }
}
