namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Collections.Generic;
    using System.Reflection;

    /// <summary>
    /// Keeps the delegates that native code holds function pointers to reachable, so the garbage
    /// collector never frees one the kernel may still call.
    /// </summary>
    public static class DelegateHolder {
        static readonly List<Delegate> held = new List<Delegate>();

        public static void Add(Delegate callback) {
            if (callback != null) lock (held) held.Add(callback);
        }

        /// <summary>Holds every director delegate (a delegate-typed field) the wrapper has connected.</summary>
        public static void OnHoldSwigDirectorDelegates(object wrapper) {
            if (wrapper == null) return;
            for (Type t = wrapper.GetType(); t != null && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    if (typeof(Delegate).IsAssignableFrom(f.FieldType)) Add((Delegate)f.GetValue(wrapper));
        }

        public static void OnHoldSwigDirectorDelegates<T>(T wrapper) where T : class {
            OnHoldSwigDirectorDelegates((object)wrapper);
        }

        internal static int Count {
            get { lock (held) return held.Count; }
        }
    }
}
