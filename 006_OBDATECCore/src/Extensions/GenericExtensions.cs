/*
 * Extension helpers for collections, enum and attribute metadata, lambda member names and property
 * copying. The collection helpers add only non-null values, compare sequences element by element
 * (the IWBDatenObjekt overload pairs items by Id), build dictionaries that tolerate duplicate
 * keys, and split sequences into fixed-size chunks. The attribute helpers read
 * LocalizedDescriptionAttribute, DescriptionAttribute and LocalizedDescriptionDefinitionAttribute
 * from enum fields, types or members, and join flag values with a separator. Several methods build
 * on each other: the formatting GetDescription calls the plain one twice, HasNonUIProperty goes
 * through HasAttribute, and the expression-based GetAttribute relies on GetMemberName. No state is
 * kept between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using OBDATEC.Core.Attributes;
using OBDATEC.Core.Diagnostics;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core.Extensions
{
    /// <summary>
    /// Extension für allgemeine Typen
    /// </summary>
    public static class GenericExtensions
    {
        /// <summary>
        /// Performance-Check, da bei Objekten die == getestet wird, verhält es sich unerwartet
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IstNull<T>(this T value) where T : class
        {
            // With the class constraint, == binds to object's reference comparison, so an ==
            // operator overloaded on T is not called.
            return value == null;
        }


        #region Arrays und Collections

        /// <summary>
        /// AddNotNull
        /// </summary>
        /// <param name="liste"></param>
        /// <param name="wert"></param>
        public static void AddNotNullOrEmpty(this ICollection<string> liste, string wert)
        {
            // Only a null collection throws. A null or empty wert is skipped without notice.
            if (liste == null)
            {
                throw new ArgumentNullException(@"liste");
            }

            if (!string.IsNullOrEmpty(wert))
            {
                liste.Add(wert);
            }
        }

        /// <summary>
        /// AddNotNull
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="liste"></param>
        /// <param name="wert"></param>
        public static void AddNotNull<T>(this ICollection<T> liste, T wert)
        {
            if (liste == null)
            {
                throw new ArgumentNullException(@"liste");
            }

            // For a non-nullable value type T this test is always true, so every value, including
            // default, is added.
            if (wert != null)
            {
                liste.Add(wert);
            }
        }

        /// <summary>
        /// Array ist immutable deshalb nicht verwendbar
        /// </summary>
        [Obsolete("Array is immutable -> use GenericExtensions.AddNotNull(ref T[] array, T wert)", true)]
        public static void AddNotNull<T>(this T[] array, T wert)
        {
        }


        /// <summary>
        /// Array-Option zum Hinzufügen der Array (array ist immutable!)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <param name="wert"></param>
        public static void AddNotNull<T>(ref T[] array, T wert)
        {
            // A null array throws even when wert is null and nothing would be added.
            if (array == null)
            {
                throw new ArgumentNullException(@"array");
            }

            if (wert != null)
            {
                // Array.Resize allocates a new array one element longer, copies the old elements
                // and replaces the caller's variable through ref. Example: [a, b] with c becomes a
                // new array [a, b, c].
                Array.Resize(ref array, array.Length + 1);
                array[array.Length - 1] = wert;
            }
        }


        /// <summary>
        /// Vergleicht zwei Enumerable mit einem optionalen Comparer
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="first"></param>
        /// <param name="second"></param>
        /// <param name="comparer"></param>
        /// <returns></returns>
        public static bool CollectionEqual<T>(this IEnumerable<T> first, IEnumerable<T> second, IEqualityComparer<T> comparer)
        {
            // Reference equality covers both the same instance and both sides being null.
            if (first == second)
                return true;

            if (first == null || second == null)
                return false;

            // Order matters, so [1, 2] and [2, 1] are not equal. Without a comparer the default
            // equality of T decides.
            return comparer != null ? first.SequenceEqual(second, comparer) : first.SequenceEqual(second);
        }


        /// <summary>
        /// Vergleicht zwei Enumerable auf mögliche Gleichheit
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="first"></param>
        /// <param name="second"></param>
        /// <returns></returns>
        public static bool CollectionEqual<T>(this IEnumerable<T> first, IEnumerable<T> second, bool deepEqual = true) where T : class, IWBDatenObjekt
        {
            if (first == second)
            {
                return true;
            }

            var isEqual = true;

            // A single null side gives false; the case where both are null returned true above.
            if (first == null)
            {
                isEqual = false;
            }
            else if (second == null)
            {
                isEqual = false;
            }
            else
            {
                // Both sides are sorted by Id first, so the comparison does not depend on input
                // order but needs unique Ids for a meaningful pairing. Null items are left out on
                // both sides: in the first by the loop, in the second before sorting.
                using (var firstEnumerator = first.OrderBy(d => d?.Id).GetEnumerator())
                using (var secondEnumerator = second.Where(d => d != null).OrderBy(d => d.Id).GetEnumerator())
                {
                    // Each non-null item of the first side consumes one item of the second. If the
                    // second runs out first or a pair differs, the loop stops with false.
                    while (firstEnumerator.MoveNext())
                    {
                        if (firstEnumerator.Current != null)
                        {
                            // deepEqual chooses DeepEquals over plain Equals for each pair.
                            if (!secondEnumerator.MoveNext() ||
                                (deepEqual ? !firstEnumerator.Current.DeepEquals(secondEnumerator.Current) :
                                !firstEnumerator.Current.Equals(secondEnumerator.Current)))
                            {
                                isEqual = false;
                                break;
                            }
                        }
                    }

                    // An item left over in the second sequence means it was longer. Example: first
                    // [A(1), null] and second [A(1)] are equal because the null is skipped, but
                    // first [A(1)] and second [A(1), B(2)] give false here.
                    if (secondEnumerator.MoveNext())
                    {
                        isEqual = false;
                    }
                }
            }

            return isEqual;
        }


        /// <summary>
        /// Vergleicht zwei Enumerable auf mögliche Gleichheit
        /// </summary>
        /// <param name="first"></param>
        /// <param name="second"></param>
        /// <returns></returns>
        public static bool CollectionEqual(this IEnumerable first, IEnumerable second)
        {
            // Same instance or both null counts as equal.
            if (first == second)
                return true;

            var isEqual = true;

            if (first == null)
            {
                isEqual = false;
            }
            else if (second == null)
            {
                isEqual = false;
            }
            else
            {
                // The two enumerators are advanced in step and items are compared with
                // object.Equals. Boxed values therefore compare by value, and a null matches a
                // null.
                var enumerator1 = first.GetEnumerator();
                var enumerator2 = second.GetEnumerator();

                while (enumerator1.MoveNext())
                {
                    if (!enumerator2.MoveNext() || !Equals(enumerator1.Current, enumerator2.Current))
                    {
                        isEqual = false;
                        break;
                    }
                }

                // Any item remaining in the second sequence makes the lengths differ.
                if (enumerator2.MoveNext())
                {
                    isEqual = false;
                }

                (enumerator1 as IDisposable)?.Dispose();
                (enumerator2 as IDisposable)?.Dispose();
            }

            return isEqual;
        }


        /// <summary>
        /// Dictionary sicher erstellen
        /// 
        /// Doppelte Key (bzw. solche die schon eingetragen wurden) werden ignoriert.
        /// Ausser firstWin ist false, dann gewinnt der letzte Eintrag (evtl. Update)
        /// </summary>
        /// <typeparam name="TSource"></typeparam>
        /// <typeparam name="TKey"></typeparam>
        /// <typeparam name="TElement"></typeparam>
        /// <param name="source"></param>
        /// <param name="keySelector"></param>
        /// <param name="elementSelector"></param>
        /// <param name="firstWin"></param>
        /// <returns></returns>
        public static Dictionary<TKey, TElement> SafeToDictionary<TSource, TKey, TElement>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector, Func<TSource, TElement> elementSelector, bool firstWin)
        {
            Dictionary<TKey, TElement> result = null;

            var fallbackNoetig = false;

            // The source is materialised once, so the fallback loop reads the same items again and
            // a lazy sequence is enumerated only once.
            var sourceList = source.ToList();

            try
            {
                // This fast path throws on a duplicate key, on a null key, or when a selector
                // throws. Any of these switches to the item-by-item fallback below.
                result = sourceList.ToDictionary(keySelector, elementSelector);
            }
            catch (Exception ex)
            {
                // The warning is logged once for the whole call; each duplicate key is logged
                // again at Verbose level in the loop.
                WBProtocol.Log(ProtocolLevel.Warning, () => "Fehler bei ToDictionary: " + ex.Message, ex);
                fallbackNoetig = true;
            }

            if (fallbackNoetig)
            {
                result = new Dictionary<TKey, TElement>();

                foreach (var item in sourceList)
                {
                    // Both selectors run a second time for every item. A null key throws again in
                    // ContainsKey and is not caught.
                    var key = keySelector(item);
                    var value = elementSelector(item);

                    if (result.ContainsKey(key))
                    {
                        WBProtocol.Log(ProtocolLevel.Verbose, () => string.Format("Fehler bei ToDictionary({0},{1}): Duplicate Key {2}, Value {3}", typeof(TKey), typeof(TElement), key, value));

                        // Example: keys a, b, a with values 1, 2, 3 give {a:1, b:2} when firstWin
                        // is true, and {a:3, b:2} when it is false.
                        if (!firstWin)
                        {
                            result[key] = value;
                        }
                    }
                    else
                    {
                        result.Add(key, value);
                    }
                }
            }

            return result;
        }
        #endregion



        #region Enum-Nutzung


        /// <summary>
        /// Gibt einem Array an Inhalten die Description.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="enumValue"></param>
        /// <param name="formatDescription"></param>
        /// <returns></returns>
        public static string GetDescription<T>(this T enumValue, string formatDescription)
        {
            // The plain description and the key form are computed with the default separator and
            // passed to formatDescription as {0} and {1}. Example: format "{0} ({1})" with
            // description "Rot" and key "R" gives "Rot (R)".
            var plainDescription = GetDescription(enumValue, false, @" | ");
            string description = plainDescription, keyDescription = GetDescription(enumValue, true, @" | ");

            // Formatieren der Description
            if (!string.IsNullOrEmpty(formatDescription) && !string.IsNullOrEmpty(keyDescription))
            {
                try
                {
                    description = string.Format(formatDescription, description, keyDescription);
                }
                catch
                {
                    // A malformed format string throws a FormatException and the unformatted
                    // description is returned. An empty format or empty key text also leaves the
                    // description plain.
                    description = plainDescription;
                }
            }

            return description;
        }

        /// <summary>
        /// Ermittelt die Beschreibung für einen Property
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static string GetDescription(this PropertyInfo info)
        {
            var beschreibung = string.Empty;

            if (info != null)
            {
                // The property name is returned when no LocalizedDescriptionAttribute is present.
                // Attributes are read with inherit false.
                beschreibung = info.Name;

                var attributes = info.GetCustomAttributes(typeof(LocalizedDescriptionAttribute), false).Cast<LocalizedDescriptionAttribute>().ToList();

                if (attributes.Any())
                {
                    //LocalizedDescription set
                    beschreibung = attributes.First().Description;                    
                }
            }

            return beschreibung;
        }


        /// <summary>
        /// Gibt einem Array an Inhalten die Description.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        public static string GetDescription<T>(this T enumValue, bool returnKeyValue = false, string flagsSeparator = " | ")
        {
            // The ToString text is the fallback result. A null enumValue throws a
            // NullReferenceException here.
            string beschreibung = enumValue.ToString();
            // The value's runtime type, so an enum passed as object is described as an enum.
            Type enumType = enumValue.GetType();

            if (enumType.IsEnum)
            {
                // Only enums marked with FlagsAttribute take the combining branch. Other enums
                // look up the one field named by ToString.
                if (enumType.GetCustomAttributes(typeof(FlagsAttribute), false).Any())
                {
                    // Values outside the int range throw an OverflowException in Convert.ToInt32.
                    var enumAsInt = Convert.ToInt32(enumValue);
                    var sb = new StringBuilder();

                    var vals = Enum.GetValues(enumType).Cast<T>();

                    foreach (var val in vals)
                    {
                        var valAsInt = Convert.ToInt32(val);

                        // A defined value is included when it is non-zero and all its bits are
                        // set. Example: with Read=1, Write=2, ReadWrite=3 and value 3, all three
                        // members match, so a composite member is listed alongside its parts.
                        if (valAsInt != 0 && (enumAsInt & valAsInt) == valAsInt)
                        {
                            if (string.IsNullOrEmpty(flagsSeparator))
                            {
                                flagsSeparator = @" | ";
                            }

                            object toAppend = null;

                            var fieldInfo = enumType.GetField(val.ToString());

                            if (returnKeyValue)
                            {
                                var wert = string.Empty;

                                var attributes = fieldInfo.GetCustomAttributes(typeof(LocalizedDescriptionAttribute), false).Cast<LocalizedDescriptionAttribute>().ToList();

                                if (attributes.Any())
                                {
                                    wert = attributes.First().Key;
                                }

                                // A flag without a Key is shown by its number, for example "2" for
                                // Write.
                                if (string.IsNullOrEmpty(wert))
                                {
                                    wert = valAsInt.ToString();
                                }

                                toAppend = wert;
                            }
                            else
                            {
                                // In description mode toAppend stays null when the field has no
                                // DescriptionAttribute.
                                var attributes = fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false).Cast<DescriptionAttribute>().ToList();

                                if (attributes.Any())
                                {
                                    toAppend = attributes.First().Description;
                                }
                            }

                            sb.AppendWithSeperator(toAppend, flagsSeparator, false);
                        }
                    }

                    // A value of 0 matches no flag, so the builder stays empty and the ToString
                    // text is returned.
                    if (sb.Length > 0)
                    {
                        beschreibung = sb.ToString();
                    }
                }
                else
                {
                    // A value with no named member, such as an undefined number cast to the enum,
                    // gives null here and keeps the ToString text.
                    var fieldInfo = enumType.GetField(enumValue.ToString());

                    if (fieldInfo != null)
                    {
                        if (returnKeyValue)
                        {
                            var enumAsInt = Convert.ToInt32(enumValue);
                            var wert = string.Empty;

                            var attributes = fieldInfo.GetCustomAttributes(typeof(LocalizedDescriptionAttribute), false).Cast<LocalizedDescriptionAttribute>().ToList();

                            if (attributes.Any())
                            {
                                wert = attributes.First().Key;
                            }

                            if (string.IsNullOrEmpty(wert))
                            {
                                wert = enumAsInt.ToString();
                            }

                            beschreibung = wert;
                        }
                        else
                        {
                            var attributes = fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false).Cast<DescriptionAttribute>().ToList();

                            if (attributes.Any())
                            {
                                beschreibung = attributes.First().Description;
                            }
                        }
                    }
                }
            }
            else
            {
                // A Type or other MemberInfo argument is inspected itself; any other object is
                // inspected by its runtime type.
                Type type = enumValue as Type ?? enumValue.GetType();
                var member = enumValue as MemberInfo;

                // LocalizedDescriptionAttribute takes precedence over DescriptionAttribute.
                // Attribute.GetCustomAttribute searches inherited attributes and throws an
                // AmbiguousMatchException when more than one is found. On this path returnKeyValue
                // has no effect, so key mode and description mode give the same text.
                var attrib = (member != null ? Attribute.GetCustomAttribute(member, typeof(LocalizedDescriptionAttribute)) : Attribute.GetCustomAttribute(type, typeof(LocalizedDescriptionAttribute))) as LocalizedDescriptionAttribute;

                if (attrib != null)
                {
                    beschreibung = attrib.Description;
                }
                else
                {
                    if (member != null)
                    {
                        var attrib2 = Attribute.GetCustomAttribute(member, typeof(DescriptionAttribute)) as DescriptionAttribute;

                        if (attrib2 != null)
                        {
                            beschreibung = attrib2.Description;
                        }
                    }
                    else
                    {
                        var attrib2 = Attribute.GetCustomAttribute(type, typeof(DescriptionAttribute)) as DescriptionAttribute;

                        if (attrib2 != null)
                        {
                            beschreibung = attrib2.Description;
                        }
                    }
                }
            }

            return beschreibung;
        }


        /// <summary>
        /// Gibt einem Array an Inhalten die Beschreibung für den Einsatz.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        public static string GetDefinition<T>(this T enumValue, string flagsSeparator = " | ")
        {
            // This branch tests the static type T, unlike GetDescription. An enum passed as object
            // therefore takes the non-enum path and is described by its type's attribute.
            var beschreibung = enumValue.ToString();

            if (typeof(T).IsEnum)
            {
                if (typeof(T).GetCustomAttributes(typeof(FlagsAttribute), false).Any())
                {
                    var enumAsInt = Convert.ToInt32(enumValue);
                    var sb = new StringBuilder();
                    var vals = Enum.GetValues(typeof(T)).Cast<T>();

                    foreach (var val in vals)
                    {
                        var valAsInt = Convert.ToInt32(val);

                        // Uses the same bit test as GetDescription. A flag without
                        // LocalizedDescriptionDefinitionAttribute contributes null.
                        if (valAsInt != 0 && (enumAsInt & valAsInt) == valAsInt)
                        {
                            if (string.IsNullOrEmpty(flagsSeparator))
                            {
                                flagsSeparator = @" | ";
                            }

                            object toAppend = null;

                            var attributes = typeof(T).GetField(val.ToString()).GetCustomAttributes(typeof(LocalizedDescriptionDefinitionAttribute), false).Cast<LocalizedDescriptionDefinitionAttribute>().ToList();

                            if (attributes.Any())
                            {
                                toAppend = attributes.First().Definition;
                            }

                            sb.AppendWithSeperator(toAppend, flagsSeparator, false);
                        }
                    }

                    if (sb.Length > 0)
                    {
                        beschreibung = sb.ToString();
                    }
                }
                else
                {
                    // An undefined value finds no field and keeps the ToString text.
                    var fieldInfo = typeof(T).GetField(enumValue.ToString());

                    if (fieldInfo != null)
                    {
                        var attributes = fieldInfo.GetCustomAttributes(typeof(LocalizedDescriptionDefinitionAttribute), false).Cast<LocalizedDescriptionDefinitionAttribute>().ToList();

                        if (attributes.Any())
                        {
                            beschreibung = attributes.First().Definition;
                        }
                    }
                }
            }
            else
            {
                Type type = enumValue as Type ?? enumValue.GetType();
                var member = enumValue as MemberInfo;

                // Only LocalizedDescriptionDefinitionAttribute is read. A Type or MemberInfo
                // argument is inspected itself, and any other object by its runtime type.
                var attrib = (member != null ? Attribute.GetCustomAttribute(member, typeof(LocalizedDescriptionDefinitionAttribute)) : Attribute.GetCustomAttribute(type, typeof(LocalizedDescriptionDefinitionAttribute))) as LocalizedDescriptionDefinitionAttribute;

                if (attrib != null)
                {
                    beschreibung = attrib.Definition;
                }
                else
                {
                    var attrib2 = (member != null ? Attribute.GetCustomAttribute(member, typeof(LocalizedDescriptionDefinitionAttribute)) : Attribute.GetCustomAttribute(type, typeof(LocalizedDescriptionDefinitionAttribute))) as LocalizedDescriptionDefinitionAttribute;

                    if (attrib2 != null)
                    {
                        beschreibung = attrib2.Definition;
                    }
                }
            }

            return beschreibung;
        }


        /// <summary>
        /// Prüft ob ein Non-UI Attribut vorhanden ist.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="enumWert"></param>
        /// <returns></returns>
        public static bool HasNonUIProperty<T>(this T enumWert)
        {
            // T is boxed and passed to HasAttribute(object). For an enum the value's field is
            // checked; otherwise the value's runtime type is checked.
            return enumWert.HasAttribute<NonUIPropertyAttribute>();
        }


        /// <summary>
        /// Prüft ob ein Attribut vorhanden ist.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool HasAttribute<T>(this object value) where T : Attribute
        {
            bool result;

            // A null value throws. A combined flags value gives ToString text such as "Read,
            // Write", which names no field, so the result is false.
            if (value.GetType().IsEnum)
            {
                var fieldInfo = value.GetType().GetField(value.ToString());

                result = fieldInfo != null && fieldInfo.GetCustomAttributes(typeof(T), false).Any();
            }
            else
            {
                // Attribute.IsDefined also finds attributes inherited from base types, unlike the
                // Type overload below.
                result = Attribute.IsDefined(value.GetType(), typeof(T));
            }

            return result;
        }


        /// <summary>
        /// Prüft ob ein Attribut vorhanden ist.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static bool HasAttribute<T>(this Type type) where T : Attribute
        {
            // Only the exact attribute type declared on this type matches. Subclasses of T and
            // attributes on base classes are not found.
            return type.CustomAttributes.Any(a => a.AttributeType == typeof(T));
        }


        /// <summary>
        /// Prüft ob ein Attribut vorhanden ist.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static bool HasAttribute<T>(this PropertyInfo pi) where T : Attribute
        {
            // As with the Type overload, only an exact match declared on the property itself
            // counts.
            return pi.CustomAttributes.Any(a => a.AttributeType == typeof(T));
        }


        /// <summary>
        /// Prüft ob ein Attribut vorhanden ist.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static bool HasAttribute<T>(this MethodInfo mi) where T : Attribute
        {
            // Only an exact match declared on the method itself counts.
            return mi.CustomAttributes.Any(a => a.AttributeType == typeof(T));
        }


        /// <summary>
        /// Holt ein bestimmtes Attribut übers Enum oder den Typ
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static T GetAttribute<T>(this object value) where T : Attribute
        {
            T result = null;

            if (value.GetType().IsEnum)
            {
                // The member is looked up by its ToString name. An undefined or combined flags
                // value finds no member, and null is returned.
                var memInfo = value.GetType().GetMember(value.ToString());

                if (memInfo.Length > 0)
                {
                    result = memInfo[0].GetCustomAttributes(typeof(T), false).OfType<T>().FirstOrDefault();
                }
            }
            else
            {
                // Throws an AmbiguousMatchException if the type carries T more than once.
                result = Attribute.GetCustomAttribute(value.GetType(), typeof(T)) as T;
            }

            return result;
        }
        #endregion




        #region Nullable


        /// <summary>
        /// Prüft auf Gleichheit mit behandeln von null-Werten
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value1"></param>
        /// <param name="value2"></param>
        /// <returns></returns>
        public static bool ObjectEquals<T>(this T value1, T value2) where T : class
        {
            // Two nulls count as equal. Otherwise value1's Equals decides, so an overridden Equals
            // is used.
            if (value1 == null)
            {
                return value2 == null;
            }

            return value2 != null && value1.Equals(value2);
        }
        #endregion

        #region Hole Informationen aus Lambda-Methoden

        /// <summary>
        /// Holt den Namen der im Expression angegebenen aufgerufenen Membervariank.
        /// System.Linq.Expression.Expression&lt;Func&lt;object, object&gt;&gt; expression = x => x.MemberToCall
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="expression"></param>
        /// <returns></returns>
        public static string GetMemberName<T>(this Expression<Func<T, object>> expression)
        {
            var result = string.Empty;

            if (expression != null)
            {

                // Handle accessing index properties
                var memberExpression = expression.Body as MemberExpression;

                // Direct member access such as x => x.Name gives the member name. A chain such as
                // x => x.A.B gives the last member, B.
                if (memberExpression != null)
                {
                    result = memberExpression.Member.Name;
                }
                else
                {
                    // Lambdas that return a value type, e.g. "() => entity.Id", will have
                    // the expression converted by the compiler using a convert function. The
                    // Body of the Lambda will be a UnaryExpression, not a MemberExpression
                    var unaryExpression = expression.Body as UnaryExpression;

                    if (unaryExpression != null)
                    {
                        // Example: x => x.Id with an int Id compiles to Convert(x.Id), and its
                        // operand holds the member. A method call matches neither case and gives
                        // an empty string.
                        memberExpression = unaryExpression.Operand as MemberExpression;

                        if (memberExpression != null)
                        {
                            result = memberExpression.Member.Name;
                        }
                    }
                }
            }

            return result;
        }
        #endregion


        /// <summary>
        ///  Wandelt eine Liste von Werten in sequenzielle Werte, die ein definiertes Trennzeichen haben.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="trennzeichen"></param>
        /// <param name="appendEmptyText"></param>
        /// <returns></returns>
        public static string ToDelimiterSeparatedList<T>(this IEnumerable<T> list, string trennzeichen = @",", bool appendEmptyText = true)
        {
            // Null items become empty text. With appendEmptyText false, empty texts are dropped,
            // including those from nulls. Example: [1, null, 3] gives "1,,3" or "1,3". A null list
            // throws.
            return string.Join(trennzeichen, list.Select(value => value?.ToString() ?? string.Empty).Where(text => appendEmptyText || text.Length > 0));
        }


        /// <summary>
        /// Get the attribute value for a type.
        /// </summary>
        public static T GetAttribute<T>(this Type type) where T : Attribute
        {
            // Throws an AmbiguousMatchException if T is applied more than once; returns null if T
            // is absent.
            return Attribute.GetCustomAttribute(type, typeof(T)) as T;
        }


        /// <summary>
        /// Get the attribute value for a property.
        /// </summary>
        public static TAttribute GetAttribute<T, TAttribute>(this Expression<Func<T, object>> expression)
        {
            TAttribute result = default(TAttribute);

            if (expression != null)
            {
                // The name is resolved as a property of typeof(T). A field access, a method call
                // or a name not found gives default(TAttribute).
                var memberName = expression.GetMemberName();

                if (!string.IsNullOrEmpty(memberName))
                {
                    var info = typeof(T).GetProperty(memberName);

                    if (info != null)
                    {
                        // Attributes are read with inherit false. The first attribute assignable
                        // to TAttribute is returned.
                        result = info.GetCustomAttributes(false).OfType<TAttribute>().FirstOrDefault();
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// Initialisiert Objekte mit den Werten eines Vorlageobjektes
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="ziel"></param>
        /// <param name="quelle"></param>
        public static void InitialisierenVonVorlage<T>(this T ziel, T quelle) where T : class
        {
            // T is the static type. For an interface, GetProperties returns only the properties
            // that interface declares, so only those are copied.
            WBDebug.Assert(!typeof(T).IsInterface, $"Echt jetzt? - Aufruf mit Interface {typeof(T)}.", ProtocolLevel.Warning);

            if (ziel != null && quelle != null)
            {
                // Only public properties with both a getter and a setter are candidates.
                var propRead = typeof(T).GetProperties().Where(p => p.CanRead && p.CanWrite);

                foreach (var pi in propRead)
                {
                    // Properties marked with KeyAttribute, including when inherited, are skipped,
                    // so the target keeps its own key.
                    if (!pi.GetCustomAttributes(typeof(KeyAttribute), true).Any())
                    {
                        // Only value types and strings are copied. Other reference-type properties
                        // are left unchanged, so the target shares no objects with the template.
                        if (pi.PropertyType.IsValueType)
                        {
                            pi.SetValue(ziel, pi.GetValue(quelle, null), null);
                        }
                        else if (pi.PropertyType == typeof(System.String))
                        {
                            pi.SetValue(ziel, pi.GetValue(quelle, null), null);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Gruppiert eine Collection anhand eines Faktors zu einer Collection für eine bestimmte Anzahl an Objekten pro Aktion
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="items"></param>
        /// <param name="anzahlProGruppe"></param>
        /// <returns></returns>
        public static IEnumerable<List<T>> Gruppieren<T>(this IEnumerable<T> items, int anzahlProGruppe)
        {
            // Only zero is rejected. Integer division truncates toward zero, so a negative size
            // groups like its absolute value; for example, indices 0..3 with -2 give keys 0, 0,
            // -1, -1.
            if (anzahlProGruppe == 0)
            {
                throw new ArgumentException(@"Der Parameter darf nicht den Wert 0 haben.", @"anzahlProGruppe");
            }

            var result = new List<List<T>>();

            if (items != null)
            {
                // Each item's index divided by the size is its group key, and GroupBy keeps
                // first-appearance order. Example: five items with size 2 give [a,b], [c,d], [e].
                // The result is built eagerly, and a null source gives an empty result.
                result.AddRange(items.Select((x, i) => new {Index = i, Value = x}).GroupBy(x => x.Index / anzahlProGruppe).Select(x => x.Select(v => v.Value).ToList()));
            }

            return result;
        }


        /// <summary>
        /// Arraywert für Arraykommandos generieren, die für bestimmtes Objekt benötigt wird.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="cardinality"></param>
        public static T[] GetCardinalityArray<T>(this IEnumerable<T> array, int cardinality) where T : class
        {
            // A null source gives null. A cardinality of zero or less gives an empty array, and
            // one larger than the count returns all items.
            return array?.Take(cardinality).ToArray();
        }
    }
}
