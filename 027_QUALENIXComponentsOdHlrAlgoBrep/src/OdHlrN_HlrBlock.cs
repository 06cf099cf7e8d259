/*
 * Wraps a native block from the algorithm's block tree and reads its id, local transform and
 * content state through native calls. Any exception the native side leaves pending is rethrown.
 * Blocks returned by the algorithm are created as non-owners, so disposing them releases nothing
 * natively.
 */
namespace QUALENIX.Components.OdHlrAlgoBrep {

using System;
using System.Runtime.InteropServices;

public class OdHlrN_HlrBlock : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdHlrN_HlrBlock(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdHlrN_HlrBlock obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdHlrN_HlrBlock() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // A wrapper built with ownership true deletes the native block here exactly once. A non-owning
    // wrapper only drops the pointer.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_HlrBlock(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Compares through the native call rather than by wrapper identity. A null other sends a null
  /// pointer.
  /// </summary>
  public bool hasSameContent(OdHlrN_HlrBlock other) {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrBlock_hasSameContent(swigCPtr, OdHlrN_HlrBlock.getCPtr(other));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ownContent() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrBlock_ownContent(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getLocalTransf() {
    // The matrix wrapper borrows the native matrix with ownership false. It is null when the
    // native side returns a zero pointer, so check it before use.
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrBlock_getLocalTransf(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(cPtr, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getId() {
    uint ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrBlock_getId(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
