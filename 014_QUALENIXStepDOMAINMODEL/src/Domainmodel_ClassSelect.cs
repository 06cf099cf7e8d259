/*
 * Wraps a native select object so managed code can query and assign its three alternatives: a
 * Domainmodel_Class, a string, or a Domainmodel_ExternalOwlClass. Each is* or set* method passes
 * the handle held in swigCPtr to a native function, then rethrows any exception the native side
 * left pending, so errors surface at the call that caused them. Disposal deletes the native object
 * only when this wrapper owns it, then clears the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
  public class Domainmodel_ClassSelect : global::QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
    /// <summary>
    /// Pointer to this exact native type. The base class receives a separately upcast pointer, so
    /// the two may differ, and the native calls below must use this one.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_ClassSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassSelect_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_ClassSelect obj) {
      // A null wrapper maps to a zero handle, so native code gets a null pointer rather than this
      // method throwing.
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        // Once the handle has been cleared, later calls skip the delete, so disposing twice frees
        // the native object only once.
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete, so a re-entrant call on the same thread,
            // which lock(this) allows, cannot delete the object again.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ClassSelect(swigCPtr);
          }
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        // Base disposal runs every time, whether or not this wrapper owned or still held a native
        // object.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Builds a new native object from the given select and passes true, so this wrapper owns it
    /// and Dispose will delete it.
    /// </summary>
    public Domainmodel_ClassSelect(global::QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ClassSelect(global::QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
      // An exception recorded during native construction is thrown here, before the caller can use
      // the wrapper.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isClass() {
      // The result comes straight from the native call. The pending check must run before it is
      // returned, so that a native error is reported instead of a meaningless value.
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassSelect_isClass(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setClass(global::QUALENIX.Step.DOMAINMODEL.Domainmodel_Class valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassSelect_setClass(swigCPtr, global::QUALENIX.Step.DOMAINMODEL.Domainmodel_Class.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isClassString() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassSelect_isClassString(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setClassString(string valueToSet) {
      // The managed string is marshalled to the native setter. A native failure surfaces as the
      // rethrown pending exception.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassSelect_setClassString(swigCPtr, valueToSet);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isExternalOwlClass() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassSelect_isExternalOwlClass(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setExternalOwlClass(global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ExternalOwlClass valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassSelect_setExternalOwlClass(swigCPtr, global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ExternalOwlClass.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
