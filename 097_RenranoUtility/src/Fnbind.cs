/*
 * Keeps an ordered queue of delegates with their arguments already bound, runs them later in
 * insertion order, and offers static helpers that build such bound or reordered delegates. Each
 * Add overload turns a call and its arguments into either a parameterless Action or a
 * Func<object>, appends it to the shared list and returns the same instance so calls can be
 * chained. ExecChain walks that list lazily, running actions silently and yielding each function's
 * boxed result, while Exec drains ExecChain only for its side effects. The static helpers fix some
 * arguments now and return a delegate that takes the rest in a chosen order, or one that ignores
 * extra arguments before calling a parameterless target.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility
{
    /// <summary>
    /// Entries are not removed when they run, so Exec can be called repeatedly and reruns every
    /// stored entry each time until Clear empties the list.
    /// </summary>
    public class FnBind:IDisposable
    {
        /// <summary>
        /// Holds Action entries and Func&lt;object&gt; wrappers in the order they were added;
        /// Dispose sets it to null.
        /// </summary>
        private List<object> functions = new List<object>();
        public FnBind()
        {
        }
        #region FnBind
        /// <summary>
        /// Stores fn itself without wrapping, so the same delegate instance runs on each Exec; a
        /// null fn is stored as is and later matches neither type test in ExecChain, falling to its
        /// last branch.
        /// </summary>
        public FnBind Add(Action fn) { functions.Add(fn); return this; }
        /// <summary>
        /// Arguments are captured at Add time: a value type keeps the value passed here, while a
        /// reference type shares the object, so changes made to it before Exec are seen by the
        /// call. Example: Add(log, 5) with log an Action&lt;int&gt; stores an Action that calls
        /// log(5) each time it runs.
        /// </summary>
        public FnBind Add<A>(Action<A> fn, A a) { functions.Add(a<A>(fn, a)); return this; }
        /// <summary>
        /// The static ab helper returns a parameterless Action; its Action overload is chosen
        /// because fn is an Action&lt;A, B&gt;, so the stored entry passes the Action test in
        /// ExecChain.
        /// </summary>
        public FnBind Add<A, B>(Action<A, B> fn, A a, B b) { functions.Add(ab(fn, a, b)); return this; }
        public FnBind Add<A, B, C>(Action<A, B, C> fn, A a, B b, C c) { functions.Add(abc(fn, a, b, c)); return this; }
        public FnBind Add<A, B, C, D>(Action<A, B, C, D> fn, A a, B b, C c, D d) { functions.Add(abcd(fn, a, b, c, d)); return this; }
        /// <summary>
        /// Results are wrapped behind Func&lt;object&gt; because a Func&lt;int&gt; would not pass
        /// the Func&lt;object&gt; test in ExecChain; variance does not apply to value types. A
        /// value type result is boxed when the function runs.
        /// </summary>
        public FnBind Add<TResult>(Func<TResult> fn) { functions.Add(new Func<object>(() => { return fn(); })); return this; }
        /// <summary>
        /// As with the action overloads, a is fixed now while fn(a) is evaluated only when the
        /// chain is enumerated, once per enumeration.
        /// </summary>
        public FnBind Add<A, TResult>(Func<A, TResult> fn, A a) { functions.Add(new Func<object>(() => { return fn(a); })); return this; }
        public FnBind Add<A, B, TResult>(Func<A, B, TResult> fn, A a, B b) { functions.Add(new Func<object>(() => { return fn(a, b); })); return this; }
        public FnBind Add<A, B, C, TResult>(Func<A, B, C, TResult> fn, A a, B b, C c) { functions.Add(new Func<object>(() => { return fn(a, b, c); })); return this; }
        /// <summary>
        /// Four parameters is the highest arity any Add overload accepts; larger targets must be
        /// bound first, for example with a lambda passed to Add(Action).
        /// </summary>
        public FnBind Add<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, A a, B b, C c, D d) { functions.Add(new Func<object>(() => { return fn(a, b, c, d); })); return this; }

        /// <summary>
        /// Keeps the list itself, so the instance can be refilled. Calling this from inside a
        /// running entry changes the list during enumeration and makes the next step throw
        /// InvalidOperationException.
        /// </summary>
        public void Clear() { functions.Clear(); }
        public void Exec()
        {
            // Enumerating to the end is what runs the entries; the empty loop body discards every
            // yielded result.
            foreach (var i in ExecChain()) ;
        }
        /// <summary>
        /// Runs as an iterator, so nothing executes until the caller enumerates, and each MoveNext
        /// runs entries up to and including the next function. Example: with entries Action1,
        /// Func1, Action2, the first MoveNext runs Action1 and Func1 and yields its result, and
        /// Action2 runs only on the second MoveNext, which then ends the sequence. Stopping early
        /// leaves later entries unrun.
        /// </summary>
        public IEnumerable<object> ExecChain()
        {
            // Adding entries from inside a running entry also modifies the list during this loop
            // and makes the next step throw InvalidOperationException.
            foreach (var i in functions)
            {
                // Actions run without yielding anything, so the sequence has one element per
                // function entry, which can be fewer than Count().
                if (i is Action)
                    (i as Action)();
                else if (i is Func<object>)
                    yield return (i as Func<object>)();
                else
                    Debug.Setting.Break();
            }
        }
        /// <summary>
        /// Counts actions and functions alike, one entry per Add call, until Clear or Dispose.
        /// </summary>
        public int Count()
        {
            return functions.Count();
        }
        /// <summary>
        /// Explicit implementation, reachable only through an IDisposable reference such as a using
        /// statement.
        /// </summary>
        void IDisposable.Dispose()
        {
            functions.Clear();
            // With the list null, any later Add, Clear, Count, Exec or enumeration of ExecChain on
            // this instance throws NullReferenceException, so disposal must be the last use.
            this.functions = null;
        }
        /// <summary>
        /// Adapts a parameterless action to one taking a single argument that is ignored. Z cannot
        /// be inferred from fn, so callers must name it: _2x&lt;string&gt;(refresh) gives an
        /// Action&lt;string&gt; that calls refresh for any string.
        /// </summary>
        public static Action<Z> _2x<Z>(Action fn) { return
                ((Z z) => { fn(); });
        }
        /// <summary>
        /// Same adaptation with two ignored arguments; both type arguments must be written out.
        /// </summary>
        public static Action<Z, Y> _2xx<Z, Y>(Action fn) { return
                ((Z z, Y y) => { fn(); });
        }
        public static Action<Z, Y, X> _2xxx<Z, Y, X>(Action fn) { return
                ((Z z, Y y, X x) => { fn(); });
        }
        /// <summary>
        /// The four-argument form is the widest; every argument is ignored and fn runs once per
        /// call.
        /// </summary>
        public static Action<Z, Y, X, W> _2xxxx<Z, Y, X, W>(Action fn) { return
                ((Z z, Y y, X x, W w) => { fn(); });
        }
        #endregion
        #region 1 Method Binding
        /// <summary>
        /// Returns a new delegate that forwards to fn; fn is not checked here, so a null fn throws
        /// NullReferenceException only when the wrapper is invoked.
        /// </summary>
        public static Action _(Action fn) { return
                (() => { fn(); });
        }
        /// <summary>
        /// Fixes a as the only argument; the result takes no parameters and calls fn(a) on every
        /// invocation. The one-argument Add overload stores this wrapper.
        /// </summary>
        public static Action a<A>(Action<A> fn, A a) { return
                (() => { fn(a); });
        }
        /// <summary>
        /// Fixes both arguments; the two-argument Add overload stores the result.
        /// </summary>
        public static Action ab<A, B>(Action<A, B> fn, A a, B b) { return
                (() => { fn(a, b); });
        }
        /// <summary>
        /// Fixes the second argument and leaves the first open: ab2a(fn, 2)(1) calls fn(1, 2).
        /// </summary>
        public static Action<A> ab2a<A, B>(Action<A, B> fn, B b) { return
                ((A a) => { fn(a, b); });
        }
        /// <summary>
        /// Binds nothing; the result has fn's own signature and forwards its arguments unchanged.
        /// </summary>
        public static Action<A, B> ab2ab<A, B>(Action<A, B> fn) { return
                ((A a, B b) => { fn(a, b); });
        }
        /// <summary>
        /// Fixes the first argument: ab2b(fn, 1)(2) calls fn(1, 2).
        /// </summary>
        public static Action<B> ab2b<A, B>(Action<A, B> fn, A a) { return
                ((B b) => { fn(a, b); });
        }
        /// <summary>
        /// Only swaps the order: calling the result with (2, 1) runs fn(1, 2).
        /// </summary>
        public static Action<B, A> ab2ba<A, B>(Action<A, B> fn) { return
                ((B b, A a) => { fn(a, b); });
        }
        /// <summary>
        /// The three-parameter helpers share one rule: each parameter of the returned Action is
        /// passed into fn at its own position, whatever its place in the new list, and each
        /// parameter left out of that list is fixed by an extra argument given now.
        /// </summary>
        public static Action abc<A, B, C>(Action<A, B, C> fn, A a, B b, C c) { return
                (() => { fn(a, b, c); });
        }
        public static Action<A> abc2a<A, B, C>(Action<A, B, C> fn, B b, C c) { return
                ((A a) => { fn(a, b, c); });
        }
        public static Action<A, B> abc2ab<A, B, C>(Action<A, B, C> fn, C c) { return
                ((A a, B b) => { fn(a, b, c); });
        }
        public static Action<A, B, C> abc2abc<A, B, C>(Action<A, B, C> fn) { return
                ((A a, B b, C c) => { fn(a, b, c); });
        }
        /// <summary>
        /// Example: abc2ac(fn, 2)(1, 3) calls fn(1, 2, 3), the middle argument having been fixed.
        /// </summary>
        public static Action<A, C> abc2ac<A, B, C>(Action<A, B, C> fn, B b) { return
                ((A a, C c) => { fn(a, b, c); });
        }
        /// <summary>
        /// Reorders without fixing anything: calling the result with (1, 3, 2) runs fn(1, 2, 3).
        /// </summary>
        public static Action<A, C, B> abc2acb<A, B, C>(Action<A, B, C> fn) { return
                ((A a, C c, B b) => { fn(a, b, c); });
        }
        public static Action<B> abc2b<A, B, C>(Action<A, B, C> fn, A a, C c) { return
                ((B b) => { fn(a, b, c); });
        }
        public static Action<B, A> abc2ba<A, B, C>(Action<A, B, C> fn, C c) { return
                ((B b, A a) => { fn(a, b, c); });
        }
        public static Action<B, A, C> abc2bac<A, B, C>(Action<A, B, C> fn) { return
                ((B b, A a, C c) => { fn(a, b, c); });
        }
        public static Action<B, C> abc2bc<A, B, C>(Action<A, B, C> fn, A a) { return
                ((B b, C c) => { fn(a, b, c); });
        }
        /// <summary>
        /// Rotates the order: calling the result with (2, 3, 1) runs fn(1, 2, 3).
        /// </summary>
        public static Action<B, C, A> abc2bca<A, B, C>(Action<A, B, C> fn) { return
                ((B b, C c, A a) => { fn(a, b, c); });
        }
        public static Action<C> abc2c<A, B, C>(Action<A, B, C> fn, A a, B b) { return
                ((C c) => { fn(a, b, c); });
        }
        /// <summary>
        /// Example: abc2ca(fn, 2)(3, 1) calls fn(1, 2, 3).
        /// </summary>
        public static Action<C, A> abc2ca<A, B, C>(Action<A, B, C> fn, B b) { return
                ((C c, A a) => { fn(a, b, c); });
        }
        public static Action<C, A, B> abc2cab<A, B, C>(Action<A, B, C> fn) { return
                ((C c, A a, B b) => { fn(a, b, c); });
        }
        public static Action<C, B> abc2cb<A, B, C>(Action<A, B, C> fn, A a) { return
                ((C c, B b) => { fn(a, b, c); });
        }
        /// <summary>
        /// Full reversal: calling the result with (3, 2, 1) runs fn(1, 2, 3).
        /// </summary>
        public static Action<C, B, A> abc2cba<A, B, C>(Action<A, B, C> fn) { return
                ((C c, B b, A a) => { fn(a, b, c); });
        }
        /// <summary>
        /// Fixes all four arguments; the four-argument Add overload stores the result. The
        /// four-parameter helpers below follow the same rule as the three-parameter ones.
        /// </summary>
        public static Action abcd<A, B, C, D>(Action<A, B, C, D> fn, A a, B b, C c, D d) { return
                (() => { fn(a, b, c, d); });
        }
        /// <summary>
        /// Example: abcd2a(fn, 2, 3, 4)(1) calls fn(1, 2, 3, 4).
        /// </summary>
        public static Action<A> abcd2a<A, B, C, D>(Action<A, B, C, D> fn, B b, C c, D d) { return
                ((A a) => { fn(a, b, c, d); });
        }
        public static Action<A, B> abcd2ab<A, B, C, D>(Action<A, B, C, D> fn, C c, D d) { return
                ((A a, B b) => { fn(a, b, c, d); });
        }
        public static Action<A, B, C> abcd2abc<A, B, C, D>(Action<A, B, C, D> fn, D d) { return
                ((A a, B b, C c) => { fn(a, b, c, d); });
        }
        /// <summary>
        /// Binds nothing and keeps fn's order, so the result only forwards.
        /// </summary>
        public static Action<A, B, C, D> abcd2abcd<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((A a, B b, C c, D d) => { fn(a, b, c, d); });
        }
        public static Action<A, B, D> abcd2abd<A, B, C, D>(Action<A, B, C, D> fn, C c) { return
                ((A a, B b, D d) => { fn(a, b, c, d); });
        }
        public static Action<A, B, D, C> abcd2abdc<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((A a, B b, D d, C c) => { fn(a, b, c, d); });
        }
        /// <summary>
        /// Fixed arguments are always taken in fn's own parameter order, whatever the order of the
        /// open ones: abcd2ac(fn, 2, 4)(1, 3) calls fn(1, 2, 3, 4).
        /// </summary>
        public static Action<A, C> abcd2ac<A, B, C, D>(Action<A, B, C, D> fn, B b, D d) { return
                ((A a, C c) => { fn(a, b, c, d); });
        }
        public static Action<A, C, B> abcd2acb<A, B, C, D>(Action<A, B, C, D> fn, D d) { return
                ((A a, C c, B b) => { fn(a, b, c, d); });
        }
        public static Action<A, C, B, D> abcd2acbd<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((A a, C c, B b, D d) => { fn(a, b, c, d); });
        }
        public static Action<A, C, D> abcd2acd<A, B, C, D>(Action<A, B, C, D> fn, B b) { return
                ((A a, C c, D d) => { fn(a, b, c, d); });
        }
        public static Action<A, C, D, B> abcd2acdb<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((A a, C c, D d, B b) => { fn(a, b, c, d); });
        }
        public static Action<A, D> abcd2ad<A, B, C, D>(Action<A, B, C, D> fn, B b, C c) { return
                ((A a, D d) => { fn(a, b, c, d); });
        }
        public static Action<A, D, B> abcd2adb<A, B, C, D>(Action<A, B, C, D> fn, C c) { return
                ((A a, D d, B b) => { fn(a, b, c, d); });
        }
        /// <summary>
        /// Example: calling the result with (1, 4, 2, 3) runs fn(1, 2, 3, 4).
        /// </summary>
        public static Action<A, D, B, C> abcd2adbc<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((A a, D d, B b, C c) => { fn(a, b, c, d); });
        }
        public static Action<A, D, C> abcd2adc<A, B, C, D>(Action<A, B, C, D> fn, B b) { return
                ((A a, D d, C c) => { fn(a, b, c, d); });
        }
        public static Action<A, D, C, B> abcd2adcb<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((A a, D d, C c, B b) => { fn(a, b, c, d); });
        }
        public static Action<B> abcd2b<A, B, C, D>(Action<A, B, C, D> fn, A a, C c, D d) { return
                ((B b) => { fn(a, b, c, d); });
        }
        /// <summary>
        /// Example: abcd2ba(fn, 3, 4)(2, 1) calls fn(1, 2, 3, 4).
        /// </summary>
        public static Action<B, A> abcd2ba<A, B, C, D>(Action<A, B, C, D> fn, C c, D d) { return
                ((B b, A a) => { fn(a, b, c, d); });
        }
        public static Action<B, A, C> abcd2bac<A, B, C, D>(Action<A, B, C, D> fn, D d) { return
                ((B b, A a, C c) => { fn(a, b, c, d); });
        }
        public static Action<B, A, C, D> abcd2bacd<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((B b, A a, C c, D d) => { fn(a, b, c, d); });
        }
        public static Action<B, A, D> abcd2bad<A, B, C, D>(Action<A, B, C, D> fn, C c) { return
                ((B b, A a, D d) => { fn(a, b, c, d); });
        }
        public static Action<B, A, D, C> abcd2badc<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((B b, A a, D d, C c) => { fn(a, b, c, d); });
        }
        public static Action<B, C> abcd2bc<A, B, C, D>(Action<A, B, C, D> fn, A a, D d) { return
                ((B b, C c) => { fn(a, b, c, d); });
        }
        public static Action<B, C, A> abcd2bca<A, B, C, D>(Action<A, B, C, D> fn, D d) { return
                ((B b, C c, A a) => { fn(a, b, c, d); });
        }
        public static Action<B, C, A, D> abcd2bcad<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((B b, C c, A a, D d) => { fn(a, b, c, d); });
        }
        public static Action<B, C, D> abcd2bcd<A, B, C, D>(Action<A, B, C, D> fn, A a) { return
                ((B b, C c, D d) => { fn(a, b, c, d); });
        }
        /// <summary>
        /// Rotation: calling the result with (2, 3, 4, 1) runs fn(1, 2, 3, 4).
        /// </summary>
        public static Action<B, C, D, A> abcd2bcda<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((B b, C c, D d, A a) => { fn(a, b, c, d); });
        }
        public static Action<B, D> abcd2bd<A, B, C, D>(Action<A, B, C, D> fn, A a, C c) { return
                ((B b, D d) => { fn(a, b, c, d); });
        }
        public static Action<B, D, A> abcd2bda<A, B, C, D>(Action<A, B, C, D> fn, C c) { return
                ((B b, D d, A a) => { fn(a, b, c, d); });
        }
        public static Action<B, D, A, C> abcd2bdac<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((B b, D d, A a, C c) => { fn(a, b, c, d); });
        }
        public static Action<B, D, C> abcd2bdc<A, B, C, D>(Action<A, B, C, D> fn, A a) { return
                ((B b, D d, C c) => { fn(a, b, c, d); });
        }
        public static Action<B, D, C, A> abcd2bdca<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((B b, D d, C c, A a) => { fn(a, b, c, d); });
        }
        public static Action<C> abcd2c<A, B, C, D>(Action<A, B, C, D> fn, A a, B b, D d) { return
                ((C c) => { fn(a, b, c, d); });
        }
        /// <summary>
        /// Example: abcd2ca(fn, 2, 4)(3, 1) calls fn(1, 2, 3, 4), with the fixed values given as b
        /// then d.
        /// </summary>
        public static Action<C, A> abcd2ca<A, B, C, D>(Action<A, B, C, D> fn, B b, D d) { return
                ((C c, A a) => { fn(a, b, c, d); });
        }
        public static Action<C, A, B> abcd2cab<A, B, C, D>(Action<A, B, C, D> fn, D d) { return
                ((C c, A a, B b) => { fn(a, b, c, d); });
        }
        public static Action<C, A, B, D> abcd2cabd<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((C c, A a, B b, D d) => { fn(a, b, c, d); });
        }
        public static Action<C, A, D> abcd2cad<A, B, C, D>(Action<A, B, C, D> fn, B b) { return
                ((C c, A a, D d) => { fn(a, b, c, d); });
        }
        public static Action<C, A, D, B> abcd2cadb<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((C c, A a, D d, B b) => { fn(a, b, c, d); });
        }
        /// <summary>
        /// Example: abcd2cb(fn, 1, 4)(3, 2) calls fn(1, 2, 3, 4).
        /// </summary>
        public static Action<C, B> abcd2cb<A, B, C, D>(Action<A, B, C, D> fn, A a, D d) { return
                ((C c, B b) => { fn(a, b, c, d); });
        }
        public static Action<C, B, A> abcd2cba<A, B, C, D>(Action<A, B, C, D> fn, D d) { return
                ((C c, B b, A a) => { fn(a, b, c, d); });
        }
        public static Action<C, B, A, D> abcd2cbad<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((C c, B b, A a, D d) => { fn(a, b, c, d); });
        }
        public static Action<C, B, D> abcd2cbd<A, B, C, D>(Action<A, B, C, D> fn, A a) { return
                ((C c, B b, D d) => { fn(a, b, c, d); });
        }
        public static Action<C, B, D, A> abcd2cbda<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((C c, B b, D d, A a) => { fn(a, b, c, d); });
        }
        public static Action<C, D> abcd2cd<A, B, C, D>(Action<A, B, C, D> fn, A a, B b) { return
                ((C c, D d) => { fn(a, b, c, d); });
        }
        public static Action<C, D, A> abcd2cda<A, B, C, D>(Action<A, B, C, D> fn, B b) { return
                ((C c, D d, A a) => { fn(a, b, c, d); });
        }
        /// <summary>
        /// Example: calling the result with (3, 4, 1, 2) runs fn(1, 2, 3, 4).
        /// </summary>
        public static Action<C, D, A, B> abcd2cdab<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((C c, D d, A a, B b) => { fn(a, b, c, d); });
        }
        public static Action<C, D, B> abcd2cdb<A, B, C, D>(Action<A, B, C, D> fn, A a) { return
                ((C c, D d, B b) => { fn(a, b, c, d); });
        }
        public static Action<C, D, B, A> abcd2cdba<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((C c, D d, B b, A a) => { fn(a, b, c, d); });
        }
        public static Action<D> abcd2d<A, B, C, D>(Action<A, B, C, D> fn, A a, B b, C c) { return
                ((D d) => { fn(a, b, c, d); });
        }
        /// <summary>
        /// Example: abcd2da(fn, 2, 3)(4, 1) calls fn(1, 2, 3, 4).
        /// </summary>
        public static Action<D, A> abcd2da<A, B, C, D>(Action<A, B, C, D> fn, B b, C c) { return
                ((D d, A a) => { fn(a, b, c, d); });
        }
        public static Action<D, A, B> abcd2dab<A, B, C, D>(Action<A, B, C, D> fn, C c) { return
                ((D d, A a, B b) => { fn(a, b, c, d); });
        }
        public static Action<D, A, B, C> abcd2dabc<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((D d, A a, B b, C c) => { fn(a, b, c, d); });
        }
        public static Action<D, A, C> abcd2dac<A, B, C, D>(Action<A, B, C, D> fn, B b) { return
                ((D d, A a, C c) => { fn(a, b, c, d); });
        }
        public static Action<D, A, C, B> abcd2dacb<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((D d, A a, C c, B b) => { fn(a, b, c, d); });
        }
        public static Action<D, B> abcd2db<A, B, C, D>(Action<A, B, C, D> fn, A a, C c) { return
                ((D d, B b) => { fn(a, b, c, d); });
        }
        public static Action<D, B, A> abcd2dba<A, B, C, D>(Action<A, B, C, D> fn, C c) { return
                ((D d, B b, A a) => { fn(a, b, c, d); });
        }
        /// <summary>
        /// Example: calling the result with (4, 2, 1, 3) runs fn(1, 2, 3, 4).
        /// </summary>
        public static Action<D, B, A, C> abcd2dbac<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((D d, B b, A a, C c) => { fn(a, b, c, d); });
        }
        public static Action<D, B, C> abcd2dbc<A, B, C, D>(Action<A, B, C, D> fn, A a) { return
                ((D d, B b, C c) => { fn(a, b, c, d); });
        }
        public static Action<D, B, C, A> abcd2dbca<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((D d, B b, C c, A a) => { fn(a, b, c, d); });
        }
        public static Action<D, C> abcd2dc<A, B, C, D>(Action<A, B, C, D> fn, A a, B b) { return
                ((D d, C c) => { fn(a, b, c, d); });
        }
        public static Action<D, C, A> abcd2dca<A, B, C, D>(Action<A, B, C, D> fn, B b) { return
                ((D d, C c, A a) => { fn(a, b, c, d); });
        }
        public static Action<D, C, A, B> abcd2dcab<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((D d, C c, A a, B b) => { fn(a, b, c, d); });
        }
        public static Action<D, C, B> abcd2dcb<A, B, C, D>(Action<A, B, C, D> fn, A a) { return
                ((D d, C c, B b) => { fn(a, b, c, d); });
        }
        /// <summary>
        /// Full reversal: calling the result with (4, 3, 2, 1) runs fn(1, 2, 3, 4).
        /// </summary>
        public static Action<D, C, B, A> abcd2dcba<A, B, C, D>(Action<A, B, C, D> fn) { return
                ((D d, C c, B b, A a) => { fn(a, b, c, d); });
        }

        /// <summary>
        /// Function version: the argument is ignored and fn's result is returned. Both type
        /// arguments must be written, because C# infers either all of them or none and Z appears
        /// only in the result type.
        /// </summary>
        public static Func<Z, TResult> _2x<Z,TResult>(Func<TResult> fn){return
                ((Z z) => { return fn(); });
        }
        public static Func<Z, Y, TResult> _2xx<Z, Y, TResult>(Func<TResult> fn){return
                ((Z z, Y y) => { return fn(); });
        }
        public static Func<Z, Y, X, TResult> _2xxx<Z, Y, X, TResult>(Func<TResult> fn){return
                ((Z z, Y y, X x) => { return fn(); });
        }
        /// <summary>
        /// Widest form: all four arguments are ignored and fn is called once per invocation.
        /// </summary>
        public static Func<Z, Y, X, W, TResult> _2xxxx<Z, Y, X, W, TResult>(Func<TResult> fn){return
                ((Z z, Y y, X x, W w) => { return fn(); });
        }

        /// <summary>
        /// Unlike the function overloads of Add, these helpers keep the result typed as TResult, so
        /// no boxing takes place.
        /// </summary>
        public static Func<TResult> _<TResult>(Func<TResult> fn) { return
                (() => { return fn(); });
        }
        /// <summary>
        /// Fixes a; the result calls fn(a) again on every invocation rather than keeping the first
        /// value.
        /// </summary>
        public static Func<TResult> a<A, TResult>(Func<A, TResult> fn, A a) { return
                (() => { return fn(a); });
        }
        public static Func<TResult> ab<A, B, TResult>(Func<A, B, TResult> fn, A a, B b) { return
                (() => { return fn(a, b); });
        }
        /// <summary>
        /// Example: ab2a(fn, 2)(1) returns fn(1, 2).
        /// </summary>
        public static Func<A, TResult> ab2a<A, B, TResult>(Func<A, B, TResult> fn, B b) { return
                ((A a) => { return fn(a, b); });
        }
        public static Func<A, B, TResult> ab2ab<A, B, TResult>(Func<A, B, TResult> fn) { return
                ((A a, B b) => { return fn(a, b); });
        }
        public static Func<B, TResult> ab2b<A, B, TResult>(Func<A, B, TResult> fn, A a) { return
                ((B b) => { return fn(a, b); });
        }
        /// <summary>
        /// Only swaps the order: calling the result with (2, 1) returns fn(1, 2).
        /// </summary>
        public static Func<B, A, TResult> ab2ba<A, B, TResult>(Func<A, B, TResult> fn) { return
                ((B b, A a) => { return fn(a, b); });
        }
        /// <summary>
        /// The three- and four-parameter function helpers mirror the action helpers of the same
        /// names, with the same open parameter order and the same fixed-argument order, and return
        /// fn's result.
        /// </summary>
        public static Func<TResult> abc<A, B, C, TResult>(Func<A, B, C, TResult> fn,A a, B b, C c) { return
                (() => { return fn(a, b, c); });
        }
        public static Func<A, TResult> abc2a<A, B, C, TResult>(Func<A, B, C, TResult> fn, B b, C c) { return
                ((A a) => { return fn(a, b, c); });
        }
        public static Func<A, B, TResult> abc2ab<A, B, C, TResult>(Func<A, B, C, TResult> fn, C c) { return
                ((A a, B b) => { return fn(a, b, c); });
        }
        public static Func<A, B, C, TResult> abc2abc<A, B, C, TResult>(Func<A, B, C, TResult> fn) { return
                ((A a, B b, C c) => { return fn(a, b, c); });
        }
        public static Func<A, C, TResult> abc2ac<A, B, C, TResult>(Func<A, B, C, TResult> fn, B b) { return
                ((A a, C c) => { return fn(a, b, c); });
        }
        /// <summary>
        /// Example: calling the result with (1, 3, 2) returns fn(1, 2, 3).
        /// </summary>
        public static Func<A, C, B, TResult> abc2acb<A, B, C, TResult>(Func<A, B, C, TResult> fn) { return
                ((A a, C c, B b) => { return fn(a, b, c); });
        }
        public static Func<B, TResult> abc2b<A, B, C, TResult>(Func<A, B, C, TResult> fn, A a, C c) { return
                ((B b) => { return fn(a, b, c); });
        }
        public static Func<B, A, TResult> abc2ba<A, B, C, TResult>(Func<A, B, C, TResult> fn, C c) { return
                ((B b, A a) => { return fn(a, b, c); });
        }
        public static Func<B, A, C, TResult> abc2bac<A, B, C, TResult>(Func<A, B, C, TResult> fn) { return
                ((B b, A a, C c) => { return fn(a, b, c); });
        }
        public static Func<B, C, TResult> abc2bc<A, B, C, TResult>(Func<A, B, C, TResult> fn, A a) { return
                ((B b, C c) => { return fn(a, b, c); });
        }
        /// <summary>
        /// Rotation: calling the result with (2, 3, 1) returns fn(1, 2, 3).
        /// </summary>
        public static Func<B, C, A, TResult> abc2bca<A, B, C, TResult>(Func<A, B, C, TResult> fn) { return
                ((B b, C c, A a) => { return fn(a, b, c); });
        }
        public static Func<C, TResult> abc2c<A, B, C, TResult>(Func<A, B, C, TResult> fn, A a, B b) { return
                ((C c) => { return fn(a, b, c); });
        }
        public static Func<C, A, TResult> abc2ca<A, B, C, TResult>(Func<A, B, C, TResult> fn, B b) { return
                ((C c, A a) => { return fn(a, b, c); });
        }
        public static Func<C, A, B, TResult> abc2cab<A, B, C, TResult>(Func<A, B, C, TResult> fn) { return
                ((C c, A a, B b) => { return fn(a, b, c); });
        }
        public static Func<C, B, TResult> abc2cb<A, B, C, TResult>(Func<A, B, C, TResult> fn, A a) { return
                ((C c, B b) => { return fn(a, b, c); });
        }
        /// <summary>
        /// Full reversal: calling the result with (3, 2, 1) returns fn(1, 2, 3).
        /// </summary>
        public static Func<C, B, A, TResult> abc2cba<A, B, C, TResult>(Func<A, B, C, TResult> fn) { return
                ((C c, B b, A a) => { return fn(a, b, c); });
        }
        /// <summary>
        /// Fixes all four arguments; fn is evaluated again on every call of the result.
        /// </summary>
        public static Func<TResult> abcd<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, A a, B b, C c, D d) { return
                (() => { return fn(a, b, c, d); });
        }
        public static Func<A, TResult> abcd2a<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, B b, C c, D d) { return
                ((A a) => { return fn(a, b, c, d); });
        }
        public static Func<A, B, TResult> abcd2ab<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, C c, D d) { return
                ((A a, B b) => { return fn(a, b, c, d); });
        }
        public static Func<A, B, C, TResult> abcd2abc<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, D d) { return
                ((A a, B b, C c) => { return fn(a, b, c, d); });
        }
        /// <summary>
        /// Binds nothing; the result forwards and returns fn's value unchanged.
        /// </summary>
        public static Func<A, B, C, D, TResult> abcd2abcd<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((A a, B b, C c, D d) => { return fn(a, b, c, d); });
        }
        public static Func<A, B, D, TResult> abcd2abd<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, C c) { return
                ((A a, B b, D d) => { return fn(a, b, c, d); });
        }
        public static Func<A, B, D, C, TResult> abcd2abdc<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((A a, B b, D d, C c) => { return fn(a, b, c, d); });
        }
        public static Func<A, C, TResult> abcd2ac<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, B b, D d) { return
                ((A a, C c) => { return fn(a, b, c, d); });
        }
        public static Func<A, C, B, TResult> abcd2acb<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, D d) { return
                ((A a, C c, B b) => { return fn(a, b, c, d); });
        }
        /// <summary>
        /// Example: calling the result with (1, 3, 2, 4) returns fn(1, 2, 3, 4).
        /// </summary>
        public static Func<A, C, B, D, TResult> abcd2acbd<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((A a, C c, B b, D d) => { return fn(a, b, c, d); });
        }
        public static Func<A, C, D, TResult> abcd2acd<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, B b) { return
                ((A a, C c, D d) => { return fn(a, b, c, d); });
        }
        public static Func<A, C, D, B, TResult> abcd2acdb<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((A a, C c, D d, B b) => { return fn(a, b, c, d); });
        }
        public static Func<A, D, TResult> abcd2ad<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, B b, C c) { return
                ((A a, D d) => { return fn(a, b, c, d); });
        }
        public static Func<A, D, B, TResult> abcd2adb<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, C c) { return
                ((A a, D d, B b) => { return fn(a, b, c, d); });
        }
        public static Func<A, D, B, C, TResult> abcd2adbc<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((A a, D d, B b, C c) => { return fn(a, b, c, d); });
        }
        /// <summary>
        /// Example: abcd2adc(fn, 2)(1, 4, 3) returns fn(1, 2, 3, 4).
        /// </summary>
        public static Func<A, D, C, TResult> abcd2adc<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, B b) { return
                ((A a, D d, C c) => { return fn(a, b, c, d); });
        }
        public static Func<A, D, C, B, TResult> abcd2adcb<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((A a, D d, C c, B b) => { return fn(a, b, c, d); });
        }
        public static Func<B, TResult> abcd2b<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, A a, C c, D d) { return
                ((B b) => { return fn(a, b, c, d); });
        }
        public static Func<B, A, TResult> abcd2ba<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, C c, D d) { return
                ((B b, A a) => { return fn(a, b, c, d); });
        }
        public static Func<B, A, C, TResult> abcd2bac<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, D d) { return
                ((B b, A a, C c) => { return fn(a, b, c, d); });
        }
        public static Func<B, A, C, D, TResult> abcd2bacd<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((B b, A a, C c, D d) => { return fn(a, b, c, d); });
        }
        public static Func<B, A, D, TResult> abcd2bad<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, C c) { return
                ((B b, A a, D d) => { return fn(a, b, c, d); });
        }
        public static Func<B, A, D, C, TResult> abcd2badc<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((B b, A a, D d, C c) => { return fn(a, b, c, d); });
        }
        /// <summary>
        /// Example: abcd2bc(fn, 1, 4)(2, 3) returns fn(1, 2, 3, 4).
        /// </summary>
        public static Func<B, C, TResult> abcd2bc<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, A a, D d) { return
                ((B b, C c) => { return fn(a, b, c, d); });
        }
        public static Func<B, C, A, TResult> abcd2bca<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, D d) { return
                ((B b, C c, A a) => { return fn(a, b, c, d); });
        }
        public static Func<B, C, A, D, TResult> abcd2bcad<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((B b, C c, A a, D d) => { return fn(a, b, c, d); });
        }
        public static Func<B, C, D, TResult> abcd2bcd<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, A a) { return
                ((B b, C c, D d) => { return fn(a, b, c, d); });
        }
        public static Func<B, C, D, A, TResult> abcd2bcda<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((B b, C c, D d, A a) => { return fn(a, b, c, d); });
        }
        public static Func<B, D, TResult> abcd2bd<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, A a, C c) { return
                ((B b, D d) => { return fn(a, b, c, d); });
        }
        public static Func<B, D, A, TResult> abcd2bda<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, C c) { return
                ((B b, D d, A a) => { return fn(a, b, c, d); });
        }
        /// <summary>
        /// Example: calling the result with (2, 4, 1, 3) returns fn(1, 2, 3, 4).
        /// </summary>
        public static Func<B, D, A, C, TResult> abcd2bdac<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((B b, D d, A a, C c) => { return fn(a, b, c, d); });
        }
        public static Func<B, D, C, TResult> abcd2bdc<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, A a) { return
                ((B b, D d, C c) => { return fn(a, b, c, d); });
        }
        public static Func<B, D, C, A, TResult> abcd2bdca<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((B b, D d, C c, A a) => { return fn(a, b, c, d); });
        }
        public static Func<C, TResult> abcd2c<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, A a, B b, D d) { return
                ((C c) => { return fn(a, b, c, d); });
        }
        public static Func<C, A, TResult> abcd2ca<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, B b, D d) { return
                ((C c, A a) => { return fn(a, b, c, d); });
        }
        public static Func<C, A, B, TResult> abcd2cab<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, D d) { return
                ((C c, A a, B b) => { return fn(a, b, c, d); });
        }
        public static Func<C, A, B, D, TResult> abcd2cabd<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((C c, A a, B b, D d) => { return fn(a, b, c, d); });
        }
        public static Func<C, A, D, TResult> abcd2cad<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, B b) { return
                ((C c, A a, D d) => { return fn(a, b, c, d); });
        }
        /// <summary>
        /// Example: calling the result with (3, 1, 4, 2) returns fn(1, 2, 3, 4).
        /// </summary>
        public static Func<C, A, D, B, TResult> abcd2cadb<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((C c, A a, D d, B b) => { return fn(a, b, c, d); });
        }
        public static Func<C, B, TResult> abcd2cb<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, A a, D d) { return
                ((C c, B b) => { return fn(a, b, c, d); });
        }
        public static Func<C, B, A, TResult> abcd2cba<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, D d) { return
                ((C c, B b, A a) => { return fn(a, b, c, d); });
        }
        public static Func<C, B, A, D, TResult> abcd2cbad<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((C c, B b, A a, D d) => { return fn(a, b, c, d); });
        }
        public static Func<C, B, D, TResult> abcd2cbd<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, A a) { return
                ((C c, B b, D d) => { return fn(a, b, c, d); });
        }
        public static Func<C, B, D, A, TResult> abcd2cbda<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((C c, B b, D d, A a) => { return fn(a, b, c, d); });
        }
        public static Func<C, D, TResult> abcd2cd<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, A a, B b) { return
                ((C c, D d) => { return fn(a, b, c, d); });
        }
        public static Func<C, D, A, TResult> abcd2cda<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, B b) { return
                ((C c, D d, A a) => { return fn(a, b, c, d); });
        }
        /// <summary>
        /// Example: calling the result with (3, 4, 1, 2) returns fn(1, 2, 3, 4).
        /// </summary>
        public static Func<C, D, A, B, TResult> abcd2cdab<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((C c, D d, A a, B b) => { return fn(a, b, c, d); });
        }
        public static Func<C, D, B, TResult> abcd2cdb<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, A a) { return
                ((C c, D d, B b) => { return fn(a, b, c, d); });
        }
        public static Func<C, D, B, A, TResult> abcd2cdba<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((C c, D d, B b, A a) => { return fn(a, b, c, d); });
        }
        public static Func<D, TResult> abcd2d<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, A a, B b, C c) { return
                ((D d) => { return fn(a, b, c, d); });
        }
        public static Func<D, A, TResult> abcd2da<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, B b, C c) { return
                ((D d, A a) => { return fn(a, b, c, d); });
        }
        public static Func<D, A, B, TResult> abcd2dab<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, C c) { return
                ((D d, A a, B b) => { return fn(a, b, c, d); });
        }
        public static Func<D, A, B, C, TResult> abcd2dabc<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((D d, A a, B b, C c) => { return fn(a, b, c, d); });
        }
        public static Func<D, A, C, TResult> abcd2dac<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, B b) { return
                ((D d, A a, C c) => { return fn(a, b, c, d); });
        }
        /// <summary>
        /// Example: calling the result with (4, 1, 3, 2) returns fn(1, 2, 3, 4).
        /// </summary>
        public static Func<D, A, C, B, TResult> abcd2dacb<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((D d, A a, C c, B b) => { return fn(a, b, c, d); });
        }
        public static Func<D, B, TResult> abcd2db<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, A a, C c) { return
                ((D d, B b) => { return fn(a, b, c, d); });
        }
        public static Func<D, B, A, TResult> abcd2dba<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, C c) { return
                ((D d, B b, A a) => { return fn(a, b, c, d); });
        }
        public static Func<D, B, A, C, TResult> abcd2dbac<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((D d, B b, A a, C c) => { return fn(a, b, c, d); });
        }
        public static Func<D, B, C, TResult> abcd2dbc<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, A a) { return
                ((D d, B b, C c) => { return fn(a, b, c, d); });
        }
        public static Func<D, B, C, A, TResult> abcd2dbca<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((D d, B b, C c, A a) => { return fn(a, b, c, d); });
        }
        /// <summary>
        /// Example: abcd2dc(fn, 1, 2)(4, 3) returns fn(1, 2, 3, 4).
        /// </summary>
        public static Func<D, C, TResult> abcd2dc<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, A a, B b) { return
                ((D d, C c) => { return fn(a, b, c, d); });
        }
        public static Func<D, C, A, TResult> abcd2dca<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, B b) { return
                ((D d, C c, A a) => { return fn(a, b, c, d); });
        }
        public static Func<D, C, A, B, TResult> abcd2dcab<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((D d, C c, A a, B b) => { return fn(a, b, c, d); });
        }
        public static Func<D, C, B, TResult> abcd2dcb<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn, A a) { return
                ((D d, C c, B b) => { return fn(a, b, c, d); });
        }
        /// <summary>
        /// Full reversal: calling the result with (4, 3, 2, 1) returns fn(1, 2, 3, 4).
        /// </summary>
        public static Func<D, C, B, A, TResult> abcd2dcba<A, B, C, D, TResult>(Func<A, B, C, D, TResult> fn) { return
                ((D d, C c, B b, A a) => { return fn(a, b, c, d); });
        }
        #endregion
    }
}
