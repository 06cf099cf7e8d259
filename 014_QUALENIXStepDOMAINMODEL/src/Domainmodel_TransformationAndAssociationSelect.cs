/*
 * Wraps a native select value and exposes test and set methods for four member types: cartesian
 * transformation, geometric representation relationship, geometry-to-topology model association
 * and topology-to-geometry model association. Each method passes swigCPtr to a matching
 * DOMAINMODEL_GlobalsPINVOKE function, then checks SWIGPendingException and rethrows any error the
 * native side recorded. That way a native failure becomes a managed exception right after the
 * call. Dispose releases the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

	public class Domainmodel_TransformationAndAssociationSelect : global::QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
		/// <summary>
		/// Native pointer typed as this derived class, kept apart from the upcast pointer given to
		/// the base; Dispose resets it to zero.
		/// </summary>
		private HandleRef swigCPtr;
		private object locker = new object();

		/// <summary>
		/// cMemoryOwn decides whether disposing this wrapper deletes the native object; the pointer
		/// is upcast first so the base wrapper sees the same object as its own type.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Domainmodel_TransformationAndAssociationSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformationAndAssociationSelect_SWIGUpcast(cPtr), cMemoryOwn) {
			// HandleRef keeps this wrapper reachable for the duration of any P/Invoke call that
			// receives the pointer.
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null wrapper maps to a zero handle, so setters can forward null without dereferencing
		/// it.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static HandleRef getCPtr(Domainmodel_TransformationAndAssociationSelect obj) {
			return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}

		protected override void Dispose(bool disposing) {
		  lock(this) {
			if(swigCPtr.Handle != global::System.IntPtr.Zero) {
				if (swigCMemOwn) {
					// Ownership is cleared before the delete call and the handle is zeroed
					// afterwards, so a repeated Dispose finds a zero handle and deletes nothing.
					swigCMemOwn = false;
					DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TransformationAndAssociationSelect(swigCPtr);
				}
				swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
			}
			base.Dispose(disposing);
		  }
		}

		/// <summary>
		/// Creates a new native select from an existing generic select and passes true, so this
		/// wrapper owns the result and deletes it on dispose.
		/// </summary>
		public Domainmodel_TransformationAndAssociationSelect(global::QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TransformationAndAssociationSelect(global::QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The flag is read before the pending-exception check, so a recorded native error is
		/// thrown instead of returning the flag.
		/// </summary>
		public bool isCartesianTransformation() {
		bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformationAndAssociationSelect_isCartesianTransformation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		/// <summary>
		/// The argument's native handle becomes the select's value; a null argument arrives as a
		/// zero pointer through getCPtr.
		/// </summary>
		public void setCartesianTransformation(Domainmodel_CartesianTransformation valueToSet) {
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformationAndAssociationSelect_setCartesianTransformation(swigCPtr, Domainmodel_CartesianTransformation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool isGeometricRepresentationRelationship() {
		bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformationAndAssociationSelect_isGeometricRepresentationRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		public void setGeometricRepresentationRelationship(Domainmodel_GeometricRepresentationRelationship valueToSet) {
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformationAndAssociationSelect_setGeometricRepresentationRelationship(swigCPtr, Domainmodel_GeometricRepresentationRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Same test-then-rethrow order as the other is-methods, here for the geometry-to-topology
		/// association.
		/// </summary>
		public bool isGeometryToTopologyModelAssociation() {
		bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformationAndAssociationSelect_isGeometryToTopologyModelAssociation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		public void setGeometryToTopologyModelAssociation(Domainmodel_GeometryToTopologyModelAssociation valueToSet) {
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformationAndAssociationSelect_setGeometryToTopologyModelAssociation(swigCPtr, Domainmodel_GeometryToTopologyModelAssociation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool isTopologyToGeometryModelAssociation() {
		bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformationAndAssociationSelect_isTopologyToGeometryModelAssociation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		public void setTopologyToGeometryModelAssociation(Domainmodel_TopologyToGeometryModelAssociation valueToSet) {
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformationAndAssociationSelect_setTopologyToGeometryModelAssociation(swigCPtr, Domainmodel_TopologyToGeometryModelAssociation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}
	}
}
