/*
 * Vehicle kinds, each concrete kind pairing an explicit value with a one-letter code in its
 * LocalizedDescription. The member without Verkauft gets an uppercase letter (N, M, G), and its
 * Verkauft partner gets the same letter in lowercase and the next value, as with Neu 1 and
 * NeuVerkauft 2. Alle is -1, and Unbekannt at 0 is hidden from the UI.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    // ReSharper disable InconsistentNaming
    // LocalizedDescription Kürzel in Anführungszeichen sonst führen \ zu Fehlern
    public enum Wb3000FahrzeugArtEnum
    {
        [LocalizedDescription("Wb3000FahrzeugArtAlle")]
        Alle                              = -1, // *

        [NonUIProperty]
        Unbekannt                         = 0,

        [LocalizedDescription("Wb3000FahrzeugArtNeu", "N")]
        Neu                               = 1, // N

        [LocalizedDescription("Wb3000FahrzeugArtNeuVerkauft", "n")]
        NeuVerkauft                       = 2, // n

        [LocalizedDescription("Wb3000FahrzeugArtGebrauchtDifferenzbesteuert", "M")]
        GebrauchtDifferenzbesteuert       = 3, // M

        [LocalizedDescription("Wb3000FahrzeugArtGebrauchtDifferenzbesteuertVerkauft", "m")]
        GebrauchtDifferenzbesteuertVerkauft = 4, // m

        [LocalizedDescription("Wb3000FahrzeugArtGebrauchtMitMwSt", "G")]
        GebrauchtMitMwSt                  = 5, // G

        [LocalizedDescription("Wb3000FahrzeugArtGebrauchtMitMwStVerkauft", "g")]
        GebrauchtMitMwStVerkauft          = 6, // g

        /// <summary>
        /// This is one past GebrauchtMitMwStVerkauft (6). Counting from 1 up to but excluding 7
        /// visits all six concrete kinds.
        /// </summary>
        [NonUIProperty]
        FahrzeugartEnde                   = 7,
    }
    // ReSharper restore InconsistentNaming
}
