/*
 * Lets managed code drive a native geometric-representation object, and lets managed subclasses
 * override its virtual methods so that native code calls back into them. Each managed call passes
 * the stored native handle to DOMAINMODEL_GlobalsPINVOKE and then checks SWIGPendingException,
 * rethrowing any error the native side recorded. The public constructor creates the native object
 * and then calls SwigDirectorConnect. That method uses reflection and the swigMethodTypes
 * signature arrays to find which virtual methods a subclass overrides, and registers a callback
 * delegate only for those. Native code reaches the overrides through the SwigDirectorMethod
 * bridges, which turn raw pointers into wrapper objects and turn results back into pointers.
 * Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  using System.ComponentModel;
  
  /// <summary>
  /// The base class receives the pointer upcast to its own type, while this class keeps the
  /// original pointer in swigCPtr, so each level of the hierarchy calls native code with the
  /// pointer that fits its own class.
  /// </summary>
  public class Domainmodel_GeometricRepresentation : Domainmodel_Representation {
    /// <summary>
    /// Native pointer for this class level. HandleRef names this object as the wrapper, which keeps
    /// the managed object from being collected while a P/Invoke call using the handle is still
    /// running. Dispose resets it to a zero handle.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Callback signatures that native code uses to reach managed overrides. The number in each
        /// name matches the swigDelegate field, the swigMethodTypes array and the argument position
        /// in director_connect with the same number, so all four must change together.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricRepresentation_0(global::System.IntPtr protocolClass);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricRepresentation_1();
        public delegate void SwigDelegateDomainmodel_GeometricRepresentation_2(global::System.IntPtr pSource);
        public delegate int SwigDelegateDomainmodel_GeometricRepresentation_3();
        public delegate bool SwigDelegateDomainmodel_GeometricRepresentation_4();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricRepresentation_5();
        public delegate void SwigDelegateDomainmodel_GeometricRepresentation_6(global::System.IntPtr pGsNode);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricRepresentation_7();
        public delegate void SwigDelegateDomainmodel_GeometricRepresentation_8(global::System.IntPtr arg0);
        public delegate uint SwigDelegateDomainmodel_GeometricRepresentation_9(global::System.IntPtr vd);
        public delegate uint SwigDelegateDomainmodel_GeometricRepresentation_10();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricRepresentation_11();
        /// <summary>
        /// Entity and attribute names cross the boundary as managed strings; pointer parameters
        /// stay raw here and are wrapped inside the matching SwigDirectorMethod bridge.
        /// </summary>
        public delegate bool SwigDelegateDomainmodel_GeometricRepresentation_12(string entityName);
        public delegate bool SwigDelegateDomainmodel_GeometricRepresentation_13(global::System.IntPtr entityDef);
        public delegate bool SwigDelegateDomainmodel_GeometricRepresentation_14(string entityName);
        public delegate bool SwigDelegateDomainmodel_GeometricRepresentation_15(global::System.IntPtr entityDef);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricRepresentation_16();
        public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricRepresentation_17(string attrName);
        public delegate bool SwigDelegateDomainmodel_GeometricRepresentation_18(string explicitAttrName);
        public delegate bool SwigDelegateDomainmodel_GeometricRepresentation_19(global::System.IntPtr attribute);
        public delegate void SwigDelegateDomainmodel_GeometricRepresentation_20();
        public delegate void SwigDelegateDomainmodel_GeometricRepresentation_21();
        public delegate bool SwigDelegateDomainmodel_GeometricRepresentation_22(string explicitAttrName, global::System.IntPtr val);
        public delegate bool SwigDelegateDomainmodel_GeometricRepresentation_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
        public delegate void SwigDelegateDomainmodel_GeometricRepresentation_24(string explicitAttrName);
        public delegate int SwigDelegateDomainmodel_GeometricRepresentation_25(global::System.IntPtr otherInstance);
        public delegate void SwigDelegateDomainmodel_GeometricRepresentation_26(global::System.IntPtr otherInstance);
        public delegate bool SwigDelegateDomainmodel_GeometricRepresentation_27(global::System.IntPtr otherInstance);
        public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricRepresentation_28();

    /// <summary>
    /// A delegate handed to native code as a callback must stay reachable for as long as native
    /// code may call it; holding each one in an instance field ties its lifetime to this object.
    /// Fields for methods that no subclass overrides stay null.
    /// </summary>
    private SwigDelegateDomainmodel_GeometricRepresentation_0 swigDelegate0;
    private SwigDelegateDomainmodel_GeometricRepresentation_1 swigDelegate1;
    private SwigDelegateDomainmodel_GeometricRepresentation_2 swigDelegate2;
    private SwigDelegateDomainmodel_GeometricRepresentation_3 swigDelegate3;
    private SwigDelegateDomainmodel_GeometricRepresentation_4 swigDelegate4;
    private SwigDelegateDomainmodel_GeometricRepresentation_5 swigDelegate5;
    private SwigDelegateDomainmodel_GeometricRepresentation_6 swigDelegate6;
    private SwigDelegateDomainmodel_GeometricRepresentation_7 swigDelegate7;
    private SwigDelegateDomainmodel_GeometricRepresentation_8 swigDelegate8;
    private SwigDelegateDomainmodel_GeometricRepresentation_9 swigDelegate9;
    private SwigDelegateDomainmodel_GeometricRepresentation_10 swigDelegate10;
    private SwigDelegateDomainmodel_GeometricRepresentation_11 swigDelegate11;
    private SwigDelegateDomainmodel_GeometricRepresentation_12 swigDelegate12;
    private SwigDelegateDomainmodel_GeometricRepresentation_13 swigDelegate13;
    private SwigDelegateDomainmodel_GeometricRepresentation_14 swigDelegate14;
    private SwigDelegateDomainmodel_GeometricRepresentation_15 swigDelegate15;
    private SwigDelegateDomainmodel_GeometricRepresentation_16 swigDelegate16;
    private SwigDelegateDomainmodel_GeometricRepresentation_17 swigDelegate17;
    private SwigDelegateDomainmodel_GeometricRepresentation_18 swigDelegate18;
    private SwigDelegateDomainmodel_GeometricRepresentation_19 swigDelegate19;
    private SwigDelegateDomainmodel_GeometricRepresentation_20 swigDelegate20;
    private SwigDelegateDomainmodel_GeometricRepresentation_21 swigDelegate21;
    private SwigDelegateDomainmodel_GeometricRepresentation_22 swigDelegate22;
    private SwigDelegateDomainmodel_GeometricRepresentation_23 swigDelegate23;
    private SwigDelegateDomainmodel_GeometricRepresentation_24 swigDelegate24;
    private SwigDelegateDomainmodel_GeometricRepresentation_25 swigDelegate25;
    private SwigDelegateDomainmodel_GeometricRepresentation_26 swigDelegate26;
    private SwigDelegateDomainmodel_GeometricRepresentation_27 swigDelegate27;
    private SwigDelegateDomainmodel_GeometricRepresentation_28 swigDelegate28;

    /// <summary>
    /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes that native
    /// object. The base constructor runs first with the upcast pointer, and only then does this
    /// class record the original pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_GeometricRepresentation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_GeometricRepresentation obj) {
      // A null wrapper yields a zero handle instead of throwing, so a null argument reaches native
      // code as a null pointer.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    private object locker = new object();

    protected override void Dispose(bool disposing) {
      // The lock makes concurrent Dispose calls run one after another, so only one of them can see
      // the owned, non-zero handle and delete it.
      lock (this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          // swigCMemOwn is inherited rather than declared here, so the flag cleared here is the
          // same one the base class sees. Because it is cleared before the delete, a repeated
          // Dispose cannot delete the object twice. A non-owning wrapper skips the delete and only
          // drops its handle.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricRepresentation(swigCPtr);
          }
          // A zero handle makes every later Dispose skip this block.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Runs even when the handle was already zero, so base-level cleanup is still reached on a
        // repeated call.
        base.Dispose(disposing);
      }
    }

  /// <summary>
  /// Static lookup of the native class descriptor, so no instance is needed.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentation_desc();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    // Native errors are not thrown across the boundary. They are recorded as pending and rethrown
    // here as managed exceptions after the result has been wrapped, and every native call in this
    // class is followed by the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If the runtime type is a subclass that declares its own isA(), the SwigExplicit entry point
    // is called; otherwise the ordinary virtual entry is used. In SWIG's director scheme the
    // explicit entry runs the native class's own implementation, so a base call from an override
    // does not loop back into that override. The reflection check runs on every call, not just
    // once.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentation_isASwigExplicitDomainmodel_GeometricRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentation_isA(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same override test as isA, keyed by swigMethodTypes0, which holds the single
    // OdRxClass parameter type. protocolClass is converted to its raw handle before either native
    // entry is called.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentation_queryXSwigExplicitDomainmodel_GeometricRepresentation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // Static and instance-free: it passes only the entity's handle to the native side, and its
    // only result is a possible pending exception.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_GeometricRepresentation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks the native side to cast an arbitrary OdRxObject to this class and wraps the result as
    // this managed type. GetRXObject receives true as its second argument here and in
    // createObject, and false in desc, isA and queryX.
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    Domainmodel_GeometricRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricRepresentation>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public QUALENIX.Sdai.sdai.OdDAIObjectId getInvContextOfItems() {
    // Builds a new OdDAIObjectId directly around the native return value, with true as the second
    // argument, rather than looking the object up through GetRXObject.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentation_getInvContextOfItems(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Same override selection as isA. swigMethodTypes16 is empty because getInstanceType takes no
    // parameters.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentation_getInstanceTypeSwigExplicitDomainmodel_GeometricRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentation_getInstanceType(swigCPtr);
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    // Static and takes a raw pointer, so it can be called before any wrapper exists for that
    // pointer.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public static Domainmodel_GeometricRepresentation createObject() {
    // Static factory. This method itself does not call SwigDirectorConnect, unlike the public
    // constructor.
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentation_createObject();
    Domainmodel_GeometricRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricRepresentation>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained this(..., true) runs first, so the native object is created, marked as owned by
  /// this wrapper and stored in swigCPtr before the pending-exception check runs.
  /// </summary>
  public Domainmodel_GeometricRepresentation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricRepresentation(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow construction because it passes swigCPtr to director_connect. It inspects
    // GetType(), so when a subclass constructor chains here, the subclass's overrides are already
    // visible.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_GeometricRepresentation>(this);
    // The returned transaction is not used here.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Tests each overridable method in a fixed order and creates a delegate only where a subclass
  /// declares that method. For example, a subclass that overrides only isA() gets swigDelegate1 set
  /// while the other 28 fields stay null; a plain instance of this class gets none set. The
  /// overload pairs isInstanceOf, isKindOf, testAttr and putAttr share one name and are told apart
  /// only by their type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_GeometricRepresentation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_GeometricRepresentation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_GeometricRepresentation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_GeometricRepresentation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_GeometricRepresentation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_GeometricRepresentation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_GeometricRepresentation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_GeometricRepresentation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_GeometricRepresentation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_GeometricRepresentation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_GeometricRepresentation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_GeometricRepresentation_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_GeometricRepresentation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_GeometricRepresentation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_GeometricRepresentation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_GeometricRepresentation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_GeometricRepresentation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_GeometricRepresentation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_GeometricRepresentation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_GeometricRepresentation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_GeometricRepresentation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_GeometricRepresentation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_GeometricRepresentation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_GeometricRepresentation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_GeometricRepresentation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_GeometricRepresentation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_GeometricRepresentation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_GeometricRepresentation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_GeometricRepresentation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates, nulls included, are passed in index order 0 to 28. The order must match
    // the native signature position by position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Searches public and non-public instance methods of the runtime type for this exact parameter
    // list, so overloads that share a name resolve separately.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. A method last declared in this class, or in one
    // of its base classes, therefore counts as not overridden. For example, isA() declared in
    // MyRep, a subclass, gives MyRep, which yields true; on a plain instance isA() resolves to
    // this class, which yields false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_GeometricRepresentation));
    return hasDerivedMethod;
  }

  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // Called by native code. The raw argument is wrapped, the virtual queryX dispatches to the
    // subclass override, and only the raw handle of the result is returned; the managed wrapper is
    // not kept here.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    // No try block, so any exception from the override leaves this bridge unchanged.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    // No managed exception is let out of this bridge. The three OdError-family handlers forward
    // the error with throw_native_OdError, and any other exception is passed on as its ToString()
    // text. The specific input errors are listed ahead of OdError, and the general Exception
    // handler is last.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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

  private int SwigDirectorMethoddrawableType() {
    // The native callback expects an int, so the enum returned by drawableType is cast to int.
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // Calls through the OdGiDrawable view of this object, as do the other drawable bridges below.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  private global::System.IntPtr SwigDirectorMethodid() {
    // Returns a value, so after forwarding the error each handler ends with throw;. That rethrow
    // gives every path an exit the compiler accepts whether or not the forwarding call returns.
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    // Follows the same forwarding pattern as copyFrom; the raw cache pointer is wrapped as
    // OdGsCache before the call.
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

  private global::System.IntPtr SwigDirectorMethodgsNode() {
    // No try block; only the raw handle of the returned cache object goes back to native code.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      // Calls subViewportDraw on this directly rather than through an interface cast, and forwards
      // errors the same way as copyFrom.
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

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    // The raw viewport-draw pointer is wrapped, and the uint flags pass straight back to native
    // code.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // No parameters and no try block; the uint returned by subRegenSupportFlags is returned to
    // native code unchanged.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  private global::System.IntPtr SwigDirectorMethodowningModel() {
    // Calls through the OdDAI_OdDAIObjectSDAI view of this object, as do the entity and attribute
    // bridges that follow, and returns the model's raw handle.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // The string overload registered as swigDelegate12; the entity-definition overload below is
    // registered as swigDelegate13.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    // Wraps the raw entity definition as OdDAI_Entity, with false as the second GetRXObject
    // argument.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // String overload of isKindOf, matched by swigMethodTypes14.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    // Entity-definition overload of isKindOf, matched by swigMethodTypes15.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the raw handle of the entity that the possibly overridden getInstanceType reports.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Returns a value, so each handler rethrows after forwarding the error, as in id.
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // String overload of testAttr; any exception escapes this bridge unchanged.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    // Unlike the other bridges that wrap a pointer argument, this one passes true as the second
    // GetRXObject argument.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // No arguments to convert; errors are forwarded as in copyFrom.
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

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // Mirrors setInverseCounterParts, with the same error forwarding.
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

  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    // The raw value pointer is wrapped in a new OdRxValue with false as the second argument before
    // the override runs; the result is returned as a bool.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    // Wraps the attribute with true as the second GetRXObject argument, like testAttr__SWIG_1, and
    // wraps the value as in the string overload.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Errors are forwarded as in copyFrom; nothing is returned.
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

  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    // The comparison result is cast to int to match the native callback signature.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      // The other instance is wrapped before the override runs, and errors are forwarded as in
      // copyFrom.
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

  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    // No try block; any exception escapes, and the bool from the override goes back to native code
    // unchanged.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      // Returns a value, so each handler rethrows after forwarding the error; on success only the
      // raw handle of the collection is returned.
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod, one per delegate index. An empty
  /// array matches a parameterless method. Each list must match the managed override's parameter
  /// types exactly, or the lookup finds a different overload or none.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  /// <summary>
  /// The two putAttr overloads differ only in their first parameter type, a string name in index 22
  /// versus an OdDAI_ExplicitAttribute in index 23.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}
}
