/*
 * Wraps a native select value that can refer to one of six kinds of entity: individual part,
 * individual part version, part, part version, product concept or product group. Each is/set pair
 * asks whether the select currently holds that kind, or stores an entity of that kind in it. Every
 * public method passes the handle in swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point, then
 * rethrows any exception the native side left pending. The handle is set at construction, used by
 * every call and zeroed in Dispose, which deletes the native object only when this wrapper owns
 * it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    
    /// <summary> A Select class.
    /// Corresponding C++ library: DOMAINMODEL.
    /// </summary>
    /// <library>DOMAINMODEL</library>
    public class Domainmodel_ProductGroupMembershipSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
        /// <summary>
        /// Pointer to this class's native object, kept as passed; the base class gets the upcast
        /// pointer instead, so both views exist side by side.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        private object locker = new object();

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_ProductGroupMembershipSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembershipSelect_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ProductGroupMembershipSelect obj) {
            // A null wrapper maps to a zero handle, so the native side receives a null pointer
            // instead of a .NET exception being raised here.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            // Locking the instance makes concurrent Dispose calls run one after another, so only
            // one of them can see the owned, nonzero handle.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The ownership flag is cleared before the delete, so a second call
                        // reaching this point cannot delete the same native object again.
                        swigCMemOwn = false;
                        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProductGroupMembershipSelect(swigCPtr);
                    }
                    // With the handle zeroed, later Dispose calls skip this block; methods called
                    // afterwards would pass a zero pointer to native code.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // The base class is disposed even when the handle was already zero.
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Builds a new native select from an existing one and passes true, so this wrapper owns
        /// the copy and Dispose deletes it.
        /// </summary>
        public Domainmodel_ProductGroupMembershipSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProductGroupMembershipSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
            // Native failures are recorded instead of crossing the boundary; this check turns them
            // into a .NET exception right after the call.
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public bool isIndividualPart() {
            // The answer is computed natively from the select's current content; the same pattern
            // holds for every is method below.
            bool rc = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembershipSelect_isIndividualPart(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return rc;
        }
        
        public void setIndividualPart(Domainmodel_IndividualPart valueToSet) {
            // The argument's handle goes to native code, a zero pointer when valueToSet is null;
            // how that case is handled is left to the native side.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembershipSelect_setIndividualPart(swigCPtr, Domainmodel_IndividualPart.getCPtr(valueToSet));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public bool isIndividualPartVersion() {
            bool rc = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembershipSelect_isIndividualPartVersion(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return rc;
        }
        
        public void setIndividualPartVersion(Domainmodel_IndividualPartVersion valueToSet) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembershipSelect_setIndividualPartVersion(swigCPtr, Domainmodel_IndividualPartVersion.getCPtr(valueToSet));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public bool isPart() {
            bool rc = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembershipSelect_isPart(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return rc;
        }
        
        public void setPart(Domainmodel_Part valueToSet) {
            // Each setter follows this shape: unwrap the typed argument, forward both handles,
            // then check for a pending exception.
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembershipSelect_setPart(swigCPtr, Domainmodel_Part.getCPtr(valueToSet));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public bool isPartVersion() {
            bool rc = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembershipSelect_isPartVersion(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return rc;
        }
        
        public void setPartVersion(Domainmodel_PartVersion valueToSet) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembershipSelect_setPartVersion(swigCPtr, Domainmodel_PartVersion.getCPtr(valueToSet));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public bool isProductConcept() {
            bool rc = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembershipSelect_isProductConcept(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return rc;
        }
        
        public void setProductConcept(Domainmodel_ProductConcept valueToSet) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembershipSelect_setProductConcept(swigCPtr, Domainmodel_ProductConcept.getCPtr(valueToSet));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public bool isProductGroup() {
            bool rc = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembershipSelect_isProductGroup(swigCPtr);
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return rc;
        }
        
        /// <summary>
        /// After this call, isProductGroup reports the result the native side computes for the
        /// stored value.
        /// </summary>
        public void setProductGroup(Domainmodel_ProductGroup valueToSet) {
            DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupMembershipSelect_setProductGroup(swigCPtr, Domainmodel_ProductGroup.getCPtr(valueToSet));
            if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
