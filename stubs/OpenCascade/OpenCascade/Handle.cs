// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;

namespace OpenCascade
{
    /// <summary>
    /// Base of every wrapper: holds the native object's handle. A null wrapper converts to a zero
    /// pointer. Create wraps a handle the kernel returned in the managed class that the kernel names
    /// for it ("Package_Class" gives Package.Class), or in a plain Handle when no such class is loaded.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public class Handle : IDisposable
    {
        [DllImport("OCasToDotNet.dll", EntryPoint = "OpenCascade_Handle_DynamicTypeName")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr OpenCascade_Handle_DynamicTypeName(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint = "OpenCascade_Handle_Delete")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void OpenCascade_Handle_Delete(IntPtr handle);

        public IntPtr handle;

        public Handle(IntPtr h)
        {
            handle = h;
        }

        ~Handle()
        {
            Dispose(false);
        }

        public static implicit operator IntPtr(Handle h)
        {
            return h == null ? IntPtr.Zero : h.handle;
        }

        public bool IsNull()
        {
            return handle == IntPtr.Zero;
        }

        public void Nullify()
        {
            Dispose();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            IntPtr h = handle;
            handle = IntPtr.Zero;
            if (h == IntPtr.Zero) return;
            try
            {
                OpenCascade_Handle_Delete(h);
            }
            catch (DllNotFoundException) { }
            catch (EntryPointNotFoundException) { }
        }

        public static Handle Create(IntPtr h)
        {
            if (h == IntPtr.Zero) return null;
            string name;
            try
            {
                name = Marshal.PtrToStringAnsi(OpenCascade_Handle_DynamicTypeName(h));
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            Type t = FindType(name);
            if (t == null) return new Handle(h);
            return (Handle)Activator.CreateInstance(t, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new object[] { h }, null);
        }

        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        /// <summary>
        /// "StepGeom_Circle" gives StepGeom.Circle; a name with no package part or no loaded class gives null.
        /// </summary>
        internal static Type FindType(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            lock (types)
            {
                Type t;
                if (types.TryGetValue(name, out t)) return t;
                int i = name.IndexOf('_');
                if (i > 0 && i < name.Length - 1)
                {
                    string full = name.Substring(0, i) + "." + name.Substring(i + 1);
                    foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        Type c = a.GetType(full, false);
                        if (c != null && typeof(Handle).IsAssignableFrom(c)) { t = c; break; }
                    }
                }
                types[name] = t;
                return t;
            }
        }
    }
}
