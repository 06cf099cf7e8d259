/*
 * Wraps a native select value that can be set to, or tested for, one of three kinds of domain
 * object: a cross-sectional part shape element, a part view or a product configuration. Each
 * is/set method passes the native pointer to a P/Invoke entry point, then rethrows any exception
 * the native side left pending. The wrapper keeps its own handle alongside the base class's upcast
 * handle. Dispose clears that handle and deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_CrossSectionalPartShapeElementElementOfSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Handle to the native object as this derived type; the base class receives a separately upcast
  /// pointer to the same object.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CrossSectionalPartShapeElementElementOfSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElementElementOfSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CrossSectionalPartShapeElementElementOfSelect obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of a
    // managed NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Clearing the ownership flag before deleting and zeroing the handle afterwards stop a second
    // Dispose from deleting again; the base Dispose runs whether or not a handle was present.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CrossSectionalPartShapeElementElementOfSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object from an existing select and passes true, so this wrapper owns it
  /// and Dispose frees it.
  /// </summary>
  public Domainmodel_CrossSectionalPartShapeElementElementOfSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CrossSectionalPartShapeElementElementOfSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // The native call only records an error; this check turns it into a managed exception before
    // the object is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is the native call's answer, checked for a pending native error before it is
  /// returned.
  /// </summary>
  public bool isCrossSectionalPartShapeElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElementElementOfSelect_isCrossSectionalPartShapeElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCrossSectionalPartShapeElement(Domainmodel_CrossSectionalPartShapeElement valueToSet) {
    // getCPtr turns a null argument into a zero pointer, so a null value reaches the native setter
    // rather than failing in managed code.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElementElementOfSelect_setCrossSectionalPartShapeElement(swigCPtr, Domainmodel_CrossSectionalPartShapeElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElementElementOfSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElementElementOfSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isProductConfiguration() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElementElementOfSelect_isProductConfiguration(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElementElementOfSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
