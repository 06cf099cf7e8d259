/*
 * Provides string and path helpers, a null-tolerant wrapper for enumeration, best-effort disposal,
 * and the location of 7z.dll next to the running assembly. Combine depends on NotEmpties, which
 * depends on Tap, so a null sequence and blank segments are dropped before Path.Combine sees them.
 * GetApplicationPath builds its result through Combine, and Get7zdllPath appends the DLL name to
 * the assembly directory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Renrano.QFileCreator
{
    public static class Utilitiy_
    {
        /// <summary>
        /// Null, empty and whitespace-only strings all count as empty. The null test comes first,
        /// so Trim never runs on null.
        /// </summary>
        public static bool IsEmpty(this string str)
        {
            return null == str || string.IsNullOrEmpty(str.Trim());
        }

        /// <summary>
        /// Returns null when the first segment is blank. It also returns null for an empty array,
        /// because FirstOrDefault then gives null. Blank segments after the first are skipped.
        /// Example: ("a", " ", "b") becomes Path.Combine("a", "b").
        /// </summary>
        public static string Combine(params string[] paths)
        {
            string path_result = paths.FirstOrDefault();
            if (path_result.IsEmpty())
            {
                return null;
            }

            foreach (var path in paths.Skip(1).NotEmpties())
            {
                path_result = Path.Combine(path_result, path);
            }

            return path_result;
        }

        /// <summary>
        /// Yields only non-blank strings. A null sequence yields nothing, because Tap guards the
        /// enumeration.
        /// </summary>
        public static IEnumerable<string> NotEmpties(this IEnumerable<string> itr)
        {
            foreach (var item in itr.Tap())
            {
                var name = item as string;
                if (!name.IsEmpty())
                {
                    yield return name;
                }
            }
        }

        /// <summary>
        /// Lazy pass-through that yields nothing for a null sequence instead of throwing. The null
        /// check only runs when enumeration starts.
        /// </summary>
        public static IEnumerable Tap(this IEnumerable itr)
        {
            if (null != itr)
            {
                foreach (var item in itr)
                {
                    yield return item;
                }
            }
        }


        /// <summary>
        /// ブレークポイント指定のための関数
        /// </summary>
        public static void Break() { }


        /// <summary>
        /// DisPoseをよびたいだけの場合はこちらのメソッドを使用のこと
        /// </summary>
        public static void SafeDispose(this object obj, bool kill_exception = false)
        {
            // Both branches apply the same rule. An IDisposable object is disposed on its own and
            // nothing else happens. Otherwise, if the object is enumerable, each element that is
            // IDisposable is disposed. A null object matches neither cast, so nothing happens.
            // With kill_exception set, any exception from Dispose is swallowed.
            if (kill_exception)
            {
                try
                {
                    var idis = obj as IDisposable;
                    if (null != idis)
                    {
                        idis.Dispose();
                        return;
                    }

                    var ienu = obj as IEnumerable;
                    if (null != ienu)
                    {
                        foreach (var dis in ienu.OfType<IDisposable>())
                        {
                            dis.Dispose();
                        }
                    }
                }
                catch (Exception) { }
            }
            else
            {
                var idis = obj as IDisposable;
                if (null != idis)
                {
                    idis.Dispose();
                    return;
                }

                var ienu = obj as IEnumerable;
                if (null != ienu)
                {
                    foreach (var dis in ienu.OfType<IDisposable>())
                    {
                        dis.Dispose();
                    }
                }
            }
        }


        public static bool IsDebug = false;
        /// <summary>
        /// Builds the full path of 7z.dll inside the directory that holds the executing assembly.
        /// </summary>
        public static string Get7zdllPath(params string[] nodes)
        {
            string path = Path.Combine(GetApplicationPath(), "7z.dll");

            return path;
        }



        /// <summary>
        /// Starts from the directory of the executing assembly and appends the nodes through
        /// Combine, which drops blank nodes. With no nodes, the result is just the directory's full
        /// path.
        /// </summary>
        private static string GetApplicationPath(params string[] nodes)
        {
            var dir = new DirectoryInfo(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
            var path = Utilitiy_.Combine(new[] { dir.FullName }.Concat(nodes).ToArray());

            return path;
        }
    }
}
