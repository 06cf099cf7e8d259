/*
 * Wraps a native unit-specification class instance in a managed class. Most public methods forward
 * to a matching entry in TG_Db_GlobalsPINVOKE and then rethrow any error that call left pending.
 * The wrapper keeps the native pointer in swigCPtr and passes an upcast pointer to its base;
 * Dispose releases the native object only when this wrapper owns it. For calls in the other
 * direction, SwigDirectorConnect builds a delegate for each virtual method that a managed subclass
 * overrides and hands all 32 slots to the native side. The SwigDirectorMethod callbacks turn
 * native pointers and wide strings into managed values, call the virtual method, and pass managed
 * exceptions back as native errors.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;
        using System.Reflection;

/// <summary>
/// Adds to the members inherited from OdDgECClassInstance a dimension name, a kind-of-quantity
/// name, a unit name and an indexed list of allowable unit strings. The property-instance and
/// class-reference members reached by the director callbacks are inherited, not declared here.
/// </summary>
public class OdDgUnitSpecificationClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer to the native object as this class's own type. The base receives the upcast pointer
  /// instead, because that address can differ from cPtr. Dispose resets this field to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable virtual method; index N matches swigMethodTypesN and
  /// delegate type N. Storing them in fields keeps them reachable while this wrapper lives, because
  /// the garbage collector does not track the function pointers held on the native side. A slot
  /// stays null when the runtime type does not override that method.
  /// </summary>
  private SwigDelegateOdDgUnitSpecificationClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgUnitSpecificationClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgUnitSpecificationClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgUnitSpecificationClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgUnitSpecificationClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgUnitSpecificationClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgUnitSpecificationClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgUnitSpecificationClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgUnitSpecificationClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgUnitSpecificationClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgUnitSpecificationClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgUnitSpecificationClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgUnitSpecificationClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgUnitSpecificationClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgUnitSpecificationClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgUnitSpecificationClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgUnitSpecificationClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgUnitSpecificationClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgUnitSpecificationClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgUnitSpecificationClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgUnitSpecificationClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgUnitSpecificationClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgUnitSpecificationClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgUnitSpecificationClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgUnitSpecificationClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgUnitSpecificationClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgUnitSpecificationClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgUnitSpecificationClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgUnitSpecificationClassInstance_28 swigDelegate28;
  private SwigDelegateOdDgUnitSpecificationClassInstance_29 swigDelegate29;
  private SwigDelegateOdDgUnitSpecificationClassInstance_30 swigDelegate30;
  private SwigDelegateOdDgUnitSpecificationClassInstance_31 swigDelegate31;
  private object locker = new object();
  
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgUnitSpecificationClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgUnitSpecificationClassInstance obj) {
    // A null wrapper maps to a zero pointer instead of throwing, so native functions receive a
    // null object.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locks on the instance, so concurrent Dispose calls run the ownership check and the delete
    // one at a time.
    lock(this) {
      // The native object is deleted only when a pointer is held and this wrapper owns it.
      // Wrappers built with cMemoryOwn false leave the native object alone.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the delete, so a repeated Dispose cannot delete the same
        // native object twice.
        swigCMemOwn = false;
        TG_Db_GlobalsPINVOKE.delete_OdDgUnitSpecificationClassInstance(swigCPtr);
      }
      // The handle is zeroed even when nothing was deleted. Later calls on this wrapper therefore
      // pass a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Base cleanup runs last, inside the same lock, after this class has released its own
      // pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base cast. The native side converts pObj to this type and the result is wrapped; a
  /// null pObj becomes a zero pointer through getCPtr.
  /// </summary>
  public static new OdDgUnitSpecificationClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgUnitSpecificationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgUnitSpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Every native call in this class is followed by this check. An error recorded during the call
    // is taken from SWIGPendingException and thrown as a managed exception, and ret is not
    // returned.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the descriptor of this type itself and needs no instance, whereas isA asks a
  /// particular object.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When the runtime type overrides isA, the explicit native entry is used, so a base.isA() call
    // from that override reaches the native implementation instead of being dispatched back
    // through the director to the override. Otherwise the ordinary virtual entry is used. The
    // reflection test runs on every call.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_isASwigExplicitOdDgUnitSpecificationClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same routing as isA, with swigMethodTypes0 selecting the queryX(OdRxClass) overload
    // for the override test. protocolClass is passed by handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_queryXSwigExplicitOdDgUnitSpecificationClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it. Like cast, it passes true as the second
  /// GetRXObject argument, where desc, isA and queryX pass false.
  /// </summary>
  public new static OdDgUnitSpecificationClassInstance createObject() {
    OdDgUnitSpecificationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgUnitSpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from the native object on each call; the managed side caches nothing, so values set
  /// through native code are visible at once.
  /// </summary>
  public virtual string getDimensionName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_getDimensionName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// strValue is marshalled to native code and stored there. A native failure surfaces as the
  /// exception rethrown after the call.
  /// </summary>
  public virtual void setDimensionName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_setDimensionName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getKindOfQuantityName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_getKindOfQuantityName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setKindOfQuantityName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_setKindOfQuantityName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getUnitName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_getUnitName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setUnitName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_setUnitName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count and the four item methods below treat the allowable units as a string list held
  /// natively. uIndex is forwarded with no managed range check, so out-of-range handling rests with
  /// the native side.
  /// </summary>
  public virtual uint getAllowableUnitsItemCount() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_getAllowableUnitsItemCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entry at uIndex in the native list as a new managed string.
  /// </summary>
  public virtual string getAllowableUnitsItem(uint uIndex) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_getAllowableUnitsItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the entry at uIndex. Unlike add, it does not change the count.
  /// </summary>
  public virtual void setAllowableUnitsItem(uint uIndex, string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_setAllowableUnitsItem(swigCPtr, uIndex, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only a value; where the entry goes in the list is up to the native side.
  /// </summary>
  public virtual void addAllowableUnitsItem(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_addAllowableUnitsItem(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes by position, so later entries can shift index. Code that deletes while iterating must
  /// account for the changing count.
  /// </summary>
  public virtual void deleteAllowableUnitsItem(uint uIndex) {
    TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_deleteAllowableUnitsItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and not tied to an instance. It builds the OdDgECClassReference wrapper directly, with
  /// true as its second argument, instead of going through GetRXObject.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of swigCPtr, so it can be called with any native object address
  /// and no wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers managed overrides with the native object. For each of the 32 virtual methods it
  /// fills the delegate slot only when SwigDerivedClassHasMethod finds an override with exactly
  /// that parameter list. It then passes every slot, null or not, to director_connect.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgUnitSpecificationClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgUnitSpecificationClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgUnitSpecificationClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgUnitSpecificationClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgUnitSpecificationClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgUnitSpecificationClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgUnitSpecificationClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgUnitSpecificationClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgUnitSpecificationClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgUnitSpecificationClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgUnitSpecificationClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgUnitSpecificationClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgUnitSpecificationClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgUnitSpecificationClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads, told apart by swigMethodTypes14 (uint) and
    // swigMethodTypes15 (string). Each overload gets its own delegate and callback.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgUnitSpecificationClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgUnitSpecificationClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    // setPropertyInstance is split the same way: by instance alone (16) and by index plus instance
    // (17).
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgUnitSpecificationClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgUnitSpecificationClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    // deletePropertyInstance is split by name (18) and by index (19).
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgUnitSpecificationClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgUnitSpecificationClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgUnitSpecificationClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getDimensionName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgUnitSpecificationClassInstance_21(SwigDirectorMethodgetDimensionName);
    if (SwigDerivedClassHasMethod("setDimensionName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgUnitSpecificationClassInstance_22(SwigDirectorMethodsetDimensionName);
    if (SwigDerivedClassHasMethod("getKindOfQuantityName", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgUnitSpecificationClassInstance_23(SwigDirectorMethodgetKindOfQuantityName);
    if (SwigDerivedClassHasMethod("setKindOfQuantityName", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgUnitSpecificationClassInstance_24(SwigDirectorMethodsetKindOfQuantityName);
    if (SwigDerivedClassHasMethod("getUnitName", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgUnitSpecificationClassInstance_25(SwigDirectorMethodgetUnitName);
    if (SwigDerivedClassHasMethod("setUnitName", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgUnitSpecificationClassInstance_26(SwigDirectorMethodsetUnitName);
    if (SwigDerivedClassHasMethod("getAllowableUnitsItemCount", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgUnitSpecificationClassInstance_27(SwigDirectorMethodgetAllowableUnitsItemCount);
    if (SwigDerivedClassHasMethod("getAllowableUnitsItem", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgUnitSpecificationClassInstance_28(SwigDirectorMethodgetAllowableUnitsItem);
    if (SwigDerivedClassHasMethod("setAllowableUnitsItem", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgUnitSpecificationClassInstance_29(SwigDirectorMethodsetAllowableUnitsItem);
    if (SwigDerivedClassHasMethod("addAllowableUnitsItem", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgUnitSpecificationClassInstance_30(SwigDirectorMethodaddAllowableUnitsItem);
    if (SwigDerivedClassHasMethod("deleteAllowableUnitsItem", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgUnitSpecificationClassInstance_31(SwigDirectorMethoddeleteAllowableUnitsItem);
    // The argument order is the contract with the native side. Position N must hold delegate N,
    // whose signature is SwigDelegateOdDgUnitSpecificationClassInstance_N.
    TG_Db_GlobalsPINVOKE.OdDgUnitSpecificationClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31);
  }

  /// <summary>
  /// Reports whether the runtime type supplies its own version of methodName. Example: for a
  /// subclass that overrides getUnitName(), DeclaringType is that subclass and the result is true.
  /// Without the override, DeclaringType is OdDgUnitSpecificationClassInstance itself, and
  /// IsSubclassOf returns false for the same type. A method declared higher in the hierarchy also
  /// gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks for an instance method, public or not, whose parameter types exactly match
    // methodTypes. This is what separates overloads such as getPropertyInstance(uint) and
    // getPropertyInstance(string).
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgUnitSpecificationClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed entry for queryX. It wraps the incoming class pointer, calls the virtual
  /// queryX so an override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Calls the virtual isA and returns only the raw pointer of the descriptor.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Calls the virtual clone and returns the raw pointer of the managed result.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Managed exceptions are not allowed to cross back into native code. OdEdEmptyInput,
  /// OdEdOtherInput and OdError are each passed to throw_native_OdError. Any other exception is
  /// reduced to its ToString() text, which includes type, message and stack trace, and passed to
  /// throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The string goes back as a null-terminated UTF-16 pointer, matching the LPWStr attribute on
  /// delegate type 4.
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
  /// Plain value pass-through; the int needs no conversion.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Uses the same exception forwarding as SwigDirectorMethodcopyFrom.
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
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the virtual isDefault result unchanged.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
    // The try/catch sits in a lambda that is invoked immediately. After forwarding to the native
    // side, each catch rethrows with throw e; without that, the lambda would have no IntPtr to
    // return on those paths. throw e also resets the stack trace to this point.
    return (new Func <IntPtr>(() => { try { HandleRef ret = OdDgECClassReference.getCPtr(getECClassReference()); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  /// <summary>
  /// The 64-bit schema id passes through unchanged.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Reports the count from the possibly overridden getPropertyInstanceCount.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // Wraps the native pointer with false as the constructor's second argument, which in this
    // file's own constructor is cMemoryOwn. Disposing this temporary wrapper is therefore not
    // expected to delete the caller's object.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    // Index overload, wrapped in the same way as SwigDirectorMethodgetECClassReference so that
    // exceptions are forwarded before the rethrow.
    return (new Func <IntPtr>(() => { try { HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  /// <summary>
  /// Name overload; the native wide string arrives as a managed string through the LPWStr parameter
  /// attribute.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return (new Func <IntPtr>(() => { try { HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // Wraps the incoming instance the same way as SwigDirectorMethodaddPropertyInstance, with
    // false as the second argument.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // uIndex is passed to the override as is, with no range check here.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // Deletes by name; the bool result goes straight back to the native caller.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    // Deletes by index; uIndex is unchecked here.
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // pObj is wrapped as OdDgECCustomClassInstance with GetRXObject arguments (true, false),
    // unlike the (false, false) used for the queryX and copyFrom arguments.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Returns the result of the possibly overridden getter as a UTF-16 pointer.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDimensionName() {
    return getDimensionName();
  }

  /// <summary>
  /// Uses the same exception forwarding as SwigDirectorMethodcopyFrom; the void return leaves
  /// nothing to rethrow.
  /// </summary>
  private void SwigDirectorMethodsetDimensionName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setDimensionName(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as SwigDirectorMethodgetDimensionName, for the kind-of-quantity name.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetKindOfQuantityName() {
    return getKindOfQuantityName();
  }

  /// <summary>
  /// Uses the same exception forwarding as the dimension-name setter.
  /// </summary>
  private void SwigDirectorMethodsetKindOfQuantityName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setKindOfQuantityName(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as the other name getters, for the unit name.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetUnitName() {
    return getUnitName();
  }

  /// <summary>
  /// Uses the same exception forwarding as the other name setters.
  /// </summary>
  private void SwigDirectorMethodsetUnitName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setUnitName(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The count passes through unconverted as uint.
  /// </summary>
  private uint SwigDirectorMethodgetAllowableUnitsItemCount() {
    return getAllowableUnitsItemCount();
  }

  /// <summary>
  /// uIndex goes to the possibly overridden getter, and the result returns as a UTF-16 pointer.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetAllowableUnitsItem(uint uIndex) {
    return getAllowableUnitsItem(uIndex);
  }

  /// <summary>
  /// Both index and value reach the override unchecked. Exceptions are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetAllowableUnitsItem(uint uIndex, [MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setAllowableUnitsItem(uIndex, strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Append callback; exceptions are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodaddAllowableUnitsItem([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      addAllowableUnitsItem(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Delete-by-index callback; exceptions are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethoddeleteAllowableUnitsItem(uint uIndex) {
    try {
      deleteAllowableUnitsItem(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// These are the signatures the native side calls through. IntPtr stands for native object
  /// pointers, and the number ties each type to its field, its method-type array and its
  /// director_connect position.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgUnitSpecificationClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgUnitSpecificationClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgUnitSpecificationClassInstance_2();
  public delegate void SwigDelegateOdDgUnitSpecificationClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String results of the callback delegates are marshalled as LPWStr, which must match what the
  /// native side expects to read.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnitSpecificationClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnitSpecificationClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnitSpecificationClassInstance_6();
  public delegate int SwigDelegateOdDgUnitSpecificationClassInstance_7();
  public delegate void SwigDelegateOdDgUnitSpecificationClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgUnitSpecificationClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgUnitSpecificationClassInstance_10();
  public delegate ulong SwigDelegateOdDgUnitSpecificationClassInstance_11();
  public delegate uint SwigDelegateOdDgUnitSpecificationClassInstance_12();
  public delegate bool SwigDelegateOdDgUnitSpecificationClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgUnitSpecificationClassInstance_14(uint uIndex);
  /// <summary>
  /// String parameters arrive as LPWStr, the same wide encoding used for returns.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgUnitSpecificationClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgUnitSpecificationClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgUnitSpecificationClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  /// <summary>
  /// Delegates 15 and 18 share a signature but belong to different methods, getPropertyInstance and
  /// deletePropertyInstance.
  /// </summary>
  public delegate bool SwigDelegateOdDgUnitSpecificationClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgUnitSpecificationClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgUnitSpecificationClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnitSpecificationClassInstance_21();
  /// <summary>
  /// Setter delegates 22, 24 and 26 share this shape: one wide-string parameter and no result.
  /// </summary>
  public delegate void SwigDelegateOdDgUnitSpecificationClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnitSpecificationClassInstance_23();
  public delegate void SwigDelegateOdDgUnitSpecificationClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnitSpecificationClassInstance_25();
  public delegate void SwigDelegateOdDgUnitSpecificationClassInstance_26([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate uint SwigDelegateOdDgUnitSpecificationClassInstance_27();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUnitSpecificationClassInstance_28(uint uIndex);
  /// <summary>
  /// Delegate 29 takes an index and a value, matching setAllowableUnitsItem(uint, string).
  /// </summary>
  public delegate void SwigDelegateOdDgUnitSpecificationClassInstance_29(uint uIndex, [MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate void SwigDelegateOdDgUnitSpecificationClassInstance_30([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate void SwigDelegateOdDgUnitSpecificationClassInstance_31(uint uIndex);

  /// <summary>
  /// These are the parameter lists SwigDerivedClassHasMethod passes to GetMethod; array N belongs
  /// to slot N. An empty array selects the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  /// <summary>
  /// Arrays 13 and 16 hold the same type but are used with different method names,
  /// addPropertyInstance and setPropertyInstance.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Two-parameter lookup for setPropertyInstance(uint, OdDgECPropertyInstance). The order of types
  /// must match the declared parameter order.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  /// <summary>
  /// isEqualTo is matched on OdDgECCustomClassInstance, not on this class, so an override must take
  /// that parameter type to be detected.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(uint) };
  /// <summary>
  /// Index first, then value, matching setAllowableUnitsItem(uint, string).
  /// </summary>
  private static Type[] swigMethodTypes29 = new Type[] { typeof(uint), typeof(string) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(uint) };
}

}
