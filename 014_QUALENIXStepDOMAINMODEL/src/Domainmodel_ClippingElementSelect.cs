/*
 * Gives managed code access to a native select object whose alternatives are a clipping operator
 * and a plane. Paired query and set methods pass the handle in swigCPtr to a native function, then
 * throw any exception the native side left pending. Dispose deletes the native object only while
 * the shared ownership flag is set, and it always clears the handle afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
  public class Domainmodel_ClippingElementSelect : global::QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
    /// <summary>
    /// Holds the pointer to this native type itself. The base class is given the upcast form, so
    /// the native calls here must use this field.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_ClippingElementSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingElementSelect_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_ClippingElementSelect obj) {
      // A null argument yields a zero handle rather than a NullReferenceException.
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means the object is already disposed, so repeated calls neither delete nor
        // touch the native object again.
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is dropped before the delete, so a nested call on the same thread finds
            // the flag false.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ClippingElementSelect(swigCPtr);
          }
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        // The base class releases its own state even when nothing native was owned here.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The native copy made from the select is owned by this wrapper (true), so Dispose is
    /// responsible for freeing it.
    /// </summary>
    public Domainmodel_ClippingElementSelect(global::QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ClippingElementSelect(global::QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isClippingOperator() {
      // Returns the native answer unchanged, unless the native side recorded an exception, which
      // is thrown in its place.
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingElementSelect_isClippingOperator(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setClippingOperator(global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ClippingOperator valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingElementSelect_setClippingOperator(swigCPtr, global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ClippingOperator.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isPlane() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingElementSelect_isPlane(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setPlane(global::QUALENIX.Step.DOMAINMODEL.Domainmodel_Plane valueToSet) {
      // The plane wrapper's pointer is passed through getCPtr. Errors raised natively appear as
      // the exception thrown right after the call.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClippingElementSelect_setPlane(swigCPtr, global::QUALENIX.Step.DOMAINMODEL.Domainmodel_Plane.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
