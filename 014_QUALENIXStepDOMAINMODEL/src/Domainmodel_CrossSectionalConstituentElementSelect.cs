/*
 * Wraps a native select value that holds either a cross-sectional occurrence shape element or a
 * cross-sectional part shape element, forwarding each query and assignment to P/Invoke entry
 * points on DOMAINMODEL_GlobalsPINVOKE. A wrapper either adopts an existing native pointer or
 * creates a new native object from an OdDAI_Select, which it then owns. After each native call, a
 * pending native exception is rethrown as a managed one. Dispose frees the native object at most
 * once, and only when owned.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_CrossSectionalConstituentElementSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_CrossSectionalConstituentElementSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalConstituentElementSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CrossSectionalConstituentElementSelect obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose cannot free the
          // native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CrossSectionalConstituentElementSelect(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later calls pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }



		/// <summary>
		/// Passing true makes this wrapper the owner, so Dispose deletes the native object created
		/// here.
		/// </summary>
		public Domainmodel_CrossSectionalConstituentElementSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CrossSectionalConstituentElementSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
		  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }


  /// <summary>
  /// Asks the native side whether the select currently holds this element type.
  /// </summary>
  public bool isCrossSectionalOccurrenceShapeElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalConstituentElementSelect_isCrossSectionalOccurrenceShapeElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCrossSectionalOccurrenceShapeElement(Domainmodel_CrossSectionalOccurrenceShapeElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalConstituentElementSelect_setCrossSectionalOccurrenceShapeElement(swigCPtr, Domainmodel_CrossSectionalOccurrenceShapeElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isCrossSectionalPartShapeElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalConstituentElementSelect_isCrossSectionalPartShapeElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCrossSectionalPartShapeElement(Domainmodel_CrossSectionalPartShapeElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalConstituentElementSelect_setCrossSectionalPartShapeElement(swigCPtr, Domainmodel_CrossSectionalPartShapeElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
