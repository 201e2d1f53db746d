/*
 * Describes one readable file layout for a class: converter format, version number, culture for
 * numbers, text encoding and CSV delimiters; a class may carry several. The three public
 * constructors with an encoding differ only in how it is named (an Encoding object, a code page
 * number or an encoding name); each first runs the private constructor for the shared settings and
 * then sets Encoding. XmlIgnore keeps the culture and encoding objects out of XML, so the encoding
 * travels as EncodingCodepage. Equals and GetHashCode compare by content, so two attributes with
 * the same settings count as equal.
 */
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using OBDATEC.Core.Objekte;

namespace OBDATEC.Core.Attributes {
    /// <summary>
    ///     Someinformation about the version of an xml data file read with the JsonViewer, Isam2Json or Isam2xml. </summary>
    /// <remarks>
    ///     System.ComponentModel.DescriptionAttribute.Description contains a description for the version of the file.
    ///     This helps to determine which version should be tried if more than one version is attached to the same class.
    ///     Version, Dictionary-Eintrag Key: Die 8-stellige Version wird auf 2 Felder aufgeteilt.
    ///     Major = 1. und 2. Stelle (FileFormatVersion),
    ///     Minor = 3. und 4. Stelle (PBUpdaterQuellversion),
    ///     Revision = vorletzte Stelle (Flag Migrationsversion),
    ///     Build = letzte Stelle (Flag Slave).
    /// </remarks>
    /// <example>Version 23180400: FileFormatVersion, PBUpdaterQuellVersion, Migrationstatus und Slave.</example>
    /// <example>Version 2318000010: FileFormatVersion, PBUpdaterQuellVersion, PBUpdaterZielversion, und Slave.</example>
    [Serializable]
    [XmlInclude(typeof(UnicodeEncoding))]
    [XmlInclude(typeof(UTF7Encoding))]
    [XmlInclude(typeof(UTF8Encoding))]
    [XmlInclude(typeof(UTF32Encoding))]
    [XmlInclude(typeof(ASCIIEncoding))]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class VersionAttribute : Attribute {
        /// <summary>
        /// Kept out of XML serialization; the private setter means only the constructors set it.
        /// </summary>
        [XmlIgnore]
        public bool CheckForCodepage437Characters { get; private set; }


        /// <summary>
        ///     Parameterloser Ctor für das Clonen mit Reflection.
        /// </summary>
        public VersionAttribute() :
            this(
                ConverterFormatEnum.Text,
                0,
                "(default)",
                "",
                "",
                "",
                ";",
                "\"",
                0,
                false
            ) { }

        /// <summary>
        /// Takes the Encoding object as given; the other settings are handled by the private
        /// constructor before this body runs.
        /// </summary>
        public VersionAttribute(
            ConverterFormatEnum format,
            int version,
            string beschreibung,
            Encoding encoding,
            string cultureName = "",
            string numberDecimalSeparator = "",
            string numberGroupSeparator = "",
            string csvTrennzeichen = ";",
            string csvTextbegrenzungszeichen = "\"",
            int headerzeilen = 0,
            bool checkCodepage437Characters = false 
        ) :
            this(format, version, beschreibung, cultureName, numberDecimalSeparator, numberGroupSeparator,
                 csvTrennzeichen, csvTextbegrenzungszeichen, headerzeilen, checkCodepage437Characters) {
            Encoding = encoding;
        }

        /// <summary>
        /// Resolves the code page through Encoding.GetEncoding, which throws for a code page the
        /// runtime does not support, e.g. for values other than Ansi or Utf8Codepage defined below.
        /// </summary>
        public VersionAttribute(
            ConverterFormatEnum format,
            int version,
            string beschreibung,
            int encodingCodepage,
            string cultureName = "",
            string numberDecimalSeparator = "",
            string numberGroupSeparator = "",
            string csvTrennzeichen = ";",
            string csvTextbegrenzungszeichen = "\"",
            int headerzeilen = 0,
            bool checkCodepage437Characters = false) :
            this(format, version, beschreibung, cultureName, numberDecimalSeparator, numberGroupSeparator,
                 csvTrennzeichen, csvTextbegrenzungszeichen, headerzeilen, checkCodepage437Characters) {
            Encoding = Encoding.GetEncoding(encodingCodepage);
        }

        /// <summary>
        /// Same as the code page form but resolves by name, e.g. "utf-8"; an unknown name throws
        /// when the attribute is read.
        /// </summary>
        public VersionAttribute(
            ConverterFormatEnum format,
            int version,
            string beschreibung,
            string encodingName,
            string cultureName = "",
            string numberDecimalSeparator = "",
            string numberGroupSeparator = "",
            string csvTrennzeichen = ";",
            string csvTextbegrenzungszeichen = "\"",
            int headerzeilen = 0,
            bool checkCodepage437Characters = false)
            : this(format, version, beschreibung, cultureName, numberDecimalSeparator, numberGroupSeparator,
                   csvTrennzeichen, csvTextbegrenzungszeichen, headerzeilen, checkCodepage437Characters) {
            Encoding = Encoding.GetEncoding(encodingName);
        }

        /// <summary>
        /// Holds the settings shared by all constructors; it leaves Encoding unset, so the
        /// parameterless constructor, which lands here, ends with no encoding until one is
        /// assigned.
        /// </summary>
        private VersionAttribute(
            ConverterFormatEnum format,
            int version,
            string beschreibung,
            string cultureName = "",
            string numberDecimalSeparator = "",
            string numberGroupSeparator = "",
            string csvTrennzeichen = ";",
            string csvTextbegrenzungszeichen = "\"",
            int headerzeilen = 0,
            bool checkCodepage437Characters = false) 
        {
            ConverterFormat = format;
            Version = version;
            Beschreibung = beschreibung;
            CheckForCodepage437Characters = checkCodepage437Characters;
            // InvariantCulture is read-only, so it is cloned to get a writable copy whose
            // separators can be changed below; a culture from new CultureInfo is already writable.
            // An unknown culture name throws CultureNotFoundException.
            CultureInfo = string.IsNullOrEmpty(cultureName) ? (CultureInfo) CultureInfo.InvariantCulture.Clone() : new CultureInfo(cultureName);

            // A null or empty separator keeps the culture's own value.
            if (!string.IsNullOrEmpty(numberDecimalSeparator)) {
                // Separators containing digits are refused because numbers could no longer be
                // parsed unambiguously; e.g. "," is accepted, "1," throws ArgumentException.
                if (Regex.IsMatch(numberDecimalSeparator, "\\d"))
                    throw new ArgumentException("numberDecimalSeparator contains digit(s).");
                CultureInfo.NumberFormat.NumberDecimalSeparator = numberDecimalSeparator;
            }

            if (!string.IsNullOrEmpty(numberGroupSeparator)) {
                if (Regex.IsMatch(numberGroupSeparator, "\\d"))
                    throw new ArgumentException("numberGroupSeparator contains digit(s).");
                CultureInfo.NumberFormat.NumberGroupSeparator = numberGroupSeparator;
            }

            CsvTrennzeichen = csvTrennzeichen;
            CsvTextbegrenzungszeichen = csvTextbegrenzungszeichen;
            Headerzeilen = headerzeilen;
        }

        public ConverterFormatEnum ConverterFormat { get; set; }

        /// <summary>
        ///     Version des Field insofern sie relevant ist. Ist dies zu grob wird die FileFormatVersion verwendet.
        /// </summary>
        public int Version { get; set; }

        /// <summary>Ausführliche Beschreibung.</summary>
        public string Beschreibung { get; set; }

        /// <summary>
        /// Not serialized to XML, so an instance built by XmlSerializer keeps the invariant culture
        /// clone set by the parameterless constructor.
        /// </summary>
        [XmlIgnore]
        public CultureInfo CultureInfo { get; set; }

        [XmlIgnore]
        public Encoding Encoding { get; set; }

        /// <summary>
        /// The XML-visible form of Encoding: reading it needs Encoding to be set, and writing a
        /// code page replaces the Encoding object, e.g. 65001 gives UTF-8.
        /// </summary>
        public int EncodingCodepage {
            get => Encoding.CodePage;
            set => Encoding = Encoding.GetEncoding(value);
        }

        /// <summary>
        /// Code page numbers for UTF-8 and Windows-1252, usable with the int constructor or
        /// EncodingCodepage.
        /// </summary>
        public const int Utf8Codepage = 65001;
        public const int Ansi = 1252;

        public string CsvTrennzeichen { get; set; }
        public string CsvTextbegrenzungszeichen { get; set; }
        public int Headerzeilen { get; set; }

        #region Ovr

        /// <summary>
        /// Compares every setting field by field, the number separators of CultureInfo included.
        /// </summary>
        public override bool Equals(object obj) {
            if (ReferenceEquals(this, obj))
                return true;

            // Any other type, and null, give false.
            var objAsVersionAttribute = obj as VersionAttribute;
            if (objAsVersionAttribute == null)
                return false;

            // CultureInfo's own equality looks at the culture, not at separators changed in the
            // constructor, so both number separators are compared separately.
            return (CheckForCodepage437Characters == objAsVersionAttribute.CheckForCodepage437Characters) &&
                   (ConverterFormat == objAsVersionAttribute.ConverterFormat) &&
                   (Version == objAsVersionAttribute.Version) &&
                   (Beschreibung.StringEquals(objAsVersionAttribute.Beschreibung)) &&
                   (CultureInfo.ObjectEquals(objAsVersionAttribute.CultureInfo)) &&
                   (CultureInfo?.NumberFormat.NumberDecimalSeparator == objAsVersionAttribute.CultureInfo?.NumberFormat.NumberDecimalSeparator) &&
                   (CultureInfo?.NumberFormat.NumberGroupSeparator == objAsVersionAttribute.CultureInfo?.NumberFormat.NumberGroupSeparator) &&
                   (Encoding.ObjectEquals(objAsVersionAttribute.Encoding)) &&
                   (CsvTrennzeichen.StringEquals(objAsVersionAttribute.CsvTrennzeichen)) &&
                   (CsvTextbegrenzungszeichen.StringEquals(objAsVersionAttribute.CsvTextbegrenzungszeichen)) &&
                   (Headerzeilen == objAsVersionAttribute.Headerzeilen);
        }


        /// <summary>
        /// Mixes the type and each setting in the same order as Equals, multiplying by
        /// HashcodeMultiplier at each step; the number separators are not included.
        /// </summary>
        public override int GetHashCode() {
            return ((((((((GetType().GetHashCode() * WBCoreKonstanten.HashcodeMultiplier + CheckForCodepage437Characters.GetHashCode()) * WBCoreKonstanten.HashcodeMultiplier +
                          ConverterFormat.GetHashCode()) * WBCoreKonstanten.HashcodeMultiplier +
                         Version.GetHashCode()) * WBCoreKonstanten.HashcodeMultiplier + Beschreibung.GetStringHashCode()) * WBCoreKonstanten.HashcodeMultiplier +
                       CultureInfo.GetObjectHashCode()) * WBCoreKonstanten.HashcodeMultiplier + Encoding.GetObjectHashCode()) * WBCoreKonstanten.HashcodeMultiplier +
                     CsvTrennzeichen.GetStringHashCode()) * WBCoreKonstanten.HashcodeMultiplier + CsvTextbegrenzungszeichen.GetStringHashCode()) * WBCoreKonstanten.HashcodeMultiplier +
                   Headerzeilen.GetHashCode();
        }

        #endregion // Ovr
    }
}
