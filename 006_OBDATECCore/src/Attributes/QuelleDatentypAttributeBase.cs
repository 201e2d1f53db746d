#region Using Directives

using System;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Interfaces;
using OBDATEC.Core.Objekte;
using OBDATEC.Core.Resources;

#endregion

namespace OBDATEC.Core.Attributes {
    /// <summary>
    ///     Hiermit kann eine Property der ExporterSettings-Klasse oder Json-Suchparameter-Klasse initialisiert
    ///     werden.
    /// </summary>
    /// <remarks>
    ///     Die Klasse in der die Attribute gesetzt sind muss als JsonViewerMainClassAttribute markiert sein.
    ///     Für Klassen von Iso190917Settings muss die Hierarchie hinzugefügt werden, auch wenn
    ///     die Klassen nicht in Iso190917Settings sind:
    ///     Target-Klasse von Settings.Iso190917 ist Iso190917Settings.
    ///     Target-Klasse von Settings.Iso190917.VollstaendigeDatenuebernahme ist Iso190917Settings.VollstaendigeDatenuebernahme.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Property,
                    AllowMultiple = true,
                    Inherited = true /*Hinweis: IsamMandantExporter.ExporterSettings wäre ansonsten ignoriert.*/)]
    public abstract class QuelleDatentypAttributeBase : Attribute {
        /// <summary>
        /// Version tells ISAM and CSV layouts apart. Pad is not passed by the derived classes
        /// shown, so it stays PadRight.
        /// </summary>
        protected QuelleDatentypAttributeBase(
            int version,
            int order,
            QuelleDatentypEnum quelleDatentyp,
            TrimEnum trim = TrimEnum.Default,
            string dateTimeFormat = "",
            string trueString = "1",
            string falseString = "0",
            string header = "",
            bool suchindexfeld = false,
            PadEnum pad = PadEnum.PadRight) 
        {
            Version = version;
            Order = order;
            QuelleDatentyp = quelleDatentyp;
            DateTimeFormat = dateTimeFormat;
            Trim = trim;
            Pad = pad;
            // True and false strings are kept together in one BoolFormat object.
            BoolFormat = new BoolFormat(trueString, falseString);
            Header = header;
            Suchindexfeld = suchindexfeld;
        }


        /// <summary>
        /// This is the length of a single occurrence. GetGesamtLaenge includes repetitions.
        /// </summary>
        public abstract int GetLaenge();
        public abstract int GetGesamtLaenge();
        
        /// <summary>
        /// ISAM, CSV Version
        /// </summary>
        public int Version { get; }

        public int Order { get; }

        /// <summary>
        ///     Typ, z.B. QuelleDatentypEnum.Text.
        /// </summary>
        public QuelleDatentypEnum QuelleDatentyp { get; }

        public TrimEnum Trim { get; }

        public PadEnum Pad { get; }

        /// <summary>
        ///     Nur gültig für QuelleDatentypEnum.Timestamp. Wenn Null oder Leerstring dann Timestamp.ToString(), sonst
        ///     Timestamp.ToString(DateTimeFormat).
        /// </summary>
        public string DateTimeFormat { get; }

        /// <summary>
        /// Nur für ISAM
        /// </summary>
        public bool Suchindexfeld { get; }

        public BoolFormat BoolFormat { get; }

        /// <summary>
        ///     Header-String. Für Template-Export (JSON Viewer)
        /// </summary>
        public string Header { get; }
    }
}
