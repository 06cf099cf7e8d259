/*
 * Wraps a native highlight style object so managed code can read and change it. Each public method
 * forwards the held native pointer and its arguments to a matching entry point in
 * TV_Visualize_GlobalsPINVOKE. It then checks that class's pending-exception slot and rethrows any
 * error the native call recorded. Face and edge settings come as setter and getter groups: setters
 * take a uint entries value, and getters take one OdTvHighlightStyle_Entry. Status comes back
 * either as an OdTvResult return value or through a ref parameter. Dispose releases the native
 * object at most once, and only when this wrapper owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// The constructor hands the base class an upcast pointer and keeps the unconverted pointer here,
/// so calls in this class use the derived native type while OdTvHandledIObject works with its own
/// view of the same object.
/// </summary>
public class OdTvHighlightStyle : OdTvHandledIObject {
  /// <summary>
  /// This is the native pointer used by every call in this class. Disposal resets it to a zero
  /// handle, and later Dispose calls test for that to skip the release.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. Pass the raw pointer, not an
  /// upcast one, because the upcast for the base class is done here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvHighlightStyle(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers such as copyFrom can pass a missing argument on
  /// without their own null check; the native side then receives a null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvHighlightStyle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two threads from both seeing a nonzero handle and deleting the
    // same native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call, so if the delete throws, a later
        // Dispose sees the flag off and does not delete again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvHighlightStyle(swigCPtr);
        }
        // Resetting the handle makes repeated Dispose calls skip this block. Wrappers that never
        // owned the object also drop their pointer here without freeing it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class runs its own cleanup on every call, including repeated ones, after this
      // class has dropped its pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The name string is marshalled to native code as is. The int status is cast to OdTvResult with
  /// no range check, so an unknown code becomes an unnamed enum value.
  /// </summary>
  public virtual OdTvResult setName(string sName) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_setName(swigCPtr, sName);
    // Errors raised inside native code are parked in SWIGPendingException and rethrown here, so
    // the cast result is never returned after such an error. Every method below repeats this check
    // right after its native call.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// In each overload pair, the version with ref rc lets native code write a status into the
  /// caller's variable next to the returned value. The version without it calls a separate native
  /// entry point and reports no status.
  /// </summary>
  public virtual string getName(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getName__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// rc is passed by reference, so the caller's variable must already be assigned, and its value
  /// after the call is whatever native code left there.
  /// </summary>
  public virtual bool isPredefined(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_isPredefined__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isPredefined() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_isPredefined__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The source style is given by id rather than as an opened object. A null id reaches native code
  /// as a zero pointer through getCPtr.
  /// </summary>
  public virtual OdTvResult copyFrom(OdTvHighlightStyleId highlightStyleId) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_copyFrom(swigCPtr, OdTvHighlightStyleId.getCPtr(highlightStyleId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// entries is a uint, unlike the single OdTvHighlightStyle_Entry the getters take, and it is
  /// passed through unchecked. color goes as its native pointer, so a null color reaches native
  /// code as zero.
  /// </summary>
  public virtual OdTvResult setFacesColor(uint entries, OdTvRGBColorDef color) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_setFacesColor(swigCPtr, entries, OdTvRGBColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvRGBColorDef getFacesColor(OdTvHighlightStyle_Entry entry, ref OdTvResult rc) {
    // The returned native color is wrapped with ownership set to true, so each call yields a new
    // wrapper that is marked as owning that native memory.
    OdTvRGBColorDef ret = new OdTvRGBColorDef(TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getFacesColor__SWIG_0(swigCPtr, (int)entry, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvRGBColorDef getFacesColor(OdTvHighlightStyle_Entry entry) {
    OdTvRGBColorDef ret = new OdTvRGBColorDef(TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getFacesColor__SWIG_1(swigCPtr, (int)entry), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The byte type limits transparency to 0 through 255. No other range check happens here.
  /// </summary>
  public virtual OdTvResult setFacesTransparency(uint entries, byte transparency) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_setFacesTransparency(swigCPtr, entries, transparency);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The entry enum is cast to int for the native call, so a value outside the defined members is
  /// passed on unchanged.
  /// </summary>
  public virtual byte getFacesTransparency(OdTvHighlightStyle_Entry entry, ref OdTvResult rc) {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getFacesTransparency__SWIG_0(swigCPtr, (int)entry, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual byte getFacesTransparency(OdTvHighlightStyle_Entry entry) {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getFacesTransparency__SWIG_1(swigCPtr, (int)entry);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setFacesVisibility(uint entries, bool bVisible) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_setFacesVisibility(swigCPtr, entries, bVisible);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual bool getFacesVisibility(OdTvHighlightStyle_Entry entry, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getFacesVisibility__SWIG_0(swigCPtr, (int)entry, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getFacesVisibility(OdTvHighlightStyle_Entry entry) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getFacesVisibility__SWIG_1(swigCPtr, (int)entry);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setFacesStipple(uint entries, bool bStipple) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_setFacesStipple(swigCPtr, entries, bStipple);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual bool getFacesStipple(OdTvHighlightStyle_Entry entry, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getFacesStipple__SWIG_0(swigCPtr, (int)entry, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getFacesStipple(OdTvHighlightStyle_Entry entry) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getFacesStipple__SWIG_1(swigCPtr, (int)entry);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This takes the same uint entries form as the face setters above and returns only a status
  /// code.
  /// </summary>
  public virtual OdTvResult setFacesParamToDefault(uint entries) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_setFacesParamToDefault(swigCPtr, entries);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The edge setters follow the face pattern: entries passes through unchecked, and the color
  /// travels as its native pointer.
  /// </summary>
  public virtual OdTvResult setEdgesColor(uint entries, OdTvRGBColorDef color) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_setEdgesColor(swigCPtr, entries, OdTvRGBColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvRGBColorDef getEdgesColor(OdTvHighlightStyle_Entry entry, ref OdTvResult rc) {
    // As with faces, the returned edge color wrapper is marked as owning its native memory, and
    // each call makes a new one.
    OdTvRGBColorDef ret = new OdTvRGBColorDef(TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getEdgesColor__SWIG_0(swigCPtr, (int)entry, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvRGBColorDef getEdgesColor(OdTvHighlightStyle_Entry entry) {
    OdTvRGBColorDef ret = new OdTvRGBColorDef(TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getEdgesColor__SWIG_1(swigCPtr, (int)entry), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setEdgesTransparency(uint entries, byte transparency) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_setEdgesTransparency(swigCPtr, entries, transparency);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual byte getEdgesTransparency(OdTvHighlightStyle_Entry entry, ref OdTvResult rc) {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getEdgesTransparency__SWIG_0(swigCPtr, (int)entry, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual byte getEdgesTransparency(OdTvHighlightStyle_Entry entry) {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getEdgesTransparency__SWIG_1(swigCPtr, (int)entry);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setEdgesVisibility(uint entries, bool bVisible) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_setEdgesVisibility(swigCPtr, entries, bVisible);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual bool getEdgesVisibility(OdTvHighlightStyle_Entry entry, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getEdgesVisibility__SWIG_0(swigCPtr, (int)entry, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getEdgesVisibility(OdTvHighlightStyle_Entry entry) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getEdgesVisibility__SWIG_1(swigCPtr, (int)entry);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setEdgesStipple(uint entries, bool bStipple) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_setEdgesStipple(swigCPtr, entries, bStipple);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual bool getEdgesStipple(OdTvHighlightStyle_Entry entry, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getEdgesStipple__SWIG_0(swigCPtr, (int)entry, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getEdgesStipple(OdTvHighlightStyle_Entry entry) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getEdgesStipple__SWIG_1(swigCPtr, (int)entry);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The byte type bounds lineweight to 0 through 255 before it reaches native code.
  /// </summary>
  public virtual OdTvResult setEdgesLineweight(uint entries, byte lineweight) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_setEdgesLineweight(swigCPtr, entries, lineweight);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual byte getEdgesLineweight(OdTvHighlightStyle_Entry entry, ref OdTvResult rc) {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getEdgesLineweight__SWIG_0(swigCPtr, (int)entry, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual byte getEdgesLineweight(OdTvHighlightStyle_Entry entry) {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getEdgesLineweight__SWIG_1(swigCPtr, (int)entry);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The draw mode enum is cast to int. The matching getter is spelled getEdgeDrawMode, singular,
  /// so search for both names when changing this pair.
  /// </summary>
  public virtual OdTvResult setEdgesDrawMode(uint entries, OdTvHighlightStyle_EdgesDrawMode mode) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_setEdgesDrawMode(swigCPtr, entries, (int)mode);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvHighlightStyle_EdgesDrawMode getEdgeDrawMode(OdTvHighlightStyle_Entry entry, ref OdTvResult rc) {
    // The native int is cast back to OdTvHighlightStyle_EdgesDrawMode without checking that it
    // names a defined member.
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getEdgeDrawMode__SWIG_0(swigCPtr, (int)entry, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvHighlightStyle_EdgesDrawMode)ret;
  }

  public virtual OdTvHighlightStyle_EdgesDrawMode getEdgeDrawMode(OdTvHighlightStyle_Entry entry) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getEdgeDrawMode__SWIG_1(swigCPtr, (int)entry);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvHighlightStyle_EdgesDrawMode)ret;
  }

  public virtual OdTvResult setEdgesParamToDefault(uint entries) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_setEdgesParamToDefault(swigCPtr, entries);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// This setting applies to the whole style: unlike the face and edge setters, it takes no entries
  /// value.
  /// </summary>
  public virtual OdTvResult setOnTopOfDepth(bool bSet) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_setOnTopOfDepth(swigCPtr, bSet);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual bool getOnTopOfDepth(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getOnTopOfDepth__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getOnTopOfDepth() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getOnTopOfDepth__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two setByDefault overloads call different native entry points. The parameterless one
  /// passes no flag, so whatever stands in for bUseFromPredefined is decided on the native side.
  /// </summary>
  public virtual OdTvResult setByDefault(bool bUseFromPredefined) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_setByDefault__SWIG_0(swigCPtr, bUseFromPredefined);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setByDefault() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_setByDefault__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// This is static and takes a raw pointer instead of using this instance, so it can be called
  /// before any wrapper exists. The pending-exception check still applies.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvHighlightStyle_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
