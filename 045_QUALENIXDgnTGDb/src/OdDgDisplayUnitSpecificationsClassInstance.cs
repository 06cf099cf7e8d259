/*
 * Wraps a native EC class instance that holds an indexed list of display-unit-specification items,
 * so managed code can count, read, replace, append and delete those items. Each public call passes
 * the stored native pointer through TG_Db_GlobalsPINVOKE and then rethrows any exception the
 * native side left pending. The reverse direction runs through director callbacks:
 * SwigDirectorConnect uses reflection to find the overridable methods a subclass redeclares, wraps
 * each one in a delegate and hands the whole set to native code. Native code then calls the
 * SwigDirectorMethod handlers, which turn raw pointers into wrappers, call the managed virtual
 * method and convert results or exceptions back. Dispose releases the native object only while
 * this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Proxy class for C++ class OdDgDisplayUnitSpecificationsClassInstance
/// </summary>
public class OdDgDisplayUnitSpecificationsClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer to the native object as this class sees it; the base class receives the upcast pointer
  /// instead, so the two can differ. Dispose sets it to a zero handle, which makes later disposal
  /// calls skip the native delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field keeps one director callback reachable for as long as this wrapper lives,
  /// because native code holds only a function pointer to it and the garbage collector cannot see
  /// that reference. A field stays null when the subclass does not redeclare the matching method;
  /// the numbering runs 0 to 25, the same order as the director_connect arguments and the
  /// swigMethodTypes arrays.
  /// </summary>
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_25 swigDelegate25;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base constructor gets the pointer after
  /// OdDgDisplayUnitSpecificationsClassInstance_SWIGUpcast, while swigCPtr keeps the original one,
  /// and cMemoryOwn says whether Dispose may delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgDisplayUnitSpecificationsClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationsClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties the pointer to this wrapper, so the wrapper stays alive for the duration
    // of any P/Invoke call that is given swigCPtr.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Extracts the native pointer for passing to P/Invoke. A null wrapper yields a HandleRef holding
  /// IntPtr.Zero, so callers can pass null through to native code without checking first.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDisplayUnitSpecificationsClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object at most once and then lets the base class release its own state; the
  /// whole sequence runs under a lock on this instance so that two threads disposing together
  /// cannot both reach the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already disposed or never held an object, so nothing
      // native is touched again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a repeated call made while
          // the delete is still under way sees no ownership and cannot delete twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDisplayUnitSpecificationsClassInstance(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops referring to native memory after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base disposal runs last, after this level's pointer is cleared, and it still runs
      // inside the lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to convert an arbitrary OdRxObject to this type and wraps the pointer it
  /// returns. A null pObj goes down as a zero pointer, since getCPtr is applied to it first.
  /// </summary>
  public static OdDgDisplayUnitSpecificationsClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgDisplayUnitSpecificationsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDisplayUnitSpecificationsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationsClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native calls cannot throw across the interop boundary, so a native failure is recorded as a
    // pending exception and rethrown here, once the call has returned and before the result is
    // used.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type from native code; it is static and needs no
  /// instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationsClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass redeclares isA, the call goes to the SwigExplicit native entry point, which
  /// per SWIG director convention runs the native implementation directly. A base.isA() call made
  /// from the override therefore reaches native code instead of being routed back to the same
  /// override. With no subclass override, the ordinary virtual entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationsClassInstance_isASwigExplicitOdDgDisplayUnitSpecificationsClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationsClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA, using the signature in swigMethodTypes0 (a single OdRxClass
  /// parameter) to find the subclass method. A null protocolClass is passed down as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationsClassInstance_queryXSwigExplicitOdDgDisplayUnitSpecificationsClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationsClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new native instance and wraps it, using the same GetRXObject flags as cast.
  /// </summary>
  public static OdDgDisplayUnitSpecificationsClassInstance createObject() {
    OdDgDisplayUnitSpecificationsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDisplayUnitSpecificationsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationsClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Number of items in the native list. It is unsigned, so an empty list gives 0 and valid indices
  /// for the item methods below run from 0 to count minus 1.
  /// </summary>
  public virtual uint getDisplayUnitSpecificationListItemCount() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationsClassInstance_getDisplayUnitSpecificationListItemCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the item at uIndex as a wrapper. What happens for an index at or past the count is
  /// decided natively; a native failure surfaces through the pending-exception check.
  /// </summary>
  public virtual OdDgDisplayUnitSpecificationClassInstance getDisplayUnitSpecificationListItem(uint uIndex) {
    OdDgDisplayUnitSpecificationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDisplayUnitSpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationsClassInstance_getDisplayUnitSpecificationListItem(swigCPtr, uIndex), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the item at uIndex with value. A null value is passed to native code as a zero
  /// pointer.
  /// </summary>
  public virtual void setDisplayUnitSpecificationListItem(uint uIndex, OdDgDisplayUnitSpecificationClassInstance value) {
    TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationsClassInstance_setDisplayUnitSpecificationListItem(swigCPtr, uIndex, OdDgDisplayUnitSpecificationClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends value to the native list, so the count reported by
  /// getDisplayUnitSpecificationListItemCount goes up by one when the native side accepts it.
  /// </summary>
  public virtual void addDisplayUnitSpecificationListItem(OdDgDisplayUnitSpecificationClassInstance value) {
    TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationsClassInstance_addDisplayUnitSpecificationListItem(swigCPtr, OdDgDisplayUnitSpecificationClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes the item at uIndex. Because indices are positions, items after it are expected to move
  /// down, so a loop that deletes items should run from the highest index to the lowest.
  /// </summary>
  public virtual void deleteDisplayUnitSpecificationListItem(uint uIndex) {
    TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationsClassInstance_deleteDisplayUnitSpecificationListItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned reference wrapper is created with true as its second argument, the position this
  /// class's own constructor uses for memory ownership, so disposing it is meant to release the
  /// native reference.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationsClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name of an object given only its raw pointer, with no wrapper
  /// needed; the method is protected and static.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationsClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers managed overrides with the native object so that native virtual calls reach them.
  /// Every delegate slot is passed to director_connect, whether or not a delegate was created for
  /// it.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check compares the subclass's own declaration against one fixed signature array, so
    // only methods the subclass actually redeclares get a callback. For example, a subclass that
    // overrides only getName fills swigDelegate4, and all the other slots stay null.
    if(SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_0(SwigDirectorMethodqueryX);
    if(SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_1(SwigDirectorMethodisA);
    if(SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_2(SwigDirectorMethodclone);
    if(SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_3(SwigDirectorMethodcopyFrom);
    if(SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_4(SwigDirectorMethodgetName);
    if(SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_5(SwigDirectorMethodgetClassName);
    if(SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_6(SwigDirectorMethodgetSchemaName);
    if(SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if(SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if(SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_9(SwigDirectorMethodisDefault);
    if(SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_10(SwigDirectorMethodgetECClassReference);
    if(SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if(SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if(SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // The two getPropertyInstance overloads are told apart by their parameter arrays, uint in
    // swigMethodTypes14 and string in swigMethodTypes15, so each one gets its own delegate and
    // handler.
    if(SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if(SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if(SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if(SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if(SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if(SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if(SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_20(SwigDirectorMethodisEqualTo);
    if(SwigDerivedClassHasMethod("getDisplayUnitSpecificationListItemCount", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_21(SwigDirectorMethodgetDisplayUnitSpecificationListItemCount);
    if(SwigDerivedClassHasMethod("getDisplayUnitSpecificationListItem", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_22(SwigDirectorMethodgetDisplayUnitSpecificationListItem);
    if(SwigDerivedClassHasMethod("setDisplayUnitSpecificationListItem", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_23(SwigDirectorMethodsetDisplayUnitSpecificationListItem);
    if(SwigDerivedClassHasMethod("addDisplayUnitSpecificationListItem", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_24(SwigDirectorMethodaddDisplayUnitSpecificationListItem);
    if(SwigDerivedClassHasMethod("deleteDisplayUnitSpecificationListItem", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_25(SwigDirectorMethoddeleteDisplayUnitSpecificationListItem);
    // All 26 delegates are handed over in one call, in slot order 0 to 25; null slots are passed
    // unchanged.
    TG_Db_GlobalsPINVOKE.OdDgDisplayUnitSpecificationsClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Reports whether the method with exactly these parameter types is declared in a type derived
  /// from this class. The lookup searches public and non-public instance methods, so an override is
  /// found whatever its accessibility.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf returns false for the type itself. A method whose DeclaringType is this class
    // or one of its bases therefore counts as not overridden, and only declarations in real
    // subclasses return true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDisplayUnitSpecificationsClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. The incoming class pointer is wrapped with both flags false, the
  /// override runs, and its result is turned back into a raw handle for the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// isA and clone run the override and return only the raw native handle of the result; neither
  /// handler catches exceptions.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Native-to-managed bridge for copyFrom. Every exception thrown by the override is caught, so
  /// none unwinds through the native frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// LPWStr marshals the returned string as a null-terminated UTF-16 wide string, the form the
  /// matching delegate type declares; getName, getClassName and getSchemaName all forward with no
  /// exception handling.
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
  /// Plain forwarders with no try/catch: the int and bool values marshal directly to the native
  /// caller.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Forwards the new index to setLocalIndex, with the same exception translation as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The body runs in a lambda that is invoked immediately, so the value-returning path can use the
  /// same catch list as the void handlers.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return new System.Func<IntPtr>(() => {
      try {
        return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
        // After throw_native_OdError the exception is rethrown, because every path of a lambda
        // that returns IntPtr must either return a value or throw; a handler that only reported
        // the error would not compile.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// The schema id is forwarded unchanged as a 64-bit unsigned value.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The property pointer is wrapped with false as its second argument, the position this class's
  /// constructor uses for ownership, so disposing that wrapper will not delete the native object
  /// the caller passed in.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index-based lookup bridge; the returned wrapper's handle goes back to native code, using the
  /// same lambda-and-rethrow pattern as getECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new System.Func<IntPtr>(() => {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Name-based overload, matching swigMethodTypes15. The name arrives as a UTF-16 string
  /// marshalled from the native wide string.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new System.Func<IntPtr>(() => {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Same non-owning wrap as addPropertyInstance; the bool result from the override is returned to
  /// native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index-plus-property overload, matched by the uint and OdDgECPropertyInstance pair in
  /// swigMethodTypes17.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The two deletePropertyInstance bridges map to the string and uint overloads, and neither
  /// handler translates exceptions.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The pointer is wrapped as OdDgECCustomClassInstance, the parameter type recorded in
  /// swigMethodTypes20, with flags true and false.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Forwards the item count; a subclass override of getDisplayUnitSpecificationListItemCount is
  /// what native code sees here.
  /// </summary>
  private uint SwigDirectorMethodgetDisplayUnitSpecificationListItemCount() {
    return getDisplayUnitSpecificationListItemCount();
  }

  /// <summary>
  /// Returns the handle of the item wrapper the override produced. This handler has no exception
  /// translation, unlike the setter, add and delete bridges.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDisplayUnitSpecificationListItem(uint uIndex) {
    return OdDgDisplayUnitSpecificationClassInstance.getCPtr(getDisplayUnitSpecificationListItem(uIndex)).Handle;
  }

  /// <summary>
  /// Wraps the incoming item pointer with flags true and false before calling the override, and
  /// translates exceptions the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetDisplayUnitSpecificationListItem(uint uIndex, IntPtr value) {
    try {
      setDisplayUnitSpecificationListItem(uIndex, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDisplayUnitSpecificationClassInstance>(value, true, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Append bridge: wraps the incoming item pointer and calls the override, using the same catch
  /// sequence.
  /// </summary>
  private void SwigDirectorMethodaddDisplayUnitSpecificationListItem(IntPtr value) {
    try {
      addDisplayUnitSpecificationListItem(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDisplayUnitSpecificationClassInstance>(value, true, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Delete bridge; only the index crosses the boundary, and any exception from the override is
  /// translated before control returns to native code.
  /// </summary>
  private void SwigDirectorMethoddeleteDisplayUnitSpecificationListItem(uint uIndex) {
    try {
      deleteDisplayUnitSpecificationListItem(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Delegate types whose signatures match the native callback slots. Pointers travel as IntPtr and
  /// indices as uint, exactly as in the handler methods above.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_2();
  /// <summary>
  /// Strings returned to native code are marshalled as LPWStr for getName, getClassName and
  /// getSchemaName.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_6();
  public delegate int SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_7();
  public delegate void SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_10();
  public delegate ulong SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_11();
  public delegate uint SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_12();
  public delegate bool SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_20(IntPtr pObj);
  public delegate uint SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_21();
  public delegate IntPtr SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_22(uint uIndex);
  public delegate void SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_23(uint uIndex, IntPtr value);
  public delegate void SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_24(IntPtr value);
  public delegate void SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_25(uint uIndex);
  /// <summary>
  /// Slot 3, for copyFrom, is declared after the others; only its type matters to the
  /// director_connect call, not its place in the source.
  /// </summary>
  public delegate void SwigDelegateOdDgDisplayUnitSpecificationsClassInstance_3(IntPtr pSource);

  /// <summary>
  /// Parameter-type signatures used by SwigDerivedClassHasMethod. Array N belongs to delegate slot
  /// N, and the arrays are static, so they are built once and shared by all instances.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload in the reflection lookup.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(int) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// The order of the types matters: the lookup matches a method taking uint and then
  /// OdDgECPropertyInstance, so an override declared with a different parameter order would not be
  /// detected.
  /// </summary>
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
  /// <summary>
  /// This type must match the override's declared parameter exactly; a subclass method taking a
  /// different class instance type would not be treated as an override.
  /// </summary>
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(uint) };
  /// <summary>
  /// Signature of setDisplayUnitSpecificationListItem, the index followed by the item, which also
  /// selects delegate slot 23.
  /// </summary>
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(uint), typeof(OdDgDisplayUnitSpecificationClassInstance) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(OdDgDisplayUnitSpecificationClassInstance) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(uint) };
}

}
