/*
 * Wraps a native descriptor that holds four maps: level, line-style and text-style names to
 * database object ids, and unsigned 32-bit keys to object ids. Each map is a property whose getter
 * and setter call into native code through the handle kept in swigCPtr. After every native call, a
 * pending-exception slot is checked, so native errors surface here as managed exceptions. The
 * wrapper either allocates and owns a new native object or wraps an existing pointer with a
 * caller-given ownership flag. Dispose or the finalizer deletes the native object only when it is
 * owned, then zeroes the handle.
 */
namespace QUALENIX.Exchange.TD_DgnImport {

using System;
using System.Runtime.InteropServices;

public class TD_DGN_IMPORT_OdDgFileResourceDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_DGN_IMPORT_OdDgFileResourceDescriptor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_DGN_IMPORT_OdDgFileResourceDescriptor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TD_DGN_IMPORT_OdDgFileResourceDescriptor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not read, so the finalizer and Dispose follow the same path. The lock
  /// keeps two threads from deleting the native object at once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose cannot delete the same
          // native object twice.
          swigCMemOwn = false;
          TD_DgnImport_GlobalsPINVOKE.delete_TD_DGN_IMPORT_OdDgFileResourceDescriptor(swigCPtr);
        }
        // The handle is zeroed even when it was not owned, so later Dispose calls skip all work.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SWIGTYPE_p_std__mapT_OdString_OdDbObjectId_std__lessT_OdString_t_t m_mapLevelNameToId {
    set {
      // A null value is passed to native code as a zero pointer via getCPtr.
      TD_DgnImport_GlobalsPINVOKE.TD_DGN_IMPORT_OdDgFileResourceDescriptor_m_mapLevelNameToId_set(swigCPtr, SWIGTYPE_p_std__mapT_OdString_OdDbObjectId_std__lessT_OdString_t_t.getCPtr(value));if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DgnImport_GlobalsPINVOKE.TD_DGN_IMPORT_OdDgFileResourceDescriptor_m_mapLevelNameToId_get(swigCPtr);
      // The map wrapper is created with ownership false, so disposing it never frees the map. It
      // points into native memory whose lifetime this descriptor's owner controls. A zero pointer
      // yields null.
      SWIGTYPE_p_std__mapT_OdString_OdDbObjectId_std__lessT_OdString_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_OdString_OdDbObjectId_std__lessT_OdString_t_t(cPtr, false);
      if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_std__mapT_OdString_OdDbObjectId_std__lessT_OdString_t_t m_mapLineStyleNameToId {
    set {
      TD_DgnImport_GlobalsPINVOKE.TD_DGN_IMPORT_OdDgFileResourceDescriptor_m_mapLineStyleNameToId_set(swigCPtr, SWIGTYPE_p_std__mapT_OdString_OdDbObjectId_std__lessT_OdString_t_t.getCPtr(value));if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DgnImport_GlobalsPINVOKE.TD_DGN_IMPORT_OdDgFileResourceDescriptor_m_mapLineStyleNameToId_get(swigCPtr);
      SWIGTYPE_p_std__mapT_OdString_OdDbObjectId_std__lessT_OdString_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_OdString_OdDbObjectId_std__lessT_OdString_t_t(cPtr, false);
      if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_std__mapT_OdString_OdDbObjectId_std__lessT_OdString_t_t m_mapTextStyleNameToId {
    set {
      TD_DgnImport_GlobalsPINVOKE.TD_DGN_IMPORT_OdDgFileResourceDescriptor_m_mapTextStyleNameToId_set(swigCPtr, SWIGTYPE_p_std__mapT_OdString_OdDbObjectId_std__lessT_OdString_t_t.getCPtr(value));if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DgnImport_GlobalsPINVOKE.TD_DGN_IMPORT_OdDgFileResourceDescriptor_m_mapTextStyleNameToId_get(swigCPtr);
      SWIGTYPE_p_std__mapT_OdString_OdDbObjectId_std__lessT_OdString_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_OdString_OdDbObjectId_std__lessT_OdString_t_t(cPtr, false);
      if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public std_map_OdUInt32_OdDbObjectId m_mapSharedCellDefinitionToId {
    set {
      TD_DgnImport_GlobalsPINVOKE.TD_DGN_IMPORT_OdDgFileResourceDescriptor_m_mapSharedCellDefinitionToId_set(swigCPtr, std_map_OdUInt32_OdDbObjectId.getCPtr(value));if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DgnImport_GlobalsPINVOKE.TD_DGN_IMPORT_OdDgFileResourceDescriptor_m_mapSharedCellDefinitionToId_get(swigCPtr);
      // Same pattern as the name maps, but keyed by unsigned 32-bit values. The returned wrapper
      // does not own the native map.
      std_map_OdUInt32_OdDbObjectId ret = (cPtr == IntPtr.Zero) ? null : new std_map_OdUInt32_OdDbObjectId(cPtr, false);
      if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native descriptor and passes true, so this wrapper owns it and Dispose
  /// deletes it. The exception check runs after the chained constructor stores the pointer.
  /// </summary>
  public TD_DGN_IMPORT_OdDgFileResourceDescriptor() : this(TD_DgnImport_GlobalsPINVOKE.new_TD_DGN_IMPORT_OdDgFileResourceDescriptor(), true) {
    if (TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DgnImport_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
