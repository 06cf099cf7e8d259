/*
 * Wraps a native text-data object so .NET code can read and change a text entity's position,
 * alignment point, normal, rotation, string, alignment mode, text style, size, width factor,
 * non-rotatable flag, underline, overline and strike-through states, and fetch its bounding
 * points. Each accessor forwards the stored native handle to a matching entry in
 * TV_Visualize_GlobalsPINVOKE and then rethrows any exception the native side left pending.
 * Getters come in pairs: one reports the native status through a ref OdTvResult, the other does
 * not. Setters return that status directly. Dispose releases the native object once, and only if
 * this wrapper owns it.
 */
namespace QUALENIX {
namespace Visualize {
namespace TV_Visualize {
using global::System. Runtime. InteropServices;
using global::QUALENIX. Kernel. TD_RootIntegrated;

public class OdTvTextData : OdTvIObject {
  /// <summary>
  /// Native pointer to this object as an OdTvTextData, kept apart from the base class's pointer. A
  /// HandleRef keeps this wrapper reachable during each native call, so it cannot be finalized
  /// while the pointer is in use.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvTextData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvTextData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <exclude/>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvTextData obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // throwing NullReferenceException in managed code.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on the same wrapper, so only one of them can
    // reach the delete below.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so the native object is freed at most once,
          // even if Dispose runs again. A wrapper created with cMemoryOwn false never deletes the
          // native object.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvTextData(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a second Dispose
        // skips this block. Any accessor called afterwards passes a null pointer to native code.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base class is disposed on every call, inside the same lock, so it releases its own
      // state after this class has released its own.
      base.Dispose(disposing);
    }
  }

  public virtual OdGePoint3d getPosition(ref OdTvResult rc) {
    // The native call returns a new point, which is wrapped with ownership true, so the
    // OdGePoint3d frees it when that wrapper is disposed. The native side writes the call's status
    // into rc.
    OdGePoint3d ret = new OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvTextData_getPosition__SWIG_0(swigCPtr, ref rc), true);
    // Native errors are not thrown across the interop boundary. They are recorded as a pending
    // exception, and this check turns them into a managed throw. If it throws, ret is dropped
    // without being returned to the caller.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdGePoint3d getPosition() {
    // Same lookup without a status argument, so a native failure shows up only as a pending
    // exception, if one is raised.
    OdGePoint3d ret = new OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvTextData_getPosition__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setPosition(OdGePoint3d position) {
    // The point is passed through OdGePoint3d.getCPtr, so a null position reaches native code as a
    // zero pointer. The native status is cast to OdTvResult and returned.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextData_setPosition(swigCPtr, OdGePoint3d.getCPtr(position));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdGePoint3d getAlignmentPoint(ref OdTvResult rc) {
    // Follows the same pattern as getPosition: the returned point is owned by the new wrapper, and
    // the status goes into rc.
    OdGePoint3d ret = new OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvTextData_getAlignmentPoint__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdGePoint3d getAlignmentPoint() {
    OdGePoint3d ret = new OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvTextData_getAlignmentPoint__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setAlignmentPoint(OdGePoint3d alignment) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextData_setAlignmentPoint(swigCPtr, OdGePoint3d.getCPtr(alignment));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdGeVector3d getNormal(ref OdTvResult rc) {
    // The vector result is wrapped with ownership true, as with the point getters.
    OdGeVector3d ret = new OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvTextData_getNormal__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdGeVector3d getNormal() {
    OdGeVector3d ret = new OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvTextData_getNormal__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setNormal(OdGeVector3d normal) {
    // A null normal is passed as a zero pointer through OdGeVector3d.getCPtr.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextData_setNormal(swigCPtr, OdGeVector3d.getCPtr(normal));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getRotation(ref OdTvResult rc) {
    // The double is returned by value, so no wrapper or ownership is involved.
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvTextData_getRotation__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getRotation() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvTextData_getRotation__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setRotation(double rotation) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextData_setRotation(swigCPtr, rotation);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getString(ref OdTvResult rc) {
    // The interop layer marshals the native string into a managed string that is independent of
    // the native object.
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvTextData_getString__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getString() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvTextData_getString__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setString(string msg) {
    // msg is marshalled to native code for the duration of the call.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextData_setString(swigCPtr, msg);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvTextStyle_AlignmentType getAlignmentMode(ref OdTvResult rc) {
    // The native int is cast to the enum without a range check, so a value with no declared member
    // still comes back as an OdTvTextStyle_AlignmentType.
    OdTvTextStyle_AlignmentType ret = (OdTvTextStyle_AlignmentType)TV_Visualize_GlobalsPINVOKE.OdTvTextData_getAlignmentMode__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvTextStyle_AlignmentType getAlignmentMode() {
    OdTvTextStyle_AlignmentType ret = (OdTvTextStyle_AlignmentType)TV_Visualize_GlobalsPINVOKE.OdTvTextData_getAlignmentMode__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setAlignmentMode(OdTvTextStyle_AlignmentType alignMode) {
    // The enum is passed to native code as its underlying int value.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextData_setAlignmentMode(swigCPtr, (int)alignMode);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvTextStyleDef getTextStyle(ref OdTvResult rc) {
    // The text style definition is returned as a new wrapper that owns its native copy. Disposing
    // it frees only that copy, not this text data.
    OdTvTextStyleDef ret = new OdTvTextStyleDef(TV_Visualize_GlobalsPINVOKE.OdTvTextData_getTextStyle__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvTextStyleDef getTextStyle() {
    OdTvTextStyleDef ret = new OdTvTextStyleDef(TV_Visualize_GlobalsPINVOKE.OdTvTextData_getTextStyle__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setTextStyle(OdTvTextStyleDef textStyle) {
    // A null textStyle becomes a zero pointer through OdTvTextStyleDef.getCPtr.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextData_setTextStyle(swigCPtr, OdTvTextStyleDef.getCPtr(textStyle));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getTextSize(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvTextData_getTextSize__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getTextSize() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvTextData_getTextSize__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setTextSize(double dSize) {
    // The size is passed through unchanged, and any limits on its value are enforced only by the
    // native side and reported in the returned status.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextData_setTextSize(swigCPtr, dSize);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getWidthFactor(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvTextData_getWidthFactor__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getWidthFactor() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvTextData_getWidthFactor__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setWidthFactor(double widthFactor) {
    // Like setTextSize, any validation of widthFactor happens natively and shows up in the
    // returned OdTvResult.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextData_setWidthFactor(swigCPtr, widthFactor);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getNonRotatable(ref OdTvResult rc) {
    // The native bool is marshalled directly, and the status goes into rc.
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTextData_getNonRotatable__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getNonRotatable() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTextData_getNonRotatable__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setNonRotatable(bool bNonRotatable) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextData_setNonRotatable(swigCPtr, bNonRotatable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setUnderlined(OdTvTextData_StrokeState underlined) {
    // The stroke state enum is passed as its int value. The overline and strike setters below use
    // the same conversion.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextData_setUnderlined(swigCPtr, (int)underlined);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvTextData_StrokeState getUnderlined(ref OdTvResult rc) {
    // The int result is cast back to OdTvTextData_StrokeState without a range check.
    OdTvTextData_StrokeState ret = (OdTvTextData_StrokeState)TV_Visualize_GlobalsPINVOKE.OdTvTextData_getUnderlined__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvTextData_StrokeState getUnderlined() {
    OdTvTextData_StrokeState ret = (OdTvTextData_StrokeState)TV_Visualize_GlobalsPINVOKE.OdTvTextData_getUnderlined__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setOverlined(OdTvTextData_StrokeState overlined) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextData_setOverlined(swigCPtr, (int)overlined);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvTextData_StrokeState getOverlined(ref OdTvResult rc) {
    OdTvTextData_StrokeState ret = (OdTvTextData_StrokeState)TV_Visualize_GlobalsPINVOKE.OdTvTextData_getOverlined__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvTextData_StrokeState getOverlined() {
    OdTvTextData_StrokeState ret = (OdTvTextData_StrokeState)TV_Visualize_GlobalsPINVOKE.OdTvTextData_getOverlined__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setStriked(OdTvTextData_StrokeState striked) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextData_setStriked(swigCPtr, (int)striked);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvTextData_StrokeState getStriked(ref OdTvResult rc) {
    OdTvTextData_StrokeState ret = (OdTvTextData_StrokeState)TV_Visualize_GlobalsPINVOKE.OdTvTextData_getStriked__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvTextData_StrokeState getStriked() {
    OdTvTextData_StrokeState ret = (OdTvTextData_StrokeState)TV_Visualize_GlobalsPINVOKE.OdTvTextData_getStriked__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult getBoundingPoints(OdGePoint3dVector array) {
    // The caller supplies the vector, and the native side fills it through its raw pointer, taken
    // from the HandleRef's Handle. The caller's array wrapper must stay referenced until the call
    // returns. A null array gives a zero pointer, and the outcome is reported only in the returned
    // status.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvTextData_getBoundingPoints(swigCPtr, OdGePoint3dVector.getCPtr(array).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  ///<summary>Returns the name of the real class used in the given native object instance. This method is protected since it uses direct pointers.</summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    // The method is static and takes a raw pointer, so it works on any native instance without a
    // wrapper. It still rethrows pending native exceptions like the instance methods.
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvTextData_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
}
}
