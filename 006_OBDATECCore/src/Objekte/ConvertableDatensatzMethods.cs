/*
 * Builds and caches a field layout for each record type and each format-version key. The layout is
 * read by reflection from Version attributes and from data-type attributes on properties, and it
 * holds each field's start position and the overall record length. Initialize fills the shared
 * static dictionary under a lock. GetFelderReihenfolge, GetDatensatzLaenge and
 * CreateFromToByteArray call it first, so callers need no separate setup step.
 * CreateFromToByteArray turns the Isam version 1 layout into C# source text for reading and
 * writing records, plus a CSV property list, and prints the layout as a table to the console. The
 * remaining extension methods convert property values to and from their stored text or number
 * forms, driven by each field's attribute: numbers are padded to digit counts, and dates and
 * booleans use per-field formats.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using OBDATEC.Core.Attributes;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using OBDATEC.Core.Interfaces;

#pragma warning disable 162

namespace OBDATEC.Core.Objekte
{
    #region ConvertableDatensatzMethods

    /// <summary>
    /// All static state here is shared by every thread and every record type for the life of the
    /// process, and no code in this class removes an entry once it is stored.
    /// </summary>
    public static class ConvertableDatensatzMethods
    {
        #region private readonly static ConcurrentDictionary<Type, ConcurrentDictionary<QuelleVersionKey, QuelleVersionValue>> m_MappingDictionary

        /// <summary>
        /// The outer key is the record type and the inner key is the converter format plus version
        /// number. Each value holds the record length and the mapped fields keyed by their Order
        /// value. An outer entry appears as soon as the first Version attribute of a type is
        /// processed, and Initialize tests for exactly that.
        /// </summary>
        private readonly static ConcurrentDictionary<Type, ConcurrentDictionary<QuelleVersionKey, QuelleVersionValue>> m_MappingDictionary = new ConcurrentDictionary<Type, ConcurrentDictionary<QuelleVersionKey, QuelleVersionValue>>();

        /// <summary>
        /// Initialize builds one layout at a time, so no caller sees an entry that is still being filled.
        /// </summary>
        private readonly static object m_InitializeLock = new object();

        #endregion

        #region private readonly static ConcurrentDictionary<Tuple<Type, QuelleVersionKey>, Encoding> m_EncodingDictionary

        /// <summary>
        /// Keyed by record type plus version key, and filled on first request by GetEncoding.
        /// </summary>
        private readonly static ConcurrentDictionary<Tuple<Type, QuelleVersionKey>, Encoding> m_EncodingDictionary = new ConcurrentDictionary<Tuple<Type, QuelleVersionKey>, Encoding>();

        #endregion

        #region internal static void CreateFromToByteArray<T>(string verzeichnis)

        /// <summary>
        /// Generates C# source for a partial class named like T that reads and writes the fields of
        /// T's Isam version 1 layout at their computed positions. Search-index fields go straight
        /// into the main builders and also get a property declaration and a CSV entry. All other
        /// fields wait in the template builders and are appended after them, so index fields come
        /// first in both generated methods.
        /// </summary>
        internal static void CreateFromToByteArray<T>(string verzeichnis)
            where T : class, IConvertableDatensatzBase
        {
            // Builds the layout if needed. A type without any Version attribute gets no entry, so
            // the check below then ends the method before any file is written.
            Initialize<T>();

            if (!m_MappingDictionary.ContainsKey(typeof(T)))
            {
                return;
            }

            var fromByteArrayAppend = new StringBuilder();
            var fromByteArrayTemplate = new StringBuilder();
            var toByteArrayAppend = new StringBuilder();
            var toByteArrayTemplate = new StringBuilder();
            var fromToByteArrayTemplate = new StringBuilder();
            var propertyAppend = new StringBuilder();
            var indexPropertyAppend = new StringBuilder();

            // A null or empty directory falls back to the temp folder. For example, a type named
            // Artikel is written to Artikel.FromToByteArray.cs.
            string targetFile = Path.Combine(string.IsNullOrEmpty(verzeichnis) ? Path.GetTempPath() : verzeichnis, typeof(T).Name + ".FromToByteArray.cs");

            fromByteArrayAppend.AppendLine("using System;");
            fromByteArrayAppend.AppendLine("using System.Text;");
            fromByteArrayAppend.AppendLine("using JetBrains.Annotations;");
            fromByteArrayAppend.AppendLine("using OBDATEC.Core.Enums;");
            fromByteArrayAppend.AppendLine("using OBDATEC.Core.Extensions;");
            fromByteArrayAppend.AppendLine();

            fromByteArrayAppend.AppendLine("namespace OBDATEC.GaldeTix.Isam");
            fromByteArrayAppend.AppendLine("{");
            fromByteArrayAppend.AppendLine("partial class " + typeof(T).Name);
            fromByteArrayAppend.AppendLine("{");
            fromByteArrayAppend.AppendLine("public void FromByteArray([NotNull] byte[] daten, Encoding encoding = null)");
            fromByteArrayAppend.AppendLine("{");
            fromByteArrayAppend.AppendLine("if (encoding == null)");
            fromByteArrayAppend.AppendLine("{");
            fromByteArrayAppend.AppendLine("encoding = Encoding.GetEncoding(1252);");
            fromByteArrayAppend.AppendLine("}");
            fromByteArrayAppend.AppendLine("// Sicherstellen, dass genügend Bytes vorhanden sind, und daten verwenden.");
            // The generated reader copies the input into a buffer of the standard record length,
            // so a shorter input still leaves every field offset inside the buffer. Array.Copy
            // throws if daten is longer than that buffer.
            fromByteArrayAppend.AppendLine("byte[] array = new byte[IsamDatensatzExtensions.DatensatzLaenge];");
            fromByteArrayAppend.AppendLine("array.ResetByteArray(0x20);");
            fromByteArrayAppend.AppendLine("Array.Copy(daten, 0, array, 0, daten.Length);");

            // The unchecked block stays open here. The two closing braces appended after the field
            // lines close it and then FromByteArray.
            fromByteArrayAppend.AppendLine("unchecked");
            fromByteArrayAppend.AppendLine("{");


            toByteArrayAppend.AppendLine("[NotNull]");
            // In the generated writer, a datensatzLaenge of 0 selects the standard record length.
            // Any other value sets the size of the result buffer directly.
            toByteArrayAppend.AppendLine("public byte[] ToByteArray(Encoding encoding = null, int datensatzLaenge = 0)");
            toByteArrayAppend.AppendLine("{");
            toByteArrayAppend.AppendLine("if (datensatzLaenge == 0)");
            toByteArrayAppend.AppendLine("{");
            toByteArrayAppend.AppendLine("datensatzLaenge = IsamDatensatzExtensions.DatensatzLaenge;");
            toByteArrayAppend.AppendLine("}");

            toByteArrayAppend.AppendLine("if (encoding == null)");
            toByteArrayAppend.AppendLine("{");
            toByteArrayAppend.AppendLine("encoding = Encoding.GetEncoding(1252);");
            toByteArrayAppend.AppendLine("}");

            toByteArrayAppend.AppendLine("byte[] result = new byte[datensatzLaenge];");
            toByteArrayAppend.AppendLine("result.ResetByteArray(0x20);");

            // The indexer cannot fail here, because the ContainsKey check above returned early
            // when the entry was missing.
            ConcurrentDictionary<QuelleVersionKey, QuelleVersionValue> mappingDictionaryVersionMetadata = m_MappingDictionary[typeof(T)];

            // Only the Isam version 1 layout is generated. If T has no such version, the files are
            // still written, with the setup lines but no field lines.
            var qKey = new QuelleVersionKey(ConverterFormatEnum.Isam, 1);

            if (mappingDictionaryVersionMetadata.TryGetValue(qKey, out QuelleVersionValue quelleVersionValue))
            {
                Console.WriteLine(@"Datensatzlänge: {0}", quelleVersionValue.DatensatzLaenge);

                Console.WriteLine("Pos;von;Len;Datentyp;Feldname");


                // Fields are emitted in ascending Order value. After each field's code lines, the
                // console gets one semicolon-separated row for that field.
                foreach (var kvp in quelleVersionValue.MappingFelder.OrderBy(k => k.Key))
                {
                    var isamPropertyInfo = kvp.Value as IsamPropertyInfo;
                    // Produces the C# literal "true" or "false" for the generated calls. A mapping
                    // entry that is not an Isam one counts as unsigned.
                    string vorzeichen = (isamPropertyInfo?.QuelleDatentyp.Signed == true).ToString().ToLower();
                    CobolCompressionEnum packed = isamPropertyInfo != null ? isamPropertyInfo.QuelleDatentyp.Compressed : CobolCompressionEnum.Uncompressed;
                    // For mapping entries that are not Isam, both digit counts fall back to 1, and
                    // packing falls back to Uncompressed.
                    int vorkommastellen = isamPropertyInfo?.QuelleDatentyp.Vorkommastellen ?? 1;
                    int nachkommastellen = isamPropertyInfo?.QuelleDatentyp.Nachkommastellen ?? 1;
                    bool suchindexfeld = isamPropertyInfo != null && isamPropertyInfo.QuelleDatentyp.Suchindexfeld;

                    // Choosing the builder here is what places index fields ahead of the rest in
                    // the generated methods.
                    var fromAppend = suchindexfeld ? fromByteArrayAppend : fromByteArrayTemplate;
                    var toAppend = suchindexfeld ? toByteArrayAppend : toByteArrayTemplate;

                    if (suchindexfeld)
                    {
                        propertyAppend.AppendLine("public " + kvp.Value.PropertyInfo.PropertyType.GetTypeAlias() + " " + kvp.Value.PropertyInfo.Name + "  { get; set; }");
                        // String index fields get a .Quote() call in the CSV list; other types are
                        // listed as plain property access.
                        string addQuote = kvp.Value.PropertyInfo.PropertyType == typeof(string) ? ".Quote()" : string.Empty;

                        indexPropertyAppend.AppendWithSeperator("this." + kvp.Value.PropertyInfo.Name + addQuote, @", ", false);
                    }

                    switch (kvp.Value.QuelleDatentyp.QuelleDatentyp)
                    {
                        case QuelleDatentypEnum.String:
                            {
                                // Example: a string property Name at position 10 with total length
                                // 30 yields this.Name = this.GetString(array, nameof(this.Name),
                                // 10, 30, encoding); and the writer line passes the same position
                                // and length.
                                fromAppend.AppendLine(string.Format("this.{0} = this.GetString(array, nameof(this.{1}), {2}, {3}, encoding);", kvp.Value.PropertyInfo.Name, kvp.Value.PropertyInfo.Name, kvp.Value.Startposition, kvp.Value.QuelleDatentyp.GetGesamtLaenge()));
                                toAppend.AppendLine(string.Format("this.SetString(this.{0}, nameof(this.{1}), {2}, {3}, result, encoding);", kvp.Value.PropertyInfo.Name, kvp.Value.PropertyInfo.Name, kvp.Value.Startposition, kvp.Value.QuelleDatentyp.GetGesamtLaenge()));
                                break;
                            }

                        case QuelleDatentypEnum.Ganzzahl:
                            {
                                // Generated integer reads get a cast to the property type, such as
                                // (int) for an int property. The only exception is an Isam field
                                // declared as long, which gets no cast; a non-Isam entry always
                                // gets one.
                                string typeAppend = isamPropertyInfo != null && isamPropertyInfo.PropertyInfo.PropertyType == typeof(long)
                                    ? string.Empty
                                    : "(" + kvp.Value.PropertyInfo.PropertyType.GetTypeAlias() + ")";

                                // Integer fields use GetLaenge rather than GetGesamtLaenge. The
                                // argument order differs between the two calls: the reader passes
                                // packing before the sign flag, and the writer passes the sign
                                // flag before packing.
                                fromAppend.AppendLine(string.Format("this.{0} ={5}this.GetGanzzahl(array, nameof(this.{0}), {1}, {2}, CobolCompressionEnum.{3}, {4}, encoding);", kvp.Value.PropertyInfo.Name, kvp.Value.Startposition, kvp.Value.QuelleDatentyp.GetLaenge(), packed, vorzeichen, typeAppend));
                                toAppend.AppendLine(string.Format("this.SetGanzzahl(this.{0}, {1}, {2}, {3}, CobolCompressionEnum.{4}, result, encoding);", kvp.Value.PropertyInfo.Name, kvp.Value.Startposition, kvp.Value.QuelleDatentyp.GetLaenge(), vorzeichen, packed));
                                break;
                            }

                        case QuelleDatentypEnum.Dezimalzahl:
                            {

                                // The reader receives both digit counts, the writer only the
                                // fractional count. Example: an unpacked, signed property Betrag
                                // at 40 with length 9, 7 integer digits and 2 fractional digits
                                // yields this.Betrag = this.GetDezimalzahl(array,
                                // nameof(this.Betrag), 40, 9, 7, 2,
                                // CobolCompressionEnum.Uncompressed, true, encoding);
                                fromAppend.AppendLine(string.Format("this.{0} = this.GetDezimalzahl(array, nameof(this.{0}), {1}, {2}, {3}, {4}, CobolCompressionEnum.{5}, {6}, encoding);", kvp.Value.PropertyInfo.Name, kvp.Value.Startposition, kvp.Value.QuelleDatentyp.GetLaenge(), vorkommastellen, nachkommastellen, packed, vorzeichen));
                                toAppend.AppendLine(string.Format("this.SetDezimalzahl(this.{0}, {1}, {2}, {3}, {4}, CobolCompressionEnum.{5}, result, encoding);", kvp.Value.PropertyInfo.Name, kvp.Value.Startposition, kvp.Value.QuelleDatentyp.GetLaenge(), nachkommastellen, vorzeichen, packed));
                                break;
                            }

                        default:
                            // A source type other than the three handled here stops generation
                            // before any file is written, because the files are only written after
                            // the loop.
                            throw new ArgumentOutOfRangeException();
                    }

                    // Example row: Order 5 at position 12 with length 8 for a string property Name
                    // prints 005;012;008;String;Name.
                    Console.WriteLine("{0:D3};{1:D3};{2:D3};{3};{4}", kvp.Key, kvp.Value.Startposition, kvp.Value.QuelleDatentyp.GetGesamtLaenge(), kvp.Value.QuelleDatentyp.QuelleDatentyp, kvp.Value.PropertyInfo.Name);
                }
            }

            // Appends the buffered non-index lines after the index lines, then closes the
            // unchecked block and the reader method.
            fromByteArrayAppend.Append(fromByteArrayTemplate);
            fromByteArrayAppend.AppendLine("}");
            fromByteArrayAppend.AppendLine("}");

            // The writer method gets the same arrangement: index fields first, then the buffered
            // ones, then the return.
            toByteArrayAppend.Append(toByteArrayTemplate);
            toByteArrayAppend.AppendLine("return result;");
            toByteArrayAppend.AppendLine("}");

            // These two braces close the partial class and the namespace opened at the top of the
            // reader text.
            fromToByteArrayTemplate.AppendLine("}");
            fromToByteArrayTemplate.AppendLine("}");


            if (File.Exists(targetFile))
            {
                File.Delete(targetFile);
            }

            // Writes the reader, the writer and the closing braces in that order. Placeholder {0}
            // is the newline between the parts.
            File.WriteAllText(targetFile, string.Format("{1}{0}{2}{0}{3}", Environment.NewLine, fromByteArrayAppend, toByteArrayAppend, fromToByteArrayTemplate));

            propertyAppend.AppendLine("[NotNull]");
            propertyAppend.AppendLine("public override List<dynamic> GetCsvProperties()");
            propertyAppend.AppendLine("{");
            propertyAppend.AppendLine("return new List<dynamic>");
            propertyAppend.AppendLine("{");
            // The CSV list contains only the search-index fields, in Order sequence.
            propertyAppend.AppendLine(indexPropertyAppend.ToString());
            propertyAppend.AppendLine("};");
            propertyAppend.AppendLine("}");

            // This second file always goes to the temp folder, whatever verzeichnis was passed.
            targetFile = Path.Combine(Path.GetTempPath(), typeof(T).Name + ".IndexProperties.cs");
            File.WriteAllText(targetFile, propertyAppend.ToString());
        }

        #endregion

        #region public static void Initialize<T>()

        /// <summary>
        /// Builds the layout of T once for every Version attribute, inherited ones included. Later
        /// calls return once T has an entry; a concurrent caller waits until it is filled.
        /// </summary>
        public static void Initialize<T>()
            where T : class, IConvertableDatensatzBase
        {
            // Every caller takes the lock, even once the layout exists, so lookups through
            // GetFelderReihenfolge and GetDatensatzLaenge all pass through here one at a time.
            lock (m_InitializeLock)
            {
                // A type whose attributes produce no entry stays missing, so its attributes are
                // read again on each call.
                if (m_MappingDictionary.ContainsKey(typeof(T)))
                {
                    return;
                }

                // Passing true includes Version attributes from base classes. GetVersions, by
                // contrast, reads only attributes declared on the type itself.
                foreach (VersionAttribute attribute in typeof(T).GetCustomAttributes(typeof(VersionAttribute), true).OfType<VersionAttribute>())
                {
                    InitializePrivate<T>(attribute);
                }
            }
        }

        #endregion

        #region private static void InitializePrivate<T>(VersionAttribute attribute)

        /// <summary>
        /// Builds the layout for one version. It collects the attributed properties keyed by Order,
        /// sorts them, checks each type mapping, assigns start positions, and stores the result
        /// under the version key. An exception from CheckMapping propagates out through Initialize.
        /// </summary>
        private static void InitializePrivate<T>(VersionAttribute attribute)
            where T : class, IConvertableDatensatzBase
        {
            var version = new QuelleVersionKey(attribute.ConverterFormat, attribute.Version);

            // Only the first version processed for T creates the outer dictionary and its
            // placeholder value. Later versions are added by the assignment at the end of this
            // method.
            if (!m_MappingDictionary.ContainsKey(typeof(T)))
            {
                m_MappingDictionary.TryAdd(typeof(T), new ConcurrentDictionary<QuelleVersionKey, QuelleVersionValue>());
                m_MappingDictionary[typeof(T)].TryAdd(version, default(QuelleVersionValue));
            }

            int gesamtLaenge = 0;
            // -1 marks a version with no mapped field. It becomes 0 at the first field that passes
            // CheckMapping, so a layout without any fields keeps a length of -1.
            int datensatzLaenge = -1;

            var convertablePropertys = new Dictionary<int, IConvertablePropertyInfoBase<QuelleDatentypAttributeBase>>();

            var type = typeof(T);
            // The converter format decides which attribute class marks a field and which
            // property-info class wraps it.
            Type attributType = attribute.ConverterFormat.GetQuelleDatentypAttributeType();
            Type quellePropertyInfoType = attribute.ConverterFormat.GetQuellePropertyInfoType();

            foreach (PropertyInfo pi in GetPropertyInfos(type))
            {
                // Only attributes of exactly this class count; subclasses are filtered out.
                foreach (QuelleDatentypAttributeBase attr in pi.GetCustomAttributes(attributType, true).Where(a => a.GetType() == attributType).OfType<QuelleDatentypAttributeBase>().ToList())
                {
                    if (attr != null && attr.GetType() == attributType)
                    {
                        // Attributes for other version numbers are ignored, so one property can
                        // carry a separate attribute for each version.
                        if (attr.Version == version.Version)
                        {
                            // On a duplicate Order value the first property found wins.
                            // GetPropertyInfos lists the type's public properties, then its
                            // non-public instance properties, then base-class properties.
                            if (!convertablePropertys.ContainsKey(attr.Order))
                            {
                                // These items only serve for sorting. Each one is created again
                                // below with its final start position.
                                dynamic accessorItem = Activator.CreateInstance(quellePropertyInfoType, pi, attr, 0);

                                accessorItem.PropertyInfo = pi;
                                convertablePropertys.Add(attr.Order, accessorItem);
                            }
                        }
                    }
                }
            }

            // Sorting by Order fixes the physical sequence of the fields in the record.
            var sortedPropertys = convertablePropertys.OrderBy(p => p.Key).Select(p => p.Value).ToList();

            // The same dictionary is reused for the final mapping, again keyed by Order.
            convertablePropertys.Clear();

            foreach (IConvertablePropertyInfoBase<QuelleDatentypAttributeBase> quellePropertyInfo in sortedPropertys)
            {
                ITextDatentypAttribute currentTextDatentypAttribute = quellePropertyInfo.QuelleDatentyp as ITextDatentypAttribute;
                PropertyInfo currentPropertyInfo = quellePropertyInfo.PropertyInfo;
                QuelleDatentypAttributeBase currentAttribute = quellePropertyInfo.QuelleDatentyp;

                var newPropertyInfoItem = Activator.CreateInstance(quellePropertyInfoType, currentPropertyInfo, currentAttribute, 0) as IConvertablePropertyInfoBase<QuelleDatentypAttributeBase>;

                if (newPropertyInfoItem != null)
                {
                    // Anordnung der Felder gemäß Layout
                    if (CheckMapping(newPropertyInfoItem))
                    {
                        if (datensatzLaenge == -1)
                        {
                            datensatzLaenge = 0;
                        }

                        if (currentTextDatentypAttribute != null)
                        {
                            // An explicit start position above 0 moves the running offset there;
                            // otherwise each field follows the previous one. Example: lengths 5
                            // and 3 without positions give starts 0 and 5 and a record length of
                            // 8. If the second field has Startposition 10, it starts at 10 and the
                            // length becomes 13.
                            if (currentTextDatentypAttribute.Startposition > 0)
                            {
                                gesamtLaenge = currentTextDatentypAttribute.Startposition;
                            }
                        }

                        newPropertyInfoItem.Startposition = gesamtLaenge;

                        int laenge = quellePropertyInfo.QuelleDatentyp.GetGesamtLaenge();

                        gesamtLaenge += laenge;
                        // The record length is the furthest field end, so gaps left by explicit
                        // start positions count and overlaps do not count twice.
                        datensatzLaenge = Math.Max(datensatzLaenge, gesamtLaenge);

                        convertablePropertys.Add(currentAttribute.Order, newPropertyInfoItem);
                    }
                }
            }

            // CheckMapping returns true or throws, so every sorted field ends up in MappingFelder
            // or the build stops.
            var versionMetaValue = new QuelleVersionValue
            {
                DatensatzLaenge = datensatzLaenge,
                MappingFelder = convertablePropertys
            };

            // Replaces the placeholder for the first version, or adds the entry for any later one.
            m_MappingDictionary[typeof(T)][version] = versionMetaValue;

        }

        #endregion

        #region private static IEnumerable<PropertyInfo> GetPropertyInfos(Type type)

        /// <summary>
        /// Collects the properties of the type and of all its base types. A base property is
        /// skipped when a property of the same name is already listed, so a derived declaration
        /// hides the base one. A null type returns an empty list, which ends the recursion above
        /// object.
        /// </summary>
        private static IEnumerable<PropertyInfo> GetPropertyInfos(Type type)
        {
            var result = new List<PropertyInfo>();

            if (type != null)
            {
                result.AddRange(type.GetProperties());
                // Adds non-public instance properties, which GetProperties without flags leaves
                // out.
                result.AddRange(type.GetProperties(BindingFlags.NonPublic | BindingFlags.Instance));

                foreach (PropertyInfo propertyInfo in GetPropertyInfos(type.BaseType))
                {
                    if (!result.Any(p => p.Name.Equals(propertyInfo.Name)))
                    {
                        result.Add(propertyInfo);
                    }
                }
            }

            return result;
        }

        #endregion

        #region public static Encoding GetEncoding<T>(QuelleVersionKey versionKey)

        /// <summary>
        /// The first call for a type and key reads the encoding through typeof(T).GetEncoding. If a
        /// concurrent call has already stored one, AddOrUpdate keeps that value, and the final
        /// lookup returns whatever the dictionary holds, so all callers get the same instance.
        /// </summary>
        public static Encoding GetEncoding<T>(QuelleVersionKey versionKey)
        {
            /*
             * Datei-Encoding
             */
            if (!m_EncodingDictionary.ContainsKey(new Tuple<Type, QuelleVersionKey>(typeof(T), versionKey)))
            {
                Encoding encoding = typeof(T).GetEncoding(versionKey);

                m_EncodingDictionary.AddOrUpdate(new Tuple<Type, QuelleVersionKey>(typeof(T), versionKey), encoding, (key, vorhandenesEncoding) => vorhandenesEncoding);
            }

            return m_EncodingDictionary[new Tuple<Type, QuelleVersionKey>(typeof(T), versionKey)];
        }

        #endregion

        #region public static object GetValue<T>(this T datensatz, PropertyInfo propertyInfo)

        /// <summary>
        /// Returns null for a null nullable property. Otherwise the value goes through
        /// Convert.ChangeType to the declared property type, or to its underlying type when nullable.
        /// </summary>
        public static object GetValue<T>(this T datensatz, PropertyInfo propertyInfo)
            where T : class, IConvertableDatensatzBase
        {
            object wert = propertyInfo.GetValue(datensatz, null);

            object result;

            if (wert == null && Nullable.GetUnderlyingType(propertyInfo.PropertyType) != null)
            {
                result = null;
            }
            else
            {
                // A null value on a reference-type property also reaches ChangeType, which returns
                // null when the target is a reference type.
                result = Convert.ChangeType(wert, Nullable.GetUnderlyingType(propertyInfo.PropertyType) ?? propertyInfo.PropertyType);
            }

            return result;
        }

        #endregion

        #region public static bool SetValue<T>(this T datensatz, PropertyInfo propertyInfo, object value)

        /// <summary>
        /// Returns false without changing anything when the property has no setter. A failing set
        /// is rethrown with a message naming the type, the property, the target type, the value and
        /// the value's type.
        /// </summary>
        public static bool SetValue<T>(this T datensatz, PropertyInfo propertyInfo, object value)
            where T : class, IConvertableDatensatzBase
        {
            bool result = false;

            if (propertyInfo.CanWrite)
            {
                dynamic convertedValue = null;
                dynamic dynamicValue = value;

                // For null values convertedValue stays null. Nullable target types convert to
                // their underlying type.
                if (dynamicValue != null)
                {
                    // The conversion runs outside the try block, so a failed ChangeType escapes
                    // with its own exception rather than the detailed message below.
                    convertedValue = Convert.ChangeType(dynamicValue, Nullable.GetUnderlyingType(propertyInfo.PropertyType) ?? propertyInfo.PropertyType);
                }

                try
                {
                    propertyInfo.SetValue(datensatz, convertedValue, null);
                    result = true;
                }
                catch (Exception e)
                {
                    // valueType is either the text "null" or the runtime Type of the value.
                    dynamic valueType = dynamicValue == null ? "null" : dynamicValue.GetType();
                    var aString = string.Format("{0}.{1} ({2}) bekommt {3} ({4})", typeof(T), propertyInfo.Name, propertyInfo.PropertyType, value, valueType);

                    throw new Exception(aString, e);
                }
            }

            return result;
        }

        #endregion

        #region public static Dictionary<int, IConvertablePropertyInfoBase<QuelleDatentypAttributeBase>> GetFelderReihenfolge<T>(QuelleVersionKey versionKey)

        /// <summary>
        /// Returns the stored field dictionary for the version, keyed by Order. A version that is
        /// not present yields a new empty dictionary. The method throws only when T produced no
        /// entry at all.
        /// </summary>
        public static Dictionary<int, IConvertablePropertyInfoBase<QuelleDatentypAttributeBase>> GetFelderReihenfolge<T>(QuelleVersionKey versionKey)
            where T : class, IConvertableDatensatzBase
        {
            Initialize<T>();

            if (!m_MappingDictionary.ContainsKey(typeof(T)))
            {
                throw new Exception(string.Format("[Version]-Attribute missing for type {0}, version '{1}'.", typeof(T), versionKey));
            }

            ConcurrentDictionary<QuelleVersionKey, QuelleVersionValue> mappingDictionaryVersionMetadata = m_MappingDictionary[typeof(T)];

            var propertyInfoList = new Dictionary<int, IConvertablePropertyInfoBase<QuelleDatentypAttributeBase>>();

            QuelleVersionValue quelleVersionValue;

            if (mappingDictionaryVersionMetadata.TryGetValue(versionKey, out quelleVersionValue))
            {
                propertyInfoList = quelleVersionValue.MappingFelder;
            }

            return propertyInfoList;
        }

        #endregion

        #region public static List<VersionAttribute> GetVersions(this Type type, bool inclIsam = false)

        /// <summary>
        /// Reads only attributes declared on the type itself, not inherited ones. Isam versions are
        /// removed unless inclIsam is set.
        /// </summary>
        public static List<VersionAttribute> GetVersions(this Type type, bool inclIsam = false)
        {
            var result = type.GetCustomAttributes(typeof(VersionAttribute), false).Cast<VersionAttribute>().ToList();

            if (!inclIsam)
            {
                result.RemoveAll(v => v.ConverterFormat == ConverterFormatEnum.Isam);
            }

            return result;
        }

        #endregion

        #region public static List<VersionAttribute> GetVersions(this Type type, ConverterFormatEnum converterFormat)

        public static List<VersionAttribute> GetVersions(this Type type, ConverterFormatEnum converterFormat)
        {
            // Isam versions are included, so that ConverterFormatEnum.Isam finds them as well.
            return type.GetVersions(true).Where(v => v.ConverterFormat == converterFormat).ToList();
        }

        #endregion

        #region public static VersionAttribute GetVersion(this Type type, ConverterFormatEnum converterFormat, int version)

        /// <summary>
        /// Version 0 asks for the newest version of the format. Any other number must match
        /// exactly, or the result is null.
        /// </summary>
        public static VersionAttribute GetVersion(this Type type, ConverterFormatEnum converterFormat, int version)
        {
            if (version == 0)
            {
                return type.GetCurrentVersion(converterFormat);
            }

            else
            {
                return type.GetVersions(converterFormat).FirstOrDefault(v => v.Version == version);
            }
        }

        #endregion

        #region public static VersionAttribute GetCurrentVersion(this Type type, ConverterFormatEnum converterFormat)

        public static VersionAttribute GetCurrentVersion(this Type type, ConverterFormatEnum converterFormat)
        {
            // The highest version number wins. The result is null when the format has no versions.
            return type.GetVersions(converterFormat).OrderByDescending(v => v.Version).FirstOrDefault();
        }

        #endregion

        #region private static IConvertablePropertyInfoBase<QuelleDatentypAttributeBase> GetConvertablePropertyInfo<T>(QuelleVersionKey version, string propertyName)  where T : class, IConvertableDatensatzBase

        private static IConvertablePropertyInfoBase<QuelleDatentypAttributeBase> GetConvertablePropertyInfo<T>(QuelleVersionKey version, string propertyName)
            where T : class, IConvertableDatensatzBase
        {
            // The public lookup runs first, and the non-public lookup only when it finds nothing.
            PropertyInfo propertyInfo = typeof(T).GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public) ?? typeof(T).GetProperty(propertyName, BindingFlags.Instance | BindingFlags.NonPublic);

            return GetConvertablePropertyInfo<T>(version, propertyInfo);
        }

        #endregion

        #region private static IConvertablePropertyInfoBase<QuelleDatentypAttributeBase> GetConvertablePropertyInfo<T>(QuelleVersionKey version, PropertyInfo propertyInfo)  where T : class, IConvertableDatensatzBase

        private static IConvertablePropertyInfoBase<QuelleDatentypAttributeBase> GetConvertablePropertyInfo<T>(QuelleVersionKey version, PropertyInfo propertyInfo)
            where T : class, IConvertableDatensatzBase
        {
            IConvertablePropertyInfoBase<QuelleDatentypAttributeBase> result = null;

            if (propertyInfo != null)
            {
                // Matches by name through StringEquals against the layout of the given version.
                // The result is null when the property is not mapped in that version.
                result = GetFelderReihenfolge<T>(version).Values.FirstOrDefault(v => v.PropertyInfo.Name.StringEquals(propertyInfo.Name));
            }

            return result;
        }

        #endregion

        #region public static Type GetMemberInfoType(PropertyInfo propertyInfo)

        public static Type GetMemberInfoType(PropertyInfo propertyInfo)
        {
            return propertyInfo.PropertyType;
        }

        #endregion

        #region public static int GetDatensatzLaenge<T>(QuelleVersionKey versionKey)

        public static int GetDatensatzLaenge<T>(QuelleVersionKey versionKey)
            where T : class, IConvertableDatensatzBase
        {
            // There is no existence check before the indexer, so it throws KeyNotFoundException
            // when T produced no entry. A missing version returns 0, and a layout without fields
            // returns -1.
            Initialize<T>();

            ConcurrentDictionary<QuelleVersionKey, QuelleVersionValue> mappingDictionaryVersionMetadata = m_MappingDictionary[typeof(T)];

            int length = 0;

            QuelleVersionValue quelleVersionValue;

            if (mappingDictionaryVersionMetadata.TryGetValue(versionKey, out quelleVersionValue))
            {
                length = quelleVersionValue.DatensatzLaenge;
            }

            return length;
        }

        #endregion

        #region public static int GetDatensatzLaenge(Type type, QuelleVersionKey versionKey)

        /// <summary>
        /// A non-generic bridge: it finds the generic overload by its single QuelleVersionKey
        /// parameter, closes it over type and invokes it. A null type returns 0. Exceptions from
        /// the generic call arrive wrapped in TargetInvocationException, and a type that breaks the
        /// constraint makes MakeGenericMethod throw.
        /// </summary>
        public static int GetDatensatzLaenge(Type type, QuelleVersionKey versionKey)
        {
            int result = 0;

            if (type != null)
            {
                MethodInfo getDatensatzLaengeMethod = typeof(ConvertableDatensatzMethods)
                    .GetMethod("GetDatensatzLaenge", BindingFlags.Static | BindingFlags.Public, null, new[] { typeof(QuelleVersionKey) }, null);

                if (getDatensatzLaengeMethod == null)
                {
                    throw new MissingMethodException("ConvertableDatensatzMethods", "GetDatensatzLaenge");
                }

                result = getDatensatzLaengeMethod.MakeGenericMethod(type)
                    .Invoke(null, new object[] { versionKey }).ToInt();
            }

            return result;
        }

        #endregion

        #region public static string GetFormattedString(IConvertablePropertyInfoBase<QuelleDatentypAttributeBase> convertablePropertyInfo, string value)

        public static string GetFormattedString(IConvertablePropertyInfoBase<QuelleDatentypAttributeBase> convertablePropertyInfo, string value)
        {
            // The width is the field's text length, or the value's own length when the attribute
            // is not a text one. A null value counts as length 0 for that fallback.
            int length = (convertablePropertyInfo.QuelleDatentyp as ITextDatentypAttribute)?.Textlaenge ?? (value ?? string.Empty).Length;
            return value.SafeSubstring(0, length, convertablePropertyInfo.QuelleDatentyp.Trim, PadEnum.PadRight);
        }

        #endregion

        #region public static string GetFormattedGanzzahl(IConvertablePropertyInfoBase<QuelleDatentypAttributeBase> convertablePropertyInfo, long ganzzahl)

        public static string GetFormattedGanzzahl(IConvertablePropertyInfoBase<QuelleDatentypAttributeBase> convertablePropertyInfo, long ganzzahl)
        {
            int vorkommastellen = (convertablePropertyInfo.QuelleDatentyp as ITextDatentypAttribute)?.Vorkommastellen ?? ganzzahl.ToString().Length;
            // The inner Format builds a pattern such as {0:D5}, which turns 42 into 00042. D only
            // pads, so a longer number stays whole, and a negative one keeps its minus sign in
            // front, as in -00042.
            return string.Format(string.Format("{{0:D{0}}}", vorkommastellen), ganzzahl);
        }

        #endregion

        #region public static string GetFormattedDezimalzahl(IConvertablePropertyInfoBase<QuelleDatentypAttributeBase> convertablePropertyInfo, decimal dezimalzahl, CultureInfo cultureInfo)

        public static string GetFormattedDezimalzahl(IConvertablePropertyInfoBase<QuelleDatentypAttributeBase> convertablePropertyInfo, decimal dezimalzahl, CultureInfo cultureInfo)
        {
            var textDatentypAttribute = convertablePropertyInfo.QuelleDatentyp as ITextDatentypAttribute;

            // Without digit counts all fractional digits of the value are kept, at least as many
            // as the culture's default.
            var nachkommastellen = textDatentypAttribute != null ? textDatentypAttribute.Nachkommastellen.ToString() : Math.Max(cultureInfo.NumberFormat.NumberDecimalDigits, (decimal.GetBits(dezimalzahl)[3] >> 16) & 0xFF).ToString();
            // The total width counts digits only. The decimal separator uses up part of that
            // width, so the zero padding can fall short of it.
            var length = textDatentypAttribute?.Vorkommastellen + textDatentypAttribute?.Nachkommastellen ?? dezimalzahl.ToString(cultureInfo).Length;

            var format = @"{0:F" + nachkommastellen + "}";

            // With 2 fractional digits and an invariant culture, 12.5 becomes "12.50", which is
            // then left-padded with '0' up to the digit count. A minus sign stays in front of the
            // padding, so -12.5 becomes "-012.50".
            string vorzeichen = dezimalzahl < 0 ? cultureInfo.NumberFormat.NegativeSign : string.Empty;
            // PadLeft never shortens, so a value wider than length is returned whole.
            return vorzeichen + string.Format(cultureInfo, format, Math.Abs(dezimalzahl)).PadLeft(length - vorzeichen.Length, '0');
        }

        #endregion

        #region public static DateTime ShadowToDateTime<T>(this T datensatz, long value, Expression<Func<T, object>> getShadowExpression)

        /// <summary>
        /// Example: an 8-character date format pads a 7-digit value with one leading zero. For an
        /// unmapped property the pad width is 0, and the string overload then returns
        /// DateTime.MinValue.
        /// </summary>
        public static DateTime ShadowToDateTime<T>(this T datensatz, long value, Expression<Func<T, object>> getShadowExpression)
            where T : class, IConvertableDatensatzBase
        {
            // 0 stands for "no date" and maps to DateTime.MinValue. Leading zeros are padded back
            // up to the length of the date format.
            return value == 0
                ? DateTime.MinValue
                : ShadowToDateTime(datensatz, value.ToString(CultureInfo.InvariantCulture).PadLeft(GetConvertablePropertyInfo<T>(datensatz.Version, getShadowExpression.GetMemberName())?.QuelleDatentyp.DateTimeFormat.Length ?? 0, '0'), getShadowExpression);
        }

        #endregion

        #region internal static DateTime ShadowToDateTime<T>(this T datensatz, string value, Expression<Func<T, object>> getShadowExpression)

        /// <summary>
        /// Parses with the field's DateTimeFormat and the invariant culture. An unmapped property
        /// returns DateTime.MinValue without parsing value.
        /// </summary>
        internal static DateTime ShadowToDateTime<T>(this T datensatz, string value, Expression<Func<T, object>> getShadowExpression)
            where T : class, IConvertableDatensatzBase
        {
            DateTime result = DateTime.MinValue;
            string propertyName = getShadowExpression.GetMemberName();
            IConvertablePropertyInfoBase<QuelleDatentypAttributeBase> convertablePropertyInfo = GetConvertablePropertyInfo<T>(datensatz.Version, propertyName);

            if (convertablePropertyInfo != null)
            {
                result = value.ToDateTime(convertablePropertyInfo.QuelleDatentyp.DateTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None);
            }

            return result;
        }

        #endregion

        #region internal static string DateTimeToShadowString<T>(this T datensatz, DateTime value, Expression<Func<T, object>> getShadowExpression)

        internal static string DateTimeToShadowString<T>(this T datensatz, DateTime value, Expression<Func<T, object>> getShadowExpression)
            where T : class, IConvertableDatensatzBase
        {
            // Without a mapped field, the invariant culture's default text is returned.
            string result = value.ToString(CultureInfo.InvariantCulture);
            string propertyName = getShadowExpression.GetMemberName();
            IConvertablePropertyInfoBase<QuelleDatentypAttributeBase> convertablePropertyInfo = GetConvertablePropertyInfo<T>(datensatz.Version, propertyName);

            if (convertablePropertyInfo != null)
            {
                string format = convertablePropertyInfo.QuelleDatentyp.DateTimeFormat;

                // The culture comes from the record type and its version. It supplies the full
                // date-time pattern when the field sets no format of its own.
                CultureInfo cultureInfo = typeof(T).GetCultureInfo(datensatz.Version);

                if (string.IsNullOrEmpty(format))
                {
                    format = cultureInfo.DateTimeFormat.FullDateTimePattern;
                }

                result = value.ToString(format, cultureInfo);
            }

            return result;
        }

        #endregion

        #region public static long DateTimeToShadowLong<T>(this T datensatz, DateTime value, Expression<Func<T, object>> getShadowExpression)

        public static long DateTimeToShadowLong<T>(this T datensatz, DateTime value, Expression<Func<T, object>> getShadowExpression)
            where T : class, IConvertableDatensatzBase
        {
            long result = 0;

            // DateTime.MinValue, compared through DateEquals, maps to 0, which matches the 0 case
            // in ShadowToDateTime.
            if (!value.DateEquals(DateTime.MinValue))
            {
                // Only the digits of the formatted text are kept before conversion, so separators
                // disappear. A format such as dd.MM.yyyy therefore gives an 8-digit number.
                result = datensatz.DateTimeToShadowString(value, getShadowExpression).NurGueltigeZeichen("1234567890", "").ToLong();
            }
            
            return result;
        }

        #endregion

        #region internal static bool ShadowToBool<T>(this T datensatz, long value, Expression<Func<T, object>> getShadowExpression)

        internal static bool ShadowToBool<T>(this T datensatz, long value, Expression<Func<T, object>> getShadowExpression)
            where T : class, IConvertableDatensatzBase
        {
            // The numeric stored value is compared as its decimal text.
            return datensatz.ShadowToBool(value.ToString(), getShadowExpression);
        }

        #endregion

        #region public static bool ShadowToBool<T>(this T datensatz, string value, Expression<Func<T, object>> getShadowExpression)

        public static bool ShadowToBool<T>(this T datensatz, string value, Expression<Func<T, object>> getShadowExpression)
            where T : class, IConvertableDatensatzBase
        {
            bool result = false;

            string propertyName = getShadowExpression.GetMemberName();
            IConvertablePropertyInfoBase<QuelleDatentypAttributeBase> convertablePropertyInfo = GetConvertablePropertyInfo<T>(datensatz.Version, propertyName);

            if (convertablePropertyInfo != null)
            {
                // The text is checked against the field's own true and false strings. An unmapped
                // property returns false.
                result = value.ToBool(convertablePropertyInfo.QuelleDatentyp.BoolFormat.TrueString, convertablePropertyInfo.QuelleDatentyp.BoolFormat.FalseString);
            }

            return result;
        }

        #endregion

        #region internal static long BoolToShadowLong<T>(this T datensatz, bool value, Expression<Func<T, object>> getShadowExpression)
        internal static long BoolToShadowLong<T>(this T datensatz, bool value, Expression<Func<T, object>> getShadowExpression)
            where T : class, IConvertableDatensatzBase
        {
            // Converts the text from BoolToShadowString, so the numeric form depends on the
            // field's true and false strings.
            return datensatz.BoolToShadowString(value, getShadowExpression).ToLong();
        }
        #endregion

        #region public static string BoolToShadowString<T>(this T datensatz, bool value, Expression<Func<T, object>> getShadowExpression)
        public static string BoolToShadowString<T>(this T datensatz, bool value, Expression<Func<T, object>> getShadowExpression)
            where T : class, IConvertableDatensatzBase
        {
            // This value is kept only when the property is unmapped in the record's version.
            string result = value.ToBool01String();

            string propertyName = getShadowExpression.GetMemberName();
            IConvertablePropertyInfoBase<QuelleDatentypAttributeBase> convertablePropertyInfo = GetConvertablePropertyInfo<T>(datensatz.Version, propertyName);

            if (convertablePropertyInfo != null)
            {
                result = value.ToBoolString(convertablePropertyInfo.QuelleDatentyp.BoolFormat.TrueString, convertablePropertyInfo.QuelleDatentyp.BoolFormat.FalseString);
            }

            return result;
        }
        #endregion

        #region private static bool CheckMapping(IConvertablePropertyInfoBase<QuelleDatentypAttributeBase> quellePropertyInfo)

        /// <summary>
        /// Checks that the property type fits the source type and that date and bool formats fit
        /// text fields. It returns true or throws and never returns false, so the caller either
        /// continues or aborts.
        /// </summary>
        private static bool CheckMapping(IConvertablePropertyInfoBase<QuelleDatentypAttributeBase> quellePropertyInfo)
        {
            if (quellePropertyInfo.QuelleDatentyp == null)
            {
                throw new ArgumentNullException("quellePropertyInfo");
            }

            bool mappingNotAllowed;

            string mappingNotAllowedMessage = string.Empty;

            Type zieldatentyp = GetMemberInfoType(quellePropertyInfo.PropertyInfo);

            switch (quellePropertyInfo.QuelleDatentyp.QuelleDatentyp)
            {
                case QuelleDatentypEnum.String:
                    mappingNotAllowed = zieldatentyp != typeof(string);
                    if (!mappingNotAllowed)
                    {
                        var textDatentypAttribute = quellePropertyInfo.QuelleDatentyp as ITextDatentypAttribute;
                        // A date format longer than the text width cannot fit, for example an
                        // 8-character format in a 6-character field.
                        if (textDatentypAttribute != null && quellePropertyInfo.QuelleDatentyp.DateTimeFormat.Length > textDatentypAttribute.Textlaenge)
                        {
                            mappingNotAllowed = true;
                            mappingNotAllowedMessage = string.Format("Feld {2}: DateTimeFormat mit Länge {0} gemappt auf kürzeres Textfeld der Länge {1}", quellePropertyInfo.QuelleDatentyp.DateTimeFormat.Length, textDatentypAttribute.Textlaenge, quellePropertyInfo.PropertyInfo.Name);
                        }
                        // Likewise, the longer of the true and false strings must fit. When both
                        // checks fail, the bool message wins because it is set last.
                        if (textDatentypAttribute != null && Math.Max(quellePropertyInfo.QuelleDatentyp.BoolFormat.TrueString.Length, quellePropertyInfo.QuelleDatentyp.BoolFormat.FalseString.Length) > textDatentypAttribute.Textlaenge)
                        {
                            mappingNotAllowed = true;
                            mappingNotAllowedMessage = string.Format("Feld {2}: BoolFormat mit max. Länge {0} gemappt auf kürzeres Textfeld der Länge {1}", Math.Max(quellePropertyInfo.QuelleDatentyp.BoolFormat.TrueString.Length, quellePropertyInfo.QuelleDatentyp.BoolFormat.FalseString.Length), textDatentypAttribute.Textlaenge, quellePropertyInfo.PropertyInfo.Name);
                        }
                    }
                    break;
                case QuelleDatentypEnum.Ganzzahl:
                    {
                        // Integer fields map to byte, short, int or long, nullable or not; every
                        // other target type is rejected, including sbyte and the unsigned types.
                        mappingNotAllowed = zieldatentyp != typeof(byte) && zieldatentyp != typeof(short) && zieldatentyp != typeof(int) && zieldatentyp != typeof(long)
                                            && zieldatentyp != typeof(byte?) && zieldatentyp != typeof(short?) && zieldatentyp != typeof(int?) && zieldatentyp != typeof(long?);

                        break;
                    }

                case QuelleDatentypEnum.Dezimalzahl:
                    {
                        // Decimal fields accept only decimal or decimal?, so double and float
                        // targets are rejected.
                        mappingNotAllowed = zieldatentyp != typeof(decimal) && zieldatentyp != typeof(decimal?);

                        break;
                    }

                default:
                    throw new ArgumentOutOfRangeException();
            }

            var kardinalitaet = quellePropertyInfo.QuelleDatentyp as IKardinalitaet;

            // For a repeated field only a failed text check throws here; its target type is
            // checked against the List types below.
            if (mappingNotAllowed && (!string.IsNullOrEmpty(mappingNotAllowedMessage) || !(kardinalitaet?.Kardinalitaet > 0)))
            {
                throw new Exception(string.IsNullOrEmpty(mappingNotAllowedMessage)
                    ? string.Format("Feld {2}: Quell-Datentyp {0} gemappt auf Ziel-Datentyp {1}", quellePropertyInfo.QuelleDatentyp.QuelleDatentyp, zieldatentyp, quellePropertyInfo.PropertyInfo.Name)
                    : mappingNotAllowedMessage);
            }

            // A cardinality above 0 means a repeated field, mapped on a List of the scalar type
            // (or a plain string for text).
            if (kardinalitaet != null && kardinalitaet.Kardinalitaet > 0)
            {
                // For a repeated field, mappingNotAllowed is computed again, so a List target that
                // failed the scalar check passes here.
                switch (quellePropertyInfo.QuelleDatentyp.QuelleDatentyp)
                {
                    case QuelleDatentypEnum.String:
                        mappingNotAllowed = zieldatentyp != typeof(List<string>) && zieldatentyp != typeof(string);
                        break;
                    case QuelleDatentypEnum.Ganzzahl:
                        mappingNotAllowed = zieldatentyp != typeof(List<byte>) && zieldatentyp != typeof(List<short>) && zieldatentyp != typeof(List<int>) && zieldatentyp != typeof(List<long>);
                        break;
                    case QuelleDatentypEnum.Dezimalzahl:
                        mappingNotAllowed = zieldatentyp != typeof(List<decimal>);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            // A scalar field only gets here when its earlier check passed, so in practice this
            // throw fires for repeated fields whose type is not one of the allowed List types.
            if (mappingNotAllowed)
            {
                throw new Exception(string.Format("Feld {2}: Quell-Datentyp {0} gemappt auf Ziel-Datentyp {1}", quellePropertyInfo.QuelleDatentyp.QuelleDatentyp, zieldatentyp, quellePropertyInfo.PropertyInfo.Name));
            }

            return true;
        }

        #endregion
    }

    #endregion
}
