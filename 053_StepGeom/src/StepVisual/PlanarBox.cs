/*
 * Binds a native planar box, a PlanarExtent that also carries an Axis2Placement, to managed code.
 * Init fills name and both sizes, optionally with the placement in the same call. SetPlacement and
 * Placement then change or read the placement alone. The size getters and setters come from
 * PlanarExtent and act on the same inherited handle. Each call hands that handle and the native
 * pointers of its arguments to an OCasToDotNet.dll export and rethrows SEH or access-violation
 * failures as OpenCascade.Exception.
 */
namespace StepVisual
{
    using System;
    using System.Runtime.InteropServices;
             	  
    [System.Security.SuppressUnmanagedCodeSecurity()]	public class PlanarBox : PlanarExtent
    {
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PlanarBox_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern System.IntPtr 
            StepVisual_PlanarBox_Create_0();
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PlanarBox_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern void 
            StepVisual_PlanarBox_Init_1(System.IntPtr handle, System.IntPtr aName, Double aSizeInX, Double aSizeInY);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PlanarBox_Init_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern void 
            StepVisual_PlanarBox_Init_2(System.IntPtr handle, System.IntPtr aName, Double aSizeInX, Double aSizeInY, System.IntPtr aPlacement);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PlanarBox_SetPlacement_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern void 
            StepVisual_PlanarBox_SetPlacement_3(System.IntPtr handle, System.IntPtr aPlacement);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PlanarBox_Placement_4")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern System.IntPtr 
            StepVisual_PlanarBox_Placement_4(System.IntPtr handle);
		
        /// <summary>
        /// Wraps an existing native pointer without creating anything.
        /// </summary>
        internal PlanarBox(System.IntPtr h) : base(h)
        {
        }
		
        /// <summary>
        /// Starts the base with IntPtr.Zero and then stores the handle of the new native box; a
        /// failing Create makes the constructor throw, so no half-built wrapper is returned.
        /// </summary>
        public PlanarBox() : base (System.IntPtr.Zero)
        {
            try
            {
                handle = StepVisual_PlanarBox_Create_0();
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
        /// <summary>
        /// This has the same parameters as PlanarExtent.Init but is declared virtual rather than
        /// override. It hides that method, so a call through a PlanarExtent-typed reference runs
        /// the PlanarExtent export, not this one.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, Double aSizeInX, Double aSizeInY)
        {
            try
            {
                // The name string crosses as its native pointer via the explicit
                // OpenCascade.Handle conversion; the two doubles are passed by value with no
                // managed range check.
                StepVisual_PlanarBox_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aName, aSizeInX, aSizeInY);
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
        public virtual void Init(TCollection.HAsciiString aName, Double aSizeInX, Double aSizeInY, StepGeom.Axis2Placement aPlacement)
        {
            try
            {
                // Name, sizes and placement go in one native call; both object arguments are
                // converted to native pointers through OpenCascade.Handle first.
                StepVisual_PlanarBox_Init_2(handle, (System.IntPtr)(OpenCascade.Handle)aName, aSizeInX, aSizeInY, (System.IntPtr)(OpenCascade.Handle)aPlacement);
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
        public virtual void SetPlacement(StepGeom.Axis2Placement aPlacement)
        {
            try
            {
                // Only the handle and the placement pointer are passed, so name and sizes are not
                // sent with this call.
                StepVisual_PlanarBox_SetPlacement_3(handle, (System.IntPtr)(OpenCascade.Handle)aPlacement);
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
        public virtual StepGeom.Axis2Placement Placement()
        {
            try
            {
                // The result is wrapped by OpenCascade.Handle.Create and cast with as; a wrapper
                // that is not an Axis2Placement yields null.
                StepGeom.Axis2Placement __retres = OpenCascade.Handle.Create(StepVisual_PlanarBox_Placement_4(handle)) as StepGeom.Axis2Placement;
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
