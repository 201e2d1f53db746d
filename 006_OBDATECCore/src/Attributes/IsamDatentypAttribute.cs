/*
 * Describes how a property maps to a fixed-width ISAM record field, extending the text field
 * description with COBOL-style storage: uncompressed, COMP or COMP-3. The constructor forwards to
 * the text base with version fixed at 1, so the base checks on lengths run first; only then are
 * the storage settings stored and checked. GetLaenge overrides the base to return the byte width
 * for the chosen compression, and the inherited GetGesamtLaenge multiplies that width by
 * Kardinalitaet when it is above 1.
 */
using System;
using System.ComponentModel;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Attributes {
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class IsamDatentypAttribute : TextDatentypAttribute {
        public IsamDatentypAttribute(
            int order, 
            QuelleDatentypEnum quelleDatentyp, 
            int textlaenge = 0, 
            int vorkommastellen = 0, 
            int nachkommastellen = 0, 
            TrimEnum trim = TrimEnum.TrimEnd, 
            string dateTimeFormat = "", 
            string trueString = "1", 
            string falseString = "0", 
            string header = "", 
            CobolCompressionEnum compressed = CobolCompressionEnum.Uncompressed, 
            int speicherLaenge = 0, 
            bool signed = false, 
            int kardinalitaet = 0, 
            int startposition = 0,
            bool suchindexfeld = false) :
            base(
            1,
            order, 
            quelleDatentyp, 
            textlaenge, 
            vorkommastellen, 
            nachkommastellen, 
            trim, 
            dateTimeFormat, 
            trueString,
            falseString,
            header, 
            kardinalitaet,
            startposition,
            suchindexfeld)
        {
            Compressed = compressed;
            Signed = signed;
            SpeicherLaenge = speicherLaenge;

            // For COMP, GetLaenge returns SpeicherLaenge as the width, so zero is rejected; like
            // any attribute constructor error, this surfaces only when the attribute is read
            // through reflection.
            if (Compressed == CobolCompressionEnum.Comp && SpeicherLaenge == 0) {
                throw new ArgumentException(string.Format("Ungültiger Wert ('{0}') für Property '{1}'", SpeicherLaenge, nameof(SpeicherLaenge)));
            }
        }

        public CobolCompressionEnum Compressed { get; }

        public bool Signed { get; }
        
        public int SpeicherLaenge { get; }

        public override int GetLaenge()
        {
            switch (QuelleDatentyp) {
                case QuelleDatentypEnum.String:
                    return Textlaenge;
                case QuelleDatentypEnum.Ganzzahl:
                    switch (Compressed)
                    {
                        case CobolCompressionEnum.Uncompressed:
                            return Vorkommastellen;
                        case CobolCompressionEnum.Comp:
                            return SpeicherLaenge;
                        case CobolCompressionEnum.Comp3:
                            // COMP-3 packs one digit per half byte plus one half byte for the
                            // sign, rounded up to whole bytes: 5 digits give 6 halves, 3 bytes; 4
                            // digits give 5 halves, 2 + 1 = 3 bytes.
                            var tmpBerechneteLaenge = Vorkommastellen + 1;
                            return (tmpBerechneteLaenge / 2) + (tmpBerechneteLaenge % 2);
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                case QuelleDatentypEnum.Dezimalzahl:
                    switch (Compressed)
                    {
                        case CobolCompressionEnum.Uncompressed:
                            return Vorkommastellen + Nachkommastellen;
                        case CobolCompressionEnum.Comp:
                            // The constructor does not reject a Dezimalzahl with COMP, so this
                            // error appears only when a length is requested.
                            throw new InvalidOperationException("Dezimalzahl mit COMP-Komprimierung wird nicht unterstützt.");
                        case CobolCompressionEnum.Comp3:
                            // Integer and fraction digits pack together: 7 + 2 digits plus the
                            // sign give 10 halves, 5 bytes.
                            var tmpBerechneteLaenge = Vorkommastellen + Nachkommastellen+ 1;
                            return (tmpBerechneteLaenge / 2) + (tmpBerechneteLaenge % 2);
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                default:
                    throw new InvalidEnumArgumentException(string.Format("Unbekannter Enum-Wert: {0}", QuelleDatentyp));
            }
        }
    }
}
