using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// Null-tolerant helpers for any object.
    /// </summary>
    public static class Object_
    {
        /// <summary>
        /// The first of value and others that is not null; null when all are.
        /// </summary>
        public static T Coalesce<T>(this T value, params T[] others) where T : class
        {
            if (value != null) return value;
            return others?.FirstOrDefault(o => o != null);
        }

        /// <summary>
        /// obj written as XML by a DataContractSerializer of its own type (XmlDataContractSerializer);
        /// "" for null.
        /// </summary>
        public static string ToXml(object obj)
        {
            if (obj == null) return string.Empty;
            return Renrano.Utility.IO.XmlDataContractSerializer.Create(obj.GetType()).Serialize(obj);
        }

        /// <summary>Whether obj is null (rows a ZipAll pads with null are skipped with it).</summary>
        public static bool IsNull(this object obj) => obj == null;

        /// <summary>
        /// Runs action on obj and gives obj back, so an object made in an expression can be handed on and kept
        /// (new Node().Chain(n => parent.Add(n))).
        /// </summary>
        public static T Chain<T>(this T obj, Action<T> action)
        {
            action(obj);
            return obj;
        }

        /// <summary>Runs action and gives obj back (obj.Chain(Close).Chain(() => field = null)).</summary>
        public static T Chain<T>(this T obj, Action action)
        {
            action();
            return obj;
        }

        /// <summary>selector applied to obj, which must not be null.</summary>
        public static TResult ObjectNotNull<T, TResult>(this T obj, Func<T, TResult> selector) where T : class
        {
            if (obj == null) throw new ArgumentNullException(nameof(obj));
            return selector(obj);
        }

        /// <summary>The text, or null where it is null or empty.</summary>
        public static string AllowNull(this string text) => string.IsNullOrEmpty(text) ? null : text;

        /// <summary>
        /// Each distinct item with the number of times it occurs (Type1 the count, Type2 the item), in the order
        /// the items first occur.
        /// </summary>
        public static IEnumerable<Pair<int, T>> DistinctPairCounting<T>(this IEnumerable<T> source)
        {
            return source.GroupBy(item => item).Select(group => Pair.New(group.Count(), group.Key));
        }

        /// <summary>
        /// obj.ToString(), or null for null and DBNull.Value.
        /// </summary>
        public static string ToStringOrNull(this object obj)
        {
            if (null == obj || DBNull.Value == obj)
            {
                return null;
            }
            return obj.ToString();
        }

        /// <summary>
        /// Each item with the one after it, the last with the first, as around a ring: (a, b),
        /// (b, c), (c, a). One item gives (a, a); none gives nothing.
        /// </summary>
        public static IEnumerable<(T, T)> ToRingPair<T>(IEnumerable<T> source)
        {
            var items = source?.ToList() ?? new List<T>();
            for (int i = 0; i < items.Count; i++)
                yield return (items[i], items[(i + 1) % items.Count]);
        }

        /// <summary>
        /// obj.ToString(), or "" for null.
        /// </summary>
        public static string ToStringOrEmpty(this object obj)
        {
            if (null == obj)
            {
                return string.Empty;
            }
            return obj.ToString();
        }

        /// <summary>
        /// obj.ToString() without leading and trailing white space, or "" for null.
        /// </summary>
        public static string ToTrimOrEmpty(this object obj)
        {
            if (null == obj)
            {
                return string.Empty;
            }
            return obj.ToString().Trim();
        }

        /// <summary>
        /// True when value equals one of candidates (object.Equals, so two nulls match).
        /// </summary>
        public static bool EqualsAny<T>(this T value, params T[] candidates)
        {
            if (candidates == null) return false;
            foreach (var candidate in candidates)
            {
                if (object.Equals(value, candidate)) return true;
            }
            return false;
        }

        /// <summary>
        /// Disposes obj when it is IDisposable; otherwise, when it is a sequence, disposes each
        /// IDisposable item of it. Null and anything else are left alone. With kill_exception an
        /// exception from Dispose is swallowed.
        /// </summary>
        public static void SafeDispose(this object obj, bool kill_exception = false)
        {
            try
            {
                if (obj is IDisposable disposable)
                {
                    disposable.Dispose();
                    return;
                }
                if (obj is IEnumerable items)
                {
                    foreach (var item in items.OfType<IDisposable>().ToList())
                    {
                        item.Dispose();
                    }
                }
            }
            catch (Exception) when (kill_exception)
            {
            }
        }

        /// <summary>
        /// A getter of the instance property (or, failing that, field) name of obj. A missing
        /// member throws here, when the getter is built.
        /// </summary>
        public static Func<object> CreateGetter(this object obj, string name) => obj.CreateGetter<object>(name);

        /// <summary>
        /// A getter of the instance property (or, failing that, field) name of obj, cast to T.
        /// </summary>
        public static Func<T> CreateGetter<T>(this object obj, string name)
        {
            const BindingFlags attr = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var type = obj.GetType();
            var pi = type.GetProperty(name, attr);
            if (pi != null)
            {
                return () => (T)pi.GetValue(obj, null);
            }
            var fi = type.GetField(name, attr);
            if (fi != null)
            {
                return () => (T)fi.GetValue(obj);
            }
            throw new Exception($"Not Found Method Exception: {type.FullName}.{name}");
        }

        /// <summary>
        /// A setter of the instance property (or, failing that, field) name of obj that returns
        /// the value it set; null when obj has no such member.
        /// </summary>
        public static Func<object, object> CreateSetter(this object obj, string name)
        {
            const BindingFlags attr = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var type = obj.GetType();
            var pi = type.GetProperty(name, attr);
            if (pi != null && pi.CanWrite)
            {
                return value => { pi.SetValue(obj, value, null); return value; };
            }
            var fi = type.GetField(name, attr);
            if (fi != null)
            {
                return value => { fi.SetValue(obj, value); return value; };
            }
            return null;
        }

        /// <summary>
        /// A deep copy of obj made field by field, whether or not the type is serializable.
        /// Strings, primitives, enums, delegates, types and pointers are shared; an object met
        /// twice is copied once, so cycles and shared references are kept.
        /// </summary>
        public static object DeepClone_Extend(this object obj) => DeepCopy(obj, new Dictionary<object, object>(ReferenceComparer.Instance));

        static object DeepCopy(object obj, Dictionary<object, object> copies)
        {
            if (obj == null) return null;
            var type = obj.GetType();
            if (type.IsPrimitive || type.IsEnum || type.IsPointer || obj is string || obj is Delegate || obj is System.Type || obj is decimal || obj is IntPtr || obj is UIntPtr)
                return obj;
            if (copies.TryGetValue(obj, out var done)) return done;
            if (obj is Array array)
            {
                var copy = (Array)array.Clone();
                copies[obj] = copy;
                var indices = new int[array.Rank];
                for (int i = 0; i < array.Length; i++)
                {
                    var rest = i;
                    for (int d = array.Rank - 1; d >= 0; d--)
                    {
                        var len = array.GetLength(d);
                        indices[d] = array.GetLowerBound(d) + rest % len;
                        rest /= len;
                    }
                    copy.SetValue(DeepCopy(array.GetValue(indices), copies), indices);
                }
                return copy;
            }
            var clone = FormatterServices.GetUninitializedObject(type);
            copies[obj] = clone;
            for (var t = type; t != null; t = t.BaseType)
            {
                foreach (var field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    field.SetValue(clone, DeepCopy(field.GetValue(obj), copies));
                }
            }
            return clone;
        }

        sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();
            public new bool Equals(object x, object y) => ReferenceEquals(x, y);
            public int GetHashCode(object obj) => RuntimeHelpers.GetHashCode(obj);
        }
    }
}
