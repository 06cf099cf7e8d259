using System;
using System.Collections.Generic;
using Renrano.Utility.Extension;

namespace Renrano.Utility.Const
{
    /// <summary>
    /// Objects to be disposed when the program ends. Touch registers one; SafeDispose, called
    /// once at the end of the program, disposes them newest first.
    /// </summary>
    public static class ApplicationFinalizer
    {
        static readonly List<object> targets = new List<object>();

        /// <summary>
        /// Registers obj and hands it back. A null obj or one already registered is not added
        /// again.
        /// </summary>
        public static T Touch<T>(T obj)
        {
            if (obj == null) return obj;
            lock (targets)
            {
                if (!targets.Contains(obj)) targets.Add(obj);
            }
            return obj;
        }

        /// <summary>
        /// Takes obj off the list, for an object that disposes itself before the end.
        /// </summary>
        public static void UnTouch(object obj)
        {
            if (obj == null) return;
            lock (targets)
            {
                targets.Remove(obj);
            }
        }

        /// <summary>
        /// Disposes every registered object, newest first, and forgets them. An exception from one
        /// Dispose does not stop the others.
        /// </summary>
        public static void SafeDispose()
        {
            object[] list;
            lock (targets)
            {
                list = targets.ToArray();
                targets.Clear();
            }
            for (int i = list.Length - 1; i >= 0; i--)
            {
                list[i].SafeDispose(true);
            }
        }
    }
}
