/*
 * Extends the style assignment with a StyleContextSelect that holds the context the styles apply
 * to. A one-argument Init sets only the styles, and a two-argument Init sets styles and context
 * together. SetStyleContext and StyleContext then update or read the context alone. The styles
 * accessors inherited from PresentationStyleAssignment work on the same handle. Every call
 * forwards the handle to an OCasToDotNet.dll export and rethrows SEH and access-violation failures
 * as OpenCascade.Exception.
 */
namespace StepVisual
{
    using System;
    using System.Runtime.InteropServices;
             	  
    [System.Security.SuppressUnmanagedCodeSecurity()]	public class PresentationStyleByContext : PresentationStyleAssignment
    {
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PresentationStyleByContext_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern System.IntPtr 
            StepVisual_PresentationStyleByContext_Create_0();
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PresentationStyleByContext_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern void 
            StepVisual_PresentationStyleByContext_Init_1(System.IntPtr handle, System.IntPtr aStyles);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PresentationStyleByContext_Init_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern void 
            StepVisual_PresentationStyleByContext_Init_2(System.IntPtr handle, System.IntPtr aStyles, System.IntPtr aStyleContext);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PresentationStyleByContext_SetStyleContext_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern void 
            StepVisual_PresentationStyleByContext_SetStyleContext_3(System.IntPtr handle, System.IntPtr aStyleContext);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PresentationStyleByContext_StyleContext_4")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern System.IntPtr 
            StepVisual_PresentationStyleByContext_StyleContext_4(System.IntPtr handle);
		
        /// <summary>
        /// Wraps a native pointer that already exists without creating a new object.
        /// </summary>
        internal PresentationStyleByContext(System.IntPtr h) : base(h)
        {
        }
		
        /// <summary>
        /// Passes IntPtr.Zero to the base and then stores the handle of the newly created native
        /// object; if Create fails, the constructor throws.
        /// </summary>
        public PresentationStyleByContext() : base (System.IntPtr.Zero)
        {
            try
            {
                handle = StepVisual_PresentationStyleByContext_Create_0();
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
        /// Declared new, so it hides the base Init rather than overriding it. A call through a
        /// PresentationStyleAssignment-typed reference runs the base export instead of this one.
        /// </summary>
        public new virtual void Init(HArray1OfPresentationStyleSelect aStyles)
        {
            try
            {
                StepVisual_PresentationStyleByContext_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aStyles);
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
        public virtual void Init(HArray1OfPresentationStyleSelect aStyles, StyleContextSelect aStyleContext)
        {
            try
            {
                // Both the styles array and the context are converted to native pointers through
                // OpenCascade.Handle and sent in a single call.
                StepVisual_PresentationStyleByContext_Init_2(handle, (System.IntPtr)(OpenCascade.Handle)aStyles, (System.IntPtr)(OpenCascade.Handle)aStyleContext);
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
        public virtual void SetStyleContext(StyleContextSelect aStyleContext)
        {
            try
            {
                // Only the context pointer is sent, so the styles array is not passed with this
                // call.
                StepVisual_PresentationStyleByContext_SetStyleContext_3(handle, (System.IntPtr)(OpenCascade.Handle)aStyleContext);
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
        public virtual StyleContextSelect StyleContext()
        {
            try
            {
                // The as cast returns null when the wrapper built from the returned pointer is not
                // a StyleContextSelect.
                StyleContextSelect __retres = OpenCascade.Handle.Create(StepVisual_PresentationStyleByContext_StyleContext_4(handle)) as StyleContextSelect;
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
