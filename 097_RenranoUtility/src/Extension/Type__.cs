/*
 * Looks up a static member of a type by name through reflection once and returns a delegate that
 * reaches that member on each call. This lets callers read, write or invoke public or non-public
 * static properties, fields and methods without repeating the lookup. A missing member throws an
 * Exception when the delegate is created, not when it is called.
 */
using System;
using System.Reflection;
using Renrano.Utility;

namespace Renrano.Utility.Extension
{
    public static class Type__
    {
        /// <summary>
        /// Tries a property first and falls back to a field of the same name. The returned setter
        /// passes null as the target, as static members require, and returns the value it was
        /// given.
        /// </summary>
        public static Func<object, object> CreateSetter(this System.Type type, string filedName)
        {
            BindingFlags attr = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic |
                BindingFlags.SetProperty;
            {//SetProperty
                PropertyInfo pi = type.GetProperty(filedName, attr);
                if (pi != null)
                {
                    return (object value) => { pi.SetValue(null, value, null); return value; };
                }
            }
            {//SetField
                FieldInfo fi = type.GetField(filedName, attr);
                if (fi != null)
                {
                    return (object value) => { fi.SetValue(null, value); return value; };
                }
            }
            throw new Exception($"Not Found Method Exception: {type.FullName}.{filedName}");
        }

        public static Func<object> CreateGetter(this System.Type type, string filedName)
        {
            BindingFlags attr = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic |
                BindingFlags.GetProperty;
            {//GetProperty
                PropertyInfo pi = type.GetProperty(filedName, attr);
                if (pi != null)
                {
                    return () => { return pi.GetValue(null, null); };
                }
            }
            {//GetField
                FieldInfo fi = type.GetField(filedName, attr);
                if (fi != null)
                {
                    return () => { return fi.GetValue(null); };
                }
            }
            throw new Exception($"Not Found Method Exception: {type.FullName}.{filedName}");
        }

        /// <summary>
        /// Looks the method up by name only, so if the type has several static methods with that
        /// name GetMethod throws AmbiguousMatchException; the argTypes overload is needed to pick
        /// one.
        /// </summary>
        public static Func<object[], object> CreateMethod(this System.Type type, string filedName)
        {
            BindingFlags attr = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic |
                BindingFlags.InvokeMethod;
            {//GetMethod
                MethodInfo mi = type.GetMethod(filedName, attr);
                if (mi != null)
                {
                    // prms must match the method's parameters in count and order, since Invoke
                    // passes them positionally; a void method yields null.
                    return (object[] prms) => { return mi.Invoke(null, prms); };
                }
            }
            throw new Exception($"Not Found Method Exception: {type.FullName}.{filedName}");
        }

        public static Func<object[], object> CreateMethod(this System.Type type, string filedName, System.Type[] argTypes)
        {
            BindingFlags attr = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic |
                BindingFlags.SetProperty;
            {//GetMethod
                MethodInfo mi = type.GetMethod(filedName, attr, null, argTypes, null);
                if (mi != null)
                {
                    return (object[] prms) => { return mi.Invoke(null, prms); };
                }
            }
            throw new Exception($"Not Found Method Exception: {type.FullName}.{filedName}");
        }

    }
}
