/*
 * rxvalue_create picks a native constructor from the managed value's runtime type. rxvalue_cast
 * first reads the native type name, then the matching primitive or object pointer. Object results
 * are rebuilt with a wrapper class found by WrapperType, whose results are cached per name under a
 * lock.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Boxes managed values into native OdRxValue objects and unboxes them again. Wrapped native
    /// objects (ids, aggregates, ...) cross as their pointer and native type name; on the way back
    /// the wrapper class of that name is looked up among the loaded assemblies.
    /// </summary>
    public static class OdRxValueHelper {
        /// <summary>
        /// Maps a type name to its wrapper Type; a name that matched nothing is stored as null and
        /// returned as null on later lookups.
        /// </summary>
        static readonly Dictionary<string, Type> wrapperTypes = new Dictionary<string, Type>();

        public static OdRxValue rxvalue_create(object value) {
            IntPtr cPtr;
            // Order matters: null, bool, int, double, string, then a boxed enum, sent as int,
            // where Convert.ToInt32 throws OverflowException outside int range. Any other type
            // falls to the object branch; for example 3 goes through create_int, while 3.0f goes
            // through create_object with the name "Single".
            if (value == null) cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdRxValueHelper_rxvalue_create_empty();
            else if (value is bool b) cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdRxValueHelper_rxvalue_create_bool(b);
            else if (value is int i) cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdRxValueHelper_rxvalue_create_int(i);
            else if (value is double d) cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdRxValueHelper_rxvalue_create_double(d);
            else if (value is string s) cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdRxValueHelper_rxvalue_create_string(s);
            else if (value is Enum) cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdRxValueHelper_rxvalue_create_int(Convert.ToInt32(value));
            else {
                // The native side receives the simple class name, not the namespace-qualified one.
                string typeName = value.GetType().Name;
                HandleRef wrapped = new HandleRef(value, Helpers.NativePointer(value));
                cPtr = TD_RootIntegrated_GlobalsPINVOKE.OdRxValueHelper_rxvalue_create_object(typeName, wrapped);
            }
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return new OdRxValue(cPtr, true);
        }

        public static OdRxValue rxvalue_create_AsOdAnsiString(string value) {
            // Forces the native string type, while rxvalue_create(string) uses the generic string
            // entry; rxvalue_cast maps both OdAnsiString and OdString back to string.
            OdRxValue ret = new OdRxValue(TD_RootIntegrated_GlobalsPINVOKE.OdRxValueHelper_rxvalue_create_AsOdAnsiString(value), true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OdRxValue rxvalue_create_AsOdString(string value) {
            OdRxValue ret = new OdRxValue(TD_RootIntegrated_GlobalsPINVOKE.OdRxValueHelper_rxvalue_create_AsOdString(value), true);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The value held, as T. For T = object the managed type follows the native one: bool,
        /// int, double, string, or the wrapper class named like the native type.
        /// </summary>
        public static T rxvalue_cast<T>(OdRxValue value) {
            if (value == null) return default(T);
            HandleRef v = OdRxValue.getCPtr(value);
            // The native type name chooses the branch below, so its pending exception is checked
            // at once, before the switch.
            string typeName = TD_RootIntegrated_GlobalsPINVOKE.OdRxValueHelper_rxvalue_typeName(v);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            object ret;
            switch (typeName) {
                case null: case "": ret = null; break;
                case "bool": {
                    bool b = TD_RootIntegrated_GlobalsPINVOKE.OdRxValueHelper_rxvalue_cast_bool(v);
                    ret = b;
                    break;
                }
                // Both spellings are read through the same int cast, so an OdInt32 value unboxes
                // as int.
                case "int": case "OdInt32": {
                    int i = TD_RootIntegrated_GlobalsPINVOKE.OdRxValueHelper_rxvalue_cast_int(v);
                    ret = i;
                    break;
                }
                case "double": {
                    double d = TD_RootIntegrated_GlobalsPINVOKE.OdRxValueHelper_rxvalue_cast_double(v);
                    ret = d;
                    break;
                }
                case "OdString": case "OdAnsiString": {
                    string s = TD_RootIntegrated_GlobalsPINVOKE.OdRxValueHelper_rxvalue_cast_string(v);
                    ret = s;
                    break;
                }
                default: {
                    IntPtr p = TD_RootIntegrated_GlobalsPINVOKE.OdRxValueHelper_rxvalue_cast_object(v);
                    // An explicit T wins over the native name: rxvalue_cast<X>(v) wraps the
                    // pointer as X, while rxvalue_cast<object>(v) looks up a class named exactly
                    // like the native type.
                    Type wrapper = typeof(T) != typeof(object) ? typeof(T) : WrapperType(typeName);
                    ret = (p == IntPtr.Zero || wrapper == null) ? null : Helpers.CreateWrapper(wrapper, p, false);
                    break;
                }
            }
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Unboxing needs an exact type match, so asking for long on an int value throws
            // InvalidCastException; a null result becomes default(T).
            return ret == null ? default(T) : (T)ret;
        }

        /// <summary>The loaded wrapper class whose name is the native type name, or null.</summary>
        internal static Type WrapperType(string name) {
            lock (wrapperTypes) {
                Type found;
                if (wrapperTypes.TryGetValue(name, out found)) return found;
                foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies()) {
                    Type[] types;
                    // An assembly that only partly loads still contributes the types that did
                    // load; the failed entries are null and are skipped below.
                    try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types; }
                    // Assemblies are scanned in the order GetAssemblies returns them. A match
                    // needs the same simple name and an instance constructor taking (IntPtr,
                    // bool), public or not. The break leaves only the inner loop, so the outer
                    // check ends the scan.
                    foreach (Type t in types)
                        if (t != null && t.Name == name && t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(bool) }, null) != null) { found = t; break; }
                    if (found != null) break;
                }
                // Stored even when null, so a later call with the same name skips the scan.
                wrapperTypes[name] = found;
                return found;
            }
        }
    }
}
