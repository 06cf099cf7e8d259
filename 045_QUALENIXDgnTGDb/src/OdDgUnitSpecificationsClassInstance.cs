/*
 * Wraps a native unit-specifications class instance so managed code can read and edit its list of
 * unit specification items by index (count, get, set, add, delete), with every call forwarded
 * through a pointer handle held by the wrapper. Errors raised natively are parked in a
 * pending-exception slot and rethrown as managed exceptions right after each forwarded call.
 * Native code can also call back into managed subclasses: SwigDirectorConnect builds a delegate
 * for each virtual method a subclass overrides and registers them with the native object.
 * Overrides are detected by reflection, using parameter-type arrays to tell overloads apart.
 * Managed exceptions thrown inside those callbacks are handed back to the native side instead of
 * escaping.
 */
namespace QUALENIX.Dgn.TG_Db {
using global::System;
using global::System.Runtime.InteropServices;

using global::QUALENIX.Kernel;
using global::QUALENIX.Kernel.TD_RootIntegrated;
using global::QUALENIX.Dgn.TG_Db;

/// <summary>
/// Sits on top of OdDgECClassInstance and keeps a second handle of its own, so calls made through
/// this type's entry points use this class's pointer while inherited members use the base's.
/// </summary>
public class OdDgUnitSpecificationsClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer as this type sees it; Dispose resets it to IntPtr.Zero, and a zero handle is
  /// what tells a later Dispose that nothing remains to release.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgUnitSpecificationsClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationsClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgUnitSpecificationsClassInstance obj) {
    // A null wrapper becomes a zero handle, so passing null to a setter here reaches native code
    // as a null pointer rather than throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance keeps two threads from both seeing a nonzero handle and both issuing
    // the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete runs, so if the delete throws and the
          // handle is left nonzero, a second Dispose still skips the delete instead of freeing the
          // object twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgUnitSpecificationsClassInstance(swigCPtr);
        }
        // Reached whether or not this wrapper owned the object, so a non-owning wrapper also stops
        // pointing at native memory after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including repeat ones, so the base class can release its own handle
      // independently of the check above.
      base.Dispose(disposing);
    }
  }

  public new static OdDgUnitSpecificationsClassInstance cast(OdRxObject pObj) {
    // A null pObj is sent as a zero pointer through OdRxObject.getCPtr; the wrapper returned is
    // built by Helpers.GetRXObject from whatever pointer the native cast yields.
    OdDgUnitSpecificationsClassInstance ret = Helpers.GetRXObject<OdDgUnitSpecificationsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationsClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are recorded rather than unwound across the boundary, so this check must
    // follow the call to turn a recorded error into a managed exception before the result is used.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdRxClass desc() {
    // Static lookup of the runtime class descriptor, usable without an instance, for example as
    // the protocolClass argument to queryX.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationsClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit entry is called so that a subclass
    // calling base.isA() reaches this class's native implementation instead of being dispatched
    // back to its own override; otherwise the ordinary virtual entry is used.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationsClassInstance_isASwigExplicitOdDgUnitSpecificationsClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationsClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Follows the same rule as isA for choosing the explicit entry; protocolClass is passed by
    // handle, so null becomes a zero pointer.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationsClassInstance_queryXSwigExplicitOdDgUnitSpecificationsClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationsClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgUnitSpecificationsClassInstance createObject() {
    // Creates a new native instance and wraps it, with no managed constructor call on the caller's
    // side.
    OdDgUnitSpecificationsClassInstance ret = Helpers.GetRXObject<OdDgUnitSpecificationsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationsClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getUnitSpecificationListItemCount() {
    // The count is read from the native object on every call and nothing is cached here, so it
    // reflects add and delete calls made before it.
    uint ret = TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationsClassInstance_getUnitSpecificationListItemCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDgUnitSpecificationClassInstance getUnitSpecificationListItem(uint uIndex) {
    // The index goes unchecked to native code; whatever the native side reports for an index it
    // rejects comes back as the pending exception thrown on the next line.
    OdDgUnitSpecificationClassInstance ret = Helpers.GetRXObject<OdDgUnitSpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationsClassInstance_getUnitSpecificationListItem(swigCPtr, uIndex), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setUnitSpecificationListItem(uint uIndex, OdDgUnitSpecificationClassInstance value) {
    // The item is passed by handle only, so a null value becomes a zero pointer.
    TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationsClassInstance_setUnitSpecificationListItem(swigCPtr, uIndex, OdDgUnitSpecificationClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addUnitSpecificationListItem(OdDgUnitSpecificationClassInstance value) {
    // Like the setter, only the item's handle crosses over; the managed wrapper passed in is not
    // modified here.
    TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationsClassInstance_addUnitSpecificationListItem(swigCPtr, OdDgUnitSpecificationClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void deleteUnitSpecificationListItem(uint uIndex) {
    // Deleting an item changes the count returned by getUnitSpecificationListItemCount on its next
    // call, since that value is always re-read from native code.
    TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationsClassInstance_deleteUnitSpecificationListItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // The wrapper is created as owner, so disposing the returned reference deletes the native
    // object behind it.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationsClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static methods cannot be overridden, so this one hides the base version with new; it takes a
  /// raw pointer and asks native code for the class name of the object behind it.
  /// </summary>
  protected new static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationsClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures registered with native code; delegate type n pairs with field swigDelegate
  /// n and with swigMethodTypes n, and IntPtr parameters and results carry native object pointers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgUnitSpecificationsClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgUnitSpecificationsClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgUnitSpecificationsClassInstance_2();
  public delegate void SwigDelegateOdDgUnitSpecificationsClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Strings returned from these callbacks are marshalled as null-terminated UTF-16 for the native
  /// side.
  /// </summary>
  [return : global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnitSpecificationsClassInstance_4();
  [return : global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnitSpecificationsClassInstance_5();
  [return : global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnitSpecificationsClassInstance_6();
  public delegate int SwigDelegateOdDgUnitSpecificationsClassInstance_7();
  public delegate void SwigDelegateOdDgUnitSpecificationsClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgUnitSpecificationsClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgUnitSpecificationsClassInstance_10();
  public delegate ulong SwigDelegateOdDgUnitSpecificationsClassInstance_11();
  public delegate uint SwigDelegateOdDgUnitSpecificationsClassInstance_12();
  public delegate bool SwigDelegateOdDgUnitSpecificationsClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgUnitSpecificationsClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgUnitSpecificationsClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgUnitSpecificationsClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgUnitSpecificationsClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgUnitSpecificationsClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgUnitSpecificationsClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgUnitSpecificationsClassInstance_20(IntPtr pObj);
  public delegate uint SwigDelegateOdDgUnitSpecificationsClassInstance_21();
  public delegate IntPtr SwigDelegateOdDgUnitSpecificationsClassInstance_22(uint uIndex);
  public delegate void SwigDelegateOdDgUnitSpecificationsClassInstance_23(uint uIndex, IntPtr value);
  public delegate void SwigDelegateOdDgUnitSpecificationsClassInstance_24(IntPtr value);
  public delegate void SwigDelegateOdDgUnitSpecificationsClassInstance_25(uint uIndex);

  /// <summary>
  /// These fields keep each registered delegate reachable, because the garbage collector would
  /// otherwise collect a delegate while native code still holds its function pointer; a slot stays
  /// null unless SwigDirectorConnect fills it.
  /// </summary>
  private SwigDelegateOdDgUnitSpecificationsClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgUnitSpecificationsClassInstance_25 swigDelegate25;

  /// <summary>
  /// Registers a callback only for methods a subclass has overridden; a plain instance of this
  /// class leaves every slot null, and a null delegate is passed to native code as a null function
  /// pointer.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgUnitSpecificationsClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgUnitSpecificationsClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgUnitSpecificationsClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgUnitSpecificationsClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgUnitSpecificationsClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgUnitSpecificationsClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgUnitSpecificationsClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgUnitSpecificationsClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgUnitSpecificationsClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgUnitSpecificationsClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgUnitSpecificationsClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgUnitSpecificationsClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgUnitSpecificationsClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgUnitSpecificationsClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // The two getPropertyInstance overloads are told apart by their type arrays: a subclass
    // overriding only the string version fills swigDelegate15 and leaves swigDelegate14 null.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgUnitSpecificationsClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgUnitSpecificationsClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgUnitSpecificationsClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgUnitSpecificationsClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgUnitSpecificationsClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgUnitSpecificationsClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgUnitSpecificationsClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getUnitSpecificationListItemCount", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgUnitSpecificationsClassInstance_21(SwigDirectorMethodgetUnitSpecificationListItemCount);
    if (SwigDerivedClassHasMethod("getUnitSpecificationListItem", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgUnitSpecificationsClassInstance_22(SwigDirectorMethodgetUnitSpecificationListItem);
    if (SwigDerivedClassHasMethod("setUnitSpecificationListItem", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgUnitSpecificationsClassInstance_23(SwigDirectorMethodsetUnitSpecificationListItem);
    if (SwigDerivedClassHasMethod("addUnitSpecificationListItem", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgUnitSpecificationsClassInstance_24(SwigDirectorMethodaddUnitSpecificationListItem);
    if (SwigDerivedClassHasMethod("deleteUnitSpecificationListItem", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgUnitSpecificationsClassInstance_25(SwigDirectorMethoddeleteUnitSpecificationListItem);
    // All 26 slots are handed over in one call, in the same order as the delegate numbers, whether
    // or not each slot was filled.
    TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationsClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // The lookup asks for the exact parameter types and includes non-public instance methods, so
    // an override is found only when its signature matches the array exactly.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is strict, so a method declared by this class or by one of its bases yields
    // false; for a plain OdDgUnitSpecificationsClassInstance, isA resolves to this class and the
    // result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgUnitSpecificationsClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The native protocol-class pointer is wrapped, the possibly overridden queryX runs, and the
    // result's raw handle goes back to native code.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // The native source pointer is wrapped before the managed copyFrom runs, so a subclass
      // override receives an ordinary managed object.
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

  [return : global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return : global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return : global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  private int SwigDirectorMethodgetLocalIndex() {
    // Callbacks without a try block, such as this one, pass the managed result back unchanged with
    // no exception translation.
    return getLocalIndex();
  }

  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      // Follows the same forwarding pattern as copyFrom, so an error from a subclass's
      // setLocalIndex is reported to the native caller.
      setLocalIndex(iIndex);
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

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      // Returns the raw handle of the managed reference, so the native caller reads the object the
      // wrapper points to.
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      // After the error is forwarded, the exception is rethrown because a method that returns a
      // value must either return or throw on every path.
      throw e;
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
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

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The wrapper is created as non-owner, so it never deletes the native argument, which stays
    // owned by the native caller.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      // Index-based overload, reached through swigDelegate14; it forwards exceptions the same way
      // as getECClassReference.
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
 }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      // Name-based overload, reached through swigDelegate15; the name arrives as a UTF-16 string
      // marshalled from native code.
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
 }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // Like addPropertyInstance, the wrapper here does not own the native property instance.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // The two-argument overload is chosen through swigMethodTypes17, which gives {uint,
    // OdDgECPropertyInstance}.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    // The string overload, matched through swigMethodTypes18.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    // The index overload, matched through swigMethodTypes19.
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // The native object is wrapped through Helpers.GetRXObject as an OdDgECCustomClassInstance
    // before the managed comparison runs.
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private uint SwigDirectorMethodgetUnitSpecificationListItemCount() {
    // Lets native code read the count from a subclass override of
    // getUnitSpecificationListItemCount.
    return getUnitSpecificationListItemCount();
  }

  private IntPtr SwigDirectorMethodgetUnitSpecificationListItem(uint uIndex) {
    // The item's raw handle is returned without exception translation, unlike the set, add and
    // delete callbacks below.
    return OdDgUnitSpecificationClassInstance.getCPtr(getUnitSpecificationListItem(uIndex)).Handle;
  }

  private void SwigDirectorMethodsetUnitSpecificationListItem(uint uIndex, IntPtr value) {
    try {
      // The native item pointer is wrapped before the override runs, and errors are forwarded the
      // same way as in copyFrom.
      setUnitSpecificationListItem(uIndex, Helpers.GetRXObject<OdDgUnitSpecificationClassInstance>(value, true, false));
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

  private void SwigDirectorMethodaddUnitSpecificationListItem(IntPtr value) {
    try {
      // Same wrapping and error forwarding as the set callback, with no index.
      addUnitSpecificationListItem(Helpers.GetRXObject<OdDgUnitSpecificationClassInstance>(value, true, false));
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

  private void SwigDirectorMethoddeleteUnitSpecificationListItem(uint uIndex) {
    try {
      // The index is passed through unchanged to the override; any exception is forwarded to the
      // native caller.
      deleteUnitSpecificationListItem(uIndex);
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

  private Object locker = new Object();
  /// <summary>
  /// Parameter-type lists for the reflection lookup, where entry n belongs to delegate n; an empty
  /// array matches only the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(OdRxObject)};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(int)};
  private static Type[] swigMethodTypes9 = new Type[]{};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDgECPropertyInstance)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(uint)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes16 = new Type[]{typeof(OdDgECPropertyInstance)};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(uint), typeof(OdDgECPropertyInstance)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(uint)};
  private static Type[] swigMethodTypes20 = new Type[]{typeof(OdDgECCustomClassInstance)};
  private static Type[] swigMethodTypes21 = new Type[]{};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(uint)};
  /// <summary>
  /// Matches only setUnitSpecificationListItem(uint, OdDgUnitSpecificationClassInstance), so an
  /// override with other parameter types is not detected and gets no callback.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[]{typeof(uint), typeof(OdDgUnitSpecificationClassInstance)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(OdDgUnitSpecificationClassInstance)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(uint)};
}
}
