// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TDF
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Label : MMgt.TShared
    {
        /// <summary>
        /// Each native call goes to the entry point named in its attribute, and
        /// SuppressUnmanagedCodeSecurity makes the .NET Framework skip the per-call stack walk for
        /// unmanaged-code permission. This entry point takes no argument and returns the pointer of
        /// a new native label.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDF_Label_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TDF_Label_Create_0();
        /// <summary>
        /// The result is marshalled as a 4-byte Win32 BOOL, so any nonzero native value reads as
        /// true. The other bool returns and the create flag below work the same way.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDF_Label_IsNull_1")]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool TDF_Label_IsNull_1(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDF_Label_NbChildren_2")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int TDF_Label_NbChildren_2(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDF_Label_FindChild_3")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TDF_Label_FindChild_3(IntPtr handle, int aTag, [MarshalAs(UnmanagedType.Bool)] bool create);
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDF_Label_Father_4")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TDF_Label_Father_4(IntPtr handle);
        /// <summary>
        /// The attribute pointer goes by reference, so native code can overwrite it in place,
        /// separately from the bool it returns.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDF_Label_FindAttribute_5")]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool TDF_Label_FindAttribute_5(IntPtr handle, IntPtr anID, ref IntPtr anAttribute);
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDF_Label_AddAttribute_6")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void TDF_Label_AddAttribute_6(IntPtr handle, IntPtr anAttribute);
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDF_Label_IsEqual_7")]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool TDF_Label_IsEqual_7(IntPtr handle, IntPtr aLabel);

        /// <summary>
        /// Wraps a native pointer that already exists, without calling the create entry point.
        /// </summary>
        internal Label(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// The base starts with a zero pointer and the inherited handle is filled afterwards. If
        /// the native call throws, the exception leaves the constructor and no object is returned.
        /// </summary>
        public Label() : base(IntPtr.Zero)
        {
            try
            {
                handle = TDF_Label_Create_0();
            }
            catch (SEHException)
            {
                // SEH failures from native code are rethrown as OpenCascade.Exception without a
                // message, so callers catch one type. The original exception is not attached to
                // the new one.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                // Access violations get a fixed message, which keeps the two kinds of failure
                // apart after the rethrow.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual bool IsNull()
        {
            try
            {
                // The answer comes from the native label; managed code does not test the handle
                // itself.
                bool _ret = TDF_Label_IsNull_1(handle);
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

        public virtual int NbChildren()
        {
            try
            {
                int _ret = TDF_Label_NbChildren_2(handle);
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

        public virtual TDF.Label FindChild(int aTag, bool create)
        {
            try
            {
                // Handle.Create wraps the returned pointer, and the as cast gives null if the
                // result is not a Label. With create set to true, the native side may add the
                // child, so this call can change the label tree.
                TDF.Label _ret = OpenCascade.Handle.Create(TDF_Label_FindChild_3(handle, aTag, create)) as TDF.Label;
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

        public virtual TDF.Label Father()
        {
            try
            {
                TDF.Label _ret = OpenCascade.Handle.Create(TDF_Label_Father_4(handle)) as TDF.Label;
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

        public virtual bool FindAttribute(Standard.GUID anID, ref TDF.Attribute anAttribute)
        {
            try
            {
                IntPtr _anAttribute = (IntPtr)(OpenCascade.Handle)anAttribute;
                bool _ret = TDF_Label_FindAttribute_5(handle, (IntPtr)(OpenCascade.Handle)anID, ref _anAttribute);
                // A new wrapper is built only when native code wrote a different pointer. Passing
                // a wrapper of pointer P that comes back as P keeps that same object; a write of Q
                // replaces it with a wrapper of Q.
                if (_anAttribute != (IntPtr)(OpenCascade.Handle)anAttribute) anAttribute = OpenCascade.Handle.Create(_anAttribute) as TDF.Attribute;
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

        public virtual void AddAttribute(TDF.Attribute anAttribute)
        {
            try
            {
                TDF_Label_AddAttribute_6(handle, (IntPtr)(OpenCascade.Handle)anAttribute);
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

        public virtual bool IsEqual(TDF.Label aLabel)
        {
            try
            {
                // Native code decides equality from the two labels, not from a comparison of
                // wrapper objects, so distinct wrapper objects may still compare equal.
                bool _ret = TDF_Label_IsEqual_7(handle, (IntPtr)(OpenCascade.Handle)aLabel);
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
