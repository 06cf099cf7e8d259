/*
 * Wraps a native property-dependency class instance for managed code. It exposes the instance's
 * list of condition items and its runtime-class queries through P/Invoke calls, and after each
 * call it checks for a pending native exception and rethrows it. Each wrapper keeps its own native
 * pointer next to the upcast pointer held by the base class, and on Dispose it deletes the native
 * object only when it owns it. Calls can also run the other way. SwigDirectorConnect uses
 * reflection to find which virtual methods a subclass overrides, builds delegates only for those,
 * and passes all 26 delegate slots to native code. The private SwigDirectorMethod bridges behind
 * those delegates turn raw pointers into wrappers, call the managed virtual method, turn results
 * back into raw handles, and route managed exceptions into native error calls.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Every public instance method forwards to the native object held in swigCPtr, so a wrapper must
/// not be used after Dispose has zeroed that handle.
/// </summary>
public class OdDgDoesNotSupportPropertyDependencyClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer typed for this class, paired in a HandleRef with this wrapper so the wrapper
  /// stays reachable while a P/Invoke call that receives it is running; Dispose sets it back to a
  /// zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static System.Runtime.InteropServices.HandleRef getCPtr(OdDgDoesNotSupportPropertyDependencyClassInstance obj) {
    // A null wrapper yields a zero handle, so callers that pass null hand native code a null
    // pointer instead of getting a NullReferenceException here.
    return ((obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgDoesNotSupportPropertyDependencyClassInstance(System.IntPtr cPtr, bool cMemoryOwn) :
      base(TG_Db_GlobalsPINVOKE.OdDgDoesNotSupportPropertyDependencyClassInstance_SWIGUpcast(cPtr),  cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Runs under lock(this) so two threads disposing the same wrapper cannot both see a non-zero
  /// handle and delete the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        // Native deletion happens only for owning wrappers; a wrapper built over a pointer it does
        // not own just drops its handle.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated or re-entrant Dispose can
          // never reach the delete a second time.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDoesNotSupportPropertyDependencyClassInstance(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this whole block, and any later
        // forwarding call passes a null pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // The base class is disposed on every call, including when this level's handle was already
      // zero, so it can release its own upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Casts any OdRxObject through the native cast function. pObj's pointer, or zero when pObj is
  /// null, goes in, and the returned pointer is wrapped as this class. The second flag is true
  /// here, as in createObject, but false in desc and isA.
  /// </summary>
  public static OdDgDoesNotSupportPropertyDependencyClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgDoesNotSupportPropertyDependencyClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDoesNotSupportPropertyDependencyClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDoesNotSupportPropertyDependencyClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors cannot unwind through the P/Invoke boundary, so they are parked as a pending
    // exception and rethrown here on the managed side once the call has returned. Every forwarding
    // method below repeats this check.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the native class descriptor for this type, wrapped as an OdRxClass with the
  /// second flag false.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDoesNotSupportPropertyDependencyClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the SwigExplicit entry point is used instead of the plain one.
  /// A base.isA() call from inside that override then reaches the native implementation rather than
  /// being sent back into the same managed override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDoesNotSupportPropertyDependencyClassInstance_isASwigExplicitOdDgDoesNotSupportPropertyDependencyClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDoesNotSupportPropertyDependencyClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the two native entry points in the same way as isA. protocolClass is passed as
  /// its native pointer, which is zero when it is null.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDoesNotSupportPropertyDependencyClassInstance_queryXSwigExplicitOdDgDoesNotSupportPropertyDependencyClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDoesNotSupportPropertyDependencyClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to construct a new instance and wraps the returned pointer with the same
  /// flags that cast uses.
  /// </summary>
  public static OdDgDoesNotSupportPropertyDependencyClassInstance createObject() {
    OdDgDoesNotSupportPropertyDependencyClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDoesNotSupportPropertyDependencyClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDoesNotSupportPropertyDependencyClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count returned here bounds the uIndex values that make sense for getConditionsItem,
  /// setConditionsItem and deleteConditionsItem.
  /// </summary>
  public virtual uint getConditionsItemCount() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgDoesNotSupportPropertyDependencyClassInstance_getConditionsItemCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native item pointer at uIndex as a condition instance. Any range check on uIndex
  /// happens on the native side, and a failure there surfaces through the pending-exception check
  /// below.
  /// </summary>
  public virtual OdDgPropertyDependencyConditionClassInstance getConditionsItem(uint uIndex) {
    OdDgPropertyDependencyConditionClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPropertyDependencyConditionClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDoesNotSupportPropertyDependencyClassInstance_getConditionsItem(swigCPtr, uIndex), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the item at uIndex with value's native pointer; a null value passes a zero pointer.
  /// </summary>
  public virtual void setConditionsItem(uint uIndex, OdDgPropertyDependencyConditionClassInstance value) {
    TG_Db_GlobalsPINVOKE.OdDgDoesNotSupportPropertyDependencyClassInstance_setConditionsItem(swigCPtr, uIndex, OdDgPropertyDependencyConditionClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends value's native pointer to the native condition list, so the count from
  /// getConditionsItemCount grows by one when the native side accepts it.
  /// </summary>
  public virtual void addConditionsItem(OdDgPropertyDependencyConditionClassInstance value) {
    TG_Db_GlobalsPINVOKE.OdDgDoesNotSupportPropertyDependencyClassInstance_addConditionsItem(swigCPtr, OdDgPropertyDependencyConditionClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes the item at uIndex; items after it may shift down, so indexes read before the call can
  /// point at different items afterwards.
  /// </summary>
  public virtual void deleteConditionsItem(uint uIndex) {
    TG_Db_GlobalsPINVOKE.OdDgDoesNotSupportPropertyDependencyClassInstance_deleteConditionsItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other factories, this builds the OdDgECClassReference wrapper directly with true
  /// for its second constructor argument, rather than going through GetRXObject.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgDoesNotSupportPropertyDependencyClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called before any managed wrapper
  /// exists for that pointer.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDoesNotSupportPropertyDependencyClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type's number matches its swigDelegate field and its swigMethodTypes array.
  /// Object arguments and results cross the boundary as raw IntPtr values.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_1();
  public delegate System.IntPtr SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_2();
  public delegate void SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_3(System.IntPtr pSource);
  /// <summary>
  /// String results are marshalled as null-terminated UTF-16 wide strings, which is the form native
  /// code reads from these callbacks.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_6();
  public delegate int SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_7();
  public delegate void SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_9();
  public delegate System.IntPtr SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_10();
  public delegate ulong SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_11();
  public delegate uint SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_12();
  public delegate bool SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_13(System.IntPtr pAttribute);
  public delegate System.IntPtr SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_14(uint uIndex);
  /// <summary>
  /// The property-name argument arrives from native code as a UTF-16 wide string and is converted
  /// to a managed string before the bridge runs.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_15
    ([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_16(System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_17(uint uIndex, System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_18
    ([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_20(System.IntPtr pObj);
  public delegate uint SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_21();
  public delegate System.IntPtr SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_22(uint uIndex);
  public delegate void SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_23(uint uIndex, 
      System.IntPtr value);
  public delegate void SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_24(System.IntPtr value);
  public delegate void SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_25(uint uIndex);

  /// <summary>
  /// These fields keep the delegates reachable for the life of the wrapper. Native code holds only
  /// function pointers to them, and a delegate the garbage collector has reclaimed would leave a
  /// dangling callback. Slots whose methods are not overridden stay null.
  /// </summary>
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_25 swigDelegate25;

  /// <summary>
  /// Builds a delegate only for virtual methods that the runtime type overrides, then registers all
  /// 26 slots with the native object in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    // For example, a subclass that overrides queryX(OdRxClass) makes this test true, so
    // swigDelegate0 is set; a plain instance of this class leaves it null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads, and only the swigMethodTypes arrays tell them apart:
    // swigMethodTypes14 holds uint and swigMethodTypes15 holds string, so each overload is checked
    // and bridged on its own.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getConditionsItemCount", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_21(SwigDirectorMethodgetConditionsItemCount);
    if (SwigDerivedClassHasMethod("getConditionsItem", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_22(SwigDirectorMethodgetConditionsItem);
    if (SwigDerivedClassHasMethod("setConditionsItem", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_23(SwigDirectorMethodsetConditionsItem);
    if (SwigDerivedClassHasMethod("addConditionsItem", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_24(SwigDirectorMethodaddConditionsItem);
    if (SwigDerivedClassHasMethod("deleteConditionsItem", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgDoesNotSupportPropertyDependencyClassInstance_25(SwigDirectorMethoddeleteConditionsItem);
    // The argument order must match the delegate numbering 0 to 25, because native code has no
    // other way to tell the slots apart.
    TG_Db_GlobalsPINVOKE.OdDgDoesNotSupportPropertyDependencyClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Answers whether methodName with exactly these parameter types is declared in a class derived
  /// from this one, which is how SwigDirectorConnect and the isA and queryX dispatch decide that an
  /// override exists.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Looks up the public or non-public instance method on the runtime type, matching the exact
    // parameter types in methodTypes. An override makes GetMethod return the subclass's
    // declaration.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is strict. If a subclass Foo overrides getConditionsItemCount, DeclaringType is
    // Foo and the result is true. Without an override, DeclaringType is this class or one of its
    // bases, and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDoesNotSupportPropertyDependencyClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this back for queryX. It wraps protocolClass with both flags false, calls
  /// the virtual queryX (which may be a subclass override), and returns the raw handle of the
  /// resulting wrapper.
  /// </summary>
  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The clone result goes back to native code only as its raw handle; the managed wrapper returned
  /// by clone is not kept here.
  /// </summary>
  private System.IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// The source pointer is wrapped as an OdRxObject with both flags false before copyFrom runs, so
  /// the override sees a managed wrapper, never a raw pointer.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // A catch-all ends the chain, so exceptions from the managed override are caught here and
      // routed to a native error call instead of propagating up through the native frames that
      // invoked this callback.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed string from getName is returned to native code as a UTF-16 wide string by this
  /// marshalling attribute.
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

  /// <summary>
  /// Pure pass-through. Unlike setLocalIndex, no catch surrounds the call.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the virtual isDefault result unchanged; the bool is marshalled back by the default
  /// P/Invoke rules.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Wrapping the try/catch in a Func lets a method that must return a value use the same exception
  /// routing as the void bridges; the Func is built and invoked at once.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetECClassReference() {
    return 
	    new System.Func<System.IntPtr>( () => {try {
	      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
	    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	      TG_Db_Globals.throw_native_OdError(e);
	      // The throw after each native error call is needed because a value-returning lambda
	      // cannot fall out of a catch block without returning or throwing.
	      throw e;
	    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	      TG_Db_Globals.throw_native_OdError(e);
	      throw e;
	    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	      TG_Db_Globals.throw_native_OdError(e);
	      throw e;
	    } catch (System.Exception e) {
	      TG_Db_Globals.throw_native_exception_string(e.ToString());
	      throw e;
	    }} ).Invoke();
  }

  /// <summary>
  /// The 64-bit schema id goes back to native code unchanged.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native attribute is wrapped with false as the second constructor argument, so the wrapper
  /// built for the override does not own the object that native code still holds.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(System.IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// The index overload of getPropertyInstance. It uses the same Func-wrapped exception routing as
  /// getECClassReference and returns the chosen instance's raw handle.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return 
	    new System.Func<System.IntPtr>( () => {try {
	      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
	    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	      TG_Db_Globals.throw_native_OdError(e);
	      throw e;
	    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	      TG_Db_Globals.throw_native_OdError(e);
	      throw e;
	    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	      TG_Db_Globals.throw_native_OdError(e);
	      throw e;
	    } catch (System.Exception e) {
	      TG_Db_Globals.throw_native_exception_string(e.ToString());
	      throw e;
	    }} ).Invoke();
  }

  /// <summary>
  /// The name overload differs from the index one only in the key it passes on; both map the result
  /// back through OdDgECPropertyInstance.getCPtr.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return 
	    new System.Func<System.IntPtr>( () => {try {
	      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
	    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	      TG_Db_Globals.throw_native_OdError(e);
	      throw e;
	    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	      TG_Db_Globals.throw_native_OdError(e);
	      throw e;
	    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	      TG_Db_Globals.throw_native_OdError(e);
	      throw e;
	    } catch (System.Exception e) {
	      TG_Db_Globals.throw_native_exception_string(e.ToString());
	      throw e;
	    }} ).Invoke();
  }

  /// <summary>
  /// Both setPropertyInstance overloads wrap the incoming pointer with false as the ownership
  /// argument, the same way addPropertyInstance does.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(System.IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, System.IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletion by name and deletion by index are separate callbacks, matching swigMethodTypes18 and
  /// swigMethodTypes19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The compared object is wrapped as OdDgECCustomClassInstance with flags true and false, which
  /// matches the parameter type in swigMethodTypes20.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(System.IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private uint SwigDirectorMethodgetConditionsItemCount() {
    return getConditionsItemCount();
  }

  /// <summary>
  /// Calls the virtual getConditionsItem and hands native code the raw handle of the wrapper it
  /// returns.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetConditionsItem(uint uIndex) {
    return OdDgPropertyDependencyConditionClassInstance.getCPtr(getConditionsItem(uIndex)).Handle;
  }

  /// <summary>
  /// The incoming value is wrapped as a condition instance with flags true and false before the
  /// virtual setter runs. Exceptions take the same four-way routing as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetConditionsItem(uint uIndex, System.IntPtr value) {
    try {
      setConditionsItem(uIndex, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPropertyDependencyConditionClassInstance>(value, true, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value the same way setConditionsItem does, so an override of
  /// addConditionsItem receives a managed condition wrapper.
  /// </summary>
  private void SwigDirectorMethodaddConditionsItem(System.IntPtr value) {
    try {
      addConditionsItem(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPropertyDependencyConditionClassInstance>(value, true, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes uIndex straight to the virtual deleteConditionsItem and sends any managed exception to
  /// the native error calls.
  /// </summary>
  private void SwigDirectorMethoddeleteConditionsItem(uint uIndex) {
    try {
      deleteConditionsItem(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter-type signatures for the reflection lookups in SwigDerivedClassHasMethod. Index n
  /// belongs to delegate n, and an empty array means the method takes no parameters.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(int) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// swigMethodTypes14 and swigMethodTypes15 differ only in uint versus string, which keeps the two
  /// getPropertyInstance overloads apart in GetMethod.
  /// </summary>
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(uint) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(OdDgECPropertyInstance) };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(uint) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(OdDgECCustomClassInstance) };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(uint) };
  /// <summary>
  /// The two-element array must list uint before the condition type, matching setConditionsItem's
  /// parameter order, or GetMethod would not find the method.
  /// </summary>
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(uint), typeof(OdDgPropertyDependencyConditionClassInstance) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(OdDgPropertyDependencyConditionClassInstance) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(uint) };
}

}
