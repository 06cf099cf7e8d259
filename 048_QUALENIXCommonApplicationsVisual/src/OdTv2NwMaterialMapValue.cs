/*
 * Wraps a native material-map entry so managed code can read and write its two fields through
 * P/Invoke calls on the held native pointer. The wrapper either owns the native object, and then
 * Dispose or the finalizer deletes it once, or only refers to it. After each native call, an
 * exception the native side left pending is rethrown here, so failures surface as managed
 * exceptions.
 */
namespace QUALENIX.CommonApplications.Visualize2Nwd {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


///<summary> 
/// <para>Structure is used by internal materials map in TV file: m_materialByMatAttributeMap</para>

/// <para>Corresponding C++ library: Visualize2Nwd</para>

/// <para>Corresponding C++ include: Visualize2Nwd.hxx</para>
/// </summary>
public class OdTv2NwMaterialMapValue : IDisposable {
  /// <summary>
  /// Native address, wrapped with this object as owner so the wrapper stays reachable while a
  /// native call runs; set to zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; it is cleared before the delete so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  private object locker = new object();
  
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTv2NwMaterialMapValue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTv2NwMaterialMapValue obj) {
    // A null wrapper maps to a zero handle, which is what the native side receives for a null
    // argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTv2NwMaterialMapValue() {
    Dispose(false);
  }
  
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Once the handle is zero, a second Dispose or a later finalizer run does nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
  if (swigCMemOwn) {
    swigCMemOwn = false;
    Visualize2Nwd_GlobalsPINVOKE.delete_OdTv2NwMaterialMapValue(swigCPtr);
  }
  swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool m_bIsNonOverrideIsDefined {
    set {
      Visualize2Nwd_GlobalsPINVOKE.OdTv2NwMaterialMapValue_m_bIsNonOverrideIsDefined_set(swigCPtr, value);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = Visualize2Nwd_GlobalsPINVOKE.OdTv2NwMaterialMapValue_m_bIsNonOverrideIsDefined_get(swigCPtr);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute m_prNwMaterial {
    set {
      // A null pair is passed as a zero handle.
      Visualize2Nwd_GlobalsPINVOKE.OdTv2NwMaterialMapValue_m_prNwMaterial_set(swigCPtr, std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute.getCPtr(value));
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = Visualize2Nwd_GlobalsPINVOKE.OdTv2NwMaterialMapValue_m_prNwMaterial_get(swigCPtr);
      // The result is built without ownership, so disposing it never deletes the native pair; a
      // zero pointer comes back as null.
      std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute ret = (cPtr == IntPtr.Zero) ? null : new std_pair_OdSmartPtr_OdNwMaterialAttribute_OdSmartPtr_OdNwGraphicMaterialAttribute(cPtr, false);
      if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
