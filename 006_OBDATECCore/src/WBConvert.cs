using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core
{
    /// <summary>Erweiterung zur Konvertierung der Datentypen</summary>
    public static class WBConvert
    {
        #region -- boolean --

        /// <summary>Konvertiert den Wert in einen nullable Boolsche Datentyp oder gibt null zurück</summary>
        /// <param name="wert">Der Wert auf den die Methode angewendet wird</param>
        /// <param name="trueValue">Der Wert der als True gelten soll</param>
        /// <param name="falseValue">Der Wert der als false gelten soll</param>
        /// <returns>Wert des Objektes als Boolscher Wert oder null</returns>
        /// <remarks><para></para>Tabelle mit Wahrheitswerten, die von der Funktion implizit zu Boolean konvertiert werden können:<br />
        /// Boolean: Die Wahrheitswerte des ursprünglichen Booleanwertes<br />
        /// Numerisch: Eine Zahl ungleich Null ist <b>True</b>. Andernfalls ist der arithmetische Wert <b>False</b>.<br />
        /// String: Der <b>Zeichenfolgenwert</b> wird durch einen Aufruf von <see cref="Boolean.TryParse(string, out bool)" /> zu einem Booleanwert konvertiert.
        /// Gr&#146;&szlig;- und Kleinschreibung wird ignoriert.<br />
        /// Andernfalls wird versucht die Zeichenfolge in einen Integer zu konvertieren. Eine Zahl ungleich Null ist <b>True</b>. Andernfalls ist der arithmetische Wert <b>False</b>.
        /// <br />
        /// Beispielumsetzung eines eigener Booleanconverters:<br />
        /// <code>public class MyBooleanConverter : <see cref="IBooleanConverter"/>
        /// {
        ///   /// &lt;summary&gt;Konvertiert in einem Bool'schen Wert&lt;/summary&gt;
        ///   /// &lt;param name="value"&gt;Der Wert der gewandelt werden soll.&lt;/param&gt;
        ///   public bool? ConvertToBool(object value)
        ///   {
        ///     // prüfe ob der wert auf doppelte Wörter min 2mal vorkommen wie yesyes, truetrue als true gewertet werden soll
        ///     if (value != null && value.ToString().Length &gt; 1 && value.ToString().Length % 2 == 0)
        ///     {
        ///       string s = value.ToString();
        ///       int len = s.Length / 2;
        ///       string w1 = s.Substring(0, len);
        ///       string w2 = s.Substring(len);
        ///       if (w1.Equals(w2) && w1.StringCompare("yes|true|ja|wahr", '|').Success.OrdinalIgnoreCase)
        ///         return true;
        ///     }
        ///     // normale prüfung
        ///     return value?.ToString().StringCompare("yes|true|ja|wahr", '|').Success.OrdinalIgnoreCase == true;
        ///   }
        /// }
        /// </code>
        /// <i>Der Converter wird über den Parameter <c>converter</c> übergeben.</i>
        /// </remarks>
        public static bool? ToBoolNullable<T>(this T? wert, object trueValue = null, object falseValue = null, IBooleanConverter converter = null) where T : struct
        {
            // A null nullable passes null on without calling the converter.
            bool? retval = null;
            if (wert != null)
                retval = ToBoolNullable(wert.Value, trueValue, falseValue, converter);
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen nullable Boolsche Datentyp oder gibt null zurück</summary>
        /// <param name="wert">Der Wert auf den die Methode angewendet wird</param>
        /// <param name="trueValue">Der Wert der als True gelten soll</param>
        /// <param name="falseValue">Der Wert der als false gelten soll</param>
        /// <returns>Wert des Objektes als Boolscher Wert oder null</returns>
        /// <remarks><para></para>Tabelle mit Wahrheitswerten, die von der Funktion implizit zu Boolean konvertiert werden können:<br />
        /// Boolean: Die Wahrheitswerte des ursprünglichen Booleanwertes<br />
        /// Numerisch: Eine Zahl ungleich Null ist <b>True</b>. Andernfalls ist der arithmetische Wert <b>False</b>.<br />
        /// String: Der <b>Zeichenfolgenwert</b> wird durch einen Aufruf von <see cref="Boolean.TryParse(string, out bool)" /> zu einem Booleanwert konvertiert.
        /// Gr&#146;&szlig;- und Kleinschreibung wird ignoriert.<br />
        /// Andernfalls wird versucht die Zeichenfolge in einen Integer zu konvertieren. Eine Zahl ungleich Null ist <b>True</b>. Andernfalls ist der arithmetische Wert <b>False</b>.
        /// <br />
        /// Beispielumsetzung eines eigener Booleanconverters:<br />
        /// <code>public class MyBooleanConverter : <see cref="IBooleanConverter"/>
        /// {
        ///   /// &lt;summary&gt;Konvertiert in einem Bool'schen Wert&lt;/summary&gt;
        ///   /// &lt;param name="value"&gt;Der Wert der gewandelt werden soll.&lt;/param&gt;
        ///   public bool? ConvertToBool(object value)
        ///   {
        ///     // prüfe ob der wert auf doppelte Wörter min 2mal vorkommen wie yesyes, truetrue als true gewertet werden soll
        ///     if (value != null && value.ToString().Length &gt; 1 && value.ToString().Length % 2 == 0)
        ///     {
        ///       string s = value.ToString();
        ///       int len = s.Length / 2;
        ///       string w1 = s.Substring(0, len);
        ///       string w2 = s.Substring(len);
        ///       if (w1.Equals(w2) && w1.StringCompare("yes|true|ja|wahr", '|').Success.OrdinalIgnoreCase)
        ///         return true;
        ///     }
        ///     // normale prüfung
        ///     return value?.ToString().StringCompare("yes|true|ja|wahr", '|').Success.OrdinalIgnoreCase == true;
        ///   }
        /// }
        /// </code>
        /// <i>Der Converter wird über den Parameter <c>converter</c> übergeben.</i>
        /// </remarks>
        public static bool? ToBoolNullable(this object wert, object trueValue = null, object falseValue = null, IBooleanConverter converter = null)
        {
            // null, an empty string and a string that trims to empty all give null before the
            // converter runs, so a custom converter never sees these values.
            if (wert == null || string.IsNullOrEmpty(wert.ToString().StringTrim())) return null;

            var result = (bool?)null;
            // A custom converter runs first; only when it returns null do the built-in rules
            // apply, so it can replace or extend them but cannot force a null result for values
            // the built-in rules do recognise.
            if (converter != null)
                result = converter.ConvertToBool(wert);
            if (!result.HasValue)
            {
                // bool.TryParse accepts only "True" and "False" in any case, with surrounding
                // white space; a boxed bool comes in through its ToString and so hits this branch.
                if (bool.TryParse(wert.ToString(), out var b))
                    result = b;
                else
                {
                    // trueValue and falseValue are compared with Equals against the original
                    // object, not its text, so 1 and "1" are different values. If both match,
                    // falseValue wins because it is checked second.
                    if (trueValue != null && trueValue.Equals(wert)) result = true;
                    if (falseValue != null && falseValue.Equals(wert)) result = false;
                    // Integer text is used only when neither trueValue nor falseValue matched; any
                    // non-zero number is true. Text such as "1.5" or "yes" gives null.
                    if (!result.HasValue && int.TryParse(wert.ToString(), out var i))
                        result = i != 0;
                }
            }

            return result;
        }

        /// <summary>Konvertiert den Wert in einen Boolsche Datentyp oder gibt false zurück</summary>
        /// <param name="wert">Der Wert auf den die Methode angewendet wird</param>
        /// <param name="trueValue">Der Wert der als True gelten soll</param>
        /// <param name="falseValue">Der Wert der als false gelten soll</param>
        /// <param name="defaultValue">Der Wert der als default gelten soll</param>
        /// <returns>Wert des Objektes als Boolscher Wert oder false</returns>
        /// <remarks><para></para>Tabelle mit Wahrheitswerten, die von der Funktion implizit zu Boolean konvertiert werden können:<br />
        /// Boolean: Die Wahrheitswerte des ursprünglichen Booleanwertes<br />
        /// Numerisch: Eine Zahl ungleich Null ist <b>True</b>. Andernfalls ist der arithmetische Wert <b>False</b>.<br />
        /// String: Der <b>Zeichenfolgenwert</b> wird durch einen Aufruf von <see cref="Boolean.TryParse(string, out bool)" /> zu einem Booleanwert konvertiert.
        /// Gr&#146;&szlig;- und Kleinschreibung wird ignoriert.<br />
        /// Andernfalls wird versucht die Zeichenfolge in einen Integer zu konvertieren. Eine Zahl ungleich Null ist <b>True</b>. Andernfalls ist der arithmetische Wert <b>False</b>.
        /// <br />
        /// Beispielumsetzung eines eigener Booleanconverters:<br />
        /// <code>public class MyBooleanConverter : <see cref="IBooleanConverter"/>
        /// {
        ///   /// &lt;summary&gt;Konvertiert in einem Bool'schen Wert&lt;/summary&gt;
        ///   /// &lt;param name="value"&gt;Der Wert der gewandelt werden soll.&lt;/param&gt;
        ///   public bool? ConvertToBool(object value)
        ///   {
        ///     // prüfe ob der wert auf doppelte Wörter min 2mal vorkommen wie yesyes, truetrue als true gewertet werden soll
        ///     if (value != null && value.ToString().Length &gt; 1 && value.ToString().Length % 2 == 0)
        ///     {
        ///       string s = value.ToString();
        ///       int len = s.Length / 2;
        ///       string w1 = s.Substring(0, len);
        ///       string w2 = s.Substring(len);
        ///       if (w1.Equals(w2) && w1.StringCompare("yes|true|ja|wahr", '|').Success.OrdinalIgnoreCase)
        ///         return true;
        ///     }
        ///     // normale prüfung
        ///     return value?.ToString().StringCompare("yes|true|ja|wahr", '|').Success.OrdinalIgnoreCase == true;
        ///   }
        /// }
        /// </code>
        /// <i>Der Converter wird über den Parameter <c>converter</c> übergeben.</i>
        /// </remarks>
        public static bool ToBool(this object wert, object trueValue = null, object falseValue = null, bool defaultValue = false, IBooleanConverter converter = null)
        {
            // Every value that cannot be read, including null, empty text and unknown words, gives
            // defaultValue.
            return ToBoolNullable(wert, trueValue, falseValue, converter) ?? defaultValue;
        }
        #endregion

        #region -- ToEnum --

        /// <summary>
        /// Convertiert den Wert in die Enum
        /// </summary>
        /// <typeparam name="T">Enum</typeparam>
        /// <param name="value">KeyValuePair als Text</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Enum</returns>
        public static T ToEnum<T>(this char value, T defaultValue = default(T)) where T : struct, Enum
        {
            // A char is cast to its code point, so '1' becomes 49 and not 1; that number must be a
            // defined value of T.
            return ToEnum<T>((int)value, defaultValue);
        }

        /// <summary>
        /// Convertiert den Wert in die Enum
        /// </summary>
        /// <typeparam name="T">Enum</typeparam>
        /// <param name="value">KeyValuePair als Text</param>
        /// <param name="byKey">Wert in der Auzählung suchen</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Enum</returns>
        public static T ToEnum<T>(this object value, T defaultValue = default(T), bool byKey = false) where T : struct, Enum
        {
            T retval = defaultValue;
            // Only one numeric branch can match, because the underlying type of T is exactly one
            // of these types; enums over byte, uint and the other types skip straight to the name
            // lookup.
            bool isConverted = false; // nur die erste Konvertierung vornehmen, sonst verliert man die Defaulteinstellung

            if (value != null)
            {
                // Numeric text such as "3" is treated as the underlying value, not as a name, and
                // an undefined number gives defaultValue instead of falling through to the name
                // lookup.
                if (Enum.GetUnderlyingType(typeof(T)) == typeof(long) && long.TryParse(value.ToString(), out var longWert))
                {
                    retval = longWert.ToEnum<T>(defaultValue);
                    isConverted = true;
                }
                if (Enum.GetUnderlyingType(typeof(T)) == typeof(int) && int.TryParse(value.ToString(), out var intWert))
                {
                    retval = intWert.ToEnum<T>(defaultValue);
                    isConverted = true;
                }
                if (Enum.GetUnderlyingType(typeof(T)) == typeof(short) && short.TryParse(value.ToString(), out var shortWert))
                {
                    retval = shortWert.ToEnum<T>(defaultValue);
                    isConverted = true;
                }
                if (!isConverted)
                    retval = value.ToString().ToEnum(defaultValue, byKey);
            }

            return retval;
        }

        /// <summary>
        /// Convertiert den Wert in die Enum
        /// </summary>
        /// <typeparam name="T">Enum</typeparam>
        /// <param name="value">KeyValuePair des Wertes</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Enum</returns>
        public static T ToEnum<T>(this long value, T defaultValue = default(T)) where T : struct, Enum
        {
            var retval = defaultValue;

            if (typeof(T).IsEnum)
            {
                // Flag enums accept any number, so combinations such as 5 that are not declared as
                // one member still convert; other enums accept only defined values.
                var istZulaessig = Attribute.IsDefined(typeof(T), typeof(FlagsAttribute)) || Enum.IsDefined(typeof(T), Enum.ToObject(typeof(T), value));
                // The number is converted back through its text because Enum.TryParse on a number
                // always gives T, even for undefined values; the check above stops that.
                if (istZulaessig && Enum.TryParse(value.ToString(), out T outEnum))
                    retval = outEnum;
            }

            return retval;
        }

        /// <summary>
        /// Convertiert den Wert in die Enum
        /// </summary>
        /// <typeparam name="T">Enum</typeparam>
        /// <param name="value">KeyValuePair des Wertes</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Enum</returns>
        public static T ToEnum<T>(this int value, T defaultValue = default(T)) where T : struct, Enum
        {
            var retval = defaultValue;

            if (typeof(T).IsEnum)
            {
                var istZulaessig = Attribute.IsDefined(typeof(T), typeof(FlagsAttribute)) || Enum.IsDefined(typeof(T), Enum.ToObject(typeof(T), value));
                if (istZulaessig && Enum.TryParse(value.ToString(), out T outEnum))
                    retval = outEnum;
            }

            return retval;
        }

        /// <summary>
        /// Convertiert den Wert in die Enum
        /// </summary>
        /// <typeparam name="T">Enum</typeparam>
        /// <param name="value">KeyValuePair des Wertes</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Enum</returns>
        public static T ToEnum<T>(this short value, T defaultValue = default(T)) where T : struct, Enum
        {
            var retval = defaultValue;

            if (typeof(T).IsEnum)
            {
                var istZulaessig = Attribute.IsDefined(typeof(T), typeof(FlagsAttribute)) || Enum.IsDefined(typeof(T), Enum.ToObject(typeof(T), value));
                if (istZulaessig && Enum.TryParse(value.ToString(), out T outEnum))
                    retval = outEnum;
            }

            return retval;
        }

        /// <summary>
        /// Convertiert den Wert in die Enum
        /// </summary>
        /// <param name="value">KeyValuePair als Text</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Enum</returns>
        public static ProtocolLevel ToEnum(this string value, ProtocolLevel defaultValue = ProtocolLevel.EnterLeave)
        {
            // "WARN" and "DEBUG" are aliases that do not match any ProtocolLevel member name, so
            // they are mapped by hand before the general lookup.
            if (value.StringEquals("WARN", StringComparison.CurrentCultureIgnoreCase))
                return ProtocolLevel.Warning;
            if (value.StringEquals("DEBUG", StringComparison.CurrentCultureIgnoreCase))
                return ProtocolLevel.Verbose;
            // This calls the generic overload with byKey and splitFlags at their defaults.
            return ToEnum<ProtocolLevel>(value, defaultValue);
        }
        
        /// <summary>
        /// Convertiert den Wert in die Enum
        /// </summary>
        /// <typeparam name="T">Enum</typeparam>
        /// <param name="value">KeyValuePair als Text</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <param name="byKey">Wert in der Auzählung suchen</param>
        /// <param name="splitFlags">Wenn das Enum Flags sind, dann trennen die Werte mit "|"</param>
        /// <returns>Enum</returns>
        public static T ToEnum<T>(this string value, T defaultValue = default(T), bool byKey = false, bool splitFlags = true) where T : struct, Enum
        {
            T retval = defaultValue;
            if (!string.IsNullOrEmpty(value))
            {
                // Once a step has set retval, later steps are skipped; otherwise a failed fallback
                // would overwrite a match with defaultValue.
                bool isConverted = false; // nur die erste Konvertierung vornehmen, sonst verliert man die Defaulteinstellung

                if (Enum.GetUnderlyingType(typeof(T)) == typeof(long) && long.TryParse(value, out var longWert))
                {
                    retval = longWert.ToEnum<T>(defaultValue);
                    isConverted = true;
                }
                if (Enum.GetUnderlyingType(typeof(T)) == typeof(int) && int.TryParse(value, out var intWert))
                {
                    retval = intWert.ToEnum<T>(defaultValue);
                    isConverted = true;
                }
                if (Enum.GetUnderlyingType(typeof(T)) == typeof(short) && short.TryParse(value, out var shortWert))
                {
                    retval = shortWert.ToEnum<T>(defaultValue);
                    isConverted = true;
                }

                if (!isConverted)
                {
                    // Flag enums are split on " | " with spaces, so "A|B" is not split and is
                    // treated as a single name.
                    if (splitFlags && Attribute.IsDefined(typeof(T), typeof(FlagsAttribute)))
                    {
                        // Each part is converted on its own, by byKey, with splitFlags off so the
                        // call does not recurse again; an unknown part adds the numeric value of
                        // defaultValue, and the parts are OR-ed, so a flag given twice counts once.
                        long kombinierteFlags = value
                            .Split(new string[] { " | " }, StringSplitOptions.RemoveEmptyEntries)
                            .Aggregate(0L, (summe, s) => summe | Convert.ToInt64(s.ToEnum<T>(defaultValue, byKey, false)));

                        // A result of zero or below counts as no match, so a flag enum whose only hit
                        // is the zero member falls through to the later lookups.
                        if (kombinierteFlags > 0)
                        {
                            retval = kombinierteFlags.ToEnum(defaultValue);
                            isConverted = true;
                        }
                    }
                    else
                    {
                        // Without flags each member's description, chosen by byKey, is compared
                        // with the text, case-sensitive in the current culture; the first match
                        // wins.
                        foreach (T k in Enum.GetValues(typeof(T)))
                        {
                            if (k.GetDescription(byKey).StringEquals(value, StringComparison.CurrentCulture))
                            {
                                retval = k;
                                isConverted = true;
                                break;
                            }
                        }
                    }
                }

                // When the text is an exact member name, this fallback is skipped and
                // Enum.TryParse below handles it.
                if (!isConverted && !Enum.IsDefined(typeof(T), value))
                {
                    // Fehler Lösung
                    // Manchmal hat man in Exceldateien vielleicht nicht den genauen Value, so dass das einfache Enum.Parse fehlschlägt.
                    // Auf der C#-Ebene kann man mit [XmlEnum("name")] arbeiten.
                    T? enumwert = null;
                    T? enumsname = null;
                    bool bWertAlsMehrfachExistent = false;
                    bool bNameAlsMehrfachExistent = false;
                    foreach (T e in Enum.GetValues(typeof(T)))
                    {
                        if (e.HasAttribute<XmlEnumAttribute>())
                        {
                            var attr = e.GetAttribute<XmlEnumAttribute>();
                            // XmlEnum names and member names are compared without regard to case,
                            // so values from spreadsheets with a different case still match.
                            if (attr != null && value.StringEquals(attr.Name, StringComparison.InvariantCultureIgnoreCase))
                            {
                                // The flag is set when a second member has the same XmlEnum name;
                                // then neither is picked, because the choice would be ambiguous.
                                bWertAlsMehrfachExistent = enumwert.HasValue;
                                enumwert = e;
                            }
                        }
                    }
                    // Every name is compared, also a second name of the same value; only names of
                    // different values make the choice ambiguous.
                    foreach (string name in Enum.GetNames(typeof(T)))
                    {
                        if (name.StringEquals(value, StringComparison.InvariantCultureIgnoreCase))
                        {
                            var e = (T)Enum.Parse(typeof(T), name);
                            bNameAlsMehrfachExistent |= enumsname.HasValue && !enumsname.Value.Equals(e);
                            enumsname = e;
                        }
                    }
                    // An XmlEnum hit is used only when no member name matched as well, and the
                    // other way round; if both match, or either is ambiguous, Enum.TryParse below
                    // decides.
                    if (enumwert.HasValue && !bWertAlsMehrfachExistent && !enumsname.HasValue)
                    {
                        retval = enumwert.Value;
                        isConverted = true;
                    }
                    if (enumsname.HasValue && !bNameAlsMehrfachExistent && !enumwert.HasValue)
                    {
                        retval = enumsname.Value;
                        isConverted = true;
                    }
                }
                if (!isConverted)
                    retval = Enum.TryParse(value, out T resultEnum) ? resultEnum : defaultValue;
            }
            return retval;
        }
        #endregion

        #region -- timespan --

        /// <summary>Konvertiert den Wert in einen TimeSpan Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="format">Zeitformat </param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="styles">In einem TimeSpan Ausdruck zulässigen Stilelementen</param>
        /// <param name="defaultWert">Defaultwert bei Konvertierungsproblemen</param>
        /// <returns>Wert des Objektes als TimeSpan-Wert</returns>
        public static TimeSpan ToTimeSpan(this string wert, string format = null, CultureInfo ci = null, TimeSpanStyles styles = TimeSpanStyles.None, TimeSpan defaultWert = new TimeSpan())
        {
            return wert.ToTimeSpanNullable(format, ci, styles) ?? defaultWert;
        }

        /// <summary>Konvertiert den Wert in einen TimeSpan Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="format">Zeitformat </param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="styles">In einem TimeSpan Ausdruck zulässigen Stilelementen</param>
        /// <param name="defaultWert">Defaultwert bei Konvertierungsproblemen</param>
        /// <returns>Wert des Objektes als TimeSpan-Wert</returns>
        public static TimeSpan ToTimeSpan(this object wert, string format = null, CultureInfo ci = null, TimeSpanStyles styles = TimeSpanStyles.None, TimeSpan defaultWert = new TimeSpan())
        {
            return wert.ToTimeSpanNullable(format, ci, styles) ?? defaultWert;
        }

        /// <summary>Konvertiert den Wert in einen TimeSpan? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="format">Zeitformat </param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="styles">In einem TimeSpan Ausdruck zulässigen Stilelementen</param>
        /// <returns>Wert des Objektes als TimeSpan-Wert oder null</returns>
        public static TimeSpan? ToTimeSpanNullable(this string wert, string format = null, CultureInfo ci = null, TimeSpanStyles styles = TimeSpanStyles.None)
        {
            TimeSpan? retval = null;
            // The default format "g" is the culture-sensitive short form, such as "1:02:03" or
            // "1:02:03:04.5"; parsing is strict, so text in any other layout gives null.
            if (TimeSpan.TryParseExact(wert, format ?? "g", ci ?? CultureInfo.InvariantCulture, styles, out var outTimeSpan))
                retval = outTimeSpan;
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen TimeSpan? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="format">Zeitformat </param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="styles">In einem TimeSpan Ausdruck zulässigen Stilelementen</param>
        /// <returns>Wert des Objektes als TimeSpan-Wert oder null</returns>
        public static TimeSpan? ToTimeSpanNullable(this object wert, string format = null, CultureInfo ci = null, TimeSpanStyles styles = TimeSpanStyles.None)
        {
            TimeSpan? retval = null;
            // A boxed TimeSpan is returned as it is; other objects are parsed through ToString.
            if (wert is TimeSpan timeSpan)
                retval = timeSpan;
            else if (wert != null)
            {
                if (TimeSpan.TryParseExact(wert.ToString(), format ?? "g", ci ?? CultureInfo.InvariantCulture, styles, out var outTimeSpan))
                    retval = outTimeSpan;
            }
            return retval;
        }
        #endregion

        #region -- datetime --

        /// <summary>Konvertiert den Wert in einen DateTime Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="format">Datumsformat </param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="styles">In einem DateTime Ausdruck zulässigen Stilelementen</param>
        /// <param name="defaultWert">Defaultwert bei Konvertierungsproblemen</param>
        /// <returns>Wert des Objektes als DateTime-Wert</returns>
        public static DateTime ToDateTime(this string wert, string format = null, CultureInfo ci = null, DateTimeStyles styles = DateTimeStyles.None, DateTime defaultWert = new DateTime())
        {
            return wert.ToDateTimeNullable(format, ci, styles) ?? defaultWert;
        }

        /// <summary>Konvertiert den Wert in einen DateTime Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="format">Datumsformat </param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="styles">In einem DateTime Ausdruck zulässigen Stilelementen</param>
        /// <param name="defaultWert">Defaultwert bei Konvertierungsproblemen</param>
        /// <returns>Wert des Objektes als DateTime-Wert</returns>
        public static DateTime ToDateTime(this object wert, string format = null, CultureInfo ci = null, DateTimeStyles styles = DateTimeStyles.None, DateTime defaultWert = new DateTime())
        {
            // null gives defaultWert without parsing; a boxed DateTime is returned as it is.
            DateTime retval = defaultWert;
            if (wert != null)
                retval = wert is DateTime datum ? datum : wert.ToString().ToDateTime(format, ci, styles, defaultWert);
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen DateTime? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="format">Datumsformat </param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="styles">In einem DateTime Ausdruck zulässigen Stilelementen</param>
        /// <param name="minDateAsNull">Wenn DateTime.MinValue wird null zurückgegeben</param>
        /// <returns>Wert des Objektes als DateTime-Wert oder null</returns>
        public static DateTime? ToDateTimeNullable(this string wert, string format = null, CultureInfo ci = null, DateTimeStyles styles = DateTimeStyles.None, bool minDateAsNull = false)
        {
            DateTime? retval = null;
            // Candidate formats in order: the explicit format, the formats of ci, of
            // InvariantCulture, of CurrentUICulture, then the standard format letters and ISO
            // forms. TryParseExact takes the first format that matches, so the order decides what
            // ambiguous dates mean.
            var formats = new List<string>();

            if (format != null)
                formats.Add(format);

            if (ci != null)
                formats.AddRange(GetDateTimeFormate(ci));

            // Invariant and UI culture formats are added only when they are not ci itself;
            // Distinct below removes any duplicates that still appear.
            if (ci == null || !Equals(ci, CultureInfo.InvariantCulture))
                formats.AddRange(GetDateTimeFormate(CultureInfo.InvariantCulture));

            if (ci == null || !Equals(ci, Thread.CurrentThread.CurrentUICulture))
                formats.AddRange(GetDateTimeFormate(Thread.CurrentThread.CurrentUICulture));

            // The standard letters are expanded with the parse culture passed below, which is ci
            // or InvariantCulture, not the culture the other patterns came from.
            formats.AddRange(new[] { "d", "D", "f", "F", "g", "G", "m", "o", "r", "s", "t", "T", "u", "U", "Y" });
            // ISO forms with and without separators, at minute and hour precision, each with a
            // zone offset zzz or zz or a literal Z.
            formats.AddRange(new[]
            {
                "yyyyMMddTHHmmsszzz", "yyyyMMddTHHmmsszz", "yyyyMMddTHHmmssZ",
                "yyyy-MM-ddTHH:mm:sszzz", "yyyy-MM-ddTHH:mm:sszz", "yyyy-MM-ddTHH:mm:ssZ",
                "yyyyMMddTHHmmzzz", "yyyyMMddTHHmmzz", "yyyyMMddTHHmmZ",
                "yyyy-MM-ddTHH:mmzzz", "yyyy-MM-ddTHH:mmzz", "yyyy-MM-ddTHH:mmZ",
                "yyyyMMddTHHzzz", "yyyyMMddTHHzz", "yyyyMMddTHHZ",
                "yyyy-MM-ddTHHzzz", "yyyy-MM-ddTHHzz", "yyyy-MM-ddTHHZ"
            });

            // The parse culture supplies month names and separators for every pattern, so a
            // pattern from the UI culture can fail when ci has different names.
            if (DateTime.TryParseExact(wert, formats.Distinct().ToArray(), ci ?? CultureInfo.InvariantCulture, styles, out var outDateTime))
            {
                // wenn DateTime.MinValue und minDateAsNull -> retval = null;
                if (!minDateAsNull || !outDateTime.DateEquals(DateTime.MinValue))
                    retval = outDateTime;
            }
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen DateTime? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="format">Datumsformat </param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="styles">In einem DateTime Ausdruck zulässigen Stilelementen</param>
        /// <param name="minDateAsNull">Wenn DateTime.MinValue wird null zurückgegeben</param>
        /// <returns>Wert des Objektes als DateTime-Wert oder null</returns>
        public static DateTime? ToDateTimeNullable(this object wert, string format = null, CultureInfo ci = null, DateTimeStyles styles = DateTimeStyles.None, bool minDateAsNull = false)
        {
            DateTime? retval = null;
            // A boxed DateTime is returned as it is, unless minDateAsNull takes DateTime.MinValue.
            if (wert is DateTime datum)
                retval = minDateAsNull && datum.DateEquals(DateTime.MinValue) ? null : datum;
            else if (wert != null)
                retval = wert.ToString().ToDateTimeNullable(format, ci, styles, minDateAsNull);
            return retval;
        }
        #endregion

        #region -- decimal --

        /// <summary>Konvertiert den Wert in einen Decimal Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Wert des Objektes als Decimal</returns>
        public static decimal ToDecimal<T>(this T? wert, CultureInfo ci = null, decimal defaultValue = 0) where T : struct
        {
            decimal retval = defaultValue;
            if (wert != null)
                retval = ToDecimal(wert.Value, ci, defaultValue);
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen Decimal Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Wert des Objektes als Decimal</returns>
        public static decimal ToDecimal<T>(this T wert, CultureInfo ci = null, decimal defaultValue = 0) where T : struct
        {
            // A decimal is returned as it is; other numbers are written and read with one culture.
            return ToDecimalNullable((object)wert, ci) ?? defaultValue;
        }

        /// <summary>Konvertiert den Wert in einen Decimal Datentyp</summary>
        /// <param name="value">Der auf den die Methode angewendet wird</param>
        /// <param name="culture">Länderspezifische Informationen über Kultur</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Wert des Objektes als Decimal</returns>
        public static decimal ToDecimal(this string value, CultureInfo culture = null, decimal defaultValue = 0)
        {
            return value.ToDecimalNullable(culture) ?? defaultValue;
        }

        /// <summary>Konvertiert den Wert in einen Decimal Datentyp</summary>
        /// <param name="value">Der auf den die Methode angewendet wird</param>
        /// <param name="culture">Länderspezifische Informationen über Kultur</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Wert des Objektes als Decimal</returns>
        public static decimal ToDecimal(this object value, CultureInfo culture = null, decimal defaultValue = 0)
        {
            // null becomes empty text, which no culture accepts, so defaultValue is returned.
            return ToDecimalNullable(value, culture) ?? defaultValue;
        }
        #endregion

        #region -- decimal? --

        /// <summary>Konvertiert den Wert in einen Decimal? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <returns>Wert des Objektes als Decimal oder null</returns>
        public static decimal? ToDecimalNullable<T>(this T? wert, CultureInfo ci = null) where T : struct
        {
            decimal? retval = null;
            if (wert != null)
                retval = ToDecimalNullable(wert.Value, ci);
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen Decimal? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <returns>Wert des Objektes als Decimal oder null</returns>
        public static decimal? ToDecimalNullable<T>(this T wert, CultureInfo ci = null) where T : struct
        {
            return ToDecimalNullable((object)wert, ci);
        }

        /// <summary>Konvertiert den Wert in einen Decimal? Datentyp</summary>
        /// <param name="value">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <returns>Wert des Objektes als Decimal oder null</returns>
        public static decimal? ToDecimalNullable(this object value, CultureInfo ci = null)
        {
            // A decimal is returned as it is, so it never takes the round trip through text and
            // culture.
            if (value is decimal val)
                return val;
            // Other numbers are written and read with one culture, ci or else InvariantCulture.
            if (value is ValueType)
                return ToDecimalNullable(Convert.ToString(value, ci ?? CultureInfo.InvariantCulture), ci ?? CultureInfo.InvariantCulture);
            // null becomes an empty string, which every TryParseExact rejects, so the result is
            // null.
            return (value ?? string.Empty).ToString().ToDecimalNullable(ci);
        }

        /// <summary>Konvertiert den Wert in einen Decimal? Datentyp</summary>
        /// <param name="value">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <returns>Wert des Objektes als Decimal oder null</returns>
        public static decimal? ToDecimalNullable(this string value, CultureInfo ci = null)
        {
            decimal? result = null;
            // An explicit culture is tried first, and only that culture; if it fails, the
            // heuristic and the other cultures still get their turn in the else branch.
            if (ci != null && TryParseExact(value, ci, out var outdecimal))
                result = outdecimal;
            else
            {
                // Order of attempts: the separators guessed from the text, then CurrentUICulture,
                // CurrentCulture and InvariantCulture. The first culture that accepts the text
                // wins, so swapping the order changes how unclear inputs such as "1,234" are read.
                var info = GetDecimalCultureInfo(value);
                if (TryParseExact(value, info, out outdecimal))
                    result = outdecimal;
                else if (TryParseExact(value, CultureInfo.CurrentUICulture, out outdecimal))
                    result = outdecimal;
                else if (TryParseExact(value, CultureInfo.CurrentCulture, out outdecimal))
                    result = outdecimal;
                else if (TryParseExact(value, CultureInfo.InvariantCulture, out outdecimal))
                    result = outdecimal;
            }

            return result;
        }
        #endregion

        #region -- byte --

        /// <summary>Konvertiert den Wert in einen byte Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Wert des Objektes als byte</returns>
        public static byte ToByte<T>(this T? wert, CultureInfo ci = null, byte defaultValue = 0) where T : struct
        {
            byte retval = defaultValue;
            if (wert != null)
                retval = ToByte(wert.Value, ci, defaultValue);
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen byte Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Wert des Objektes als byte</returns>
        public static byte ToByte<T>(this T wert, CultureInfo ci = null, byte defaultValue = 0) where T : struct
        {
            return ToByte(Convert.ToString(wert, ci ?? CultureInfo.CurrentUICulture), ci, defaultValue);
        }

        /// <summary>Konvertiert den Wert in einen byte Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Wert des Objektes als byte</returns>
        public static byte ToByte(this object wert, CultureInfo ci = null, byte defaultValue = 0)
        {
            byte retval = defaultValue;
            if (wert != null)
                retval = ToByte(Convert.ToString(wert, ci ?? CultureInfo.CurrentUICulture), ci, defaultValue);
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen byte Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Wert des Objektes als byte</returns>
        public static byte ToByte(this string wert, CultureInfo ci = null, byte defaultValue = 0)
        {
            return ToByteNullable(wert, ci) ?? defaultValue;
        }
        #endregion

        #region -- byte? --

        /// <summary>Konvertiert den Wert in einen byte? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <returns>Wert des Objektes als byte oder null</returns>
        public static byte? ToByteNullable<T>(this T? wert, CultureInfo ci = null) where T : struct
        {
            byte? retval = null;
            if (wert != null)
                retval = ToByteNullable(Convert.ToString(wert.Value, ci ?? CultureInfo.CurrentUICulture), ci);
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen byte? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <returns>Wert des Objektes als byte oder null</returns>
        public static byte? ToByteNullable<T>(this T wert, CultureInfo ci = null) where T : struct
        {
            return ToByteNullable(Convert.ToString(wert, ci ?? CultureInfo.CurrentUICulture), ci);
        }

        /// <summary>Konvertiert den Wert in einen byte? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <returns>Wert des Objektes als byte oder null</returns>
        public static byte? ToByteNullable(this object wert, CultureInfo ci = null)
        {
            byte? retval = null;
            if (wert != null)
                retval = ToByteNullable(Convert.ToString(wert, ci ?? CultureInfo.CurrentUICulture), ci);
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen byte? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <returns>Wert des Objektes als byte oder null</returns>
        public static byte? ToByteNullable(this string wert, CultureInfo ci = null)
        {
            byte? retval = null;
            if (!string.IsNullOrEmpty(wert))
            {
                // NumberStyles.Any allows a currency sign, parentheses, group separators and an
                // exponent; text with a fraction such as "1.5" still fails for an integer type and
                // gives null. CurrentUICulture is the default when no ci is given.
                if (byte.TryParse(wert, NumberStyles.Any, ci ?? CultureInfo.CurrentUICulture, out var outbyte))
                    retval = outbyte;
            }    
            return retval;
        }
        #endregion

        #region -- int --

        /// <summary>Konvertiert den Wert in einen Integer Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Wert des Objektes als Integer</returns>
        public static int ToInt<T>(this T? wert, CultureInfo ci = null, int defaultValue = 0) where T : struct
        {
            int retval = defaultValue;
            if (wert != null)
                retval = ToInt(wert.Value, ci, defaultValue);
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen Integer Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Wert des Objektes als Integer</returns>
        public static int ToInt<T>(this T wert, CultureInfo ci = null, int defaultValue = 0) where T : struct
        {
            return ToInt(Convert.ToString(wert, ci ?? CultureInfo.CurrentUICulture), ci, defaultValue);
        }

        /// <summary>Konvertiert den Wert in einen Integer Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Wert des Objektes als Integer</returns>
        public static int ToInt(this object wert, CultureInfo ci = null, int defaultValue = 0)
        {
            int retval = defaultValue;
            if (wert != null)
                retval = ToInt(Convert.ToString(wert, ci ?? CultureInfo.CurrentUICulture), ci, defaultValue);
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen Integer Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Wert des Objektes als Integer</returns>
        public static int ToInt(this string wert, CultureInfo ci = null, int defaultValue = 0)
        {
            return ToIntNullable(wert, ci) ?? defaultValue;
        }
        #endregion

        #region -- int? --

        /// <summary>Konvertiert den Wert in einen Integer? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <returns>Wert des Objektes als Integer oder null</returns>
        public static int? ToIntNullable<T>(this T? wert, CultureInfo ci = null) where T : struct
        {
            int? retval = null;
            if(wert != null)
                retval = ToIntNullable(wert.Value, ci);
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen Integer? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <returns>Wert des Objektes als Integer oder null</returns>
        public static int? ToIntNullable<T>(this T wert, CultureInfo ci = null) where T : struct
        {
            return ToIntNullable(Convert.ToString(wert, ci ?? CultureInfo.CurrentUICulture), ci);
        }

        /// <summary>Konvertiert den Wert in einen Integer? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <returns>Wert des Objektes als Integer oder null</returns>
        public static int? ToIntNullable(this object wert, CultureInfo ci = null)
        {
            int? retval = null;
            if (wert != null)
                retval = ToIntNullable(Convert.ToString(wert, ci ?? CultureInfo.CurrentUICulture), ci);
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen Integer? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <returns>Wert des Objektes als Integer oder null</returns>
        public static int? ToIntNullable(this string wert, CultureInfo ci = null)
        {
            int? retval = null;
            if (!string.IsNullOrEmpty(wert))
            {
                // Same rules as for byte; a value outside the int range fails to parse and gives
                // null, with no wrap-around.
                if (int.TryParse(wert, NumberStyles.Any, ci ?? CultureInfo.CurrentUICulture, out var outInt))
                    retval = outInt;
            }    
            return retval;
        }
        #endregion

        #region -- short --

        /// <summary>Konvertiert den Wert in einen short Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Wert des Objektes als short</returns>
        public static short ToShort<T>(this T? wert, CultureInfo ci = null, short defaultValue = 0) where T : struct
        {
            short retval = defaultValue;
            if (wert != null)
                retval = ToShort(wert.Value, ci, defaultValue);
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen short Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Wert des Objektes als short</returns>
        public static short ToShort<T>(this T wert, CultureInfo ci = null, short defaultValue = 0) where T : struct
        {
            return ToShort(Convert.ToString(wert, ci ?? CultureInfo.CurrentUICulture), ci, defaultValue);
        }

        /// <summary>Konvertiert den Wert in einen short Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Wert des Objektes als short</returns>
        public static short ToShort(this object wert, CultureInfo ci = null, short defaultValue = 0)
        {
            short retval = defaultValue;
            if (wert != null)
                retval = ToShort(Convert.ToString(wert, ci ?? CultureInfo.CurrentUICulture), ci, defaultValue);
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen short Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Wert des Objektes als short</returns>
        public static short ToShort(this string wert, CultureInfo ci = null, short defaultValue = 0)
        {
            return ToShortNullable(wert, ci) ?? defaultValue;
        }
        #endregion

        #region -- short? --

        /// <summary>Konvertiert den Wert in einen short? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <returns>Wert des Objektes als short oder null</returns>
        public static short? ToShortNullable<T>(this T? wert, CultureInfo ci = null) where T : struct
        {
            short? retval = null;
            if (wert != null)
                retval = ToShortNullable(wert.Value, ci);
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen short? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <returns>Wert des Objektes als short oder null</returns>
        public static short? ToShortNullable<T>(this T wert, CultureInfo ci = null) where T : struct
        {
            return ToShortNullable(Convert.ToString(wert, ci ?? CultureInfo.CurrentUICulture), ci);
        }

        /// <summary>Konvertiert den Wert in einen short? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <returns>Wert des Objektes als short oder null</returns>
        public static short? ToShortNullable(this object wert, CultureInfo ci = null)
        {
            short? retval = null;
            if (wert != null)
                retval = ToShortNullable(Convert.ToString(wert, ci ?? CultureInfo.CurrentUICulture), ci);
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen short? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <returns>Wert des Objektes als short oder null</returns>
        public static short? ToShortNullable(this string wert, CultureInfo ci = null)
        {
            short? retval = null;
            if (!string.IsNullOrEmpty(wert))
            {
                // A value outside the short range, such as "40000", gives null.
                if (short.TryParse(wert, NumberStyles.Any, ci ?? CultureInfo.CurrentUICulture, out var outshort))
                    retval = outshort;
            }    
            return retval;
        }
        #endregion

        #region -- long --

        /// <summary>Konvertiert den Wert in einen long Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Wert des Objektes als long</returns>
        public static long ToLong<T>(this T? wert, CultureInfo ci = null, long defaultValue = 0) where T : struct
        {
            long retval = defaultValue;
            if (wert != null)
                retval = ToLong(wert.Value, ci, defaultValue);
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen long Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Wert des Objektes als long</returns>
        public static long ToLong<T>(this T wert, CultureInfo ci = null, long defaultValue = 0) where T : struct
        {
            return ToLong(Convert.ToString(wert, ci ?? CultureInfo.CurrentUICulture), ci, defaultValue);
        }

        /// <summary>Konvertiert den Wert in einen long Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Wert des Objektes als long</returns>
        public static long ToLong(this object wert, CultureInfo ci = null, long defaultValue = 0)
        {
            long retval = defaultValue;
            if (wert != null)
                retval = ToLong(Convert.ToString(wert, ci ?? CultureInfo.CurrentUICulture), ci, defaultValue);
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen long Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Wert des Objektes als long</returns>
        public static long ToLong(this string wert, CultureInfo ci = null, long defaultValue = 0)
        {
            return ToLongNullable(wert, ci) ?? defaultValue;
        }
        #endregion

        #region -- long? --

        /// <summary>Konvertiert den Wert in einen long? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <returns>Wert des Objektes als long oder null</returns>
        public static long? ToLongNullable<T>(this T? wert, CultureInfo ci = null) where T : struct
        {
            long? retval = null;
            if (wert != null)
                retval = ToLongNullable(wert.Value, ci);
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen long? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <returns>Wert des Objektes als long oder null</returns>
        public static long? ToLongNullable<T>(this T wert, CultureInfo ci = null) where T : struct
        {
            return ToLongNullable(Convert.ToString(wert, ci ?? CultureInfo.CurrentUICulture), ci);
        }

        /// <summary>Konvertiert den Wert in einen long? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <returns>Wert des Objektes als long oder null</returns>
        public static long? ToLongNullable(this object wert, CultureInfo ci = null)
        {
            long? retval = null;
            if (wert != null)
                retval = ToLongNullable(Convert.ToString(wert, ci ?? CultureInfo.CurrentUICulture), ci);
            return retval;
        }

        /// <summary>Konvertiert den Wert in einen long? Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <returns>Wert des Objektes als long oder null</returns>
        public static long? ToLongNullable(this string wert, CultureInfo ci = null)
        {
            long? retval = null;
            if (!string.IsNullOrEmpty(wert))
            {
                // NumberStyles.Any also accepts exponent forms such as "1e3", as long as the
                // result is a whole number in range.
                if (long.TryParse(wert, NumberStyles.Any, ci ?? CultureInfo.CurrentUICulture, out var outLong))
                    retval = outLong;
            }    
            return retval;
        }
        #endregion

        /// <summary>Konvertiert den Wert in einen double Datentyp</summary>
        /// <param name="wert">Der auf den die Methode angewendet wird</param>
        /// <param name="defaultValue">Fehlerwert</param>
        /// <returns>Wert des Objektes als double</returns>
        public static double ToDouble(this object wert, double defaultValue = 0)
        {
            if (wert == null) return defaultValue;
            // double.TryParse with no culture uses the current culture and its default styles, so
            // this does not use the separator guessing that ToDecimal has.
            if (!double.TryParse(wert.ToString(), out var retval))
                retval = defaultValue;
            return retval;
        }

        /// <summary>Erstellt eine Liste der Datumsformate bezogen auf eine Culture</summary>
        /// <param name="ci">Länderspezifische Informationen über Kultur</param>
        /// <returns>Liste der Datumsformate</returns>
        private static List<string> GetDateTimeFormate(CultureInfo ci)
        {
            // Each culture contributes its date alone and its date combined with its short and
            // long time, for both the short and the long date pattern.
            return new List<string>
            {
                ci.DateTimeFormat.ShortDatePattern,
                ci.DateTimeFormat.ShortDatePattern + " " + ci.DateTimeFormat.ShortTimePattern,
                ci.DateTimeFormat.ShortDatePattern + " " + ci.DateTimeFormat.LongTimePattern,
                ci.DateTimeFormat.LongDatePattern,
                ci.DateTimeFormat.LongDatePattern + " " + ci.DateTimeFormat.ShortTimePattern,
                ci.DateTimeFormat.LongDatePattern + " " + ci.DateTimeFormat.LongTimePattern
            };
        }

        /// <summary>
        /// Accepts text only if decimal.TryParse succeeds under the culture's number format and,
        /// when group separators are present, every group has the length the culture declares. This
        /// stops "1.5" from being read as 15 in a culture whose group separator is the dot.
        /// </summary>
        private static bool TryParseExact(string text, CultureInfo ci, out decimal result)
        {
            result = 0;
            decimal geparsterWert = 0;

            var retval = false;
            // NumberStyles.Number allows leading and trailing white space, a sign, a decimal point
            // and group separators, but no currency sign and no exponent.
            if (!String.IsNullOrWhiteSpace(text) && decimal.TryParse(text, NumberStyles.Number, ci.NumberFormat, out geparsterWert))
            {
                // The sign and leading spaces are cut off only for the group-length check below;
                // the parsed value geparsterWert keeps its sign.
                text = text.TrimStart(" -".ToCharArray());

                retval = true;
                int[] ziffernGruppenLaengen = ci.NumberFormat.NumberGroupSizes;
                string decimalSeperator = ci.NumberFormat.NumberDecimalSeparator;
                string groupSeperator = ci.NumberFormat.NumberGroupSeparator;
                // With more than one decimal separator the group check is skipped and the result
                // of TryParse alone decides.
                int decSepCount = text.CountContains(decimalSeperator);
                if (decSepCount <= 1 && text.CountContains(groupSeperator) > 0)
                {
                    if (decSepCount == 1)
                    {
                        int decPos = text.IndexOf(decimalSeperator, StringComparison.InvariantCulture);
                        // Only the integer part before the decimal separator is checked for
                        // groups; the fraction digits have no grouping.
                        text = text.Substring(0, decPos);
                    }
                    var gruppen = text.Split(new[] { groupSeperator }, StringSplitOptions.None);
                    if (gruppen.Length >= 2)
                    {
                        // Leading zeros do not count toward the first group, so "0.001.000" with
                        // the dot as group separator is checked as "1" and "000".
                        while (gruppen[0].StartsWith("0", StringComparison.Ordinal))
                            gruppen[0] = gruppen[0].Substring(1, gruppen[0].Length - 1);

                        // The first group must have at least one significant digit and at most the
                        // culture's group size; every later group must have exactly that size.
                        // Only NumberGroupSizes[0] is used, so cultures with uneven group sizes
                        // are checked against the first size alone.
                        if (gruppen[0].Length == 0 || gruppen[0].Length > ziffernGruppenLaengen[0])
                            retval = false;
                        else if (gruppen.Skip(1).Any(p => p.Length != ziffernGruppenLaengen[0]))
                            retval = false;
                    }
                }
            }

            if (retval)
                result = geparsterWert;
            return retval;
        }

        /// <summary>
        /// Diese Hilfsroutine integriert eine Heuristik, die die Besonderheit der Dezimalzahlen im deutschsprachigen Raum behandeln kann.
        /// Sie wandelt dabei die Punkt/Komma Bedingung doch Formatverletzung in ein CultureInfo um.
        /// </summary>
        /// <param name="text">Text, der umgewandelt werden soll.</param>
        /// <returns>Gibt ein dynamisches CultureInfo Objekt zurück, das auf die konfigurintionsabhängigen Besonderheiten der Leerzeichen/Punkte/Kommas angepasst ist.</returns>  
        private static CultureInfo GetDecimalCultureInfo(string text)
        {
            // Clone gives a writable NumberFormat, so the separators can be set below without
            // touching the shared read-only InvariantCulture; the fallback yields an invariant
            // instance as well.
            var result = (CultureInfo.InvariantCulture.Clone() as CultureInfo ?? new CultureInfo(""));

            if (!string.IsNullOrEmpty(text))
            {
                var found = new Dictionary<char, List<int>>();
                // One leading sign is cut off so that it is not counted as a separator; a second
                // sign makes the check below skip the whole analysis, and the invariant separators
                // stay.
                if ("+-".IndexOf(text.SafeSubstring(0, 1), StringComparison.Ordinal) >= 0)
                    text = text.Substring(1, text.Length - 1);
                if ("+-".IndexOf(text.SafeSubstring(0, 1), StringComparison.Ordinal) < 0)
                {
                    for (int i = 0; i < text.Length; i++)
                    {
                        // Every character that is not a digit is recorded with all its positions,
                        // so found maps each separator candidate to where it occurs; a space, a
                        // letter or a currency sign counts as a candidate too.
                        if ("0123456789".IndexOf(text[i]) < 0)
                        {
                            char c = text[i];
                            if (!found.ContainsKey(c))
                                found.Add(c, new List<int>());
                            found[c].Add(i);
                        }
                    }
                    string decimalSeperator = CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator;
                    string groupSeperator = CultureInfo.InvariantCulture.NumberFormat.NumberGroupSeparator;

                    switch (found.Count)
                    {
                        // Exactly one kind of non-digit character: whether it is the decimal or
                        // the group separator depends on how often it appears and what surrounds
                        // it.
                        case 1:
                            char c0 = found.First().Key;
                            // A single occurrence is read as a decimal separator unless it could
                            // be a thousands separator, that is, unless exactly three digits
                            // follow and one to three significant digits come before it.
                            if (found.First().Value.Count == 1)
                            {
                                int pos0 = found.First().Value.First();
                                string preText0 = text.SafeSubstring(0, pos0);
                                if (preText0.Length > 0)
                                {
                                    // Leading zeros are dropped, but an all-zero integer part is
                                    // kept as "0", so "000,123" counts as 0 before the separator
                                    // and is read as a decimal.
                                    preText0 = preText0.TrimStart('0');
                                    if (preText0.Length == 0)
                                        preText0 = "0";
                                }
                                // An empty part before the separator, as in ".5", falls through
                                // all branches here and keeps the invariant separators.
                                if (preText0.Length > 0)
                                {
                                    // Example: "1,5" has one digit after the comma, so the comma
                                    // is the decimal separator; "1,500" has three, so the checks
                                    // that follow decide.
                                    if (text.SafeSubstring(pos0 + 1, text.Length - pos0 - 1).Length != 3)
                                    {
                                        decimalSeperator = c0.ToString();
                                        groupSeperator = string.Empty;
                                    }
                                    else if (pos0 >= 4)
                                    {
                                        decimalSeperator = c0.ToString();
                                        groupSeperator = string.Empty;
                                    }
                                    else if (preText0.StringEquals("0", StringComparison.CurrentCulture))
                                    {
                                        decimalSeperator = c0.ToString();
                                        groupSeperator = string.Empty;
                                    }
                                }
                            }
                            else if (found.First().Value.Count > 1)
                            {
                                // Several occurrences of the same character can only be group
                                // separators, and only when the first group has at most three
                                // digits and every later group exactly three, as in "1.234.567";
                                // otherwise the invariant separators stay.
                                string[] intergroups0 = text.Split(new[] { c0 });
                                if (intergroups0[0].Length <= 3)
                                {
                                    if (intergroups0.Skip(1).All(g => g.Length == 3))
                                    {
                                        groupSeperator = found.First().Key.ToString();
                                        // The decimal separator is left empty here and filled in
                                        // further down as the opposite of the group separator.
                                        decimalSeperator = string.Empty;
                                    }
                                }
                            }
                            break;

                        case 2:
                            // Two different characters: the one whose last occurrence is furthest
                            // right is the decimal candidate, the one that occurs first is the
                            // group candidate. Example: in "1.234,56" the comma is the decimal
                            // candidate and the dot the group candidate.
                            char charDecimalCandidate = found.OrderByDescending(kvp => kvp.Value.Max(v => v)).First().Key;
                            char charGroupCandidate = found.OrderBy(kvp => kvp.Value.Min(v => v)).First().Key;
                            // The guess is applied only when the decimal candidate appears exactly
                            // once and the text before it splits into valid thousands groups;
                            // otherwise the invariant separators stay. If both orderings pick the
                            // same character, the Split finds no group separator and the test
                            // passes only when the integer part has at most three digits.
                            if (found[charDecimalCandidate].Count == 1)
                            {
                                string vorkommaText = text.SafeSubstring(0, found[charDecimalCandidate].First());
                                string[] intergroups1 = vorkommaText.Split(new[] { charGroupCandidate });
                                if (intergroups1[0].Length <= 3)
                                {
                                    if (intergroups1.Skip(1).All(g => g.Length == 3))
                                    {
                                        groupSeperator = charGroupCandidate.ToString();
                                        decimalSeperator = charDecimalCandidate.ToString();
                                    }
                                }
                            }
                            break;

                        // Digits only: the invariant separators are kept, so parsing behaves as it
                        // does for plain integers.
                        case 0:
                            break;
                    }

                    // A decimal separator must not be empty; with "." as the group separator it
                    // becomes ",", otherwise ".". The group separator can still be empty when a
                    // single character was taken as decimal.
                    if (string.IsNullOrEmpty(decimalSeperator))
                        decimalSeperator = groupSeperator.Equals(".") ? "," : ".";
                    result.NumberFormat.NumberDecimalSeparator = decimalSeperator;
                    result.NumberFormat.NumberGroupSeparator = groupSeperator;
                }
            }

            return result;
        }
    }
}
