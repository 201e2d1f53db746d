using System;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Attributes {
    /// <summary>
    /// CSV layout of a property; it is stackable, for example one per version. A CSV field is
    /// delimited, not fixed-width, so it has no length of its own (0); TextDatentypAttribute adds
    /// the lengths.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property,
        AllowMultiple = true,
        Inherited = true /*Hinweis: IsamMandantExporter.ExporterSettings wäre ansonsten ignoriert.*/)]
    public class CsvDatentypAttribute : QuelleDatentypAttributeBase
    {
        public CsvDatentypAttribute(
            int version,
            int order,
            QuelleDatentypEnum quelleDatentyp,
            TrimEnum trim = TrimEnum.Default,
            string dateTimeFormat = "",
            string trueString = "1",
            string falseString = "0",
            string header = "",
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
        }

        public override int GetLaenge()
        {
            return 0;
        }

        public override int GetGesamtLaenge()
        {
            return GetLaenge();
        }
    }
}
