/*
 * Binds a native surface-style segmentation-curve object that holds one CurveStyle. After the
 * public constructor creates the native object, Init or SetStyleOfSegmentationCurve stores the
 * curve style, and StyleOfSegmentationCurve returns it as a wrapped CurveStyle. Every member
 * forwards the inherited handle to an OCasToDotNet.dll export and turns SEH and access-violation
 * failures into OpenCascade.Exception.
 */
namespace StepVisual
{
    using System;
    using System.Runtime.InteropServices;
             	  
    [System.Security.SuppressUnmanagedCodeSecurity()]	public class SurfaceStyleSegmentationCurve : MMgt.TShared
    {
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleSegmentationCurve_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern System.IntPtr 
            StepVisual_SurfaceStyleSegmentationCurve_Create_0();
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleSegmentationCurve_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern void 
            StepVisual_SurfaceStyleSegmentationCurve_Init_1(System.IntPtr handle, System.IntPtr aStyleOfSegmentationCurve);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleSegmentationCurve_SetStyleOfSegmentationCurve_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern void 
            StepVisual_SurfaceStyleSegmentationCurve_SetStyleOfSegmentationCurve_2(System.IntPtr handle, System.IntPtr aStyleOfSegmentationCurve);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_SurfaceStyleSegmentationCurve_StyleOfSegmentationCurve_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern System.IntPtr 
            StepVisual_SurfaceStyleSegmentationCurve_StyleOfSegmentationCurve_3(System.IntPtr handle);
		
        /// <summary>
        /// Wraps a native pointer that already exists, such as one wrapped by
        /// OpenCascade.Handle.Create; no native object is created.
        /// </summary>
        internal SurfaceStyleSegmentationCurve(System.IntPtr h) : base(h)
        {
        }
		
        /// <summary>
        /// Starts the base with IntPtr.Zero and then stores the handle of the new native object; a
        /// failure in Create makes the constructor throw, so no wrapper is handed out.
        /// </summary>
        public SurfaceStyleSegmentationCurve() : base (System.IntPtr.Zero)
        {
            try
            {
                handle = StepVisual_SurfaceStyleSegmentationCurve_Create_0();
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
        public virtual void Init(CurveStyle aStyleOfSegmentationCurve)
        {
            try
            {
                // The curve style is converted to its native pointer through OpenCascade.Handle
                // before the call. SetStyleOfSegmentationCurve takes the same argument but calls
                // its own export.
                StepVisual_SurfaceStyleSegmentationCurve_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aStyleOfSegmentationCurve);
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
        public virtual void SetStyleOfSegmentationCurve(CurveStyle aStyleOfSegmentationCurve)
        {
            try
            {
                // Sends only the handle and the curve-style pointer.
                StepVisual_SurfaceStyleSegmentationCurve_SetStyleOfSegmentationCurve_2(handle, (System.IntPtr)(OpenCascade.Handle)aStyleOfSegmentationCurve);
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
        public virtual CurveStyle StyleOfSegmentationCurve()
        {
            try
            {
                // OpenCascade.Handle.Create wraps the returned pointer, and the as cast gives null
                // if that wrapper is not a CurveStyle instead of throwing.
                CurveStyle __retres = OpenCascade.Handle.Create(StepVisual_SurfaceStyleSegmentationCurve_StyleOfSegmentationCurve_3(handle)) as CurveStyle;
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
