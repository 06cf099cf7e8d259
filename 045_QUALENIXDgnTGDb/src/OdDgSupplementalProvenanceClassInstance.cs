/*
 * Wraps a native supplemental-provenance EC class instance so managed code can read and edit its
 * list of schema-name-and-purpose items and ask for its runtime class. Each public method passes
 * the native handle in swigCPtr to a TG_Db_GlobalsPINVOKE entry point. It then checks
 * SWIGPendingException and rethrows any error the native side recorded during that call. Calls in
 * the other direction go through SwigDirectorConnect, which uses reflection and the
 * swigMethodTypes arrays to find the virtual methods a managed subclass overrides, and registers a
 * delegate with native code for each of them. Native code then calls the SwigDirectorMethod
 * wrappers, which turn raw pointers into managed objects, call the virtual method, and turn
 * managed exceptions into native errors.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// getName, getPropertyInstance, isEqualTo and the other members used by the callbacks are called
/// unqualified, so they come from the OdDgECClassInstance chain. This class adds the item list, the
/// handling of its own native handle and the callback wiring.
/// </summary>
public class OdDgSupplementalProvenanceClassInstance : OdDgECClassInstance {
  /// <summary>
  /// The pointer as this class sees it, while the base class receives the upcast pointer, so the
  /// two can differ. Dispose resets it to a zero handle, and getCPtr then returns that zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgSupplementalProvenanceClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgSupplementalProvenanceClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgSupplementalProvenanceClassInstance obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the instance so that two threads disposing at once cannot both reach the delete call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // A non-owning wrapper skips the delete, only drops its handle and leaves the native
        // object alive.
        if (swigCMemOwn) {
          // Cleared before the delete call, so a re-entrant or repeated Dispose treats the object
          // as no longer owned and cannot delete it twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgSupplementalProvenanceClassInstance(swigCPtr);
        }
        // Zeroing the handle makes a second Dispose skip straight to base.Dispose and makes
        // getCPtr report this wrapper as empty.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every call, even when the handle was already zero, so the base class always gets
      // to release its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Views pObj as this type through the native cast entry point, and a null pObj is sent as a zero
  /// handle. If native code recorded an error, the result built so far is dropped and the exception
  /// is thrown instead. The same check follows every native call in this class.
  /// </summary>
  public static OdDgSupplementalProvenanceClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgSupplementalProvenanceClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSupplementalProvenanceClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSupplementalProvenanceClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The class descriptor for this type as a whole, whereas isA reports the runtime class of one
  /// particular instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgSupplementalProvenanceClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, this body is reached only through base.isA() in that
    // override. The call then goes to the explicit entry point bound to this class rather than the
    // virtual one, so native dispatch does not lead back into the override.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgSupplementalProvenanceClassInstance_isASwigExplicitOdDgSupplementalProvenanceClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgSupplementalProvenanceClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Chooses between the explicit and the virtual entry point in the same way as isA. A null
    // protocolClass is passed as a zero handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgSupplementalProvenanceClassInstance_queryXSwigExplicitOdDgSupplementalProvenanceClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgSupplementalProvenanceClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgSupplementalProvenanceClassInstance createObject() {
    // Creates a new native instance through the factory entry point and wraps it. A recorded
    // native error is thrown before any wrapper is returned.
    OdDgSupplementalProvenanceClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSupplementalProvenanceClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSupplementalProvenanceClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from native code on each call and never cached here, so it reflects adds and deletes made
  /// since the last call.
  /// </summary>
  public virtual uint getSupplementalSchemaNamesAndPurposesItemCount() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgSupplementalProvenanceClassInstance_getSupplementalSchemaNamesAndPurposesItemCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDgSchemaNameAndPurposeClassInstance getSupplementalSchemaNamesAndPurposesItem(uint uIndex) {
    // Builds a managed wrapper for the item at uIndex. Any range check on uIndex is left to native
    // code, and an error it records comes back as a managed exception.
    OdDgSchemaNameAndPurposeClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSchemaNameAndPurposeClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSupplementalProvenanceClassInstance_getSupplementalSchemaNamesAndPurposesItem(swigCPtr, uIndex), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSupplementalSchemaNamesAndPurposesItem(uint uIndex, OdDgSchemaNameAndPurposeClassInstance value) {
    // value crosses as its native handle only, so a null value arrives as a zero pointer.
    TG_Db_GlobalsPINVOKE.OdDgSupplementalProvenanceClassInstance_setSupplementalSchemaNamesAndPurposesItem(swigCPtr, uIndex, OdDgSchemaNameAndPurposeClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addSupplementalSchemaNamesAndPurposesItem(OdDgSchemaNameAndPurposeClassInstance value) {
    // Like the setter, passes only value's handle, and the item is stored on the native side.
    TG_Db_GlobalsPINVOKE.OdDgSupplementalProvenanceClassInstance_addSupplementalSchemaNamesAndPurposesItem(swigCPtr, OdDgSchemaNameAndPurposeClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void deleteSupplementalSchemaNamesAndPurposesItem(uint uIndex) {
    // Deletes by position. As with get and set, whether uIndex is in range is decided by native
    // code.
    TG_Db_GlobalsPINVOKE.OdDgSupplementalProvenanceClassInstance_deleteSupplementalSchemaNamesAndPurposesItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // Unlike cast and createObject, this builds the OdDgECClassReference wrapper directly with
    // true as its second argument, rather than going through GetRXObject.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgSupplementalProvenanceClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    // Takes a raw pointer rather than an instance, so it can be called for a native object that
    // has no wrapper yet. Being protected static, only this type and its subclasses can call it.
    string ret = TG_Db_GlobalsPINVOKE.OdDgSupplementalProvenanceClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One delegate type for each overridable virtual method. Number n matches swigMethodTypesn and
  /// swigDelegaten. The signatures use raw pointers, primitives and LPWStr strings because native
  /// code calls them through function pointers.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgSupplementalProvenanceClassInstance_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDgSupplementalProvenanceClassInstance_1();
  public delegate global::System.IntPtr SwigDelegateOdDgSupplementalProvenanceClassInstance_2();
  public delegate void SwigDelegateOdDgSupplementalProvenanceClassInstance_3(global::System.IntPtr pSource);
  /// <summary>
  /// String results go back to native code as wide-character strings, matching the LPWStr
  /// marshaling on the getName, getClassName and getSchemaName wrappers.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSupplementalProvenanceClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSupplementalProvenanceClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSupplementalProvenanceClassInstance_6();
  public delegate int SwigDelegateOdDgSupplementalProvenanceClassInstance_7();
  public delegate void SwigDelegateOdDgSupplementalProvenanceClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgSupplementalProvenanceClassInstance_9();
  public delegate global::System.IntPtr SwigDelegateOdDgSupplementalProvenanceClassInstance_10();
  public delegate ulong SwigDelegateOdDgSupplementalProvenanceClassInstance_11();
  public delegate uint SwigDelegateOdDgSupplementalProvenanceClassInstance_12();
  public delegate bool SwigDelegateOdDgSupplementalProvenanceClassInstance_13(global::System.IntPtr pAttribute);
  public delegate global::System.IntPtr SwigDelegateOdDgSupplementalProvenanceClassInstance_14(uint uIndex);
  public delegate global::System.IntPtr SwigDelegateOdDgSupplementalProvenanceClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgSupplementalProvenanceClassInstance_16(global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgSupplementalProvenanceClassInstance_17(uint uIndex, global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgSupplementalProvenanceClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgSupplementalProvenanceClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgSupplementalProvenanceClassInstance_20(global::System.IntPtr pObj);
  public delegate uint SwigDelegateOdDgSupplementalProvenanceClassInstance_21();
  public delegate global::System.IntPtr SwigDelegateOdDgSupplementalProvenanceClassInstance_22(uint uIndex);
  public delegate void SwigDelegateOdDgSupplementalProvenanceClassInstance_23(uint uIndex, global::System.IntPtr value);
  public delegate void SwigDelegateOdDgSupplementalProvenanceClassInstance_24(global::System.IntPtr value);
  public delegate void SwigDelegateOdDgSupplementalProvenanceClassInstance_25(uint uIndex);

  /// <summary>
  /// These fields keep the delegates reachable for as long as the instance lives. Native code holds
  /// only function pointers, and without a managed reference the garbage collector could reclaim a
  /// delegate that native code still calls. A field stays null when the subclass does not override
  /// the matching method.
  /// </summary>
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgSupplementalProvenanceClassInstance_25 swigDelegate25;

  /// <summary>
  /// Creates a delegate only for the methods a managed subclass overrides, then registers all 26
  /// slots with native code in one call, null ones included. For example, a subclass that overrides
  /// only getName leaves every field but swigDelegate4 null, so only that slot carries a managed
  /// callback. Each overload of getPropertyInstance, setPropertyInstance and deletePropertyInstance
  /// gets its own check and delegate, told apart by its parameter-type array.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getSupplementalSchemaNamesAndPurposesItemCount", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_21(SwigDirectorMethodgetSupplementalSchemaNamesAndPurposesItemCount);
    if (SwigDerivedClassHasMethod("getSupplementalSchemaNamesAndPurposesItem", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_22(SwigDirectorMethodgetSupplementalSchemaNamesAndPurposesItem);
    if (SwigDerivedClassHasMethod("setSupplementalSchemaNamesAndPurposesItem", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_23(SwigDirectorMethodsetSupplementalSchemaNamesAndPurposesItem);
    if (SwigDerivedClassHasMethod("addSupplementalSchemaNamesAndPurposesItem", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_24(SwigDirectorMethodaddSupplementalSchemaNamesAndPurposesItem);
    if (SwigDerivedClassHasMethod("deleteSupplementalSchemaNamesAndPurposesItem", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgSupplementalProvenanceClassInstance_25(SwigDirectorMethoddeleteSupplementalSchemaNamesAndPurposesItem);
    TG_Db_GlobalsPINVOKE.OdDgSupplementalProvenanceClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Finds the instance method, public or not, whose parameter types match methodTypes exactly,
    // searching from the runtime type. An override declared with other parameter types does not
    // match.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this type itself, so for a plain
    // OdDgSupplementalProvenanceClassInstance every check returns false. For a subclass that
    // overrides isA, the lookup finds the override, whose declaring type is the subclass, and the
    // check returns true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgSupplementalProvenanceClassInstance));
    return hasDerivedMethod;
  }

  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // Native callback for queryX. It wraps the incoming class pointer with GetRXObject, calls the
    // virtual queryX so that the subclass override runs, and gives native code the raw handle of
    // the result.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    // Returns only the handle of the class the override reports, so native code sees that class
    // and not the wrapper.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    // A void callback catches everything. OdEdEmptyInput, OdEdOtherInput and OdError are passed on
    // through throw_native_OdError, and any other exception as its ToString text. After recording
    // the error the wrapper simply returns, since there is no value to give back.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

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
  /// Follows the same catch-everything rule as copyFrom, because it returns nothing.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private global::System.IntPtr SwigDirectorMethodgetECClassReference() {
    // A pointer-returning callback records the error natively as the void ones do, then rethrows
    // with throw, because after a failure it has no handle to return.
    try {
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(global::System.IntPtr pAttribute) {
    // Wraps the incoming pointer in a new OdDgECPropertyInstance with false as its second argument
    // and returns the override's bool unchanged. This path translates no exceptions.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// The index overload of getPropertyInstance, detected through swigMethodTypes14. The name
  /// overload below is detected through swigMethodTypes15 and has its own slot.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// The property name arrives as a wide-character string and is handed to the string overload.
  /// Errors are handled as in the index overload.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// setPropertyInstance with only a property instance, matched by swigMethodTypes16, as opposed to
  /// the indexed form matched by swigMethodTypes17 below.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(global::System.IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, global::System.IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Removes by name, matched by swigMethodTypes18. The uint form below is matched by
  /// swigMethodTypes19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pObj) {
    // The other object is rebuilt through GetRXObject as OdDgECCustomClassInstance with the flags
    // true and false, whereas the queryX callback passes false and false.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private uint SwigDirectorMethodgetSupplementalSchemaNamesAndPurposesItemCount() {
    return getSupplementalSchemaNamesAndPurposesItemCount();
  }

  private global::System.IntPtr SwigDirectorMethodgetSupplementalSchemaNamesAndPurposesItem(uint uIndex) {
    // Returns the raw handle of whatever wrapper the override gives back, with no exception
    // translation.
    return OdDgSchemaNameAndPurposeClassInstance.getCPtr(getSupplementalSchemaNamesAndPurposesItem(uIndex)).Handle;
  }

  private void SwigDirectorMethodsetSupplementalSchemaNamesAndPurposesItem(uint uIndex, global::System.IntPtr value) {
    try {
      // Rebuilds the managed item from the raw pointer before calling the virtual setter, so the
      // subclass override receives an OdDgSchemaNameAndPurposeClassInstance. Errors are recorded
      // and the wrapper returns, as in the other void callbacks.
      setSupplementalSchemaNamesAndPurposesItem(uIndex, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSchemaNameAndPurposeClassInstance>(value, true, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    } 
  } 

  private void SwigDirectorMethodaddSupplementalSchemaNamesAndPurposesItem(global::System.IntPtr value) {
    try {
      // Wraps the pointer the same way as the set callback, then forwards it to the virtual add
      // method.
      addSupplementalSchemaNamesAndPurposesItem(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSchemaNameAndPurposeClassInstance>(value, true, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    } 
  } 

  private void SwigDirectorMethoddeleteSupplementalSchemaNamesAndPurposesItem(uint uIndex) {
    try {
      // Forwards the index unchanged. Range handling is left to the override.
      deleteSupplementalSchemaNamesAndPurposesItem(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    } 
  } 

  // Typemap definitions to allow SWIG to properly handle target language polymorphism

  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Parameter lists passed to SwigDerivedClassHasMethod, where index n matches delegate n. An
  /// empty array selects the parameterless overload, so this one finds isA().
  /// </summary>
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
  /// uint selects getPropertyInstance(uint), and the next array, with string, selects the name
  /// overload. The two checks are independent.
  /// </summary>
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(uint) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Two types in order, so only a setPropertyInstance(uint, OdDgECPropertyInstance) override is
  /// detected for slot 17.
  /// </summary>
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(uint) };
  /// <summary>
  /// An isEqualTo override is detected only if it declares exactly OdDgECCustomClassInstance as its
  /// parameter type.
  /// </summary>
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(OdDgECCustomClassInstance) };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(uint) };
  /// <summary>
  /// Matches setSupplementalSchemaNamesAndPurposesItem(uint,
  /// OdDgSchemaNameAndPurposeClassInstance), in that order.
  /// </summary>
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(uint), typeof(OdDgSchemaNameAndPurposeClassInstance) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(OdDgSchemaNameAndPurposeClassInstance) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(uint) };
}

}
