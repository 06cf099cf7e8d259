/*
 * Wraps a native select value with test and set methods for two member types: cartesian
 * transformation and geometric representation relationship. Every method forwards swigCPtr to a
 * DOMAINMODEL_GlobalsPINVOKE function and then rethrows any pending native error. This wrapper
 * keeps its own derived pointer next to the upcast one held by the base. On dispose it deletes the
 * native object only if it owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

	public class Domainmodel_TransformationSelect : global::QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
		private HandleRef swigCPtr;
		private object locker = new object();

		/// <summary>
		/// The base receives the upcast pointer while swigCPtr keeps the derived one; cMemoryOwn
		/// sets who deletes the native object.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Domainmodel_TransformationSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformationSelect_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// Returns a zero handle for null so native calls get a null pointer.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static HandleRef getCPtr(Domainmodel_TransformationSelect obj) {
			return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}

		protected override void Dispose(bool disposing) {
		  lock(this) {
			if(swigCPtr.Handle != global::System.IntPtr.Zero) {
				if (swigCMemOwn) {
					// Ownership is dropped before deletion, and the handle is then zeroed, so a
					// second Dispose deletes nothing.
					swigCMemOwn = false;
					DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TransformationSelect(swigCPtr);
				}
				swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
			}
			base.Dispose(disposing);
		  }
		}

		/// <summary>
		/// The new native select is built from the given generic select and owned by this wrapper
		/// (true).
		/// </summary>
		public Domainmodel_TransformationSelect(global::QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TransformationSelect(global::QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Pending native errors are checked after the call and take precedence over the returned
		/// flag.
		/// </summary>
		public bool isCartesianTransformation() {
		bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformationSelect_isCartesianTransformation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		/// <summary>
		/// A null argument is forwarded as a zero pointer.
		/// </summary>
		public void setCartesianTransformation(Domainmodel_CartesianTransformation valueToSet) {
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformationSelect_setCartesianTransformation(swigCPtr, Domainmodel_CartesianTransformation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool isGeometricRepresentationRelationship() {
		bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformationSelect_isGeometricRepresentationRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
		}

		public void setGeometricRepresentationRelationship(Domainmodel_GeometricRepresentationRelationship valueToSet) {
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TransformationSelect_setGeometricRepresentationRelationship(swigCPtr, Domainmodel_GeometricRepresentationRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}
	}
}
