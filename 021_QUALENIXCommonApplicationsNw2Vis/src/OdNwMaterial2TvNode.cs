/*
 * Holds a native pair that links a material attribute (first) to a graphic material attribute
 * (second). Each half is exposed as a property that reads or writes the native pair in place. The
 * pair can be built empty, from two attributes, or from another node, and in each case the wrapper
 * owns the native object and deletes it on Dispose. Disposal and pending-exception checks follow
 * the same pattern as the other wrappers in this namespace.
 */
namespace QUALENIX.CommonApplications.Nw2Visualize {

using System;
using System.Runtime.InteropServices;

public class OdNwMaterial2TvNode : IDisposable {
  /// <summary>
  /// Native pointer for this pair; zeroed after release so later Dispose calls do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdNwMaterial2TvNode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdNwMaterial2TvNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdNwMaterial2TvNode() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only an owned object, clearing ownership first and then zeroing the handle, so
  /// repeated calls and a finalizer run after Dispose are harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.delete_OdNwMaterial2TvNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public QUALENIX.BimNv.TNW_Db.OdNwMaterialAttribute first { 
    set {
      QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.OdNwMaterial2TvNode_first_set(swigCPtr, QUALENIX.BimNv.TNW_Db.OdNwMaterialAttribute.getCPtr(value));
      if (QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.OdNwMaterial2TvNode_first_get(swigCPtr);
      // The returned wrapper does not own its native object (false), so disposing it never deletes
      // the attribute stored in this pair; a zero pointer yields null.
      QUALENIX.BimNv.TNW_Db.OdNwMaterialAttribute ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.BimNv.TNW_Db.OdNwMaterialAttribute(cPtr, false);
      if (QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute second { 
    set {
      // A null value is sent as a zero pointer, and the pointer is handed to the native setter by
      // ref.
      IntPtr valuePtr = (value == null) ? IntPtr.Zero : QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute.getCPtr(value).Handle;
      QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.OdNwMaterial2TvNode_second_set(swigCPtr, ref valuePtr);
      if (QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Unlike first, the returned pointer is converted through Helpers.GetRXObject rather than by
      // constructing a wrapper directly.
      QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute>(QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.OdNwMaterial2TvNode_second_get(swigCPtr), true, true);
      if (QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdNwMaterial2TvNode() : this(QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.new_OdNwMaterial2TvNode__SWIG_0(), true) {
    if (QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both attributes go to native code through getCPtr, and the resulting native pair is owned by
  /// this wrapper.
  /// </summary>
  public OdNwMaterial2TvNode(QUALENIX.BimNv.TNW_Db.OdNwMaterialAttribute first, QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute second) : this(QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.new_OdNwMaterial2TvNode__SWIG_1(QUALENIX.BimNv.TNW_Db.OdNwMaterialAttribute.getCPtr(first), QUALENIX.BimNv.TNW_Db.OdNwGraphicMaterialAttribute.getCPtr(second)), true) {
    if (QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native node from other; a null other is passed as a zero handle because getCPtr
  /// maps null to IntPtr.Zero.
  /// </summary>
  public OdNwMaterial2TvNode(OdNwMaterial2TvNode other) : this(QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.new_OdNwMaterial2TvNode__SWIG_2(OdNwMaterial2TvNode.getCPtr(other)), true) {
    if (QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.CommonApplications.Nw2Visualize.Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
