/*
 * Gathers static helpers and extension methods for the converter: factories for the project's
 * Tuple, Item, storage and Breath/Build objects, extensions on IStorage, and overloads that unpack
 * Item or Tuple sequences into delegates with several arguments. It also holds sequence utilities
 * (walks over adjacent pairs, picking the element with the largest or smallest score, endless
 * generators) and thin forwarders to ErrorReport, Core.UT and PluginLoader. Most members keep no
 * state. ModuleDirectory is computed once when the class is first used and GetFullPath builds on
 * it, while the default-handler properties read and write ErrorReport's shared static members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;

namespace Renrano.OccConverter.Occ
{
    using Renrano.OccConverter.Occ.Core;

    // Utilities

    public static class CoreUT
    {
        /// <summary>
        /// Directory of the module that contains CoreUT, taken from its fully qualified file name;
        /// GetFullPath resolves relative paths against it.
        /// </summary>
        static public readonly string ModuleDirectory = Path.GetDirectoryName(typeof(CoreUT).Module.FullyQualifiedName);

        /// <summary>
        /// The params array the compiler builds from the arguments is returned as is, so
        /// MakeArray(1, 2, 3) gives a new int[3].
        /// </summary>
        static public T[] MakeArray<T>(params T[] array) { return array; }
        static public IStorage<T> ToStorage<T>(this IEnumerable<T> values) { return new Storage<T>(values); }
        static public IStorage<T> ToStorage<T>(this IEnumerable<Item<T>> items) { return new Storage<T>(items); }
        static public void Swap<T>(ref T x, ref T y) { var tmp = x; x = y; y = tmp; }
        /// <summary>
        /// Builds the project's own Tuple through an object initializer that sets the _1 and _2
        /// members, not System.Tuple's constructor.
        /// </summary>
        static public Tuple<T1, T2> Tuple<T1, T2>(T1 value1, T2 value2) { return new Tuple<T1, T2> { _1 = value1, _2 = value2 }; }
        static public Tuple<T1, T2, T3> Tuple<T1, T2, T3>(T1 value1, T2 value2, T3 value3) { return new Tuple<T1, T2, T3> { _1 = value1, _2 = value2, _3 = value3 }; }
        static public Tuple<T1, T2, T3, T4> Tuple<T1, T2, T3, T4>(T1 value1, T2 value2, T3 value3, T4 value4) { return new Tuple<T1, T2, T3, T4> { _1 = value1, _2 = value2, _3 = value3, _4 = value4 }; }
        static public KeyValuePair<TKey, TValue> KeyValue<TKey, TValue>(TKey key, TValue value) { return new KeyValuePair<TKey, TValue>(key, value); }
        static public Item<T> Item<T>(int id, T value) { return new Item<T>(id, value); }
        /// <summary>
        /// Casts with 'as', so the action runs only when self is non-null and is a T; otherwise
        /// nothing happens.
        /// </summary>
        static public void As<T>(this object self, Action<T> action) where T : class { var self2 = self as T; if (self2 != null) action(self2); }
        /// <summary>
        /// Returns defvalue instead of calling func when self is null or is not a T.
        /// </summary>
        static public U As<T, U>(this object self, Func<T, U> func, U defvalue) where T : class { var self2 = self as T; if (self2 == null) return defvalue; return func(self2); }
        /// <summary>
        /// Writes each item through the storage indexer at the item's own ID, so the IDs come from
        /// src rather than from the storage.
        /// </summary>
        static public void Put<T>(this IStorage<T> storage, IEnumerable<Item<T>> src) { foreach (var item in src) storage[item.ID] = item.Value; }
        /// <summary>
        /// Adds each value with storage.Put and collects the ints that Put returns, in source
        /// order; ToArray runs every Put at once instead of lazily.
        /// </summary>
        static public int[] Put<T>(this IStorage<T> storage, IEnumerable<T> src) { return src.Select(value => storage.Put(value)).ToArray(); }
        /// <summary>
        /// Replaces each stored value with modifier's result and writes it back under the same ID.
        /// </summary>
        static public void Modify<T>(this IStorage<T> storage, Func<T, T> modifier) { foreach (var item in storage.Items) storage[item.ID] = modifier(item.Value); }
        static public void Modify<T>(this IStorage<T> storage, Func<int, T, T> modifier) { foreach (var item in storage.Items) storage[item.ID] = modifier(item.ID, item.Value); }
        /// <summary>
        /// Reads the value first and then removes it; an absent ID throws InvalidOperationException
        /// before Remove is called, so the storage is left unchanged.
        /// </summary>
        static public T Pop<T>(this IStorage<T> storage, int id) { T value; if (storage.Find(id, out value) == false) throw new InvalidOperationException("The storage doesn't contain the ID."); storage.Remove(id); return value; }
        /// <summary>
        /// Counts only the removals that report true, so missing IDs or an ID repeated after its
        /// first removal add nothing to the result.
        /// </summary>
        static public int Remove<T>(this IStorage<T> storage, IEnumerable<int> ids) { var count = 0; foreach (var id in ids) { if (storage.Remove(id) == true) count += 1; } return count; }
        /// <summary>
        /// Sizes the array from storage.Count and fills it in the order of storage.Items through
        /// the overload below.
        /// </summary>
        static public TResult[] MakeArray<TSource, TResult>(this IReadOnlyStorage<TSource> storage, Func<Item<TSource>, TResult> selector) { return storage.Items.MakeArray(storage.Count, selector); }
        static public T[] MakeArray<T>(int length, Func<int, T> generator) { var array = new T[length]; for (int i = 0; i < length; i += 1) array[i] = generator(i); return array; }
        /// <summary>
        /// Passes the new array as the seed of ForEachIndex so slot i receives the selector result
        /// for the i-th element; length must be at least the element count, and unused slots keep
        /// default(TResult).
        /// </summary>
        static public TResult[] MakeArray<TSource, TResult>(this IEnumerable<TSource> src, int length, Func<TSource, TResult> selector) { return src.ForEachIndex(new TResult[length], (index, value, array) => array[index] = selector(value)); }
        static public Breatheable<T> Breatheable<T>(T value) { return new Breatheable<T>(value); }
        static public MemorableObject<T> Memorable<T>(T value) { return new MemorableObject<T>(value); }
        static public IBreath<TValue> Func<TValue>(Func<TValue> func) { return new BreathFunc<TValue>(func); }
        static public IBuild<TValue> Buildable<TSrc, TValue>(this TSrc src, Func<TSrc, TValue> selector) where TSrc : IBuild { return new BuiltValue<TSrc, TValue>(src, selector); }
        static public IBuild<TValue> Buildable<TValue>(Func<TValue> builder, params IBreath[] src) { return new BuildObject<TValue>(builder, src); }
        static public IBuild<TValue> Buildable<TValue>(Func<TValue> builder, IEnumerable<IBreath> src) { return new BuildObject<TValue>(builder, src); }
        static public IEnumerable<TEnum> GetEnumValues<TEnum>() { return Enum.GetValues(typeof(TEnum)).Cast<TEnum>(); }
        static public IEnumerable<int> IDs<T>(this IEnumerable<Item<T>> items) { return items.Select(item => item.ID); }
        static public IEnumerable<T> Values<T>(this IEnumerable<Item<T>> items) { return items.Select(item => item.Value); }
        static public IEnumerable<T> WhereNotNull<T>(this IEnumerable<T> src) where T : class { return src.Where(x => x != null); }
        static public IEnumerable<Item<T>> Where<T>(this IEnumerable<Item<T>> items, Func<int, T, bool> predicate) { return items.Where(item => predicate(item.ID, item.Value)); }
        static public IEnumerable<Tuple<T1, T2>> Where<T1, T2>(this IEnumerable<Tuple<T1, T2>> src, Func<T1, T2, bool> predicate) { return src.Where(tup => predicate(tup._1, tup._2)); }
        static public IEnumerable<Tuple<T1, T2, T3>> Where<T1, T2, T3>(this IEnumerable<Tuple<T1, T2, T3>> src, Func<T1, T2, T3, bool> predicate) { return src.Where(tup => predicate(tup._1, tup._2, tup._3)); }
        static public IEnumerable<TResult> Select<T1, T2, TResult>(this IEnumerable<Tuple<T1, T2>> src, Func<T1, T2, TResult> selector) { return src.Select(tuple => selector(tuple._1, tuple._2)); }
        static public IEnumerable<TResult> Select<T1, T2, T3, TResult>(this IEnumerable<Tuple<T1, T2, T3>> src, Func<T1, T2, T3, TResult> selector) { return src.Select(tuple => selector(tuple._1, tuple._2, tuple._3)); }
        static public IEnumerable<TResult> Select<TValue, TResult>(this IEnumerable<Item<TValue>> items, Func<int, TValue, TResult> selector) { return items.Select(item => selector(item.ID, item.Value)); }
        static public IEnumerable<Tuple<T1, T2>> Select<TSrc, T1, T2>(this IEnumerable<TSrc> src, Func<TSrc, T1> selector1, Func<TSrc, T2> selector2) { return src.Select(item => Tuple(selector1(item), selector2(item))); }
        static public IEnumerable<Tuple<T1, T2, T3>> Select<TSrc, T1, T2, T3>(this IEnumerable<TSrc> src, Func<TSrc, T1> selector1, Func<TSrc, T2> selector2, Func<TSrc, T3> selector3) { return src.Select(item => Tuple(selector1(item), selector2(item), selector3(item))); }
        /// <summary>
        /// Yields each element with the one after it: [a, b, c] gives (a, b) and (b, c); a sequence
        /// with fewer than two elements yields nothing.
        /// </summary>
        static public IEnumerable<Tuple<T, T>> Each2<T>(this IEnumerable<T> src) { var it = src.GetEnumerator(); if (it.MoveNext() == true) { var prev = it.Current; while (it.MoveNext() == true) { yield return Tuple(prev, it.Current); prev = it.Current; } } }
        /// <summary>
        /// Like Each2 but closes the loop with (last, first): [a, b, c] gives (a, b), (b, c), (c,
        /// a); a single element a gives (a, a) and an empty sequence yields nothing.
        /// </summary>
        static public IEnumerable<Tuple<T, T>> CyclicEach2<T>(this IEnumerable<T> src) { var it = src.GetEnumerator(); if (it.MoveNext() == true) { var head = it.Current; var prev = it.Current; while (it.MoveNext() == true) { yield return Tuple(prev, it.Current); prev = it.Current; } yield return Tuple(prev, head); } }
        /// <summary>
        /// Throws when the worker returns -1, which happens for an empty sequence and also when no
        /// score rises above negative infinity, for example when every score is NaN.
        /// </summary>
        static public T FindMax<T>(this IEnumerable<T> sources, Func<T, double> eval) { T maxsrc = default(T); double maxval = double.NegativeInfinity; if (FindMaxIndex(sources, eval, ref maxsrc, ref maxval) == -1) throw new Exception("sources is empty."); else return maxsrc; }
        /// <summary>
        /// Returns defsrc in the same cases where the overload above would throw.
        /// </summary>
        static public T FindMax<T>(this IEnumerable<T> sources, Func<T, double> eval, T defsrc) { var maxsrc = defsrc; var maxval = double.NegativeInfinity; FindMaxIndex(sources, eval, ref maxsrc, ref maxval); return maxsrc; }
        static public int FindMaxIndex<T>(this IEnumerable<T> sources, Func<T, double> eval) { T maxsrc = default(T); double maxval = double.NegativeInfinity; return FindMaxIndex(sources, eval, ref maxsrc, ref maxval); }
        /// <summary>
        /// Shared worker: callers seed maxsrc and maxval by ref, and only a strictly greater score
        /// replaces them, so ties keep the earliest element, e.g. scores 3, 5, 5 give index 1.
        /// Returns -1 when nothing beat the seed.
        /// </summary>
        static private int FindMaxIndex<T>(this IEnumerable<T> sources, Func<T, double> eval, ref T maxsrc, ref double maxval) { var maxidx = -1; var idx = 0; foreach (var src in sources) { var val = eval(src); if (val > maxval) { maxval = val; maxsrc = src; maxidx = idx; } idx += 1; } return maxidx; }
        static public T FindMin<T>(this IEnumerable<T> sources, Func<T, double> eval) { T minsrc = default(T); double minval = double.PositiveInfinity; if (FindMinIndex(sources, eval, ref minsrc, ref minval) == -1) throw new Exception("sources is empty."); else return minsrc; }
        static public T FindMin<T>(this IEnumerable<T> sources, Func<T, double> eval, T defsrc) { var minsrc = defsrc; var minval = double.PositiveInfinity; FindMinIndex(sources, eval, ref minsrc, ref minval); return minsrc; }
        static public int FindMinIndex<T>(this IEnumerable<T> sources, Func<T, double> eval) { T minsrc = default(T); double minval = double.PositiveInfinity; return FindMinIndex(sources, eval, ref minsrc, ref minval); }
        /// <summary>
        /// Mirror of the maximum worker: a strictly smaller score is needed, so ties keep the first
        /// element and NaN scores are never chosen.
        /// </summary>
        static private int FindMinIndex<T>(this IEnumerable<T> sources, Func<T, double> eval, ref T minsrc, ref double minval) { var minidx = -1; var idx = 0; foreach (var src in sources) { var val = eval(src); if (val < minval) { minval = val; minsrc = src; minidx = idx; } idx += 1; } return minidx; }
        static public void ForEach<T>(this IEnumerable<Item<T>> items, Action<int, T> action) { foreach (var item in items) action(item.ID, item.Value); }
        static public void ForEach<T>(this IEnumerable<T> src, Action<T> action) { foreach (var value in src) action(value); }
        static public void ForEach<T1, T2>(this IEnumerable<Tuple<T1, T2>> src, Action<T1, T2> action) { foreach (var tuple in src) action(tuple._1, tuple._2); }
        static public void ForEach<T1, T2, T3>(this IEnumerable<Tuple<T1, T2, T3>> src, Action<T1, T2, T3> action) { foreach (var tuple in src) action(tuple._1, tuple._2, tuple._3); }
        /// <summary>
        /// The seed is a reference type handed to every call so the action can accumulate into it;
        /// the same object is returned.
        /// </summary>
        static public TResult ForEach<T, TResult>(this IEnumerable<Item<T>> items, TResult seed, Action<int, T, TResult> action) where TResult : class { foreach (var item in items) action(item.ID, item.Value, seed); return seed; }
        static public TResult ForEach<TSource, TResult>(this IEnumerable<TSource> src, TResult seed, Action<TSource, TResult> action) where TResult : class { foreach (var item in src) action(item, seed); return seed; }
        /// <summary>
        /// Indexes count up from 0 in enumeration order.
        /// </summary>
        static public TResult ForEachIndex<TSource, TResult>(this IEnumerable<TSource> src, TResult seed, Action<int, TSource, TResult> action) where TResult : class { var idx = 0; foreach (var item in src) action(idx++, item, seed); return seed; }
        /// <summary>
        /// Never ends; callers must limit it, for example with Take.
        /// </summary>
        static public IEnumerable<T> Unfold<T>(Func<T> generator) { while (true) yield return generator(); }
        /// <summary>
        /// Yields x0, then generator(x0), then generator of that, and so on.
        /// </summary>
        static public IEnumerable<T> Unfold<T>(T x0, Func<T, T> generator) { var x = x0; yield return x; while (true) { yield return x = generator(x); } }
        /// <summary>
        /// Keeps a two-value window: with 0, 1 and addition it yields 0; then x0 = 0+1 = 1, the
        /// swap makes the window (1, 1) and 1 is yielded; next x0 = 1+1 = 2, the swap gives (1, 2)
        /// and 1 is yielded; then 2, 3, 5 follow.
        /// </summary>
        static public IEnumerable<T> Unfold<T>(T x0, T x1, Func<T, T, T> generator) { yield return x0; while (true) { x0 = generator(x0, x1); Swap(ref x0, ref x1); yield return x0; } }
        /// <summary>
        /// Slides a three-value window and yields its oldest member: seeds 1, 1, 1 with a sum give
        /// 1, 1, 1, 3, 5, 9.
        /// </summary>
        static public IEnumerable<T> Unfold<T>(T x0, T x1, T x2, Func<T, T, T, T> generator) { yield return x0; while (true) { var next = generator(x0, x1, x2); x0 = x1; x1 = x2; x2 = next; yield return x0; } }
        /// <summary>
        /// Each overload returns a new ErrorReport built from the given reporter and/or handler.
        /// </summary>
        static public IErrorReport PushErrorReport() { return new ErrorReport(); }
        static public IErrorReport PushErrorReport(object reporter) { return new ErrorReport(reporter); }
        static public IErrorReport PushErrorReport(Action<IErrorReport> handler) { return new ErrorReport(handler); }
        static public IErrorReport PushErrorReport(object reporter, Action<IErrorReport> handler) { return new ErrorReport(reporter, handler); }
        static public IErrorReport UnhandledErrorReport { get { return ErrorReport.Unhandled; } }
        /// <summary>
        /// Getting or setting this goes to ErrorReport's shared static member, so a change applies
        /// to every caller.
        /// </summary>
        static public Action<Error> DefaultErrorHandler { get { return ErrorReport.DefaultErrorHandler; } set { ErrorReport.DefaultErrorHandler = value; } }
        static public Action<IErrorReport> DefaultErrorReportHandler { get { return ErrorReport.DefaultErrorReportHandler; } set { ErrorReport.DefaultErrorReportHandler = value; } }
        static public Type[] SortInheritanceDAG(Type type) { return Core.UT.SortInheritanceDAG(type); }
        /// <summary>
        /// Starts with the entry itself and follows Parent until it reaches null; a null entry
        /// yields nothing.
        /// </summary>
        static public IEnumerable<IEntry> GetAncestors(this IEntry entry) { var ent = entry; while (ent != null) { yield return ent; ent = ent.Parent; } }
        static public bool Try(Action action) { return Core.UT.Try(action); }
        static public bool Try(object reporter, Action action) { return Core.UT.Try(reporter, action); }
        /// <summary>
        /// Rooted paths come back unchanged; any other path is appended to ModuleDirectory with a
        /// backslash and then normalized, so "plugins\x.dll" resolves beside the module.
        /// </summary>
        static public string GetFullPath(string path) { return Path.IsPathRooted(path) == true ? path : Path.GetFullPath(ModuleDirectory + '\\' + path); }
        /// <summary>
        /// These overloads forward unchanged to PluginLoader.
        /// </summary>
        static public PluginAttribute GetPluginAttribute(MemberInfo member) { return PluginLoader.GetPluginAttribute(member); }
        static public T GetPluginAttribute<T>(MemberInfo member) where T : PluginAttribute { return PluginLoader.GetPluginAttribute<T>(member); }
        static public IEnumerable<Type> GetPluginTypes(Module module) { return PluginLoader.GetPluginTypes(module); }
        static public IEnumerable<MemberInfo> GetPluginMembers(Type type) { return PluginLoader.GetPluginMembers(type); }
        static public IEnumerable<MemberInfo> GetPluginMembers(Type type, BindingFlags flags) { return PluginLoader.GetPluginMembers(type, flags); }
    }
}
