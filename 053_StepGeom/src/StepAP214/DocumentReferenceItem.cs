/*
 * Wraps a native STEP select value for a document reference behind an IntPtr handle. CaseNum
 * classifies an entity by asking the native side. Each of the nine typed accessors fetches the
 * value under one interpretation, wraps the returned pointer with OpenCascade.Handle.Create and
 * narrows it with an as-cast. All calls go to OCasToDotNet.dll with the stored handle, and the two
 * native failure exceptions become OpenCascade.Exception. A constructor must have supplied the
 * handle before any other member is used.
 */
namespace StepAP214
{
    using System;

    /// <summary>
    /// SuppressUnmanagedCodeSecurity on the class and on each import skips the runtime's security
    /// stack walk on each native transition.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class DocumentReferenceItem : StepData.SelectType
    {
        #region Import Section

        /// <summary>
        /// Every import is bound by its exact entry-point name, so a renamed or missing export
        /// fails only when that method is first called.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint = "StepAP214_DocumentReferenceItem_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepAP214_DocumentReferenceItem_Create_0();

        /// <summary>
        /// CaseNum's import takes the entity as a raw IntPtr and returns a plain Int32.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint = "StepAP214_DocumentReferenceItem_CaseNum_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.Int32 StepAP214_DocumentReferenceItem_CaseNum_1(IntPtr handle, IntPtr ent);

        /// <summary>
        /// The nine accessor imports share one shape: the handle goes in and a native object
        /// pointer comes out.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint = "StepAP214_DocumentReferenceItem_Approval_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepAP214_DocumentReferenceItem_Approval_2(IntPtr handle);

        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint = "StepAP214_DocumentReferenceItem_DescriptiveRepresentationItem_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepAP214_DocumentReferenceItem_DescriptiveRepresentationItem_3(IntPtr handle);

        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint = "StepAP214_DocumentReferenceItem_MaterialDesignation_4")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepAP214_DocumentReferenceItem_MaterialDesignation_4(IntPtr handle);

        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint = "StepAP214_DocumentReferenceItem_ProductDefinition_5")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepAP214_DocumentReferenceItem_ProductDefinition_5(IntPtr handle);

        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint = "StepAP214_DocumentReferenceItem_ProductDefinitionRelationship_6")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepAP214_DocumentReferenceItem_ProductDefinitionRelationship_6(IntPtr handle);

        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint = "StepAP214_DocumentReferenceItem_PropertyDefinition_7")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepAP214_DocumentReferenceItem_PropertyDefinition_7(IntPtr handle);

        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint = "StepAP214_DocumentReferenceItem_Representation_8")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepAP214_DocumentReferenceItem_Representation_8(IntPtr handle);

        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint = "StepAP214_DocumentReferenceItem_ShapeAspect_9")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepAP214_DocumentReferenceItem_ShapeAspect_9(IntPtr handle);

        [System.Runtime.InteropServices.DllImportAttribute("OCasToDotNet.dll", EntryPoint = "StepAP214_DocumentReferenceItem_ShapeAspectRelationship_10")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr StepAP214_DocumentReferenceItem_ShapeAspectRelationship_10(IntPtr handle);
        #endregion

        #region Constructor

        /// <summary>
        /// Wraps an existing native object without calling into the DLL.
        /// </summary>
        internal DocumentReferenceItem(IntPtr h) : base(h)
        {
        }
        /// <summary>
        /// Base construction sees IntPtr.Zero, and handle is filled in from the create export
        /// afterwards.
        /// </summary>
        public DocumentReferenceItem() : base(IntPtr.Zero)
        {
            try
            {
                handle = StepAP214_DocumentReferenceItem_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                // SEHException stands for native structured exceptions that the marshaller does
                // not map; its details are dropped here and a bare OpenCascade.Exception is
                // thrown.
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                // An access violation in native code becomes an OpenCascade.Exception with a fixed
                // message, and the original exception is not attached.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns whatever integer the native classification gives for ent; no mapping from
        /// numbers to accessors is done here.
        /// </summary>
        public virtual int CaseNum(Standard.Transient ent)
        {
            try
            {
                // ent travels as an IntPtr, so the native side inspects the wrapper's native
                // handle, not the managed object.
                int ret_val = StepAP214_DocumentReferenceItem_CaseNum_1(handle, ent);
                return ret_val;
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
        /// Fetches the selected value read as an Approval.
        /// </summary>
        public virtual StepBasic.Approval Approval()
        {
            try
            {
                // If the wrapper that Handle.Create builds is not a StepBasic.Approval, the
                // as-cast returns null rather than throwing InvalidCastException.
                StepBasic.Approval ret_val = OpenCascade.Handle.Create(StepAP214_DocumentReferenceItem_Approval_2(handle)) as StepBasic.Approval;
                return ret_val;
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
        /// Follows the same pattern as Approval, for a descriptive representation item.
        /// </summary>
        public virtual StepRepr.DescriptiveRepresentationItem DescriptiveRepresentationItem()
        {
            try
            {
                StepRepr.DescriptiveRepresentationItem ret_val = OpenCascade.Handle.Create(StepAP214_DocumentReferenceItem_DescriptiveRepresentationItem_3(handle)) as StepRepr.DescriptiveRepresentationItem;
                return ret_val;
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
        /// Reads the value as a material designation, and a type mismatch again surfaces as null.
        /// </summary>
        public virtual StepRepr.MaterialDesignation MaterialDesignation()
        {
            try
            {
                StepRepr.MaterialDesignation ret_val = OpenCascade.Handle.Create(StepAP214_DocumentReferenceItem_MaterialDesignation_4(handle)) as StepRepr.MaterialDesignation;
                return ret_val;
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
        /// Reads the value as a product definition.
        /// </summary>
        public virtual StepBasic.ProductDefinition ProductDefinition()
        {
            try
            {
                // The cast target here is StepBasic.ProductDefinition, whereas the property and
                // representation accessors cast to StepRepr types.
                StepBasic.ProductDefinition ret_val = OpenCascade.Handle.Create(StepAP214_DocumentReferenceItem_ProductDefinition_5(handle)) as StepBasic.ProductDefinition;
                return ret_val;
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
        /// Reads the value as a product definition relationship.
        /// </summary>
        public virtual StepBasic.ProductDefinitionRelationship ProductDefinitionRelationship()
        {
            try
            {
                StepBasic.ProductDefinitionRelationship ret_val = OpenCascade.Handle.Create(StepAP214_DocumentReferenceItem_ProductDefinitionRelationship_6(handle)) as StepBasic.ProductDefinitionRelationship;
                return ret_val;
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
        /// Reads the value as a property definition from StepRepr.
        /// </summary>
        public virtual StepRepr.PropertyDefinition PropertyDefinition()
        {
            try
            {
                // The as-cast to StepRepr.PropertyDefinition gives null for a wrapper of any
                // unrelated type.
                StepRepr.PropertyDefinition ret_val = OpenCascade.Handle.Create(StepAP214_DocumentReferenceItem_PropertyDefinition_7(handle)) as StepRepr.PropertyDefinition;
                return ret_val;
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
        /// Reads the value as a representation; the cast is to StepRepr.Representation, so a
        /// wrapper whose type derives from it would also pass the as-cast.
        /// </summary>
        public virtual StepRepr.Representation Representation()
        {
            try
            {
                StepRepr.Representation ret_val = OpenCascade.Handle.Create(StepAP214_DocumentReferenceItem_Representation_8(handle)) as StepRepr.Representation;
                return ret_val;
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
        /// Reads the value as a shape aspect.
        /// </summary>
        public virtual StepRepr.ShapeAspect ShapeAspect()
        {
            try
            {
                // This class caches no result, so each accessor call makes a new native call and a
                // new Handle.Create call.
                StepRepr.ShapeAspect ret_val = OpenCascade.Handle.Create(StepAP214_DocumentReferenceItem_ShapeAspect_9(handle)) as StepRepr.ShapeAspect;
                return ret_val;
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
        /// Reads the value as a shape aspect relationship, the last of the typed accessors.
        /// </summary>
        public virtual StepRepr.ShapeAspectRelationship ShapeAspectRelationship()
        {
            try
            {
                // The native pointer is not checked on the managed side, and Handle.Create decides
                // how it is wrapped.
                StepRepr.ShapeAspectRelationship ret_val = OpenCascade.Handle.Create(StepAP214_DocumentReferenceItem_ShapeAspectRelationship_10(handle)) as StepRepr.ShapeAspectRelationship;
                return ret_val;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                // As in every method here, the catch blocks cover only these two exception types,
                // and any other exception passes through unchanged.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        #endregion
    }
}
