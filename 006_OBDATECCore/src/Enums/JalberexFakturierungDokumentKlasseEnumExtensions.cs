/*
 * Maps an invoicing document class to the matching receipt type, one to one for Unbekannt,
 * Rechnung and Gutschrift.
 */
namespace OBDATEC.Core.Enums
{
    public static class JalberexFakturierungDokumentKlasseEnumExtensions
    {
        public static HerstellerFakturaDatenBelegTypEnum ToHerstellerFakturaDatenBelegTyp(this JalberexFakturierungDokumentKlasseEnum dokumentKlasse)
        {
            HerstellerFakturaDatenBelegTypEnum result;

            switch (dokumentKlasse)
            {
                case JalberexFakturierungDokumentKlasseEnum.Unbekannt:
                    result = HerstellerFakturaDatenBelegTypEnum.Unbekannt;
                    break;

                case JalberexFakturierungDokumentKlasseEnum.Rechnung:
                    result = HerstellerFakturaDatenBelegTypEnum.Rechnung;
                    break;

                case JalberexFakturierungDokumentKlasseEnum.Gutschrift:
                    result = HerstellerFakturaDatenBelegTypEnum.Gutschrift;
                    break;

                // Any other value, for example an integer cast to the enum, throws
                // ArgumentOutOfRangeException instead of becoming Unbekannt.
                default:
                    throw new System.ArgumentOutOfRangeException("dokumentKlasse", dokumentKlasse, null);
            }

            return result;
        }
    }
}
