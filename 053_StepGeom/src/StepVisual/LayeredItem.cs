/*
 * Wraps a native select-type object so managed code can create one, ask what case number an entity
 * gets, and read the value back as a PresentationRepresentation or a RepresentationItem. Each
 * member passes the handle inherited from StepData.SelectType to a matching OCasToDotNet.dll
 * export. It wraps any returned pointer with OpenCascade.Handle.Create and rethrows native SEH and
 * access-violation failures as OpenCascade.Exception. Every call after construction reads the
 * handle that one of the two constructors set.
 */
namespace StepVisual
{
    using System;
    using System.Runtime.InteropServices;
             	  
    [System.Security.SuppressUnmanagedCodeSecurity()]	public class LayeredItem : StepData.SelectType
    {
        /// <summary>
        /// Each extern is bound by its exact EntryPoint string and resolved on first call, so a
        /// wrong name in the string only fails when that method first runs, with
        /// EntryPointNotFoundException.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_LayeredItem_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern System.IntPtr 
            StepVisual_LayeredItem_Create_0();
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_LayeredItem_CaseNum_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern Int32 
            StepVisual_LayeredItem_CaseNum_1(System.IntPtr handle, System.IntPtr ent);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_LayeredItem_PresentationRepresentation_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern System.IntPtr 
            StepVisual_LayeredItem_PresentationRepresentation_2(System.IntPtr handle);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_LayeredItem_RepresentationItem_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern System.IntPtr 
            StepVisual_LayeredItem_RepresentationItem_3(System.IntPtr handle);
		
        /// <summary>
        /// Wraps a native pointer that already exists; no native object is created here.
        /// </summary>
        internal LayeredItem(System.IntPtr h) : base(h)
        {
        }
		
        /// <summary>
        /// The base is built with IntPtr.Zero, and the handle is then replaced by the newly created
        /// native object; if Create fails, the constructor throws and no instance reaches the
        /// caller.
        /// </summary>
        public LayeredItem() : base (System.IntPtr.Zero)
        {
            try
            {
                handle = StepVisual_LayeredItem_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                // Native structured exceptions arrive as SEHException and are rethrown without a
                // message, while access violations get a fixed text, so callers can tell the two
                // apart.
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        public virtual Int32 CaseNum(Standard.Transient ent)
        {
            try
            {
                // ent crosses as the native pointer produced by the explicit OpenCascade.Handle
                // conversion; the returned number is whatever the native side assigns.
                Int32 __retres = StepVisual_LayeredItem_CaseNum_1(handle, (System.IntPtr)(OpenCascade.Handle)ent);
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
        public virtual PresentationRepresentation PresentationRepresentation()
        {
            try
            {
                // The returned pointer is wrapped by OpenCascade.Handle.Create and cast with as,
                // so a wrapper of any other type gives null instead of an InvalidCastException.
                PresentationRepresentation __retres = OpenCascade.Handle.Create(StepVisual_LayeredItem_PresentationRepresentation_2(handle)) as PresentationRepresentation;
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
        public virtual StepRepr.RepresentationItem RepresentationItem()
        {
            try
            {
                // Same wrapping as PresentationRepresentation: if the wrapper built is not a
                // StepRepr.RepresentationItem, the as cast returns null.
                StepRepr.RepresentationItem __retres = OpenCascade.Handle.Create(StepVisual_LayeredItem_RepresentationItem_3(handle)) as StepRepr.RepresentationItem;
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
