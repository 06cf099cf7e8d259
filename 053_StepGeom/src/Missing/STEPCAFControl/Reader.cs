// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace STEPCAFControl
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Reader : OpenCascade.Handle
    {
        /// <summary>
        /// Creates the native reader with no arguments.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "STEPCAFControl_Reader_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr STEPCAFControl_Reader_Create_0();
        /// <summary>
        /// The path crosses as a null-terminated UTF-16 string. The result comes back as the
        /// IFSelect.ReturnStatus enum.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "STEPCAFControl_Reader_ReadFile_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IFSelect.ReturnStatus STEPCAFControl_Reader_ReadFile_1(IntPtr handle, [MarshalAs(UnmanagedType.LPWStr)] string filename);
        /// <summary>
        /// doc is a ref IntPtr, so the kernel can write a different document pointer back. The Bool
        /// return is a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "STEPCAFControl_Reader_Transfer_2")]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool STEPCAFControl_Reader_Transfer_2(IntPtr handle, ref IntPtr doc);

        /// <summary>
        /// Wraps an existing native reader pointer without calling the kernel.
        /// </summary>
        internal Reader(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Expected use is to construct, call ReadFile, and then call Transfer to move what was
        /// read into a document.
        /// </summary>
        public Reader() : base(IntPtr.Zero)
        {
            try
            {
                handle = STEPCAFControl_Reader_Create_0();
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

        /// <summary>
        /// Check the returned status before Transfer, which works on what this call loaded into the
        /// reader.
        /// </summary>
        public virtual IFSelect.ReturnStatus ReadFile(string filename)
        {
            try
            {
                IFSelect.ReturnStatus _ret = STEPCAFControl_Reader_ReadFile_1(handle, filename);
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

        /// <summary>
        /// Returns the kernel's success flag, and doc may come back as a different wrapper.
        /// </summary>
        public virtual bool Transfer(ref TDocStd.Document doc)
        {
            try
            {
                // The pointer is captured before the call so it can be compared afterwards.
                IntPtr _doc = (IntPtr)(OpenCascade.Handle)doc;
                bool _ret = STEPCAFControl_Reader_Transfer_2(handle, ref _doc);
                // doc is re-wrapped only when the kernel returns a different pointer. For example,
                // if doc wrapped P and Q comes back, doc becomes Create(Q), or null if that is not
                // a TDocStd.Document. If P comes back, the caller keeps its original object.
                if (_doc != (IntPtr)(OpenCascade.Handle)doc) doc = OpenCascade.Handle.Create(_doc) as TDocStd.Document;
                return _ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                // Access violations become OpenCascade.Exception with a fixed message.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
