/*
 * Holds three STL import switches of a native object: fixing normals, unifying duplicated
 * vertices, and computing normals at vertices. Each is read and written through one native call
 * followed by a pending-exception check. The default constructor creates an owned native object
 * and connects it for director callbacks. OdTvStlAppendParams derives from this class and reuses
 * these accessors.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Visualize.TV_Visualize {

public class OdTvStlImportParams : OdTvCustomBaseImportParams {
  private HandleRef swigCPtr;
  
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvStlImportParams(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvStlImportParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvStlImportParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// When disposal comes through OdTvStlAppendParams, ownership is already cleared here. This level
  /// then skips the delete and only zeroes swigCPtr before passing on to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvStlImportParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OdTvStlImportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvStlImportParams(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs only for objects created by this constructor, after the chained constructor has stored
    // swigCPtr and the pending-exception check has passed.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<OdTvStlImportParams>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
 }

  public void setFixNormals(bool bFix) {
    TV_Visualize_GlobalsPINVOKE.OdTvStlImportParams_setFixNormals(swigCPtr, bFix);
    // A native error is recorded as pending and rethrown here. Every accessor in this class
    // follows the same pattern.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getFixNormals() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvStlImportParams_getFixNormals(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUnifyDuplicatedVertices(bool bUnify) {
    TV_Visualize_GlobalsPINVOKE.OdTvStlImportParams_setUnifyDuplicatedVertices(swigCPtr, bUnify);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUnifyDuplicatedVertices() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvStlImportParams_getUnifyDuplicatedVertices(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCalcNormalsAtVertices(bool bCalc) {
    TV_Visualize_GlobalsPINVOKE.OdTvStlImportParams_setCalcNormalsAtVertices(swigCPtr, bCalc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getCalcNormalsAtVertices() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvStlImportParams_getCalcNormalsAtVertices(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    TV_Visualize_GlobalsPINVOKE.OdTvStlImportParams_director_connect(swigCPtr);
  }

}

}
