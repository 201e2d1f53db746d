/*
 * Describes a property as a fixed-length text field: text length or digit counts, start position
 * and repeat count. The constructor stores the sizes, passes the format settings to the base, and
 * rejects sizes that do not fit the chosen QuelleDatentypEnum. GetLaenge gives the width of one
 * occurrence and GetGesamtLaenge multiplies it by the repeat count, calling GetLaenge virtually so
 * subclasses can change the single width.
 */
using System;
using System.ComponentModel;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core.Attributes {
    [AttributeUsage(AttributeTargets.Property,
        AllowMultiple = true,
        Inherited = true /*Hinweis: IsamMandantExporter.ExporterSettings wäre ansonsten ignoriert.*/)]
    public class TextDatentypAttribute : CsvDatentypAttribute, ITextDatentypAttribute, IKardinalitaet
    {
        public int Textlaenge { get; }
        public int Vorkommastellen { get; }
        public int Nachkommastellen { get; }
        /// <summary>
        /// Unlike the other sizes this one has a setter, so GetGesamtLaenge reflects later changes.
        /// </summary>
        public int Kardinalitaet { get; set; }
        public int Startposition { get; }

        public TextDatentypAttribute(
            int version,
            int order,
            QuelleDatentypEnum quelleDatentyp,
            int textlaenge = 0,
            int vorkommastellen = 0,
            int nachkommastellen = 0,
            TrimEnum trim = TrimEnum.Default,
            string dateTimeFormat = "",
            string trueString = "1",
            string falseString = "0",
            string header = "",
            int kardinalitaet = 0,
            int startposition = 0,
            bool suchindexfeld = false)
            : base(
                version,
                order,
                quelleDatentyp,
                trim,
                dateTimeFormat,
                trueString,
                falseString,
                header,
                suchindexfeld)
        {
            Textlaenge = textlaenge;
            Vorkommastellen = vorkommastellen;
            Nachkommastellen = nachkommastellen;
            Kardinalitaet = kardinalitaet;
            Startposition = startposition;

            // Only String, Ganzzahl and Dezimalzahl are accepted, each needing its sizes above
            // zero, e.g. a Dezimalzahl with 5 and 0 digits throws; because attribute constructors
            // run when reflection reads them, a bad declaration fails at that read, not at compile
            // time.
            switch (quelleDatentyp) {
                case QuelleDatentypEnum.String:
                    if (textlaenge <= 0) {
                        throw new ArgumentException("Ungültiger Wert für Laenge");
                    }
                    break;
                case QuelleDatentypEnum.Ganzzahl:
                    if (vorkommastellen <= 0) {
                        throw new ArgumentException("Ungültiger Wert für Vorkommastellen");
                    }
                    break;
                case QuelleDatentypEnum.Dezimalzahl:
                    if (vorkommastellen <= 0) {
                        throw new ArgumentException("Ungültiger Wert für Vorkommastellen");
                    }
                    if (nachkommastellen <= 0) {
                        throw new ArgumentException("Ungültiger Wert für Nachkommastellen");
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(quelleDatentyp), quelleDatentyp, null);
            }
        }

        public override int GetLaenge()
        {
            switch (QuelleDatentyp) {
                case QuelleDatentypEnum.String:
                    return Textlaenge;
                case QuelleDatentypEnum.Ganzzahl:
                    return Vorkommastellen;
                case QuelleDatentypEnum.Dezimalzahl:
                    return Vorkommastellen + Nachkommastellen;
                default:
                    throw new InvalidEnumArgumentException(string.Format("Unbekannter Enum-Wert: {0}", QuelleDatentyp));
            }
        }
        public override int GetGesamtLaenge()
        {
            var tmpLaenge = GetLaenge();
            // Zero and one both mean a single occurrence: width 8 with Kardinalitaet 3 gives 24,
            // with 0 gives 8.
            if (Kardinalitaet > 1) {
                tmpLaenge *= Kardinalitaet;
            }
            return tmpLaenge;
        }
    }
}
