namespace OBDATEC.Core.Extensions;

using System;
using System.Collections.Generic;
using System.Linq;

public static class DictionaryExtensions
{
    /// <summary>
    /// Adds a key-value pair to the dictionary if the key does not already exist, ensuring no null keys and handling duplicates through last wins strategy.
    /// </summary>
    /// <param name="dicitonary">The dictionary to add the key-value pair to; if null, nothing is added.</param>
    /// <param name="key">The key of the element to add; must not be null.</param>
    /// <param name="value">The value of the element to add. This can be null for reference types.</param>
    /// <param name="lastWin">A Boolean indicating whether to overwrite an existing value if the key already exists (default is true).</param>
    public static void SafeAdd<TKey, TValue>(this Dictionary<TKey, TValue> dicitonary, TKey key, TValue value, bool lastWin = true)
    {
        // A null key throws even when the dictionary is null, before the dictionary check.
        if (key == null)
        {
            throw new ArgumentNullException(nameof(key));
        }

        if (dicitonary != null)
        {
            // With lastWin false the first value stays and the new one is dropped without an
            // error.
            if (dicitonary.ContainsKey(key))
            {
                if (lastWin)
                {
                    dicitonary[key] = value;
                }
                return;
            }

            dicitonary.Add(key, value);
        }
    }

    /// <summary>
    /// Adds a range of key-value pairs to the specified dictionary.
    /// </summary>
    /// <param name="dicitonary">The target dictionary to which the key-value pairs will be added; if null, nothing is added.</param>
    /// <param name="range">The source dictionary containing key-value pairs to add; if null, nothing is added.</param>
    /// <param name="lastWin">A Boolean value indicating whether to overwrite existing values for duplicate keys.</param>
    public static void AddRange<TKey, TValue>(this Dictionary<TKey, TValue> dicitonary, Dictionary<TKey, TValue> range, bool lastWin = true)
    {
        if (dicitonary != null && range != null)
        {
            foreach (var item in range)
            {
                // Duplicate keys follow the same lastWin rule as SafeAdd, and entries added before
                // a null key throws remain in the target.
                dicitonary.SafeAdd(item.Key, item.Value, lastWin);
            }
        }
    }

    /// <summary>
    /// Retrieves a value for a given key from the dictionary, returning the default if the key does not exist.
    /// </summary>
    /// <param name="dicitonary">The collection containing key-value pairs.</param>
    /// <param name="key">The key whose corresponding value may exist in the dictionary.</param>
    /// <param name="defaultValue">The value to return if the specified key does not exist within the dictionary.</param>
    /// <returns>The value associated with the specified key or the default value if the key does not exist.</returns>
    public static TValue GetValueByKey<TValue>(this Dictionary<string, TValue> dicitonary, string key, TValue defaultValue = default(TValue))
    {
        var result = defaultValue;
        // A null dictionary or key throws.
        if (dicitonary.ContainsKey(key))
        {
            result = dicitonary[key];
        }
        return result;
    }

    /// <summary>
    /// Determines whether two dictionaries contain the same key-value pairs.
    /// </summary>
    /// <param name="first">The first dictionary to compare.</param>
    /// <param name="second">The second dictionary to compare.</param>
    /// <returns>True if both dictionaries are equal; otherwise, false.</returns>
    public static bool DictionaryEquals<TKey, TValue>(this Dictionary<TKey, TValue> first, Dictionary<TKey, TValue> second)
    {
        // The default comparer uses the values' own Equals, so reference-type values without an
        // override compare by identity.
        IEqualityComparer<TValue> comparer = EqualityComparer<TValue>.Default;
        return DictionaryEquals(first, second, comparer);
    }

    /// <summary>
    /// Checks for equality between two dictionaries using a custom comparer.
    /// </summary>
    /// <param name="first">The first dictionary to compare.</param>
    /// <param name="second">The second dictionary to compare.</param>
    /// <param name="comparer">The equality comparer used to compare dictionary values.</param>
    /// <returns>A value indicating whether the two dictionaries are equal.</returns>
    public static bool DictionaryEquals<TKey, TValue>(this Dictionary<TKey, TValue> first, Dictionary<TKey, TValue> second, IEqualityComparer<TValue> comparer)
    {
        if (comparer == null)
        {
            throw new ArgumentNullException(nameof(comparer));
        }

        // Covers the same instance and also both being null, which counts as equal.
        if (ReferenceEquals(first, second))
        {
            return true;
        }

        if (first == null || second == null)
        {
            return false;
        }

        // Equal counts plus every key of first found in second implies the same key set, because
        // the keys in one dictionary are distinct. Keys match by second's own comparer.
        return first.Count == second.Count && first.All(keyValuePair => second.TryGetValue(keyValuePair.Key, out TValue value) && comparer.Equals(keyValuePair.Value, value));
    }

    /// <summary>
    /// Sets the value for a specified key in a dictionary, handling null dictionaries gracefully.
    /// </summary>
    public static void SetValue<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue value)
    {
        // A null dictionary is skipped quietly, but a null key still throws from the indexer.
        if (dictionary != null)
        {
            // The indexer adds the key when missing and overwrites it when present, so it never
            // throws for a duplicate.
            dictionary[key] = value;
        }
    }
}
