/*
 * Binds a native style assignment that holds an array of PresentationStyleSelect entries. Init or
 * SetStyles hands a whole HArray1OfPresentationStyleSelect to native code, and Styles returns the
 * array wrapped again. NbStyles and StylesValue let a caller walk the entries one at a time
 * without fetching the array. Each member passes the inherited handle to an OCasToDotNet.dll
 * export and rethrows SEH and access-violation failures as OpenCascade.Exception.
 * PresentationStyleByContext derives from this class and adds a style context.
 */
namespace StepVisual
{
    using System;
    using System.Runtime.InteropServices;
             	  
    [System.Security.SuppressUnmanagedCodeSecurity()]	public class PresentationStyleAssignment : MMgt.TShared
    {
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PresentationStyleAssignment_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern System.IntPtr 
            StepVisual_PresentationStyleAssignment_Create_0();
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PresentationStyleAssignment_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern void 
            StepVisual_PresentationStyleAssignment_Init_1(System.IntPtr handle, System.IntPtr aStyles);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PresentationStyleAssignment_SetStyles_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern void 
            StepVisual_PresentationStyleAssignment_SetStyles_2(System.IntPtr handle, System.IntPtr aStyles);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PresentationStyleAssignment_Styles_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern System.IntPtr 
            StepVisual_PresentationStyleAssignment_Styles_3(System.IntPtr handle);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PresentationStyleAssignment_StylesValue_4")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern System.IntPtr 
            StepVisual_PresentationStyleAssignment_StylesValue_4(System.IntPtr handle, Int32 num);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PresentationStyleAssignment_NbStyles_5")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern Int32 
            StepVisual_PresentationStyleAssignment_NbStyles_5(System.IntPtr handle);
		
        /// <summary>
        /// Wraps an existing native pointer, for example one produced through
        /// OpenCascade.Handle.Create, without allocating.
        /// </summary>
        internal PresentationStyleAssignment(System.IntPtr h) : base(h)
        {
        }
		
        /// <summary>
        /// Built on IntPtr.Zero first, then given the handle of the new native object; a failed
        /// Create throws before any instance is returned.
        /// </summary>
        public PresentationStyleAssignment() : base (System.IntPtr.Zero)
        {
            try
            {
                handle = StepVisual_PresentationStyleAssignment_Create_0();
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
        /// Init and SetStyles take the same argument but call different exports; both pass the
        /// array as its native pointer via the OpenCascade.Handle conversion.
        /// </summary>
        public virtual void Init(HArray1OfPresentationStyleSelect aStyles)
        {
            try
            {
                StepVisual_PresentationStyleAssignment_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aStyles);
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
        public virtual void SetStyles(HArray1OfPresentationStyleSelect aStyles)
        {
            try
            {
                // Only the styles array is sent, through its own export separate from Init.
                StepVisual_PresentationStyleAssignment_SetStyles_2(handle, (System.IntPtr)(OpenCascade.Handle)aStyles);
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
        public virtual HArray1OfPresentationStyleSelect Styles()
        {
            try
            {
                // The returned pointer is wrapped and cast with as, so a wrapper that is not an
                // HArray1OfPresentationStyleSelect gives null.
                HArray1OfPresentationStyleSelect __retres = OpenCascade.Handle.Create(StepVisual_PresentationStyleAssignment_Styles_3(handle)) as HArray1OfPresentationStyleSelect;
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
        public virtual PresentationStyleSelect StylesValue(Int32 num)
        {
            try
            {
                // num is handed to native code unchanged; the valid range and what happens outside
                // it are decided there, so bound any loop with NbStyles rather than guessing the
                // limits.
                PresentationStyleSelect __retres = OpenCascade.Handle.Create(StepVisual_PresentationStyleAssignment_StylesValue_4(handle, num)) as PresentationStyleSelect;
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
        /// <summary>
        /// The count is read from the native object on every call and is not cached, so it reflects
        /// the array set by the most recent Init or SetStyles.
        /// </summary>
        public virtual Int32 NbStyles()
        {
            try
            {
                Int32 __retres = StepVisual_PresentationStyleAssignment_NbStyles_5(handle);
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
