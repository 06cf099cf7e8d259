/*
 * Binds a native surface-style boundary object that holds one CurveStyle. The public constructor
 * creates it natively. Init or SetStyleOfBoundary stores the curve style, and StyleOfBoundary
 * reads it back as a wrapped CurveStyle. Each call passes the inherited handle to an
 * OCasToDotNet.dll export and rethrows SEH and access-violation failures as OpenCascade.Exception.
 */
namespace StepVisual
{
    using System;
    using System.Runtime.InteropServices;
             	  
    [System.Security.SuppressUnmanagedCodeSecurity()]	public class SurfaceStyleBoundary : MMgt.TShared
    {
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleBoundary_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern System.IntPtr 
            StepVisual_SurfaceStyleBoundary_Create_0();
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleBoundary_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern void 
            StepVisual_SurfaceStyleBoundary_Init_1(System.IntPtr handle, System.IntPtr aStyleOfBoundary);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleBoundary_SetStyleOfBoundary_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern void 
            StepVisual_SurfaceStyleBoundary_SetStyleOfBoundary_2(System.IntPtr handle, System.IntPtr aStyleOfBoundary);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleBoundary_StyleOfBoundary_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern System.IntPtr 
            StepVisual_SurfaceStyleBoundary_StyleOfBoundary_3(System.IntPtr handle);
		
        /// <summary>
        /// Adopts an existing native pointer; nothing is allocated.
        /// </summary>
        internal SurfaceStyleBoundary(System.IntPtr h) : base(h)
        {
        }
		
        /// <summary>
        /// The base is given IntPtr.Zero, and the handle is then replaced by the newly created
        /// native object; a failing Create throws out of the constructor.
        /// </summary>
        public SurfaceStyleBoundary() : base (System.IntPtr.Zero)
        {
            try
            {
                handle = StepVisual_SurfaceStyleBoundary_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual void Init(CurveStyle aStyleOfBoundary)
        {
            try
            {
                // The curve style crosses as its native pointer via the explicit
                // OpenCascade.Handle conversion. Init and SetStyleOfBoundary take the same
                // argument but use separate exports.
                StepVisual_SurfaceStyleBoundary_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aStyleOfBoundary);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual void SetStyleOfBoundary(CurveStyle aStyleOfBoundary)
        {
            try
            {
                // Only the curve-style pointer is passed, through its own export separate from
                // Init.
                StepVisual_SurfaceStyleBoundary_SetStyleOfBoundary_2(handle, (System.IntPtr)(OpenCascade.Handle)aStyleOfBoundary);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual CurveStyle StyleOfBoundary()
        {
            try
            {
                // The pointer returned from native code is wrapped by OpenCascade.Handle.Create,
                // and a wrapper that is not a CurveStyle turns into null through the as cast.
                CurveStyle __retres = OpenCascade.Handle.Create(StepVisual_SurfaceStyleBoundary_StyleOfBoundary_3(handle)) as CurveStyle;
                return __retres;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    } // class
} // namespace
