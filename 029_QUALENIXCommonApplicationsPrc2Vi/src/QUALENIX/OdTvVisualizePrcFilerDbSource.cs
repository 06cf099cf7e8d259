/*
 * Wraps two native objects reached through Prc2Visualize_GlobalsPINVOKE. The first exposes a PRC
 * database source: the file object, its filename, a U3D flag, an init time and an initialized
 * flag. The second is built from a PRC graphics object and a traverse context, and applies traits
 * either to a world draw or to a Visualize entity. Each wrapper keeps the native address in a
 * HandleRef plus an ownership flag. Dispose or the finalizer deletes the native object only when
 * it is owned, then zeroes the handle so later disposal does nothing. After every native call
 * other than deletion, the pending-exception slot is checked, so a native failure is rethrown as a
 * managed exception before any result is returned.
 */
using System.Runtime.InteropServices;
using System;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Prc.OdPrcModule;

namespace QUALENIX
{
namespace CommonApplications
{
namespace Prc2Visualize
{
#region OdTvVisualizePrcFilerDbSource
public class OdTvVisualizePrcFilerDbSource:global::System.IDisposable {
  /// <summary>
  /// Native address of the wrapped object; it is set to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object itself; false means another owner frees
  /// it.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvVisualizePrcFilerDbSource(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvVisualizePrcFilerDbSource obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight through to native
    // calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvVisualizePrcFilerDbSource() {
    // The disposing flag is not read in the body, so finalization and explicit disposal free the
    // native object the same way.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Stops the finalizer from running again once the native object has already been released
    // here.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal so two threads can't both pass the zero check and delete the same native
    // object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deletion, so a repeated call can never reach the delete a
          // second time.
          swigCMemOwn = false;
          Prc2Visualize_GlobalsPINVOKE.delete_OdTvVisualizePrcFilerDbSource(swigCPtr);
        }
        // Zeroed whether or not the object was owned, so a non-owning wrapper also stops referring
        // to the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual OdPrcFile getDb() {
    // The returned native pointer is wrapped as an OdPrcFile by Helpers.GetRXObject before the
    // exception check runs.
    OdPrcFile ret = Helpers.GetRXObject<OdPrcFile>(Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcFilerDbSource_getDb(swigCPtr), true, true);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getFilename() {
    string ret = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcFilerDbSource_getFilename(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSourceU3D() {
    bool ret = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcFilerDbSource_isSourceU3D(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getInitTime() {
    double ret = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcFilerDbSource_getInitTime(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool odWasInitialized() {
    bool ret = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcFilerDbSource_odWasInitialized(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
#endregion
#region OdTvVisualizePrcTraitsAssign
public class OdTvVisualizePrcTraitsAssign:global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvVisualizePrcTraitsAssign(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvVisualizePrcTraitsAssign obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvVisualizePrcTraitsAssign() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Prc2Visualize_GlobalsPINVOKE.delete_OdTvVisualizePrcTraitsAssign(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes true for ownership, so Dispose deletes the native assigner; the pointer is already
  /// stored when the exception check throws.
  /// </summary>
  public OdTvVisualizePrcTraitsAssign(OdPrcBaseWithGraphics pBaseWithGraphics, OdTvVisualizePrcTraverseFilerContext ctx) : this(Prc2Visualize_GlobalsPINVOKE.new_OdTvVisualizePrcTraitsAssign(OdPrcBaseWithGraphics.getCPtr(pBaseWithGraphics), OdTvVisualizePrcTraverseFilerContext.getCPtr(ctx)), true) {
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getRemovedBit() {
    bool ret = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraitsAssign_getRemovedBit(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getShowBit() {
    bool ret = Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraitsAssign_getShowBit(swigCPtr);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcObjectId getCoordinateSystemId() {
    // The id wrapper is created as owning, so it is responsible for freeing the native value it
    // receives.
    OdPrcObjectId ret = new OdPrcObjectId(Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraitsAssign_getCoordinateSystemId(swigCPtr), true);
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overloads call separate native entry points, picked at compile time by argument types.
  /// </summary>
  public void play(OdGiWorldDraw m_pDraw) {
    Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraitsAssign_play__SWIG_0(swigCPtr, OdGiWorldDraw.getCPtr(m_pDraw));
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes its own context argument rather than reusing the one given to the constructor.
  /// </summary>
  public void play(QUALENIX.Visualize.TV_Visualize.OdTvEntityId entId, OdTvVisualizePrcTraverseFilerContext ctx) {
    Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraitsAssign_play__SWIG_1(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(entId), OdTvVisualizePrcTraverseFilerContext.getCPtr(ctx));
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDefaultColor(OdTvVisualizePrcTraverseFilerContext ctx) {
    Prc2Visualize_GlobalsPINVOKE.OdTvVisualizePrcTraitsAssign_setDefaultColor(swigCPtr, OdTvVisualizePrcTraverseFilerContext.getCPtr(ctx));
    if (Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Prc2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
#endregion
}
}
}
