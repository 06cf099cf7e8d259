/*
 * Exposes a native category class instance to .NET and lets a .NET subclass override its
 * behaviour. In the managed-to-native direction, each public method passes the stored native
 * handle to a TG_Db_GlobalsPINVOKE entry point. It then checks SWIGPendingException and rethrows
 * any error the native side recorded. In the native-to-managed direction, SwigDirectorConnect
 * registers one delegate for each method a subclass overrides. Native code invokes those
 * delegates, which reach the SwigDirectorMethod* adapters; the adapters turn raw pointers into
 * wrappers and call the virtual method. Dispose decides whether the native object is deleted, and
 * every call depends on the handle still being non-zero.
 */
namespace QUALENIX.Dgn.TG_Db {
  
/// <summary>
/// One managed object pairs with one native object. The handle below is shared state for every
/// forwarding method and every director adapter, so nothing may be called after Dispose has zeroed
/// it.
/// </summary>
public class OdDgCategoryClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Holds the native pointer for this exact type, separate from the upcast pointer the base class
  /// keeps. A HandleRef keeps this wrapper reachable until a P/Invoke call that receives it has
  /// returned. Dispose sets it to IntPtr.Zero.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The delegates are kept in fields because native code holds function pointers to them. A
  /// delegate known only to the native side could be garbage-collected while still callable. Each
  /// field stays null unless SwigDirectorConnect finds an override for the method with the same
  /// index.
  /// </summary>
  private SwigDelegateOdDgCategoryClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgCategoryClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgCategoryClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgCategoryClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgCategoryClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgCategoryClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgCategoryClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgCategoryClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgCategoryClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgCategoryClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgCategoryClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgCategoryClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgCategoryClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgCategoryClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgCategoryClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgCategoryClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgCategoryClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgCategoryClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgCategoryClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgCategoryClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgCategoryClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgCategoryClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgCategoryClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgCategoryClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgCategoryClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgCategoryClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgCategoryClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgCategoryClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgCategoryClassInstance_28 swigDelegate28;
  private SwigDelegateOdDgCategoryClassInstance_29 swigDelegate29;
  private SwigDelegateOdDgCategoryClassInstance_30 swigDelegate30;
  private SwigDelegateOdDgCategoryClassInstance_31 swigDelegate31;
  private SwigDelegateOdDgCategoryClassInstance_32 swigDelegate32;

  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgCategoryClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDgCategoryClassInstance obj) {
    // A null wrapper becomes a HandleRef with IntPtr.Zero, so the native side receives a null
    // pointer instead of .NET throwing on obj.swigCPtr.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing the same wrapper cannot both reach the delete
  /// call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A second Dispose finds the handle already zero and skips straight to the base call.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call. Any later pass through this
          // block therefore never deletes the same native object twice.
          swigCMemOwn = false;
          // Runs only when this wrapper owns the native memory. A wrapper created with cMemoryOwn
          // false leaves the native object alive and only drops its handle.
          TG_Db_GlobalsPINVOKE.delete_OdDgCategoryClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not the object was deleted, because the native pointer
        // may be invalid after deletion.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base class releases its own upcast pointer after this layer has finished, and it does
      // so inside the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts a generic OdRxObject handle through the native cast entry point and wraps the result
  /// as this type. A null pObj reaches native code as a zero handle through OdRxObject.getCPtr. The
  /// two true flags given to GetRXObject are the same pair createObject uses.
  /// </summary>
  public static OdDgCategoryClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgCategoryClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgCategoryClassInstance>(TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); 
// Native errors cannot unwind through the P/Invoke boundary, so they are stored as a pending
// exception. Each call checks for one right after returning and rethrows it here as a managed
// exception.
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base desc with new static, so the class descriptor returned depends on the static
  /// type used at the call site. It passes false as the second GetRXObject flag, unlike cast and
  /// createObject.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_desc(), false, true); 
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A subclass override of isA is called directly by .NET, so this body runs either for a plain
  /// instance or when an override calls base.isA().
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass declares its own isA, the SwigExplicit entry point is used, so native code
    // runs its own implementation instead of dispatching back through the director to the managed
    // override. Without this choice, base.isA() inside an override would call itself again. For a
    // plain instance the reflection check is false and the ordinary entry point is called.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_isASwigExplicitOdDgCategoryClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_isA(swigCPtr), false, true); 
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same choice between the explicit and the ordinary entry point as isA, using the
  /// single OdRxClass parameter type from swigMethodTypes0 to find a queryX override. A null
  /// protocolClass is sent as a zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_queryXSwigExplicitOdDgCategoryClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true); 
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and wraps it, using the same GetRXObject flags as cast.
  /// </summary>
  public static OdDgCategoryClassInstance createObject() {
    OdDgCategoryClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgCategoryClassInstance>(TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_createObject(), true, true); 
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the standard value stored on the native object without changing it on the managed
  /// side. It is virtual so a director subclass can replace it, and native callers then reach the
  /// override through SwigDirectorMethodgetStandard.
  /// </summary>
  public virtual int getStandard() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_getStandard(swigCPtr); 
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes iValue to the native setter unchanged, with no range check here. A native rejection
  /// surfaces through the pending-exception check that follows.
  /// </summary>
  public virtual void setStandard(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_setStandard(swigCPtr, iValue); 
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name, display label and description accessors all follow one pattern: the string is
  /// marshalled to and from native code on each call, and nothing is cached in this wrapper.
  /// </summary>
  public virtual string getCategoryName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_getCategoryName(swigCPtr); 
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// strValue is handed to the native setter as is, including null or an empty string. Whatever
  /// native code does with it is reported back only through the pending-exception check.
  /// </summary>
  public virtual void setCategoryName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_setCategoryName(swigCPtr, strValue); 
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getCategoryDisplayLabel() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_getCategoryDisplayLabel(swigCPtr); 
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setCategoryDisplayLabel(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_setCategoryDisplayLabel(swigCPtr, strValue); 
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getCategoryDescription() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_getCategoryDescription(swigCPtr); 
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setCategoryDescription(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_setCategoryDescription(swigCPtr, strValue); 
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the integer priority stored natively. Like the other getters, it is called again for
  /// every read.
  /// </summary>
  public virtual int getPriority() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_getPriority(swigCPtr); 
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setPriority(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_setPriority(swigCPtr, iValue); 
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is read from the native object and returned as a managed bool.
  /// </summary>
  public virtual bool getExpandFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_getExpandFlag(swigCPtr); 
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setExpandFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_setExpandFlag(swigCPtr, bValue); 
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer with true as the second constructor argument. A new
  /// OdDgECClassReference wrapper is therefore built on every call, never shared. The method hides
  /// the base version with new static.
  /// </summary>
  public new static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_getDefaultClassReference(), true); 
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called before any managed object
  /// exists for that pointer.
  /// </summary>
  protected new static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_getRealClassName(ptr); 
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each method that can be overridden gets its own index. Reflection looks up a method by its
  /// name and by swigMethodTypesN, and only a match declared in a subclass gets a delegate in
  /// swigDelegateN. The two getPropertyInstance overloads use indices 14 and 15, and the two of
  /// each other overloaded method likewise use adjacent indices. Their parameter arrays tell them
  /// apart, because the name alone would be ambiguous.
  /// </summary>
  private void SwigDirectorConnect() {
    // For an object of exactly this class, every check is false, so every delegate stays null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgCategoryClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgCategoryClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgCategoryClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgCategoryClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgCategoryClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgCategoryClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgCategoryClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgCategoryClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgCategoryClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgCategoryClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgCategoryClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgCategoryClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgCategoryClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgCategoryClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgCategoryClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgCategoryClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgCategoryClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgCategoryClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgCategoryClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgCategoryClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgCategoryClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getStandard", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgCategoryClassInstance_21(SwigDirectorMethodgetStandard);
    if (SwigDerivedClassHasMethod("setStandard", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgCategoryClassInstance_22(SwigDirectorMethodsetStandard);
    if (SwigDerivedClassHasMethod("getCategoryName", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgCategoryClassInstance_23(SwigDirectorMethodgetCategoryName);
    if (SwigDerivedClassHasMethod("setCategoryName", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgCategoryClassInstance_24(SwigDirectorMethodsetCategoryName);
    if (SwigDerivedClassHasMethod("getCategoryDisplayLabel", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgCategoryClassInstance_25(SwigDirectorMethodgetCategoryDisplayLabel);
    if (SwigDerivedClassHasMethod("setCategoryDisplayLabel", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgCategoryClassInstance_26(SwigDirectorMethodsetCategoryDisplayLabel);
    if (SwigDerivedClassHasMethod("getCategoryDescription", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgCategoryClassInstance_27(SwigDirectorMethodgetCategoryDescription);
    if (SwigDerivedClassHasMethod("setCategoryDescription", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgCategoryClassInstance_28(SwigDirectorMethodsetCategoryDescription);
    if (SwigDerivedClassHasMethod("getPriority", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgCategoryClassInstance_29(SwigDirectorMethodgetPriority);
    if (SwigDerivedClassHasMethod("setPriority", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgCategoryClassInstance_30(SwigDirectorMethodsetPriority);
    if (SwigDerivedClassHasMethod("getExpandFlag", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgCategoryClassInstance_31(SwigDirectorMethodgetExpandFlag);
    if (SwigDerivedClassHasMethod("setExpandFlag", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgCategoryClassInstance_32(SwigDirectorMethodsetExpandFlag);
    // All 33 delegates go in one call in fixed index order, with null for each method not
    // overridden. The order must match the native director_connect parameters, so adding or
    // removing a method changes both sides.
    TG_Db_GlobalsPINVOKE.OdDgCategoryClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32);
  }

  /// <summary>
  /// Reports whether the runtime type redeclares a method with exactly these parameter types. For
  /// example, take a subclass overriding setPriority(int): GetMethod finds its version,
  /// DeclaringType is that subclass, and IsSubclassOf returns true. For a plain instance the
  /// declaring type is OdDgCategoryClassInstance or one of its bases, and IsSubclassOf is false for
  /// both, including the class itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Instance methods are searched with both public and non-public binding, so a protected
    // override is found as well. The exact Type array picks one overload among several of the same
    // name.
    System.Type methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType;
    bool hasDerivedMethod = methodInfo.IsSubclassOf(typeof(OdDgCategoryClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this adapter through swigDelegate0. The raw pointer is wrapped, the virtual
  /// queryX dispatches to the override, and the result goes back as a raw handle. If the override
  /// returns null, getCPtr turns it into IntPtr.Zero.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject receiver = queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false));
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(receiver).Handle;
  }

  /// <summary>
  /// Uses the same round trip as queryX, with no argument: the override result is unwrapped to its
  /// native handle, or to zero for null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass receiver = isA();
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(receiver).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodclone() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject receiver = clone();
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(receiver).Handle;
  }

  /// <summary>
  /// The setter-style adapters catch every exception instead of letting it unwind into the native
  /// caller. The three framework exception types are passed to throw_native_OdError. Any other
  /// exception is reduced to its ToString() text for throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      // pSource is wrapped with both GetRXObject flags false before the override sees it.
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string( e.ToString() );
    }
  }

  /// <summary>
  /// The string returned by the override is marshalled as a null-terminated UTF-16 string (LPWStr).
  /// The delegate types declare the same marshalling, so both sides agree on the encoding.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  /// <summary>
  /// Unlike the void adapters, the value-returning adapters of this kind add no try/catch around
  /// the override.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Reports exceptions the same way as SwigDirectorMethodcopyFrom. iIndex reaches the override
  /// unchanged.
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
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string( e.ToString() );
    }
  }

  /// <summary>
  /// Returns the override result directly, because a bool needs no pointer conversion.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The adapters that return a pointer wrap their work in a Func so they can both report an
  /// exception to native code and still satisfy the compiler. Every path of the lambda must either
  /// return a value or throw.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetECClassReference() {
    System.Func<global::System.IntPtr> invokeDownCastFunc = () => {
      try {
      // The override's OdDgECClassReference is reduced to its native handle, or to zero if the
      // override returns null.
      System.Runtime.InteropServices.HandleRef ret = OdDgECClassReference.getCPtr(getECClassReference()); 
      return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      // Reports to the native side first, then rethrows, because the lambda has no value to return
      // on this path.
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string( e.ToString() );
      throw e;
    }
};
    // The Func is invoked at once, and its handle is the value native code receives.
    global::System.IntPtr ret = invokeDownCastFunc.Invoke();
    return ret;
  }

  /// <summary>
  /// ulong and uint results pass back unchanged, so the widths must match the native signatures in
  /// delegates 11 and 12.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the incoming pointer in a new OdDgECPropertyInstance, with false as the second argument,
  /// and gives that wrapper to the override.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(global::System.IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Serves the getPropertyInstance(uint) overload, which delegate 14 points to. The index is
  /// passed through without a bounds check here.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    System.Func<global::System.IntPtr> invokeDownCastFunc = () => {
      try {
      System.Runtime.InteropServices.HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)); 
      return ret.Handle;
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
      TG_Db_Globals.throw_native_exception_string( e.ToString() );
      throw e;
    }
};
    global::System.IntPtr ret = invokeDownCastFunc.Invoke();
    return ret;
  }

  /// <summary>
  /// Serves the getPropertyInstance(string) overload. Both the incoming name and the override's
  /// result go through the same reporting wrapper as the uint overload.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    System.Func<global::System.IntPtr> invokeDownCastFunc = () => {
      try {
      System.Runtime.InteropServices.HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)); 
      return ret.Handle;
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
      TG_Db_Globals.throw_native_exception_string( e.ToString() );
      throw e;
    }
};
    global::System.IntPtr ret = invokeDownCastFunc.Invoke();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer the same way as addPropertyInstance and returns the override's bool as is.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(global::System.IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Serves the overload with an index. Index and pointer are passed in the order of
  /// swigMethodTypes17, which is uint then OdDgECPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, global::System.IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The two deletePropertyInstance adapters differ only by key, a name here and an index in
  /// SWIG_1. They match delegates 18 and 19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Unlike the other object arguments, pObj is wrapped with true as the first GetRXObject flag. It
  /// is requested as OdDgECCustomClassInstance, the type the isEqualTo override expects.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Called by native code only when a subclass overrides getStandard. The call is virtual, so it
  /// lands in that override rather than in the forwarding method above.
  /// </summary>
  private int SwigDirectorMethodgetStandard() {
    return getStandard();
  }

  /// <summary>
  /// Reports exceptions like the other void adapters. A value the override rejects becomes a native
  /// error rather than a managed exception.
  /// </summary>
  private void SwigDirectorMethodsetStandard(int iValue) {
    try {
      setStandard(iValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string( e.ToString() );
    }
  }

  /// <summary>
  /// Follows the same LPWStr return marshalling as SwigDirectorMethodgetName.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetCategoryName() {
    return getCategoryName();
  }

  /// <summary>
  /// The incoming LPWStr is converted to a managed string before the override runs, and conversion
  /// failures here occur outside the try block.
  /// </summary>
  private void SwigDirectorMethodsetCategoryName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      setCategoryName(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string( e.ToString() );
    }
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetCategoryDisplayLabel() {
    return getCategoryDisplayLabel();
  }

  private void SwigDirectorMethodsetCategoryDisplayLabel([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      setCategoryDisplayLabel(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string( e.ToString() );
    }
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetCategoryDescription() {
    return getCategoryDescription();
  }

  private void SwigDirectorMethodsetCategoryDescription([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      setCategoryDescription(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string( e.ToString() );
    }
  }

  /// <summary>
  /// Returns the override's integer with no conversion.
  /// </summary>
  private int SwigDirectorMethodgetPriority() {
    return getPriority();
  }

  private void SwigDirectorMethodsetPriority(int iValue) {
    try {
      setPriority(iValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string( e.ToString() );
    }
  }

  /// <summary>
  /// Hands the override's flag to native code as a bool, matching delegate 31.
  /// </summary>
  private bool SwigDirectorMethodgetExpandFlag() {
    return getExpandFlag();
  }

  /// <summary>
  /// This is the last void adapter, and it wraps the override in the same four catch clauses as the
  /// other setters.
  /// </summary>
  private void SwigDirectorMethodsetExpandFlag(bool bValue) {
    try {
      setExpandFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string( e.ToString() );
    }
  }

  /// <summary>
  /// Each swigMethodTypesN array holds the exact parameter list used to find method N by
  /// reflection, and its index lines up with swigDelegateN. These arrays are static because the
  /// signatures do not depend on the instance.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the overload with no parameters, as for isA, getName and the getters.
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
  /// Together with swigMethodTypes15, this separates the two getPropertyInstance overloads, uint
  /// here and string there. Both are looked up under the same name.
  /// </summary>
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(uint) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Overload lookup is positional, so listing the types in a different order would find no method.
  /// </summary>
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(uint) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(OdDgECCustomClassInstance) };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(int) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes28 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes29 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes30 = new System.Type[] { typeof(int) };
  private static System.Type[] swigMethodTypes31 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes32 = new System.Type[] { typeof(bool) };
  /// <summary>
  /// Each delegate type's signature must match the function pointer native code calls for that
  /// index. The declarations are listed in text order (0, 1, 10, 11 …), but each type still goes
  /// with the field and adapter of the same number.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgCategoryClassInstance_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDgCategoryClassInstance_1();
  public delegate global::System.IntPtr SwigDelegateOdDgCategoryClassInstance_10();
  public delegate ulong SwigDelegateOdDgCategoryClassInstance_11();
  public delegate uint SwigDelegateOdDgCategoryClassInstance_12();
  public delegate bool SwigDelegateOdDgCategoryClassInstance_13(global::System.IntPtr pAttribute);
  public delegate global::System.IntPtr SwigDelegateOdDgCategoryClassInstance_14(uint uIndex);
  public delegate global::System.IntPtr SwigDelegateOdDgCategoryClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgCategoryClassInstance_16(global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgCategoryClassInstance_17(uint uIndex, global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgCategoryClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgCategoryClassInstance_19(uint uIndex);
  public delegate global::System.IntPtr SwigDelegateOdDgCategoryClassInstance_2();
  public delegate bool SwigDelegateOdDgCategoryClassInstance_20(global::System.IntPtr pObj);
  public delegate int SwigDelegateOdDgCategoryClassInstance_21();
  public delegate void SwigDelegateOdDgCategoryClassInstance_22(int iValue);
  /// <summary>
  /// The attribute on a delegate type controls how the returned string is marshalled to native
  /// callers. Removing it would change the native-side encoding.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCategoryClassInstance_23();
  public delegate void SwigDelegateOdDgCategoryClassInstance_24([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCategoryClassInstance_25();
  public delegate void SwigDelegateOdDgCategoryClassInstance_26([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCategoryClassInstance_27();
  public delegate void SwigDelegateOdDgCategoryClassInstance_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  public delegate int SwigDelegateOdDgCategoryClassInstance_29();
  public delegate void SwigDelegateOdDgCategoryClassInstance_3(global::System.IntPtr pSource);
  public delegate void SwigDelegateOdDgCategoryClassInstance_30(int iValue);
  public delegate bool SwigDelegateOdDgCategoryClassInstance_31();
  public delegate void SwigDelegateOdDgCategoryClassInstance_32(bool bValue);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCategoryClassInstance_4();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCategoryClassInstance_5();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCategoryClassInstance_6();
  public delegate int SwigDelegateOdDgCategoryClassInstance_7();
  public delegate void SwigDelegateOdDgCategoryClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgCategoryClassInstance_9();
}

}
