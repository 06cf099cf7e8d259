/*
 * Wraps a native grid description: an origin, two points, a count for each of two directions, a
 * type, a style, a cross size, minor grid settings and a minimum drawn cell area. Setters return
 * the native status as OdTvResult, and most getters come in pairs, one reporting status through a
 * ref OdTvResult and one without it. Every call passes swigCPtr to a native entry point and then
 * rethrows any exception the native side left pending. The set and get methods move origin,
 * points, counts and type together, while the single-value accessors touch one value each.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using global::System;
using global::System.Runtime.InteropServices;

public class OdTvGridData : OdTvIObject {
  /// <summary>
  /// Handle typed as this class; the base holds the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// When cMemoryOwn is false the wrapper borrows the native object and Dispose leaves it alive.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvGridData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvGridData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvGridData obj) {
    // Null maps to a zero handle rather than an exception.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The inherited ownership flag is cleared before deleting, so a second Dispose skips the
        // delete and base.Dispose sees the flag already false.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvGridData(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Sets origin, both points, both counts and the type in one native call; points go by native
  /// handle, so a null point is sent as a zero handle. Style, cross size and minor grid settings
  /// have their own setters.
  /// </summary>
  public virtual OdTvResult set(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint, int firstCount, int secondCount, OdTvGridData_Type type) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint), firstCount, secondCount, (int)type);
    // This pending-exception check follows every native call in the class and must come before the
    // return, or the caller would get the result of a failed call.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The three points are passed as existing objects by handle, not as out parameters, so the
  /// caller supplies them; counts and type come back through out parameters set by the native call.
  /// </summary>
  public virtual OdTvResult get(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint, out int firstCount, out int secondCount, out OdTvGridData_Type type) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_get(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint), out firstCount, out secondCount, out type);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Returns the native status converted to OdTvResult; callers must check it, since only a pending
  /// native exception makes this throw.
  /// </summary>
  public virtual OdTvResult setOrigin(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_setOrigin(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The ref overload lets the native side write a status into rc; the returned point is wrapped
  /// with ownership true, so the caller's wrapper deletes that native point on dispose.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getOrigin(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvGridData_getOrigin__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops the status channel; use the ref overload when a failure must be detected.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getOrigin() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvGridData_getOrigin__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setFirstPoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_setFirstPoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// A new owning wrapper is built on each call, so two calls yield two distinct OdGePoint3d
  /// objects.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getFirstPoint(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvGridData_getFirstPoint__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getFirstPoint() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvGridData_getFirstPoint__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setSecondPoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_setSecondPoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getSecondPoint(ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvGridData_getSecondPoint__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same ownership rule: the returned wrapper owns the native point.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getSecondPoint() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvGridData_getSecondPoint__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is passed as a plain int with no managed-side range check, so zero or negative
  /// values reach the native setter unchanged.
  /// </summary>
  public virtual OdTvResult setFirstCount(int firstCount) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_setFirstCount(swigCPtr, firstCount);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Counts read back as int; only this rc overload reports a status.
  /// </summary>
  public virtual int getFirstCount(ref OdTvResult rc) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_getFirstCount__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getFirstCount() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_getFirstCount__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same unchecked path as setFirstCount, for the second direction.
  /// </summary>
  public virtual OdTvResult setSecondCount(int secondCount) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_setSecondCount(swigCPtr, secondCount);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual int getSecondCount(ref OdTvResult rc) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_getSecondCount__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getSecondCount() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_getSecondCount__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the native call, so any value of the enum type, defined or not, is
  /// passed unchanged.
  /// </summary>
  public virtual OdTvResult setType(OdTvGridData_Type type) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_setType(swigCPtr, (int)type);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvGridData_Type getType(ref OdTvResult rc) {
    // The native int is cast straight back to OdTvGridData_Type with no check that it names a
    // defined member.
    OdTvGridData_Type ret = (OdTvGridData_Type)TV_Visualize_GlobalsPINVOKE.OdTvGridData_getType__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvGridData_Type getType() {
    OdTvGridData_Type ret = (OdTvGridData_Type)TV_Visualize_GlobalsPINVOKE.OdTvGridData_getType__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameter is named type but carries an OdTvGridData_Style value, cast to int like setType.
  /// </summary>
  public virtual OdTvResult setStyle(OdTvGridData_Style type) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_setStyle(swigCPtr, (int)type);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvGridData_Style getStyle(ref OdTvResult rc) {
    OdTvGridData_Style ret = (OdTvGridData_Style)TV_Visualize_GlobalsPINVOKE.OdTvGridData_getStyle__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like getType, the native value is cast to the enum unchecked.
  /// </summary>
  public virtual OdTvGridData_Style getStyle() {
    OdTvGridData_Style ret = (OdTvGridData_Style)TV_Visualize_GlobalsPINVOKE.OdTvGridData_getStyle__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size is an sbyte, so only -128 to 127 can be sent; an int cast at run time in an unchecked
  /// context wraps, for example 200 becomes -56.
  /// </summary>
  public virtual OdTvResult setCrossesSize(sbyte size) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_setCrossesSize(swigCPtr, size);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual sbyte getCrossesSize(ref OdTvResult rc) {
    sbyte ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_getCrossesSize__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned sbyte can be negative, since the value is not range-checked here.
  /// </summary>
  public virtual sbyte getCrossesSize() {
    sbyte ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_getCrossesSize__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three overloads call three different native entry points: this one sends both divides, the
  /// next omits yDivide, the last omits both; the color goes by handle in each.
  /// </summary>
  public virtual OdTvResult setMinorGridParams(bool isEnable, OdTvColorDef minorColor, int xDivide, int yDivide) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_setMinorGridParams__SWIG_0(swigCPtr, isEnable, OdTvColorDef.getCPtr(minorColor), xDivide, yDivide);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setMinorGridParams(bool isEnable, OdTvColorDef minorColor, int xDivide) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_setMinorGridParams__SWIG_1(swigCPtr, isEnable, OdTvColorDef.getCPtr(minorColor), xDivide);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setMinorGridParams(bool isEnable, OdTvColorDef minorColor) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_setMinorGridParams__SWIG_2(swigCPtr, isEnable, OdTvColorDef.getCPtr(minorColor));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// minorColor is an object passed by handle, as in the setters, while isEnable and the two
  /// divides come back through out parameters.
  /// </summary>
  public virtual OdTvResult getMinorGridParams(out bool isEnable, OdTvColorDef minorColor, out int xDivide, out int yDivide) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_getMinorGridParams(swigCPtr, out isEnable, OdTvColorDef.getCPtr(minorColor), out xDivide, out yDivide);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// cellAreaRate is passed as a double with no managed-side range check.
  /// </summary>
  public virtual OdTvResult setMinDrawCellArea(double cellAreaRate) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_setMinDrawCellArea(swigCPtr, cellAreaRate);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual double getMinDrawCellArea(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_getMinDrawCellArea__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getMinDrawCellArea() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_getMinDrawCellArea__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and pointer-based, so it can ask the native side for a class name before or without
  /// building a wrapper for ptr.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvGridData_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
