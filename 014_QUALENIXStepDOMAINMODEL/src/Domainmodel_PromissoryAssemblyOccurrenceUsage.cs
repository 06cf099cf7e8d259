/*
 * Wraps a native domain-model object in a managed class, so managed code can call its native
 * functions and a managed subclass can override its virtual methods. Public and static methods
 * call a DOMAINMODEL_GlobalsPINVOKE entry point, wrap any returned pointer with
 * Helpers.GetRXObject, and then rethrow any exception the native side left pending. The
 * parameterless constructor creates a native object and calls SwigDirectorConnect. That method
 * uses reflection to find which of the 29 virtual methods a subclass overrides and passes
 * delegates for those to native code. Native code calls back through the SwigDirectorMethod
 * adapters, which turn pointers into wrappers and send exceptions back to the native side, while
 * the instance members share swigCPtr and the inherited ownership flag until Dispose clears them.
 */
namespace QUALENIX.Step.DOMAINMODEL {
 using System;
 using System.Runtime.InteropServices;
 
/// <summary>
/// Keeps its own HandleRef to the pointer exactly as passed in, while the base constructor gets the
/// pointer converted by the _SWIGUpcast entry point. Each level of the hierarchy therefore holds a
/// pointer typed for its own native calls, and the instance methods here always pass swigCPtr.
/// </summary>
public class Domainmodel_PromissoryAssemblyOccurrenceUsage : Domainmodel_AssemblyOccurrenceRelationship {  private HandleRef swigCPtr;
  private object locker = new object();

 /// <summary>
 /// Wraps a native object that already exists; cMemoryOwn decides whether Dispose deletes it. This
 /// constructor does not call SwigDirectorConnect, so a subclass's overrides are registered with
 /// the native side only when the object is built through the parameterless constructor.
 /// </summary>
 [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PromissoryAssemblyOccurrenceUsage(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyOccurrenceUsage_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

 /// <summary>
 /// A null wrapper gives a zero handle instead of throwing, so a native entry point receives a null
 /// pointer. A disposed wrapper also gives a zero handle, because Dispose resets swigCPtr.
 /// </summary>
 [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PromissoryAssemblyOccurrenceUsage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object, so concurrent Dispose calls can't both reach the native
  /// delete. Non-owning wrappers only drop their handle and leave the native object alone. On a
  /// second call the handle is already zero, so the body is skipped, but base.Dispose still runs on
  /// every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete. Even if the delete call fails, a
          // later Dispose cannot attempt to delete the same native object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PromissoryAssemblyOccurrenceUsage(swigCPtr);
        }
        // Resetting the handle makes getCPtr return a zero handle from now on, and it marks this
        // wrapper as already released for any later Dispose call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called whether or not this level owned or still held a native pointer, so the base wrapper
      // can release its own upcast handle in every case.
      base.Dispose(disposing);
    }
  }

    /// <summary>
    /// Static, so it needs no instance; it asks the native side for the class descriptor of this
    /// type. The result is wrapped through GetRXObject with the same flag values that isA uses.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyOccurrenceUsage_desc();
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
      // Native errors are recorded as pending instead of thrown; this check turns them into a
      // managed exception. The public and static methods in this class follow every native call
      // with the same check, after the result has been wrapped, so a pending error discards that
      // wrapper.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    /// <summary>
    /// Asks whether a subclass overrides isA with no parameters, matching swigMethodTypes1. If one
    /// does, it was connected as a native callback in SwigDirectorConnect, so the plain native isA
    /// could dispatch back into the override. The SwigExplicit entry point is used in that case,
    /// for example when the override calls base.isA(). With no override, the plain entry point is
    /// called.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyOccurrenceUsage_isASwigExplicitDomainmodel_PromissoryAssemblyOccurrenceUsage(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyOccurrenceUsage_isA(swigCPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    /// <summary>
    /// Same choice between the explicit and plain entry points as isA, keyed on an override with
    /// one OdRxClass parameter (swigMethodTypes0). The protocolClass wrapper is turned into its
    /// native handle before either call.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyOccurrenceUsage_queryXSwigExplicitDomainmodel_PromissoryAssemblyOccurrenceUsage(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyOccurrenceUsage_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    /// <summary>
    /// Static; passes the native pointer of the entity description to the native initialiser for
    /// this type. Nothing is returned, so a pending error is the only way a failure shows up here.
    /// </summary>
    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyOccurrenceUsage_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  
    /// <summary>
    /// Creates the object inside the given model through the _SWIG_0 entry point. The parameterless
    /// overload further down uses _SWIG_1, and both wrap the pointer with identical GetRXObject
    /// flags.
    /// </summary>
    public static Domainmodel_PromissoryAssemblyOccurrenceUsage createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyOccurrenceUsage_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model));
      Domainmodel_PromissoryAssemblyOccurrenceUsage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PromissoryAssemblyOccurrenceUsage>(cPtr, true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    /// <summary>
    /// Hands the native side any OdRxObject and wraps whatever pointer comes back as this type. The
    /// check is done natively, not with a managed type test.
    /// </summary>
    public static Domainmodel_PromissoryAssemblyOccurrenceUsage cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyOccurrenceUsage_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
      Domainmodel_PromissoryAssemblyOccurrenceUsage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PromissoryAssemblyOccurrenceUsage>(cPtr, true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    /// <summary>
    /// Unlike the other overrides, the result is not passed through GetRXObject: the returned
    /// pointer is wrapped directly in a new OdRxValue with false as its second argument. The
    /// override lookup uses swigMethodTypes17, a single string parameter.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyOccurrenceUsage_getAttrSwigExplicitDomainmodel_PromissoryAssemblyOccurrenceUsage(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyOccurrenceUsage_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    /// <summary>
    /// Same explicit-or-plain choice as isA, keyed on a parameterless override (swigMethodTypes16).
    /// The returned entity pointer is wrapped as OdDAI_Entity.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyOccurrenceUsage_getInstanceTypeSwigExplicitDomainmodel_PromissoryAssemblyOccurrenceUsage(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyOccurrenceUsage_getInstanceType(swigCPtr);
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(cPtr, false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so the native class name can be looked up before any
  /// managed wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyOccurrenceUsage_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
    /// <summary>
    /// Creates the object without a model through the _SWIG_1 entry point. Apart from that, it
    /// behaves like the model overload above.
    /// </summary>
    public static Domainmodel_PromissoryAssemblyOccurrenceUsage createObject() {
      global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyOccurrenceUsage_createObject__SWIG_1();
      Domainmodel_PromissoryAssemblyOccurrenceUsage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PromissoryAssemblyOccurrenceUsage>(cPtr, true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
  /// <summary>
  /// Creates a fresh native object and marks it as owned, so Dispose will delete it. The order is
  /// required: the pending check comes first, so a failed native construction never reaches
  /// SwigDirectorConnect. SwigDirectorConnect needs swigCPtr, which the chained constructor has
  /// already set.
  /// </summary>
  public Domainmodel_PromissoryAssemblyOccurrenceUsage() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PromissoryAssemblyOccurrenceUsage(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers callbacks for the overrides of the runtime type. Because it runs in the base
    // constructor, GetType() already reports the subclass being built.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder after the delegates are set, so the holder sees the
    // delegates SwigDirectorConnect just created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<QUALENIX.Step.DOMAINMODEL.Domainmodel_PromissoryAssemblyOccurrenceUsage>(this);
    // The transaction returned here is not stored or used by this constructor.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }
  /// <summary>
  /// One field for each native callback slot, 0 to 28. The fields keep the delegates reachable from
  /// this wrapper for as long as native code may call them; a delegate held only by native code can
  /// be collected by the garbage collector. A field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_0 swigDelegate0;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_1 swigDelegate1;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_2 swigDelegate2;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_3 swigDelegate3;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_4 swigDelegate4;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_5 swigDelegate5;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_6 swigDelegate6;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_7 swigDelegate7;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_8 swigDelegate8;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_9 swigDelegate9;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_10 swigDelegate10;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_11 swigDelegate11;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_12 swigDelegate12;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_13 swigDelegate13;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_14 swigDelegate14;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_15 swigDelegate15;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_16 swigDelegate16;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_17 swigDelegate17;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_18 swigDelegate18;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_19 swigDelegate19;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_20 swigDelegate20;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_21 swigDelegate21;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_22 swigDelegate22;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_23 swigDelegate23;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_24 swigDelegate24;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_25 swigDelegate25;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_26 swigDelegate26;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_27 swigDelegate27;
  private SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_28 swigDelegate28;

  /// <summary>
  /// Parameter-type signatures for the reflection lookup, one for each callback slot with the same
  /// index. Overloads such as isInstanceOf (12 and 13), isKindOf (14 and 15), testAttr (18 and 19)
  /// and putAttr (22 and 23) share a name and differ only in these arrays. Changing a signature
  /// therefore means changing the matching array.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };

  /// <summary>
  /// For each of the 29 virtual methods, creates a delegate only when a subclass overrides that
  /// exact signature. For example, a subclass overriding only getAttr(string) gets swigDelegate17
  /// set and the other 28 fields left null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 delegates in slot order, nulls included. The position in this argument list,
    // not the name, ties each delegate to its native virtual method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PromissoryAssemblyOccurrenceUsage_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }
  
  /// <summary>
  /// Looks up a public or non-public instance method on the runtime type by name and exact
  /// parameter types. Only a method declared in a class derived from this one counts as an
  /// override.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself, so on a plain instance of this class every
    // lookup returns false and no delegates are created. It is also false for methods declared on
    // an ancestor.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PromissoryAssemblyOccurrenceUsage));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for slot 0: wraps the native protocolClass pointer, calls the virtual queryX so the
  /// subclass override runs, and returns the raw handle of the result. There is no try block here,
  /// so exceptions are not forwarded through DOMAINMODEL_Globals.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw native pointer of the class descriptor from the overriding isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch everything and forward it to the native side. The first matching clause
  /// wins, and any exception that is not one of the OdError types listed is sent as its ToString()
  /// text. Nothing is rethrown here, because a void callback has no result to supply after the
  /// error is reported.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
	try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (global::System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  /// <summary>
  /// The enum result is cast to int to match the delegate's int return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Calling through an OdGiDrawable reference selects the member declared on that type. Because
  /// the call is virtual, a subclass override still runs.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks report the error to the native side and then rethrow. A method with
  /// a return value must either return or throw, and rethrowing avoids making up a handle.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
		HandleRef tmpRet = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
		return tmpRet.Handle;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch (global::System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
		throw e;
	}
  }

  /// <summary>
  /// Wraps the native cache pointer as OdGsCache before passing it to the override. Errors are
  /// forwarded the same way as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
	try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (global::System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  /// <summary>
  /// Returns the native handle of the cache object that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Calls subViewportDraw on this object directly, not through an OdGiDrawable cast, and forwards
  /// exceptions like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
	try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (global::System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  /// <summary>
  /// The viewport pointer is wrapped before the call, and the override's uint flags are returned to
  /// native code unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the regeneration flags from the override unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw pointer of the model reported by the override, going through the
  /// OdDAI_OdDAIObjectSDAI view of this object.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Slot 12, the string overload. Slot 13 below is the overload taking an entity pointer, which is
  /// wrapped as OdDAI_Entity first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Slot 14, the string overload; slot 15 below takes an entity pointer, with the same split as
  /// isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the native pointer of the entity description from the overriding getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Gets the managed OdRxValue from the override and returns its native handle. Errors are
  /// reported to the native side and then rethrown, as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
	try {
		QUALENIX.Kernel.TD_RootIntegrated.OdRxValue tmpRet = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName);
		HandleRef tmpRetRef = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(tmpRet);
		return tmpRetRef.Handle;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch (global::System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
		throw e;
	}
  }

  /// <summary>
  /// Slot 18, the string overload. Slot 19 below takes an attribute pointer and wraps it as
  /// OdDAI_Attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Lets a subclass override run when native code asks for inverse links to be set; exceptions are
  /// forwarded like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
	try {
      setInverseCounterParts();
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (global::System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  /// <summary>
  /// The matching reset callback, with the same exception forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
	try {
      resetInverseCounterParts();
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (global::System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  /// <summary>
  /// Wraps the native value pointer in a new OdRxValue with false as its second argument, then
  /// returns the bool result of the override.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 23: the attribute pointer is wrapped as OdDAI_ExplicitAttribute and the value pointer is
  /// wrapped as in slot 22.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the attribute name to the override; exceptions are handled like the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
	try {
      unsetAttr(explicitAttrName);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (global::System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  /// <summary>
  /// The comparison result is cast to int to match the delegate's return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance's pointer before the call and forwards any exception to the native
  /// side.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
	try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
	} catch (global::System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  /// <summary>
  /// Returns the override's bool result directly, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the native pointer of the attribute key collection from the override. Errors are
  /// reported and then rethrown, as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
		HandleRef tmpRet = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
		return tmpRet.Handle;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch (global::System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
		throw e;
	}
  }

  /// <summary>
  /// Native-facing signatures for the 29 callback slots, in the same order as the delegate fields
  /// and the director_connect arguments. Managed object parameters appear here as IntPtr, and each
  /// adapter wraps them before calling the managed method.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_1();
  public delegate void SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_3();
  public delegate bool SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_4();
  public delegate IntPtr SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_5();
  public delegate void SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_7();
  public delegate void SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_10();
  public delegate IntPtr SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_11();
  public delegate bool SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_16();
  public delegate IntPtr SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_20();
  public delegate void SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_21();
  public delegate bool SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PromissoryAssemblyOccurrenceUsage_28();
}
}
