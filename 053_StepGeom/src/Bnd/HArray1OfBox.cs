/*
 * Wraps a native one-dimensional array of Box values, bounded by Low and Up, in a .NET class whose
 * methods each forward the inherited handle to one exported function of OCasToDotNet.dll. A public
 * constructor allocates the native array and stores the returned pointer in handle, and every
 * later call passes that pointer back unchanged. Each public method turns an SEHException or
 * AccessViolationException from native code into an OpenCascade.Exception. Results that are native
 * pointers are rewrapped through OpenCascade.Handle.Create and cast to Box or Array1OfBox.
 */
namespace Bnd
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The attribute skips the runtime security stack walk on each transition into native code,
    /// here and on every import below.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class HArray1OfBox : OpenCascade.Handle
    {
        /// <summary>
        /// Each import binds to an entry point whose name carries a numeric suffix, so the
        /// EntryPoint string, not the C# method name, must match the export; the first IntPtr
        /// argument of the instance imports is always the array's handle.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="Bnd_HArray1OfBox_Create_0"), 
         System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr Bnd_HArray1OfBox_Create_0(int Low, int Up);
        [DllImport("OCasToDotNet.dll", EntryPoint="Bnd_HArray1OfBox_Create_1"), 
         System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr Bnd_HArray1OfBox_Create_1(int Low, int Up, System.IntPtr V);
        [DllImport("OCasToDotNet.dll", EntryPoint="Bnd_HArray1OfBox_Init_2"), 
         System.Security.SuppressUnmanagedCodeSecurity]
        static extern void Bnd_HArray1OfBox_Init_2(System.IntPtr handle, System.IntPtr V);
        [DllImport("OCasToDotNet.dll", EntryPoint="Bnd_HArray1OfBox_Length_3"), 
         System.Security.SuppressUnmanagedCodeSecurity]
        static extern int Bnd_HArray1OfBox_Length_3(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="Bnd_HArray1OfBox_Lower_4"), 
         System.Security.SuppressUnmanagedCodeSecurity]
        static extern int Bnd_HArray1OfBox_Lower_4(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="Bnd_HArray1OfBox_Upper_5"), 
         System.Security.SuppressUnmanagedCodeSecurity]
        static extern int Bnd_HArray1OfBox_Upper_5(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="Bnd_HArray1OfBox_SetValue_6"), 
         System.Security.SuppressUnmanagedCodeSecurity]
        static extern void Bnd_HArray1OfBox_SetValue_6(System.IntPtr handle, int Index, System.IntPtr Value);
        [DllImport("OCasToDotNet.dll", EntryPoint="Bnd_HArray1OfBox_Value_7"), 
         System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr Bnd_HArray1OfBox_Value_7(System.IntPtr handle, int Index);
        [DllImport("OCasToDotNet.dll", EntryPoint="Bnd_HArray1OfBox_ChangeValue_8"), 
         System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr Bnd_HArray1OfBox_ChangeValue_8(System.IntPtr handle, int Index);
        [DllImport("OCasToDotNet.dll", EntryPoint="Bnd_HArray1OfBox_Array1_9"), 
         System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr Bnd_HArray1OfBox_Array1_9(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="Bnd_HArray1OfBox_ChangeArray1_10"), 
         System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr Bnd_HArray1OfBox_ChangeArray1_10(System.IntPtr handle);

        /// <summary>
        /// Adopts a native pointer that already exists, with no allocation and no exception
        /// translation.
        /// </summary>
        internal HArray1OfBox(System.IntPtr h) : 
                base(h)
        {
        }
        /// <summary>
        /// The base is built with IntPtr.Zero and handle is assigned only after the native create
        /// returns, so if creation faults, the exception escapes the constructor before handle is
        /// ever set.
        /// </summary>
        public HArray1OfBox(int Low, int Up) : 
                base(IntPtr.Zero)
        {
            try {
                handle = Bnd_HArray1OfBox_Create_0(Low, Up);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                // The new exception carries no message and does not keep the SEHException as its
                // inner exception, so the native error detail is lost here.
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// V reaches native code through the explicit IntPtr conversion on Box, so only its native
        /// pointer crosses the boundary alongside the two bounds.
        /// </summary>
        public HArray1OfBox(int Low, int Up, Box V) : 
                base(IntPtr.Zero)
        {
            try {
                handle = Bnd_HArray1OfBox_Create_1(Low, Up, (IntPtr) V);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Works on the existing native array through handle; V is passed by its pointer in the
        /// same way as in the constructor.
        /// </summary>
        public virtual void Init(Box V)
        {
            try {
                Bnd_HArray1OfBox_Init_2(handle, (IntPtr) V);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Length, Lower and Upper each make one native call per use and cache nothing, so a loop
        /// bound such as Upper() is re-read across the boundary on every evaluation.
        /// </summary>
        public virtual int Length()
        {
            try {
                int ret_val = Bnd_HArray1OfBox_Length_3(handle);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual int Lower()
        {
            try {
                int ret_val = Bnd_HArray1OfBox_Lower_4(handle);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual int Upper()
        {
            try {
                int ret_val = Bnd_HArray1OfBox_Upper_5(handle);
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Index is not checked in managed code; it is passed unchanged, so a value outside Lower()
        /// to Upper() is handled only by native code, and a fault it raises surfaces as
        /// OpenCascade.Exception.
        /// </summary>
        public virtual void SetValue(int Index, Box Value)
        {
            try {
                Bnd_HArray1OfBox_SetValue_6(handle, Index, (IntPtr) Value);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Like SetValue, this leaves any range check on Index to native code.
        /// </summary>
        public virtual Box Value(int Index)
        {
            Box ret_val;
            try {
                // Because of the as cast, a null is returned rather than an exception when
                // Handle.Create yields an object that is not a Box.
                ret_val = OpenCascade.Handle.Create(Bnd_HArray1OfBox_Value_7(handle, Index)) as Box;
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Differs from Value only in the native entry point it calls; the managed wrapping and
        /// null-on-mismatch behaviour are identical.
        /// </summary>
        public virtual Box ChangeValue(int Index)
        {
            Box ret_val;
            try {
                ret_val = OpenCascade.Handle.Create(Bnd_HArray1OfBox_ChangeValue_8(handle, Index)) as Box;
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns a managed wrapper around whatever pointer the native Array1 call gives back,
        /// typed as Array1OfBox.
        /// </summary>
        public virtual Array1OfBox Array1()
        {
            Array1OfBox ret_val;
            try {
                // As with Value, the as cast gives null instead of throwing if the created object
                // is not an Array1OfBox.
                ret_val = OpenCascade.Handle.Create(Bnd_HArray1OfBox_Array1_9(handle)) as Array1OfBox;
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Mirrors Array1 with a different native entry point and the same wrapping and error
        /// translation.
        /// </summary>
        public virtual Array1OfBox ChangeArray1()
        {
            Array1OfBox ret_val;
            try {
                ret_val = OpenCascade.Handle.Create(Bnd_HArray1OfBox_ChangeArray1_10(handle)) as Array1OfBox;
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
