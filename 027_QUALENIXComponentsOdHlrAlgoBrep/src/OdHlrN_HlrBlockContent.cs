/*
 * Wraps a native record that groups an array of blocks, an array of body objects and a visited
 * flag. Each field is read or written through its own native accessor, and every accessor rethrows
 * any exception left pending natively. The default constructor allocates the record and owns it,
 * so Dispose deletes it.
 */
namespace QUALENIX.Components.OdHlrAlgoBrep {

using System;
using System.Runtime.InteropServices;

public class OdHlrN_HlrBlockContent : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdHlrN_HlrBlockContent(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdHlrN_HlrBlockContent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdHlrN_HlrBlockContent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_HlrBlockContent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The chained constructor stores the pointer before this check runs. If a pending exception is
  /// thrown, the finalizer still deletes the record.
  /// </summary>
  public OdHlrN_HlrBlockContent() : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_OdHlrN_HlrBlockContent(), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdArray_OdHlrN_HlrBlock__p_OdObjectsAllocator m_blocks {
    set {
      // Only the handle of value is passed, and a null value sends a null pointer. The caller's
      // wrapper keeps its own ownership and lifetime whatever the native setter does.
      OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrBlockContent_m_blocks_set(swigCPtr, OdArray_OdHlrN_HlrBlock__p_OdObjectsAllocator.getCPtr(value));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each get builds a new wrapper around the pointer the native getter returns, with ownership
      // false, so disposing it frees nothing. A zero pointer comes back as null.
      IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrBlockContent_m_blocks_get(swigCPtr);
      OdArray_OdHlrN_HlrBlock__p_OdObjectsAllocator ret = (cPtr == IntPtr.Zero) ? null : new OdArray_OdHlrN_HlrBlock__p_OdObjectsAllocator(cPtr, false);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Follows the same handle and borrowing rules as m_blocks. The array holds the native body type
  /// whose single objects HlrBody wraps.
  /// </summary>
  public OdArray_OdHlrN_HlrBodyN__p_OdObjectsAllocator m_bodies {
    set {
      OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrBlockContent_m_bodies_set(swigCPtr, OdArray_OdHlrN_HlrBodyN__p_OdObjectsAllocator.getCPtr(value));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrBlockContent_m_bodies_get(swigCPtr);
      OdArray_OdHlrN_HlrBodyN__p_OdObjectsAllocator ret = (cPtr == IntPtr.Zero) ? null : new OdArray_OdHlrN_HlrBodyN__p_OdObjectsAllocator(cPtr, false);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The flag is stored only in the native record, and the wrapper keeps no copy. A get therefore
  /// reflects the latest value any caller wrote.
  /// </summary>
  public bool m_visited {
    set {
      OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrBlockContent_m_visited_set(swigCPtr, value);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrBlockContent_m_visited_get(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
