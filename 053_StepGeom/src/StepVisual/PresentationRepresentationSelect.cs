/*
 * Wraps a native select type whose value is read back either as a PresentationRepresentation or as
 * a PresentationSet. CaseNum asks native code what case number an entity gets, and the two
 * accessors return the held value typed one way or the other. The constructor and all three
 * methods pass the handle inherited from StepData.SelectType to OCasToDotNet.dll exports. They
 * rethrow SEH and access-violation failures as OpenCascade.Exception.
 */
namespace StepVisual
{
    using System;
    using System.Runtime.InteropServices;
             	  
    [System.Security.SuppressUnmanagedCodeSecurity()]	public class PresentationRepresentationSelect : StepData.SelectType
    {
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PresentationRepresentationSelect_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern System.IntPtr 
            StepVisual_PresentationRepresentationSelect_Create_0();
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PresentationRepresentationSelect_CaseNum_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern Int32 
            StepVisual_PresentationRepresentationSelect_CaseNum_1(System.IntPtr handle, System.IntPtr ent);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PresentationRepresentationSelect_PresentationRepresentation_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern System.IntPtr 
            StepVisual_PresentationRepresentationSelect_PresentationRepresentation_2(System.IntPtr handle);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PresentationRepresentationSelect_PresentationSet_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern System.IntPtr 
            StepVisual_PresentationRepresentationSelect_PresentationSet_3(System.IntPtr handle);
		
        /// <summary>
        /// Adopts a native pointer that already exists; no creation call is made.
        /// </summary>
        internal PresentationRepresentationSelect(System.IntPtr h) : base(h)
        {
        }
		
        /// <summary>
        /// The base starts from IntPtr.Zero, and the handle is replaced by the newly created native
        /// select object; if Create fails, the constructor throws.
        /// </summary>
        public PresentationRepresentationSelect() : base (System.IntPtr.Zero)
        {
            try
            {
                handle = StepVisual_PresentationRepresentationSelect_Create_0();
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
        public virtual Int32 CaseNum(Standard.Transient ent)
        {
            try
            {
                // The entity is converted to its native pointer through the explicit
                // OpenCascade.Handle conversion, and the integer comes straight back from native
                // code.
                Int32 __retres = StepVisual_PresentationRepresentationSelect_CaseNum_1(handle, (System.IntPtr)(OpenCascade.Handle)ent);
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
                // OpenCascade.Handle.Create builds a wrapper for the returned pointer, and the as
                // cast turns any wrapper that is not a PresentationRepresentation into null rather
                // than throwing.
                PresentationRepresentation __retres = OpenCascade.Handle.Create(StepVisual_PresentationRepresentationSelect_PresentationRepresentation_2(handle)) as PresentationRepresentation;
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
        public virtual PresentationSet PresentationSet()
        {
            try
            {
                // Same conversion as PresentationRepresentation; a wrapper of any other type comes
                // back as null.
                PresentationSet __retres = OpenCascade.Handle.Create(StepVisual_PresentationRepresentationSelect_PresentationSet_3(handle)) as PresentationSet;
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
