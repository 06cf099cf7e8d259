// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace STEPCAFControl
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Writer : OpenCascade.Handle
    {
        /// <summary>
        /// Creates the native writer with no arguments.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "STEPCAFControl_Writer_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr STEPCAFControl_Writer_Create_0();
        /// <summary>
        /// colormode crosses as a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "STEPCAFControl_Writer_SetColorMode_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void STEPCAFControl_Writer_SetColorMode_1(IntPtr handle, [MarshalAs(UnmanagedType.Bool)] bool colormode);
        /// <summary>
        /// mode is marshalled as a 32-bit integer through I4, so the managed enum values must match
        /// the native numbering. The Bool return is a Win32 BOOL.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "STEPCAFControl_Writer_Transfer_2")]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool STEPCAFControl_Writer_Transfer_2(IntPtr handle, IntPtr doc, [MarshalAs(UnmanagedType.I4)] STEPControl.StepModelType mode);
        /// <summary>
        /// The path crosses as a null-terminated UTF-16 string, and the status returns as
        /// IFSelect.ReturnStatus.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "STEPCAFControl_Writer_Write_3")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IFSelect.ReturnStatus STEPCAFControl_Writer_Write_3(IntPtr handle, [MarshalAs(UnmanagedType.LPWStr)] string filename);

        /// <summary>
        /// Wraps an existing native writer pointer without calling the kernel.
        /// </summary>
        internal Writer(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Expected order is to construct, optionally call SetColorMode, call Transfer for the
        /// document, and then call Write. Write emits what earlier Transfer calls handed over.
        /// </summary>
        public Writer() : base(IntPtr.Zero)
        {
            try
            {
                handle = STEPCAFControl_Writer_Create_0();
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
        /// Set this before Transfer so the colour setting applies to the document being
        /// transferred.
        /// </summary>
        public virtual void SetColorMode(bool colormode)
        {
            try
            {
                // The setting is stored in the native writer, and this wrapper keeps no copy of
                // it.
                STEPCAFControl_Writer_SetColorMode_1(handle, colormode);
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
        /// Returns the kernel's success flag. Unlike Reader.Transfer, doc is passed by value, so
        /// the caller's wrapper is never replaced here.
        /// </summary>
        public virtual bool Transfer(TDocStd.Document doc, STEPControl.StepModelType mode)
        {
            try
            {
                // mode is passed as is, and the document crosses as its raw pointer.
                bool _ret = STEPCAFControl_Writer_Transfer_2(handle, (IntPtr)(OpenCascade.Handle)doc, mode);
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
        /// Writes the transferred data to filename and returns the kernel's status unchanged.
        /// </summary>
        public virtual IFSelect.ReturnStatus Write(string filename)
        {
            try
            {
                IFSelect.ReturnStatus _ret = STEPCAFControl_Writer_Write_3(handle, filename);
                return _ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                // Kernel access violations become OpenCascade.Exception with a fixed message.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
