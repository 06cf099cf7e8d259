/*
 * Wraps delegates of zero to five arguments so that calling the wrapper runs the original inside a
 * try block and passes any exception to an optional handler instead of letting it propagate.
 * Action_ covers void delegates. Func_ covers delegates that return a result and substitutes
 * default(Result) when the call throws. Nothing runs when TryCatch itself is called: the original
 * delegate and the handler are captured, and they run only when the returned wrapper is invoked.
 * One wrapper can be called many times, and each call is guarded separately.
 */
using System;

namespace Renrano.Utility.Extension
{
    public static class Action_
    {
        /// <summary>
        /// When resque is null, exceptions are discarded silently. If method itself is null,
        /// invoking it throws NullReferenceException inside the try, so that error also reaches
        /// resque rather than the caller of the wrapper.
        /// </summary>
        public static Action TryCatch(this Action method, Action<Exception> resque = null)
        {
            return () =>
            {
                try
                {
                    method();
                }
                catch (Exception ex)
                {
                    // An exception thrown by resque is not caught here and propagates to whoever
                    // invoked the wrapper.
                    resque?.Invoke(ex);
                }
            };
        }

        /// <summary>
        /// Same pattern as the parameterless overload, with the argument forwarded unchanged; the
        /// overloads taking two to five arguments repeat this shape.
        /// </summary>
        public static Action<T1> TryCatch<T1>(this Action<T1> method, Action<Exception> resque = null)
        {
            return (T1 arg) =>
            {
                try
                {
                    method(arg);
                }
                catch (Exception ex)
                {
                    resque?.Invoke(ex);
                }
            };
        }

        public static Action<T1, T2> TryCatch<T1, T2>(this Action<T1, T2> method, Action<Exception> resque = null)
        {
            return (T1 arg1, T2 arg2) =>
            {
                try
                {
                    method(arg1, arg2);
                }
                catch (Exception ex)
                {
                    resque?.Invoke(ex);
                }
            };
        }

        public static Action<T1, T2, T3> TryCatch<T1, T2, T3>(this Action<T1, T2, T3> method, Action<Exception> resque = null)
        {
            return (T1 arg1, T2 arg2, T3 arg3) =>
            {
                try
                {
                    method(arg1, arg2, arg3);
                }
                catch (Exception ex)
                {
                    resque?.Invoke(ex);
                }
            };
        }

        public static Action<T1, T2, T3, T4> TryCatch<T1, T2, T3, T4>(this Action<T1, T2, T3, T4> method, Action<Exception> resque = null)
        {
            return (T1 arg1, T2 arg2, T3 arg3, T4 arg4) =>
            {
                try
                {
                    method(arg1, arg2, arg3, arg4);
                }
                catch (Exception ex)
                {
                    resque?.Invoke(ex);
                }
            };
        }


        public static Action<T1, T2, T3, T4, T5> TryCatch<T1, T2, T3, T4, T5>(this Action<T1, T2, T3, T4, T5> method, Action<Exception> resque = null)
        {
            return (T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5) =>
            {
                try
                {
                    method(arg1, arg2, arg3, arg4, arg5);
                }
                catch (Exception ex)
                {
                    resque?.Invoke(ex);
                }
            };
        }
    }

    public static class Func_
    {
        /// <summary>
        /// On success the returned Func yields the original result. On failure it runs resque and
        /// returns default(Result), such as 0 for int or null for a reference type. A caller
        /// therefore cannot tell a failed call from a genuine default result unless resque records
        /// the failure.
        /// </summary>
        public static Func<Result> TryCatch<Result>(this Func<Result> method, Action<Exception> resque = null)
        {
            return () =>
            {
                try
                {
                    return method();
                }
                catch (Exception ex)
                {
                    resque?.Invoke(ex);
                }
                // Reached only after the catch block, because a successful call has already
                // returned from inside the try.
                return default(Result);
            };
        }

        /// <summary>
        /// Follows the same success and failure path as the parameterless Func overload and
        /// forwards its argument; the overloads taking two to five arguments have the same shape.
        /// </summary>
        public static Func<T1, Result> TryCatch<T1, Result>(this Func<T1, Result> method, Action<Exception> resque = null)
        {
            return (T1 arg) =>
            {
                try
                {
                    return method(arg);
                }
                catch (Exception ex)
                {
                    resque?.Invoke(ex);
                }
                return default(Result);
            };
        }

        public static Func<T1, T2, Result> TryCatch<T1, T2, Result>(this Func<T1, T2, Result> method, Action<Exception> resque = null)
        {
            return (T1 arg1, T2 arg2) =>
            {
                try
                {
                    return method(arg1, arg2);
                }
                catch (Exception ex)
                {
                    resque?.Invoke(ex);
                }
                return default(Result);
            };
        }

        public static Func<T1, T2, T3, Result> TryCatch<T1, T2, T3, Result>(this Func<T1, T2, T3, Result> method, Action<Exception> resque = null)
        {
            return (T1 arg1, T2 arg2, T3 arg3) =>
            {
                try
                {
                    return method(arg1, arg2, arg3);
                }
                catch (Exception ex)
                {
                    resque?.Invoke(ex);
                }
                return default(Result);
            };
        }

        public static Func<T1, T2, T3, T4, Result> TryCatch<T1, T2, T3, T4, Result>(this Func<T1, T2, T3, T4, Result> method, Action<Exception> resque = null)
        {
            return (T1 arg1, T2 arg2, T3 arg3, T4 arg4) =>
            {
                try
                {
                    return method(arg1, arg2, arg3, arg4);
                }
                catch (Exception ex)
                {
                    resque?.Invoke(ex);
                }
                return default(Result);
            };
        }


        public static Func<T1, T2, T3, T4, T5, Result> TryCatch<T1, T2, T3, T4, T5, Result>(this Func<T1, T2, T3, T4, T5, Result> method, Action<Exception> resque = null)
        {
            return (T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5) =>
            {
                try
                {
                    return method(arg1, arg2, arg3, arg4, arg5);
                }
                catch (Exception ex)
                {
                    resque?.Invoke(ex);
                }
                return default(Result);
            };
        }
    }
}
