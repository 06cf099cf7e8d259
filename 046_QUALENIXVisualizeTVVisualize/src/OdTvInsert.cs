/*
 * Wraps a native insert object so managed code can read and change its block reference, name,
 * placement (position, scale, rotation, normal, transform), clipping boundary, sub-entities and
 * selectability. Each method passes the stored native handle to a matching entry point on
 * TV_Visualize_GlobalsPINVOKE, then checks SWIGPendingException and rethrows anything the native
 * side recorded before returning. Getters come in pairs: one writes a result code through a ref
 * argument, the other reports none. Native objects that come back are wrapped as owned by the new
 * managed wrapper. Dispose frees the native insert only while this instance still owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {

/// <summary>
/// Managed face of a native insert; every member forwards to native code through swigCPtr, so calls
/// after Dispose pass a zero handle.
/// </summary>
public class OdTvInsert : OdTvTraitsIObject {
  /// <summary>
  /// The base class gets the pointer converted by OdTvInsert_SWIGUpcast, while this class keeps the
  /// original, because the two views of the same native object can differ. cMemoryOwn decides
  /// whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvInsert(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvInsert_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A HandleRef rather than a bare IntPtr, so this wrapper stays reachable for the length of each
  /// native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;

  private object locker = new object();

  /// <summary>
  /// Lets other wrappers pass an insert to native code; a null insert becomes a zero handle instead
  /// of a null dereference.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvInsert obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so two threads cannot both reach the delete for the same
  /// pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the native delete, so a second Dispose cannot delete the
        // same pointer again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvInsert(swigCPtr);
        }
        // Zeroing the handle makes later calls, for example a repeated Dispose, skip the delete
        // block while still reaching base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called whether or not this class freed anything, so the base releases its own upcast
      // handle on every path.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The result code from the native call is written into rc. The returned block id is wrapped with
  /// ownership true, so its wrapper frees that native id.
  /// </summary>
  public virtual OdTvBlockId getBlock(ref OdTvResult rc) {
    OdTvBlockId ret = new OdTvBlockId(TV_Visualize_GlobalsPINVOKE.OdTvInsert_getBlock__SWIG_0(swigCPtr, ref rc), true);
    // Native code cannot throw across the interop boundary, so it records an exception that is
    // checked here. On failure the wrapper already built is dropped and never returned.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same lookup as the rc overload, but any native result code is not returned to the caller.
  /// </summary>
  public virtual OdTvBlockId getBlock() {
    OdTvBlockId ret = new OdTvBlockId(TV_Visualize_GlobalsPINVOKE.OdTvInsert_getBlock__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the block id by its native handle and returns the native status cast to OdTvResult
  /// rather than throwing for ordinary failures.
  /// </summary>
  public virtual OdTvResult setBlock(OdTvBlockId blockId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInsert_setBlock(swigCPtr, OdTvBlockId.getCPtr(blockId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled into a managed string by the interop layer; the rc overload also
  /// returns the status code.
  /// </summary>
  public virtual string getName(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvInsert_getName__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvInsert_getName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is passed as a managed string and converted at the interop boundary; success or
  /// failure comes back as the returned OdTvResult.
  /// </summary>
  public virtual OdTvResult setName(string sName) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInsert_setName(swigCPtr, sName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds a sub-entity under the given name and returns its id, wrapped and owned by the caller; rc
  /// receives the status.
  /// </summary>
  public virtual OdTvEntityId appendSubEntity(string name, ref OdTvResult rc) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvInsert_appendSubEntity__SWIG_0(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvEntityId appendSubEntity(string name) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvInsert_appendSubEntity__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no name, calling a separate native entry point, so any naming of the new sub-entity is
  /// decided there.
  /// </summary>
  public virtual OdTvEntityId appendSubEntity() {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvInsert_appendSubEntity__SWIG_2(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns false both when there are none and, in this overload, possibly on failure, so rc is
  /// the way to tell the two apart.
  /// </summary>
  public virtual bool hasSubEntities(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvInsert_hasSubEntities__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool hasSubEntities() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvInsert_hasSubEntities__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point comes back as a new native object wrapped with ownership true, so disposing the
  /// returned OdGePoint3d frees it.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getPosition(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvInsert_getPosition__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getPosition() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvInsert_getPosition__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends only the handle of position; what the native side keeps of it is decided there.
  /// </summary>
  public virtual OdTvResult setPosition(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInsert_setPosition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a newly wrapped OdGeScale3d owned by the caller; rc holds the status.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d getScaleFactors(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d(TV_Visualize_GlobalsPINVOKE.OdTvInsert_getScaleFactors__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d getScaleFactors() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d(TV_Visualize_GlobalsPINVOKE.OdTvInsert_getScaleFactors__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setScaleFactors(QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d scale) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInsert_setScaleFactors(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d.getCPtr(scale));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rotation travels as a plain double, so no wrapper or ownership is involved.
  /// </summary>
  public virtual double getRotation(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvInsert_getRotation__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getRotation() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvInsert_getRotation__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The angle is passed unchanged to native code; no range check or normalisation happens on this
  /// side.
  /// </summary>
  public virtual OdTvResult setRotation(double angle) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInsert_setRotation(swigCPtr, angle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a caller-owned OdGeVector3d wrapper around a native vector.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d getNormal(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvInsert_getNormal__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d getNormal() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvInsert_getNormal__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other setters, passes the vector by handle and reports the native status.
  /// </summary>
  public virtual OdTvResult setNormal(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInsert_setNormal(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the insert's transform as a caller-owned OdGeMatrix3d; the rc overload also reports
  /// the status.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getBlockTransform(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvInsert_getBlockTransform__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getBlockTransform() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvInsert_getBlockTransform__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes xfm by handle and returns the native status cast to OdTvResult.
  /// </summary>
  public virtual OdTvResult setBlockTransform(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xfm) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInsert_setBlockTransform(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xfm));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Full form: boundary points, the matrix into clip space, the inverse insert transform, front
  /// and back clip distances, whether to draw the boundary and whether the clip is inverted, all
  /// passed straight to one native entry point.
  /// </summary>
  public virtual OdTvResult setClippingBoundary(OdTvPoint2dArray points, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xToClipSpace, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xInverseInsertXForm, double frontClip, double backClip, bool bDrawBoundary, bool bInverted) 
                {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInsert_setClippingBoundary__SWIG_0(swigCPtr, OdTvPoint2dArray.getCPtr(points), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xToClipSpace), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xInverseInsertXForm), frontClip, backClip, bDrawBoundary, bInverted);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops bInverted and calls a separate native entry point, so its value is chosen there, not
  /// here.
  /// </summary>
  public virtual OdTvResult setClippingBoundary(OdTvPoint2dArray points, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xToClipSpace, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xInverseInsertXForm, double frontClip, double backClip, bool bDrawBoundary) 
                {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInsert_setClippingBoundary__SWIG_1(swigCPtr, OdTvPoint2dArray.getCPtr(points), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xToClipSpace), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xInverseInsertXForm), frontClip, backClip, bDrawBoundary);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops bDrawBoundary and bInverted; each shorter overload reaches its own native entry point.
  /// </summary>
  public virtual OdTvResult setClippingBoundary(OdTvPoint2dArray points, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xToClipSpace, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xInverseInsertXForm, double frontClip, double backClip) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInsert_setClippingBoundary__SWIG_2(swigCPtr, OdTvPoint2dArray.getCPtr(points), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xToClipSpace), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xInverseInsertXForm), frontClip, backClip);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Supplies only the front clip distance; the back clip and both flags are left to the native
  /// side.
  /// </summary>
  public virtual OdTvResult setClippingBoundary(OdTvPoint2dArray points, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xToClipSpace, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xInverseInsertXForm, double frontClip) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInsert_setClippingBoundary__SWIG_3(swigCPtr, OdTvPoint2dArray.getCPtr(points), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xToClipSpace), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xInverseInsertXForm), frontClip);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives only the points and the two matrices; all clip distances and flags come from the native
  /// entry point.
  /// </summary>
  public virtual OdTvResult setClippingBoundary(OdTvPoint2dArray points, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xToClipSpace, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xInverseInsertXForm) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInsert_setClippingBoundary__SWIG_4(swigCPtr, OdTvPoint2dArray.getCPtr(points), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xToClipSpace), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xInverseInsertXForm));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the clipping setup back: frontClip, backClip and both flags arrive as out values, and
  /// pts is passed by handle. The two matrices are ref, so the native side may replace them.
  /// </summary>
  public virtual OdTvResult getClippingBoundary(OdTvPoint2dArray pts, ref QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xfrm, ref QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d invInsertxfrm, out double frontClip, out double backClip, out bool bDrawBoundary, out bool bInverted) {
    // A null matrix is sent as a zero pointer; otherwise the native side receives the address of
    // the caller's existing matrix.
    IntPtr swig_xfrm = xfrm != null ? QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xfrm).Handle : IntPtr.Zero;
    // The starting pointer is kept so the finally block can tell whether native code swapped in a
    // different matrix.
    IntPtr swig_xfrm_initial = swig_xfrm;
    IntPtr swig_invInsertxfrm = invInsertxfrm != null ? QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(invInsertxfrm).Handle : IntPtr.Zero;
    IntPtr swig_invInsertxfrm_initial = swig_invInsertxfrm;
    // The try/finally makes the ref matrices update even when a pending exception is rethrown.
    try {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInsert_getClippingBoundary(swigCPtr, OdTvPoint2dArray.getCPtr(pts), ref swig_xfrm, ref swig_invInsertxfrm, out frontClip, out backClip, out bDrawBoundary, out bInverted);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // A zero pointer after the call makes the caller's reference null.
      if (swig_xfrm == IntPtr.Zero) {
        xfrm = null;
      }
      // A pointer that differs from the one sent is wrapped as a new OdGeMatrix3d and handed back
      // through xfrm. If the pointer is unchanged, the caller keeps the same object.
      if (swig_xfrm != swig_xfrm_initial) {
        xfrm = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d>(swig_xfrm, true, false);
      }
      // Same rule for the inverse insert transform: a zero pointer after the call leaves null.
      if (swig_invInsertxfrm == IntPtr.Zero) {
        invInsertxfrm = null;
      }
      // A new pointer from native code replaces invInsertxfrm with a freshly wrapped matrix.
      if (swig_invInsertxfrm != swig_invInsertxfrm_initial) {
        invInsertxfrm = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d>(swig_invInsertxfrm, true, false);
      }
    }
  }

  /// <summary>
  /// Looks up a sub-entity by h and returns a caller-owned id wrapper; rc carries the status.
  /// </summary>
  public virtual OdTvEntityId findSubEntity(ulong h, ref OdTvResult rc) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvInsert_findSubEntity__SWIG_0(swigCPtr, h, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvEntityId findSubEntity(ulong h) {
    OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvInsert_findSubEntity__SWIG_1(swigCPtr, h), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the id getters, builds the iterator through Helpers.GetObject, passing true for both
  /// flags; the rc overload also returns the status.
  /// </summary>
  public virtual OdTvEntitiesIterator getSubEntitiesIterator(ref OdTvResult rc) {
    OdTvEntitiesIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvEntitiesIterator>(TV_Visualize_GlobalsPINVOKE.OdTvInsert_getSubEntitiesIterator__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvEntitiesIterator getSubEntitiesIterator() {
    OdTvEntitiesIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvEntitiesIterator>(TV_Visualize_GlobalsPINVOKE.OdTvInsert_getSubEntitiesIterator__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the flag to native code and returns the status; the getters below read it back.
  /// </summary>
  public virtual OdTvResult setContentsSelectable(bool bSelectable) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInsert_setContentsSelectable(swigCPtr, bSelectable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// In this overload rc separates a real false from a failed read.
  /// </summary>
  public virtual bool getContentsSelectable(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvInsert_getContentsSelectable__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getContentsSelectable() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvInsert_getContentsSelectable__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies into the insert named by targetInsertId, passed by its handle, using a separate native
  /// entry point from the resolver overload.
  /// </summary>
  public virtual OdTvResult copyTo(OdTvEntityId targetInsertId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInsert_copyTo__SWIG_0(swigCPtr, OdTvEntityId.getCPtr(targetInsertId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same copy, but also passes pResolver by handle to the native side.
  /// </summary>
  public virtual OdTvResult copyTo(OdTvEntityId targetInsertId, OdTvAttributeResolver pResolver) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvInsert_copyTo__SWIG_1(swigCPtr, OdTvEntityId.getCPtr(targetInsertId), OdTvAttributeResolver.getCPtr(pResolver));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and given a raw pointer, so it can ask native code for the class name of an object
  /// before any wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvInsert_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
