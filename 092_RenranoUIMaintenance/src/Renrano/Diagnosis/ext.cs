/*
 * Extension helpers that convert objects to strings with null-tolerant fallbacks, test strings and
 * sequences for emptiness, format strings, wrap sequences in deferred iterators, and dispose
 * objects only when they implement IDisposable. Each method is independent and stateless.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Diagnosis
{
    public static class ext
    {
        /// <summary>
        /// オブジェクトを文字列に変換します。オブジェクトがnullの場合は文字列もnullになります。
        /// </summary>
        public static string ToStringOrNull(this object obj)
        {
            if (null == obj || System.DBNull.Value == obj)
            {
                return null;
            }
            return obj.ToString();
        }

        /// <summary>
        /// Unlike ToStringOrNull, DBNull is not special-cased here; it goes through ToString, which
        /// yields an empty string.
        /// </summary>
        public static string ToStringOrEmpty(this object obj)
        {
            if (null == obj)
            {
                return string.Empty;
            }
            return obj.ToString();
        }

        public static string ToTrimOrEmpty(this object obj)
        {
            if (null == obj)
            {
                return string.Empty;
            }
            // Trim runs on the ToString result, so an object printing "  a " gives "a".
            return obj.ToString().Trim();
        }


        public static string F(this string format, params object[] args)
        {
            return string.Format(format, args);
        }


        public static bool IsEmpty(this string str)
        {
            if(null == str)
            {
                return true;
            }
            else
            {
                // Whitespace-only strings count as empty, e.g. "  " trims to "" and returns true.
                return string.IsNullOrEmpty(str.Trim());
            }
        }


        /// <summary>
        /// Count() walks the entire sequence when it is not a collection, so a lazy source is fully
        /// enumerated just to test emptiness.
        /// </summary>
        public static bool IsEmpty<T>(this IEnumerable<T> itr)
        {
            if( null == itr )
            {
                return true;
            }
            else if( 0 < itr.Count() )
            {
                return false;
            }
            return true;
        }


        public static IEnumerable Tap(this IEnumerable itr)
        {
            // The iterator body runs only when the result is enumerated, so a null source throws
            // then, not at the call.
            foreach (object o in itr)
            {
                yield return o;
            }
        }

        public static IEnumerable<T> Tap<T>(this IEnumerable<T> itr)
        {
            foreach (T t in itr)
            {
                yield return t;
            }
        }


        public static void SafeDispose(this object obj)
        {
            var disposable = obj as IDisposable;
            // Null and objects not implementing IDisposable are ignored without error.
            if (null == disposable)
            {
                return;
            }

            disposable.Dispose();
        }

    }
}
