using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// Index access that gives the default value instead of throwing.
    /// </summary>
    public static class IList_
    {
        /// <summary>
        /// The item at index, or default when list is null or index is out of range.
        /// </summary>
        public static T At<T>(this IList<T> list, int index)
        {
            if (list == null || index < 0 || list.Count <= index) return default(T);
            return list[index];
        }
    }

    /// <summary>
    /// Adding many items to any collection, as List.AddRange does.
    /// </summary>
    public static class ICollection_
    {
        /// <summary>
        /// Adds each of items to collection in order; a null items adds nothing.
        /// </summary>
        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            if (items == null) return;
            foreach (var item in items) collection.Add(item);
        }
    }

    /// <summary>
    /// Key access that gives the default value instead of throwing.
    /// </summary>
    public static class IDictionary_
    {
        /// <summary>
        /// The value of key, or default when dictionary or key is null or the key is absent.
        /// </summary>
        public static TValue At<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key)
        {
            if (dictionary == null || key == null) return default(TValue);
            // Asked by key and indexer, as the device block list answers (its TryGetValue is not written).
            return dictionary.ContainsKey(key) ? dictionary[key] : default(TValue);
        }
    }

    /// <summary>
    /// Lookups in string-keyed dictionaries.
    /// </summary>
    public static class Dictionary_
    {
        /// <summary>
        /// The value whose key equals key when letter case is ignored, or default when none does
        /// or key is null. An exact match wins over a match that differs only in case.
        /// </summary>
        public static TValue GetObjectAsKeyIgnoreCase<TValue>(this IDictionary<string, TValue> dictionary, string key)
        {
            if (dictionary == null || key == null) return default(TValue);
            if (dictionary.TryGetValue(key, out var exact)) return exact;
            foreach (var pair in dictionary)
            {
                if (string.Equals(pair.Key, key, StringComparison.OrdinalIgnoreCase)) return pair.Value;
            }
            return default(TValue);
        }
    }

    public static partial class IEnumerable_
    {
        /// <summary>
        /// The first values of the pairs (a pair of any size); a null source gives none.
        /// </summary>
        public static IEnumerable<T1> Type1s<T1>(this IEnumerable<Pair<T1>> source)
        {
            if (source == null) yield break;
            foreach (var pair in source) yield return pair.Type1;
        }

        /// <summary>
        /// The second values of the pairs (a pair of two or more); a null source gives none.
        /// </summary>
        public static IEnumerable<T2> Type2s<T1, T2>(this IEnumerable<Pair<T1, T2>> source)
        {
            if (source == null) yield break;
            foreach (var pair in source) yield return pair.Type2;
        }
    }

    /// <summary>
    /// "key{separator}value" text.
    /// </summary>
    public static class KeyValue_
    {
        /// <summary>
        /// line split at the first separator into a trimmed key and value, or null when line is
        /// null or holds no separator.
        /// </summary>
        public static KeyValuePair<string, string>? ToKeyValuePair(this string line, string separator)
        {
            if (line == null || string.IsNullOrEmpty(separator)) return null;
            var index = line.IndexOf(separator, StringComparison.Ordinal);
            if (index < 0) return null;
            return new KeyValuePair<string, string>(line.Substring(0, index).Trim(), line.Substring(index + separator.Length).Trim());
        }

        /// <summary>
        /// Writes one "key{separator}value" line for each entry.
        /// </summary>
        public static void WriteKeyValues(this StreamWriter writer, IDictionary<string, string> fields, string separator)
        {
            foreach (var pair in fields)
            {
                writer.WriteLine(pair.Key + separator + pair.Value);
            }
        }

        /// <summary>
        /// Writes one "key{separator}value" line.
        /// </summary>
        public static void WriteKeyValueLine(this StreamWriter writer, string key, string value, string separator)
        {
            writer.WriteLine(key + separator + value);
        }

        /// <summary>
        /// Reads "key{separator}value" lines to the end, empty lines included; lines without the
        /// separator are skipped and a repeated key keeps its last value.
        /// </summary>
        public static Dictionary<string, string> ReadKeyValuesToEnd(this StreamReader reader, string separator)
        {
            var fields = new Dictionary<string, string>();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                var kv = line.ToKeyValuePair(separator);
                if (kv != null) fields[kv.Value.Key] = kv.Value.Value;
            }
            return fields;
        }

        /// <summary>
        /// Reads "key{separator}value" lines up to the first empty line or the end. Lines without
        /// the separator are skipped; a repeated key keeps its last value.
        /// </summary>
        public static Dictionary<string, string> ReadKeyValuesToEmptyLine(this StreamReader reader, string separator)
        {
            var fields = new Dictionary<string, string>();
            string line;
            while ((line = reader.ReadLine()) != null && line.Length != 0)
            {
                var kv = line.ToKeyValuePair(separator);
                if (kv != null) fields[kv.Value.Key] = kv.Value.Value;
            }
            return fields;
        }
    }
}
