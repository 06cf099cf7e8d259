/*
 * Wraps a native object that links three references: an element or element group, an analysis item
 * within a representation, and an element aspect. The parameterless constructor creates the native
 * object, and Init then sets all three references in one native call. Each reference also has its
 * own getter and setter. Getters fetch the native pointer on every call and wrap it through
 * OpenCascade.Handle.Create, and setters pass only the native pointer of their argument. None of
 * the references is kept in a managed field, so the native object is the only place the links
 * live. Native faults become OpenCascade.Exception.
 */
namespace StepFEA {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Derives from MMgt.TShared, unlike the other wrappers here, which derive from FEA or select
    /// base types.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class ElementGeometricRelationship : MMgt.TShared {
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_ElementGeometricRelationship_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern System.IntPtr StepFEA_ElementGeometricRelationship_Create_0();
        /// <summary>
        /// All three references cross as raw pointers in one call. Their order must match the
        /// native signature, because the compiler cannot tell the three IntPtr parameters apart.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_ElementGeometricRelationship_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern void StepFEA_ElementGeometricRelationship_Init_1(System.IntPtr handle, System.IntPtr aElementRef, System.IntPtr aItem, System.IntPtr aAspect);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_ElementGeometricRelationship_ElementRef_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern System.IntPtr StepFEA_ElementGeometricRelationship_ElementRef_2(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_ElementGeometricRelationship_SetElementRef_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern void StepFEA_ElementGeometricRelationship_SetElementRef_3(System.IntPtr handle, System.IntPtr ElementRef);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_ElementGeometricRelationship_Item_4")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern System.IntPtr StepFEA_ElementGeometricRelationship_Item_4(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_ElementGeometricRelationship_SetItem_5")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern void StepFEA_ElementGeometricRelationship_SetItem_5(System.IntPtr handle, System.IntPtr Item);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_ElementGeometricRelationship_Aspect_6")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern System.IntPtr StepFEA_ElementGeometricRelationship_Aspect_6(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_ElementGeometricRelationship_SetAspect_7")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern void StepFEA_ElementGeometricRelationship_SetAspect_7(System.IntPtr handle, System.IntPtr Aspect);
        
        /// <summary>
        /// Adopts a native pointer that already exists, without calling Create_0; only code in this
        /// assembly can use it.
        /// </summary>
        internal ElementGeometricRelationship(System.IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// The base is started with IntPtr.Zero, and the pointer from Create_0 is assigned
        /// afterwards. A fault in that call propagates as OpenCascade.Exception, so no instance
        /// reaches the caller.
        /// </summary>
        public ElementGeometricRelationship() : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = StepFEA_ElementGeometricRelationship_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                // Drops the original SEHException and throws an OpenCascade.Exception with no
                // message.
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                // Reports an access violation with this fixed text; all methods below use the same
                // pair of catches.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Converts each wrapper to its native pointer with an explicit IntPtr cast and passes all
        /// three in one native call. Swapping the item and the aspect would still compile, since
        /// the DLL import sees them all as IntPtr.
        /// </summary>
        public virtual void Init(ElementOrElementGroup aElementRef, StepElement.AnalysisItemWithinRepresentation aItem, StepElement.ElementAspect aAspect) {
            try {
                StepFEA_ElementGeometricRelationship_Init_1(this.handle, ((System.IntPtr)(aElementRef)), ((System.IntPtr)(aItem)), ((System.IntPtr)(aAspect)));
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Wraps the native pointer anew on each call. The as cast returns null if the wrapper is
        /// not an ElementOrElementGroup.
        /// </summary>
        public virtual ElementOrElementGroup ElementRef() {
            try {
                ElementOrElementGroup tmp = OpenCascade.Handle.Create(StepFEA_ElementGeometricRelationship_ElementRef_2(this.handle)) as ElementOrElementGroup;
                return tmp;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Passes only the native pointer; the managed ElementRef object is not kept by this
        /// wrapper.
        /// </summary>
        public virtual void SetElementRef(ElementOrElementGroup ElementRef) {
            try {
                StepFEA_ElementGeometricRelationship_SetElementRef_3(this.handle, ((System.IntPtr)(ElementRef)));
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Reads the item pointer from native code and wraps it. A wrapper of any other type
        /// becomes null through the as cast.
        /// </summary>
        public virtual StepElement.AnalysisItemWithinRepresentation Item() {
            try {
                StepElement.AnalysisItemWithinRepresentation tmp = OpenCascade.Handle.Create(StepFEA_ElementGeometricRelationship_Item_4(this.handle)) as StepElement.AnalysisItemWithinRepresentation;
                return tmp;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Forwards the item's native pointer through this.handle, leaving the element reference
        /// and aspect as they are in managed code.
        /// </summary>
        public virtual void SetItem(StepElement.AnalysisItemWithinRepresentation Item) {
            try {
                StepFEA_ElementGeometricRelationship_SetItem_5(this.handle, ((System.IntPtr)(Item)));
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Follows the same pattern as Item(): native pointer, new wrapper, then an as cast that
        /// gives null on a type mismatch.
        /// </summary>
        public virtual StepElement.ElementAspect Aspect() {
            try {
                StepElement.ElementAspect tmp = OpenCascade.Handle.Create(StepFEA_ElementGeometricRelationship_Aspect_6(this.handle)) as StepElement.ElementAspect;
                return tmp;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Only the aspect link is changed by this call, by sending the pointer behind Aspect to
        /// the native setter.
        /// </summary>
        public virtual void SetAspect(StepElement.ElementAspect Aspect) {
            try {
                StepFEA_ElementGeometricRelationship_SetAspect_7(this.handle, ((System.IntPtr)(Aspect)));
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
