/*
 * Wraps a native gradient-info class instance, a subclass of OdDgECClassInstance, exposing typed
 * get/set calls for angle, tint, shift, option, mode and fill values, plus an indexed list of
 * OdDgGradientKeyColorClassInstance items, each forwarded to TG_Db_GlobalsPINVOKE and followed by
 * a pending-exception check. It also supports managed subclasses that override its virtual
 * methods: SwigDerivedClassHasMethod uses reflection to find the overrides, SwigDirectorConnect
 * registers delegates for just those with the native object, and the SwigDirectorMethod callbacks
 * turn native calls into managed virtual calls and report managed exceptions back through
 * TG_Db_Globals.
 */
using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Dgn.TG_Db;

namespace QUALENIX.Dgn.TG_Db {

/// <summary>
/// Extends OdDgECClassInstance; the base keeps its own handle and the inherited swigCMemOwn flag,
/// which this class reads and clears in its Dispose override.
/// </summary>
public class OdDgGradientInfoClassInstance : OdDgECClassInstance {
  /// <summary>
  /// This class's own view of the native pointer, used for every call declared here; inherited
  /// calls go through the base's handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgGradientInfoClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgGradientInfoClassInstance obj) {
    // Returns a zero handle for null, so native calls taking this type receive a null pointer
    // instead of failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Overrides the base disposal so the native object is deleted through this class's own entry
  /// point; the lock and the zero-handle test make repeated calls do nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this)
    {
      if(swigCPtr.Handle != IntPtr.Zero)
      {
        // swigCMemOwn is the inherited flag; clearing it here means base.Dispose later sees false
        // for that flag and does not delete the same native object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgGradientInfoClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when this class's handle was already zero, so the base always clears its own
      // handle as well.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this type and wraps the result through
  /// Helpers.GetRXObject; any native cast error is thrown by the check below.
  /// </summary>
  public static OdDgGradientInfoClassInstance cast(OdRxObject pObj) {
    OdDgGradientInfoClassInstance obj =  Helpers.GetRXObject<OdDgGradientInfoClassInstance>(TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  /// <summary>
  /// Static class descriptor from the native side, independent of any instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit entry point is used, which in the director
  /// pattern calls the native class's own implementation; using the virtual one from an override
  /// calling base.isA would dispatch back into the override and recurse.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_isASwigExplicitOdDgGradientInfoClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override-dependent choice as isA: an overriding subclass gets the explicit native queryX,
  /// otherwise the normal virtual one is called with protocolClass's pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_queryXSwigExplicitOdDgGradientInfoClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native instance and wraps it; the pending check runs after the wrapper exists,
  /// so a failure still throws before the caller sees it.
  /// </summary>
  public static OdDgGradientInfoClassInstance createObject() {
    OdDgGradientInfoClassInstance ret = Helpers.GetRXObject<OdDgGradientInfoClassInstance>(TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// The angle, tint and shift pairs read or write one double on the native object; nothing is
    /// range-checked here, so any validation and its error come from the native call and are
    /// rethrown by the pending check.
    /// </summary>
    public virtual double getGradientAngle() {
      double ret = TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_getGradientAngle(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setGradientAngle(double dValue) {
      TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_setGradientAngle(swigCPtr, dValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual double getGradientTint() {
      double ret = TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_getGradientTint(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setGradientTint(double dValue) {
      TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_setGradientTint(swigCPtr, dValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual double getGradientShift() {
      double ret = TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_getGradientShift(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setGradientShift(double dValue) {
      TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_setGradientShift(swigCPtr, dValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Options, mode and fill options are plain ints handed through unchanged; their meaning is
    /// decided natively, not in this wrapper.
    /// </summary>
    public virtual int getGradientOptions() {
      int ret = TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_getGradientOptions(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setGradientOptions(int iValue) {
      TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_setGradientOptions(swigCPtr, iValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual int getGradientMode() {
      int ret = TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_getGradientMode(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setGradientMode(int iValue) {
      TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_setGradientMode(swigCPtr, iValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual int getFillOptions() {
      int ret = TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_getFillOptions(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setFillOptions(int iValue) {
      TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_setFillOptions(swigCPtr, iValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Size of the key-color list, read natively on each call; nothing in this wrapper caches it.
    /// </summary>
    public virtual uint getGradientKeyColorsItemCount() {
      uint ret = TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_getGradientKeyColorsItemCount(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// uIndex is passed through unchanged; the managed side does not compare it with
    /// getGradientKeyColorsItemCount, so out-of-range handling is left to the native call.
    /// </summary>
    public virtual OdDgGradientKeyColorClassInstance getGradientKeyColorsItem(uint uIndex) {
      OdDgGradientKeyColorClassInstance ret = Helpers.GetRXObject<OdDgGradientKeyColorClassInstance>(TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_getGradientKeyColorsItem(swigCPtr, uIndex), true, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// value travels by its native pointer; a null value becomes a zero handle for the native
    /// setter.
    /// </summary>
    public virtual void setGradientKeyColorsItem(uint uIndex, OdDgGradientKeyColorClassInstance value) {
      TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_setGradientKeyColorsItem(swigCPtr, uIndex, OdDgGradientKeyColorClassInstance.getCPtr(value));
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Appends value's native object to the end of the key-color list.
    /// </summary>
    public virtual void addGradientKeyColorsItem(OdDgGradientKeyColorClassInstance value) {
      TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_addGradientKeyColorsItem(swigCPtr, OdDgGradientKeyColorClassInstance.getCPtr(value));
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Removes the entry at uIndex natively; positions of later entries are whatever the native
    /// list makes of them after the call.
    /// </summary>
    public virtual void deleteGradientKeyColorsItem(uint uIndex) {
      TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_deleteGradientKeyColorsItem(swigCPtr, uIndex);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  /// <summary>
  /// The result is constructed directly with true as its second argument rather than through
  /// Helpers.GetRXObject, so it is a new OdDgECClassReference wrapper around the returned pointer.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer instead of a wrapper and returns the class name the native side
  /// reports for it.
  /// </summary>
  protected static global::System.String getRealClassName(IntPtr ptr) {
    global::System.String ret = TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures for the native director, numbered in the same order as the swigMethodTypes
  /// arrays and the SwigDirectorConnect checks; delegate N pairs with swigMethodTypesN.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgGradientInfoClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgGradientInfoClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgGradientInfoClassInstance_2();
  public delegate void SwigDelegateOdDgGradientInfoClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String-returning callbacks marshal their result as LPWStr, a pointer to a UTF-16 string, which
  /// is the form the native side reads.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)] public delegate string SwigDelegateOdDgGradientInfoClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)] public delegate string SwigDelegateOdDgGradientInfoClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)] public delegate string SwigDelegateOdDgGradientInfoClassInstance_6();
  public delegate int SwigDelegateOdDgGradientInfoClassInstance_7();
  public delegate void SwigDelegateOdDgGradientInfoClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgGradientInfoClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgGradientInfoClassInstance_10();
  public delegate ulong SwigDelegateOdDgGradientInfoClassInstance_11();
  public delegate uint SwigDelegateOdDgGradientInfoClassInstance_12();
  public delegate bool SwigDelegateOdDgGradientInfoClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgGradientInfoClassInstance_14(uint uIndex);
  /// <summary>
  /// Overloads that take a property name receive it marshaled from an LPWStr, while the sibling
  /// overload at 14 takes a uint index.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgGradientInfoClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgGradientInfoClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgGradientInfoClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgGradientInfoClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgGradientInfoClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgGradientInfoClassInstance_20(IntPtr pObj);
  public delegate double SwigDelegateOdDgGradientInfoClassInstance_21();
  public delegate void SwigDelegateOdDgGradientInfoClassInstance_22(double dValue);
  public delegate double SwigDelegateOdDgGradientInfoClassInstance_23();
  public delegate void SwigDelegateOdDgGradientInfoClassInstance_24(double dValue);
  public delegate double SwigDelegateOdDgGradientInfoClassInstance_25();
  public delegate void SwigDelegateOdDgGradientInfoClassInstance_26(double dValue);
  public delegate int SwigDelegateOdDgGradientInfoClassInstance_27();
  public delegate void SwigDelegateOdDgGradientInfoClassInstance_28(int iValue);
  public delegate int SwigDelegateOdDgGradientInfoClassInstance_29();
  public delegate void SwigDelegateOdDgGradientInfoClassInstance_30(int iValue);
  public delegate int SwigDelegateOdDgGradientInfoClassInstance_31();
  public delegate void SwigDelegateOdDgGradientInfoClassInstance_32(int iValue);
  public delegate uint SwigDelegateOdDgGradientInfoClassInstance_33();
  public delegate IntPtr SwigDelegateOdDgGradientInfoClassInstance_34(uint uIndex);
  public delegate void SwigDelegateOdDgGradientInfoClassInstance_35(uint uIndex, IntPtr value);
  public delegate void SwigDelegateOdDgGradientInfoClassInstance_36(IntPtr value);
  public delegate void SwigDelegateOdDgGradientInfoClassInstance_37(uint uIndex);

  /// <summary>
  /// Kept in fields rather than locals so each delegate stays alive while native code holds the
  /// function pointer built from it; a collected delegate would leave native code calling freed
  /// memory.
  /// </summary>
  private SwigDelegateOdDgGradientInfoClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgGradientInfoClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgGradientInfoClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgGradientInfoClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgGradientInfoClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgGradientInfoClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgGradientInfoClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgGradientInfoClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgGradientInfoClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgGradientInfoClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgGradientInfoClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgGradientInfoClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgGradientInfoClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgGradientInfoClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgGradientInfoClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgGradientInfoClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgGradientInfoClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgGradientInfoClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgGradientInfoClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgGradientInfoClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgGradientInfoClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgGradientInfoClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgGradientInfoClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgGradientInfoClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgGradientInfoClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgGradientInfoClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgGradientInfoClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgGradientInfoClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgGradientInfoClassInstance_28 swigDelegate28;
  private SwigDelegateOdDgGradientInfoClassInstance_29 swigDelegate29;
  private SwigDelegateOdDgGradientInfoClassInstance_30 swigDelegate30;
  private SwigDelegateOdDgGradientInfoClassInstance_31 swigDelegate31;
  private SwigDelegateOdDgGradientInfoClassInstance_32 swigDelegate32;
  private SwigDelegateOdDgGradientInfoClassInstance_33 swigDelegate33;
  private SwigDelegateOdDgGradientInfoClassInstance_34 swigDelegate34;
  private SwigDelegateOdDgGradientInfoClassInstance_35 swigDelegate35;
  private SwigDelegateOdDgGradientInfoClassInstance_36 swigDelegate36;
  private SwigDelegateOdDgGradientInfoClassInstance_37 swigDelegate37;

  /// <summary>
  /// Builds a delegate only for methods a managed subclass overrides; the rest stay null, and all
  /// 38 slots are passed to the native connect call in fixed order, so native code routes only
  /// overridden methods back to managed code.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check uses the matching swigMethodTypes array, so renaming a method or changing its
    // parameters requires updating both the name string and the array.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgGradientInfoClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgGradientInfoClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgGradientInfoClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgGradientInfoClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgGradientInfoClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgGradientInfoClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgGradientInfoClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgGradientInfoClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgGradientInfoClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgGradientInfoClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgGradientInfoClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgGradientInfoClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgGradientInfoClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgGradientInfoClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads; the uint form at 14 and the string form at 15 are
    // told apart only by their parameter-type arrays.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgGradientInfoClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    // Same method name as the check above, but swigMethodTypes15 selects the string overload.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgGradientInfoClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgGradientInfoClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgGradientInfoClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgGradientInfoClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgGradientInfoClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgGradientInfoClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getGradientAngle", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgGradientInfoClassInstance_21(SwigDirectorMethodgetGradientAngle);
    if (SwigDerivedClassHasMethod("setGradientAngle", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgGradientInfoClassInstance_22(SwigDirectorMethodsetGradientAngle);
    if (SwigDerivedClassHasMethod("getGradientTint", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgGradientInfoClassInstance_23(SwigDirectorMethodgetGradientTint);
    if (SwigDerivedClassHasMethod("setGradientTint", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgGradientInfoClassInstance_24(SwigDirectorMethodsetGradientTint);
    if (SwigDerivedClassHasMethod("getGradientShift", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgGradientInfoClassInstance_25(SwigDirectorMethodgetGradientShift);
    if (SwigDerivedClassHasMethod("setGradientShift", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgGradientInfoClassInstance_26(SwigDirectorMethodsetGradientShift);
    if (SwigDerivedClassHasMethod("getGradientOptions", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgGradientInfoClassInstance_27(SwigDirectorMethodgetGradientOptions);
    if (SwigDerivedClassHasMethod("setGradientOptions", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgGradientInfoClassInstance_28(SwigDirectorMethodsetGradientOptions);
    if (SwigDerivedClassHasMethod("getGradientMode", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgGradientInfoClassInstance_29(SwigDirectorMethodgetGradientMode);
    if (SwigDerivedClassHasMethod("setGradientMode", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgGradientInfoClassInstance_30(SwigDirectorMethodsetGradientMode);
    if (SwigDerivedClassHasMethod("getFillOptions", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgGradientInfoClassInstance_31(SwigDirectorMethodgetFillOptions);
    if (SwigDerivedClassHasMethod("setFillOptions", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgGradientInfoClassInstance_32(SwigDirectorMethodsetFillOptions);
    if (SwigDerivedClassHasMethod("getGradientKeyColorsItemCount", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDgGradientInfoClassInstance_33(SwigDirectorMethodgetGradientKeyColorsItemCount);
    if (SwigDerivedClassHasMethod("getGradientKeyColorsItem", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDgGradientInfoClassInstance_34(SwigDirectorMethodgetGradientKeyColorsItem);
    if (SwigDerivedClassHasMethod("setGradientKeyColorsItem", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDgGradientInfoClassInstance_35(SwigDirectorMethodsetGradientKeyColorsItem);
    if (SwigDerivedClassHasMethod("addGradientKeyColorsItem", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDgGradientInfoClassInstance_36(SwigDirectorMethodaddGradientKeyColorsItem);
    if (SwigDerivedClassHasMethod("deleteGradientKeyColorsItem", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDgGradientInfoClassInstance_37(SwigDirectorMethoddeleteGradientKeyColorsItem);
    // Positional call: the delegate order here must match the native side's parameter order
    // exactly, or callbacks would reach the wrong methods.
    TG_Db_GlobalsPINVOKE.OdDgGradientInfoClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37);
  }

  /// <summary>
  /// Reports true only when the method found is declared in a class below this one; for a plain
  /// instance the method declared here gives false, since a type is not a subclass of itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Searches public and non-public instance methods on the runtime type with exact parameter
    // types, so an override declared with different parameter types is not matched.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: for a subclass MyGradient that overrides getGradientAngle, the method found is
    // declared by MyGradient, which is a subclass, so the result is true; for clone, declared
    // further up the base chain, the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgGradientInfoClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed bridge: the incoming pointer is wrapped, the virtual queryX runs (reaching
  /// the override), and the result's raw Handle goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the Handle of whatever the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception so none propagates as a managed exception through the
  /// native frames; each is handed to TG_Db_Globals instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdEdOtherInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdError __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Return marshaled as LPWStr to match SwigDelegateOdDgGradientInfoClassInstance_4.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// iIndex arrives from native code as-is; any check on it lives in the override.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (OdEdEmptyInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdEdOtherInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdError __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// A value-returning callback must still return or throw on every path, so after reporting the
  /// error to TG_Db_Globals each catch rethrows.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    } catch (OdEdEmptyInput __EX) {
      // Reports the OdError to the native side first, then rethrows so the method has no path that
      // ends without a value.
      TG_Db_Globals.throw_native_OdError(__EX);
      throw __EX;
    } catch (OdEdOtherInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
      throw __EX;
    } catch (OdError __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
      throw __EX;
    } catch (System.Exception e) {
      // Non-Od exceptions are reported as text and then rethrown.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native property instance is wrapped with false as its second constructor argument, so the
  /// wrapper handed to the override is marked as not owning that native object.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
    } catch (OdEdEmptyInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
      throw __EX;
    } catch (OdEdOtherInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
      throw __EX;
    } catch (OdError __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
      throw __EX;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Name overload; the string arrives already converted from LPWStr by the marshaler.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
    } catch (OdEdEmptyInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
      throw __EX;
    } catch (OdEdOtherInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
      throw __EX;
    } catch (OdError __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
      throw __EX;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Same non-owning wrapping as addPropertyInstance, for the single-argument setPropertyInstance
  /// overload.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index-plus-instance overload of setPropertyInstance; uIndex is forwarded unchanged.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// isEqualTo receives the other object wrapped as OdDgECCustomClassInstance, matching
  /// swigMethodTypes20; the override compares against that wrapper.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private double SwigDirectorMethodgetGradientAngle() {
    return getGradientAngle();
  }

  /// <summary>
  /// Setter callbacks for the gradient values all follow this shape: call the override, and on any
  /// exception report it natively instead of letting it propagate.
  /// </summary>
  private void SwigDirectorMethodsetGradientAngle(double dValue) {
    try {
      setGradientAngle(dValue);
    } catch (OdEdEmptyInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdEdOtherInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdError __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private double SwigDirectorMethodgetGradientTint() {
    return getGradientTint();
  }

  private void SwigDirectorMethodsetGradientTint(double dValue) {
    try {
      setGradientTint(dValue);
    } catch (OdEdEmptyInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdEdOtherInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdError __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private double SwigDirectorMethodgetGradientShift() {
    return getGradientShift();
  }

  private void SwigDirectorMethodsetGradientShift(double dValue) {
    try {
      setGradientShift(dValue);
    } catch (OdEdEmptyInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdEdOtherInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdError __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodgetGradientOptions() {
    return getGradientOptions();
  }

  private void SwigDirectorMethodsetGradientOptions(int iValue) {
    try {
      setGradientOptions(iValue);
    } catch (OdEdEmptyInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdEdOtherInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdError __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodgetGradientMode() {
    return getGradientMode();
  }

  private void SwigDirectorMethodsetGradientMode(int iValue) {
    try {
      setGradientMode(iValue);
    } catch (OdEdEmptyInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdEdOtherInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdError __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodgetFillOptions() {
    return getFillOptions();
  }

  private void SwigDirectorMethodsetFillOptions(int iValue) {
    try {
      setFillOptions(iValue);
    } catch (OdEdEmptyInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdEdOtherInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdError __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodgetGradientKeyColorsItemCount() {
    return getGradientKeyColorsItemCount();
  }

  /// <summary>
  /// Returns the raw Handle of the key-color wrapper the override produces; a null result maps to a
  /// zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetGradientKeyColorsItem(uint uIndex) {
    return OdDgGradientKeyColorClassInstance.getCPtr(getGradientKeyColorsItem(uIndex)).Handle;
  }

  /// <summary>
  /// Wraps the incoming native key color before calling the override, using the same GetRXObject
  /// flags as addGradientKeyColorsItem below.
  /// </summary>
  private void SwigDirectorMethodsetGradientKeyColorsItem(uint uIndex, IntPtr value) {
    try {
      setGradientKeyColorsItem(uIndex, Helpers.GetRXObject<OdDgGradientKeyColorClassInstance>(value, true, false));
    } catch (OdEdEmptyInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdEdOtherInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdError __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Append callback: wraps value and forwards it; errors are reported to the native side instead
  /// of thrown.
  /// </summary>
  private void SwigDirectorMethodaddGradientKeyColorsItem(IntPtr value) {
    try {
      addGradientKeyColorsItem(Helpers.GetRXObject<OdDgGradientKeyColorClassInstance>(value, true, false));
    } catch (OdEdEmptyInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdEdOtherInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdError __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Last director callback, number 37; its index reaches the override unchanged.
  /// </summary>
  private void SwigDirectorMethoddeleteGradientKeyColorsItem(uint uIndex) {
    try {
      deleteGradientKeyColorsItem(uIndex);
    } catch (OdEdEmptyInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdEdOtherInput __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (OdError __EX) {
      TG_Db_Globals.throw_native_OdError(__EX);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod; entry N pairs with delegate N, and an
  /// empty array matches only the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// uint here against string in swigMethodTypes15 is what separates the two getPropertyInstance
  /// overloads.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  /// <summary>
  /// Must name OdDgECCustomClassInstance exactly, since GetMethod matches parameter types exactly,
  /// not by compatibility.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes29 = new Type[] {  };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes31 = new Type[] {  };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes33 = new Type[] {  };
  private static Type[] swigMethodTypes34 = new Type[] { typeof(uint) };
  /// <summary>
  /// Two-parameter signature for setGradientKeyColorsItem, index first, matching
  /// SwigDelegateOdDgGradientInfoClassInstance_35.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[] { typeof(uint), typeof(OdDgGradientKeyColorClassInstance) };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(OdDgGradientKeyColorClassInstance) };
  /// <summary>
  /// Shared by deleteGradientKeyColorsItem; it also has the same contents as arrays 14, 19 and 34,
  /// but each stays paired with its own method name.
  /// </summary>
  private static Type[] swigMethodTypes37 = new Type[] { typeof(uint) };
}

}
