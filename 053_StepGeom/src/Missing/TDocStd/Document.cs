// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TDocStd
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Document : MMgt.TShared
    {
        /// <summary>
        /// storageFormat arrives as the native pointer of an extended string, and the result is the
        /// new document's pointer.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDocStd_Document_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TDocStd_Document_Create_0(IntPtr storageFormat);
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDocStd_Document_Main_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TDocStd_Document_Main_1(IntPtr handle);

        /// <summary>
        /// Wraps a native document pointer that already exists.
        /// </summary>
        internal Document(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// The storage-format string is reduced to its native pointer before the call. If the
        /// native create throws, no document object reaches the caller.
        /// </summary>
        public Document(TCollection.ExtendedString storageFormat) : base(IntPtr.Zero)
        {
            try
            {
                handle = TDocStd_Document_Create_0((IntPtr)(OpenCascade.Handle)storageFormat);
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual TDF.Label Main()
        {
            try
            {
                // Each call asks native code for the main label and wraps the pointer through
                // Handle.Create, so the document keeps no managed copy. The as cast gives null if
                // the wrapper is not a Label.
                TDF.Label _ret = OpenCascade.Handle.Create(TDocStd_Document_Main_1(handle)) as TDF.Label;
                return _ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
