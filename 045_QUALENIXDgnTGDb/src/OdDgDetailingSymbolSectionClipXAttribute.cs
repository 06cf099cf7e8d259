/*
 * Exposes a native section-clip extended attribute to managed code and lets managed subclasses
 * override its virtual methods. Ordinary calls pass the held native pointer through the P/Invoke
 * layer, then rethrow any exception the native side left pending. The parameterless constructor
 * creates and owns a native object. It then uses reflection to find which virtual methods a
 * subclass overrides, wraps each override in a delegate and hands the whole delegate set to the
 * native object, so native calls to those virtuals come back into managed code. Dispose releases
 * the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Dgn;

namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper whose public accessors read and write six crop flags and six distances (front
/// and back depth, top and bottom height, start margin, width). All of these live on the native
/// side; no managed field caches them.
/// </summary>
public class OdDgDetailingSymbolSectionClipXAttribute : OdDgXAttribute {
  /// <summary>
  /// Pointer to the native object as this exact type, kept apart from the upcast pointer handed to
  /// the base constructor. Every native call in this class passes it, and it becomes a zero handle
  /// after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback for queryX, created only when a subclass overrides it; fields 0 to 32 stay null for
  /// methods that are not overridden. Holding each delegate in a field keeps it reachable for as
  /// long as this object is, which matters because native code keeps only a function pointer that
  /// the garbage collector cannot see.
  /// </summary>
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_0 swigDelegate0;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_1 swigDelegate1;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_2 swigDelegate2;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_3 swigDelegate3;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_4 swigDelegate4;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_5 swigDelegate5;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_6 swigDelegate6;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_7 swigDelegate7;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_8 swigDelegate8;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_9 swigDelegate9;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_10 swigDelegate10;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_11 swigDelegate11;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_12 swigDelegate12;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_13 swigDelegate13;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_14 swigDelegate14;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_15 swigDelegate15;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_16 swigDelegate16;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_17 swigDelegate17;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_18 swigDelegate18;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_19 swigDelegate19;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_20 swigDelegate20;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_21 swigDelegate21;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_22 swigDelegate22;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_23 swigDelegate23;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_24 swigDelegate24;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_25 swigDelegate25;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_26 swigDelegate26;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_27 swigDelegate27;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_28 swigDelegate28;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_29 swigDelegate29;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_30 swigDelegate30;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_31 swigDelegate31;
  private SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_32 swigDelegate32;

  /// <summary>
  /// Callback signatures the native object invokes. Number n matches swigDelegate n,
  /// swigMethodTypes n and the n-th check in SwigDirectorConnect. Object arguments and results
  /// cross as raw pointers, and the matching SwigDirectorMethod wraps or unwraps them.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_1();
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_2(IntPtr pSource);
  public delegate uint SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_3();
  public delegate uint SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_4();
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_5(uint xAttrId);
  /// <summary>
  /// Slots 6 and 7 both serve readData: 6 is the overload that also takes a database pointer, 7 the
  /// overload that takes only the data pointer.
  /// </summary>
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_6(IntPtr data, IntPtr pDb);
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_7(IntPtr data);
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_8(IntPtr data);
  /// <summary>
  /// Slots 9 to 20 alternate getter and setter for the six crop flags in the order front, back,
  /// left, right, top, bottom. Slots 21 to 32 do the same for the six distances.
  /// </summary>
  public delegate bool SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_9();
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_10(bool bSet);
  public delegate bool SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_11();
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_12(bool bSet);
  public delegate bool SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_13();
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_14(bool bSet);
  public delegate bool SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_15();
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_16(bool bSet);
  public delegate bool SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_17();
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_18(bool bSet);
  public delegate bool SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_19();
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_20(bool bSet);
  public delegate double SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_21();
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_22(double dDepth);
  public delegate double SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_23();
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_24(double dDepth);
  public delegate double SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_25();
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_26(double dHeight);
  public delegate double SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_27();
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_28(double dHeight);
  public delegate double SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_29();
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_30(double dMargin);
  public delegate double SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_31();
  public delegate void SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_32(double dWidth);

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer after the native upcast to the
  /// base type, while this class keeps the original. cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgDetailingSymbolSectionClipXAttribute(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties the pointer to this wrapper, so the wrapper stays reachable while a call
    // that uses the handle is in progress.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDetailingSymbolSectionClipXAttribute obj) {
    // A null wrapper yields a zero handle, so passing null where a native pointer is expected
    // sends a null pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing at once cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already disposed or never held an object, so the
      // native delete is skipped.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeat Dispose, even one reached
          // again through base.Dispose, cannot free the same native memory twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDetailingSymbolSectionClipXAttribute(swigCPtr);
        }
        // Replacing the handle with zero makes later calls pass a null pointer instead of the
        // address of freed memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class gets its own chance to release its state on every path, including when this
      // level had nothing to free.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to convert a generic object pointer to this type and wraps the result. A
  /// null pObj goes down as a zero pointer through getCPtr.
  /// </summary>
  public static OdDgDetailingSymbolSectionClipXAttribute cast(OdRxObject pObj) {
    // Both flags are true here, while desc passes false first; what the flags mean is decided
    // inside Helpers.GetRXObject.
    OdDgDetailingSymbolSectionClipXAttribute ret = Helpers.GetRXObject<OdDgDetailingSymbolSectionClipXAttribute>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are not thrown across the interop boundary. The native side records them, and
    // this check rethrows them as managed exceptions before the possibly unusable result is
    // returned.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type. It is static, so no instance or native
  /// pointer is needed.
  /// </summary>
  public static OdRxClass desc() {
    // The first flag is false here, unlike in cast and createObject.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class of the native object behind this wrapper.
  /// </summary>
  public override OdRxClass isA() {
    // When a subclass overrides isA, the explicit native entry runs this class's native
    // implementation directly instead of dispatching virtually. A virtual dispatch would reach the
    // director, call the managed override again and recurse without end whenever the override
    // calls base.isA().
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_isASwigExplicitOdDgDetailingSymbolSectionClipXAttribute(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Numeric type tag for this attribute kind; its value is used as it stands.
  /// </summary>
  public const int kType = 1459617803;

  /// <summary>
  /// Queries the native object for an extension object of the given protocol class; a null
  /// protocolClass is passed as a zero pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same choice as in isA: when a subclass override exists, the explicit entry keeps the call
    // from looping back through the director into that override.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_queryXSwigExplicitOdDgDetailingSymbolSectionClipXAttribute(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that creates a new native object of this type and wraps it, using the same
  /// flags as cast.
  /// </summary>
  public static OdDgDetailingSymbolSectionClipXAttribute createObject() {
    OdDgDetailingSymbolSectionClipXAttribute ret = Helpers.GetRXObject<OdDgDetailingSymbolSectionClipXAttribute>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

  /// <summary>
  /// Each accessor from here on passes swigCPtr straight to the matching native getter or setter
  /// and then rethrows any pending native error. None of them checks the handle, so after Dispose
  /// they pass a zero pointer.
  /// </summary>
  public virtual bool getFrontCropFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_getFrontCropFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag goes straight to native storage and no managed copy is kept, so the next
  /// getFrontCropFlag reads whatever the native object then holds.
  /// </summary>
  public virtual void setFrontCropFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_setFrontCropFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the back crop flag from the native object on every call.
  /// </summary>
  public virtual bool getBackCropFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_getBackCropFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the back crop flag; the pending-error check runs after the native call returns.
  /// </summary>
  public virtual void setBackCropFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_setBackCropFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the left crop flag; nothing here relates it to the other five flags.
  /// </summary>
  public virtual bool getLeftCropFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_getLeftCropFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the six flags is set independently; setting one does not touch the others on the
  /// managed side.
  /// </summary>
  public virtual void setLeftCropFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_setLeftCropFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the right crop flag from the native object.
  /// </summary>
  public virtual bool getRightCropFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_getRightCropFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the right crop flag, with the same error check as the other setters.
  /// </summary>
  public virtual void setRightCropFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_setRightCropFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the top crop flag from the native object.
  /// </summary>
  public virtual bool getTopCropFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_getTopCropFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the top crop flag, with the same error check as the other setters.
  /// </summary>
  public virtual void setTopCropFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_setTopCropFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the bottom crop flag, the last of the six flags.
  /// </summary>
  public virtual bool getBottomCropFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_getBottomCropFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the bottom crop flag, with the same error check as the other setters.
  /// </summary>
  public virtual void setBottomCropFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_setBottomCropFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Distances are plain doubles passed through unchanged. Managed code checks no range, sign or
  /// NaN, so any validation is left to the native side.
  /// </summary>
  public virtual double getFrontDepth() {
    double ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_getFrontDepth(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For example, setFrontDepth(2.5) sends 2.5 to the native object, and a later getFrontDepth
  /// returns the value the native side then holds.
  /// </summary>
  public virtual void setFrontDepth(double dDepth) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_setFrontDepth(swigCPtr, dDepth);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the back depth, the counterpart of the front depth.
  /// </summary>
  public virtual double getBackDepth() {
    double ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_getBackDepth(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the back depth. Nothing here ties it to the front depth or the crop flags.
  /// </summary>
  public virtual void setBackDepth(double dDepth) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_setBackDepth(swigCPtr, dDepth);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the top height from the native object.
  /// </summary>
  public virtual double getTopHeight() {
    double ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_getTopHeight(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the top height, passing the double unchanged.
  /// </summary>
  public virtual void setTopHeight(double dHeight) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_setTopHeight(swigCPtr, dHeight);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the bottom height from the native object.
  /// </summary>
  public virtual double getBottomHeight() {
    double ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_getBottomHeight(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the bottom height; no ordering against the top height is enforced in managed code.
  /// </summary>
  public virtual void setBottomHeight(double dHeight) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_setBottomHeight(swigCPtr, dHeight);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the start margin from the native object.
  /// </summary>
  public virtual double getStartMargin() {
    double ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_getStartMargin(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the start margin, passing the double unchanged.
  /// </summary>
  public virtual void setStartMargin(double dMargin) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_setStartMargin(swigCPtr, dMargin);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the width, the last of the six distances.
  /// </summary>
  public virtual double getWidth() {
    double ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_getWidth(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the width. As with every setter, a native error raised during the call surfaces as a
  /// managed exception right after it returns.
  /// </summary>
  public virtual void setWidth(double dWidth) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_setWidth(swigCPtr, dWidth);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for the class name of the object behind a raw pointer, so no wrapper
  /// instance is needed. A pending native error is rethrown before the name is returned.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    String ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object and chains to the pointer constructor with ownership true, so
  /// Dispose will delete it.
  /// </summary>
  public OdDgDetailingSymbolSectionClipXAttribute() : this(TG_Db_GlobalsPINVOKE.new_OdDgDetailingSymbolSectionClipXAttribute(), true) {
    // The error check runs before SwigDirectorConnect, so a failed native construction stops here
    // instead of wiring callbacks to an unusable pointer.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Director wiring must follow construction. It needs swigCPtr, which the chained constructor
    // set, and it inspects this.GetType(), which is already the most derived type even while a
    // subclass constructor is still running.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder only after the delegate fields have been filled.
    DelegateHolder.OnHoldSwigDirectorDelegates<OdDgDetailingSymbolSectionClipXAttribute>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds one delegate for each virtual method the runtime type overrides below this class. It
  /// then passes all 33 slots to native code in one call, with null in the slots of methods that
  /// are not overridden.
  /// </summary>
  private void SwigDirectorConnect() {
    // For a plain instance of this class none of these checks succeed, so every slot stays null. A
    // subclass that overrides only setWidth gets just swigDelegate32.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getHandlerId", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_3(SwigDirectorMethodgetHandlerId);
    if (SwigDerivedClassHasMethod("getXAttrId", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_4(SwigDirectorMethodgetXAttrId);
    if (SwigDerivedClassHasMethod("setXAttrId", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_5(SwigDirectorMethodsetXAttrId);
    // readData is checked twice under the same name. Type arrays 6 and 7 pick the two-argument and
    // the one-argument overload, so each slot binds the right method.
    if (SwigDerivedClassHasMethod("readData", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_6(SwigDirectorMethodreadData__SWIG_0);
    if (SwigDerivedClassHasMethod("readData", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_7(SwigDirectorMethodreadData__SWIG_1);
    if (SwigDerivedClassHasMethod("writeData", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_8(SwigDirectorMethodwriteData);
    if (SwigDerivedClassHasMethod("getFrontCropFlag", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_9(SwigDirectorMethodgetFrontCropFlag);
    if (SwigDerivedClassHasMethod("setFrontCropFlag", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_10(SwigDirectorMethodsetFrontCropFlag);
    if (SwigDerivedClassHasMethod("getBackCropFlag", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_11(SwigDirectorMethodgetBackCropFlag);
    if (SwigDerivedClassHasMethod("setBackCropFlag", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_12(SwigDirectorMethodsetBackCropFlag);
    if (SwigDerivedClassHasMethod("getLeftCropFlag", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_13(SwigDirectorMethodgetLeftCropFlag);
    if (SwigDerivedClassHasMethod("setLeftCropFlag", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_14(SwigDirectorMethodsetLeftCropFlag);
    if (SwigDerivedClassHasMethod("getRightCropFlag", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_15(SwigDirectorMethodgetRightCropFlag);
    if (SwigDerivedClassHasMethod("setRightCropFlag", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_16(SwigDirectorMethodsetRightCropFlag);
    if (SwigDerivedClassHasMethod("getTopCropFlag", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_17(SwigDirectorMethodgetTopCropFlag);
    if (SwigDerivedClassHasMethod("setTopCropFlag", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_18(SwigDirectorMethodsetTopCropFlag);
    if (SwigDerivedClassHasMethod("getBottomCropFlag", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_19(SwigDirectorMethodgetBottomCropFlag);
    if (SwigDerivedClassHasMethod("setBottomCropFlag", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_20(SwigDirectorMethodsetBottomCropFlag);
    if (SwigDerivedClassHasMethod("getFrontDepth", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_21(SwigDirectorMethodgetFrontDepth);
    if (SwigDerivedClassHasMethod("setFrontDepth", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_22(SwigDirectorMethodsetFrontDepth);
    if (SwigDerivedClassHasMethod("getBackDepth", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_23(SwigDirectorMethodgetBackDepth);
    if (SwigDerivedClassHasMethod("setBackDepth", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_24(SwigDirectorMethodsetBackDepth);
    if (SwigDerivedClassHasMethod("getTopHeight", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_25(SwigDirectorMethodgetTopHeight);
    if (SwigDerivedClassHasMethod("setTopHeight", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_26(SwigDirectorMethodsetTopHeight);
    if (SwigDerivedClassHasMethod("getBottomHeight", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_27(SwigDirectorMethodgetBottomHeight);
    if (SwigDerivedClassHasMethod("setBottomHeight", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_28(SwigDirectorMethodsetBottomHeight);
    if (SwigDerivedClassHasMethod("getStartMargin", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_29(SwigDirectorMethodgetStartMargin);
    if (SwigDerivedClassHasMethod("setStartMargin", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_30(SwigDirectorMethodsetStartMargin);
    if (SwigDerivedClassHasMethod("getWidth", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_31(SwigDirectorMethodgetWidth);
    if (SwigDerivedClassHasMethod("setWidth", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgDetailingSymbolSectionClipXAttribute_32(SwigDirectorMethodsetWidth);
    // Native code receives every slot at once. From here on, a native call to an overridden
    // virtual lands in the matching SwigDirectorMethod.
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolSectionClipXAttribute_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32);
  }

  /// <summary>
  /// Decides whether a subclass of this class overrides the named virtual method.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method on the runtime type by exact name and parameter types, public or not,
    // instance members only. The types array selects one overload when names repeat.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is strict, so a method declared in this class or in any base counts as not
    // overridden; only a declaration in a derived class gives true. Example: a subclass Clip2
    // overriding getWidth gives DeclaringType Clip2, which is a subclass, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDetailingSymbolSectionClipXAttribute));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native queryX lands here. It wraps the incoming class pointer, calls the managed override and
  /// returns the raw handle of its result; a null result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native isA lands here and gets back the raw pointer of the descriptor the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native copyFrom lands here. Managed exceptions must not unwind through native frames, so each
  /// one is caught and raised as a native error: the three Od error types go through
  /// throw_native_OdError, and anything else is reduced to its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Getter callbacks return the override's value directly and do not wrap the call in the catch
  /// chain the void callbacks use.
  /// </summary>
  private uint SwigDirectorMethodgetHandlerId() {
    return getHandlerId();
  }

  private uint SwigDirectorMethodgetXAttrId() {
    return getXAttrId();
  }

  /// <summary>
  /// Same exception translation as copyFrom, here around setXAttrId.
  /// </summary>
  private void SwigDirectorMethodsetXAttrId(uint xAttrId) {
    try {
      setXAttrId(xAttrId);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for the two-argument readData. Before the override runs, the data pointer is wrapped
  /// in a new OdBinaryData with false as its second argument, and the database pointer is wrapped
  /// through GetRXObject.
  /// </summary>
  private void SwigDirectorMethodreadData__SWIG_0(IntPtr data, IntPtr pDb) {
    try {
      readData(new OdBinaryData(data, false), Helpers.GetRXObject<OdDgDatabase>(pDb, false, false));
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for the one-argument readData; it wraps the data pointer the same way but has no
  /// database.
  /// </summary>
  private void SwigDirectorMethodreadData__SWIG_1(IntPtr data) {
    try {
      readData(new OdBinaryData(data, false));
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for writeData; the override receives an OdBinaryData wrapped around the native data
  /// pointer.
  /// </summary>
  private void SwigDirectorMethodwriteData(IntPtr data) {
    try {
      writeData(new OdBinaryData(data, false));
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed override's front crop flag to native code.
  /// </summary>
  private bool SwigDirectorMethodgetFrontCropFlag() {
    return getFrontCropFlag();
  }

  /// <summary>
  /// Setter callbacks wrap the override in the same catch chain. An exception from, say, a
  /// validating setFrontCropFlag therefore reaches the caller as a native error instead of
  /// unwinding through native frames.
  /// </summary>
  private void SwigDirectorMethodsetFrontCropFlag(bool bSet) {
    try {
      setFrontCropFlag(bSet);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's back crop flag to native code.
  /// </summary>
  private bool SwigDirectorMethodgetBackCropFlag() {
    return getBackCropFlag();
  }

  /// <summary>
  /// Translates exceptions from the setBackCropFlag override into native errors.
  /// </summary>
  private void SwigDirectorMethodsetBackCropFlag(bool bSet) {
    try {
      setBackCropFlag(bSet);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's left crop flag to native code.
  /// </summary>
  private bool SwigDirectorMethodgetLeftCropFlag() {
    return getLeftCropFlag();
  }

  /// <summary>
  /// Translates exceptions from the setLeftCropFlag override into native errors.
  /// </summary>
  private void SwigDirectorMethodsetLeftCropFlag(bool bSet) {
    try {
      setLeftCropFlag(bSet);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's right crop flag to native code.
  /// </summary>
  private bool SwigDirectorMethodgetRightCropFlag() {
    return getRightCropFlag();
  }

  /// <summary>
  /// Translates exceptions from the setRightCropFlag override into native errors.
  /// </summary>
  private void SwigDirectorMethodsetRightCropFlag(bool bSet) {
    try {
      setRightCropFlag(bSet);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's top crop flag to native code.
  /// </summary>
  private bool SwigDirectorMethodgetTopCropFlag() {
    return getTopCropFlag();
  }

  /// <summary>
  /// Translates exceptions from the setTopCropFlag override into native errors.
  /// </summary>
  private void SwigDirectorMethodsetTopCropFlag(bool bSet) {
    try {
      setTopCropFlag(bSet);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bottom crop flag to native code.
  /// </summary>
  private bool SwigDirectorMethodgetBottomCropFlag() {
    return getBottomCropFlag();
  }

  /// <summary>
  /// Translates exceptions from the setBottomCropFlag override into native errors.
  /// </summary>
  private void SwigDirectorMethodsetBottomCropFlag(bool bSet) {
    try {
      setBottomCropFlag(bSet);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Double callbacks pass values through unchanged in both directions.
  /// </summary>
  private double SwigDirectorMethodgetFrontDepth() {
    return getFrontDepth();
  }

  /// <summary>
  /// Callback for setFrontDepth, with the standard exception translation.
  /// </summary>
  private void SwigDirectorMethodsetFrontDepth(double dDepth) {
    try {
      setFrontDepth(dDepth);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's back depth to native code.
  /// </summary>
  private double SwigDirectorMethodgetBackDepth() {
    return getBackDepth();
  }

  /// <summary>
  /// Translates exceptions from the setBackDepth override into native errors.
  /// </summary>
  private void SwigDirectorMethodsetBackDepth(double dDepth) {
    try {
      setBackDepth(dDepth);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's top height to native code.
  /// </summary>
  private double SwigDirectorMethodgetTopHeight() {
    return getTopHeight();
  }

  /// <summary>
  /// Translates exceptions from the setTopHeight override into native errors.
  /// </summary>
  private void SwigDirectorMethodsetTopHeight(double dHeight) {
    try {
      setTopHeight(dHeight);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bottom height to native code.
  /// </summary>
  private double SwigDirectorMethodgetBottomHeight() {
    return getBottomHeight();
  }

  /// <summary>
  /// Translates exceptions from the setBottomHeight override into native errors.
  /// </summary>
  private void SwigDirectorMethodsetBottomHeight(double dHeight) {
    try {
      setBottomHeight(dHeight);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's start margin to native code.
  /// </summary>
  private double SwigDirectorMethodgetStartMargin() {
    return getStartMargin();
  }

  /// <summary>
  /// Translates exceptions from the setStartMargin override into native errors.
  /// </summary>
  private void SwigDirectorMethodsetStartMargin(double dMargin) {
    try {
      setStartMargin(dMargin);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's width to native code.
  /// </summary>
  private double SwigDirectorMethodgetWidth() {
    return getWidth();
  }

  /// <summary>
  /// Last callback, slot 32; its position must stay aligned with swigDelegate32 and
  /// swigMethodTypes32.
  /// </summary>
  private void SwigDirectorMethodsetWidth(double dWidth) {
    try {
      setWidth(dWidth);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod; entry n belongs to the method checked
  /// for slot n.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only a parameterless overload of the named method.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(uint) };
  /// <summary>
  /// Two parameters set this readData overload apart from the one in entry 7.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdBinaryData), typeof(OdDgDatabase) };
  /// <summary>
  /// A single OdBinaryData parameter selects the one-argument readData overload.
  /// </summary>
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdBinaryData) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdBinaryData) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes13 = new Type[] {  };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes15 = new Type[] {  };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[] {  };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes19 = new Type[] {  };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes29 = new Type[] {  };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes31 = new Type[] {  };
  /// <summary>
  /// Last entry. A new callback slot needs a delegate type, a field, a types entry, a check in
  /// SwigDirectorConnect and an argument to director_connect, all at the same index.
  /// </summary>
  private static Type[] swigMethodTypes32 = new Type[] { typeof(double) };

}

}
