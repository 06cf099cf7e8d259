/*
 * Wraps a native domain-model entity that holds a relating and a related object id plus a relation
 * type, and forwards every call through DOMAINMODEL_GlobalsPINVOKE using the stored native handle.
 * After each native call, a pending native exception is turned into a managed throw. Instances
 * come from the parameterless constructor, from either createObject overload, or from cast on an
 * existing object. Dispose deletes the native object only when this wrapper owns it. Native code
 * can call back into subclass overrides: the parameterless constructor runs SwigDirectorConnect,
 * which uses reflection over the swigMethodTypes signatures to register one delegate per
 * overridden method.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  
/// <summary>
/// Two handles to the same native object coexist: the base class keeps the pointer after it has
/// been upcast, and swigCPtr here keeps the pointer as it was passed in. Every native call in this
/// class passes swigCPtr.
/// </summary>
public class Domainmodel_GeometricToleranceRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Declared new, so it hides a base member of the same name. The base keeps its own handle, which
  /// is reached only through base.Dispose after this one has been cleared.
  /// </summary>
  private new global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometricToleranceRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the unconverted pointer. HandleRef ties it to this wrapper, so the wrapper stays
    // reachable until any native call that receives the handle has returned.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_GeometricToleranceRelationship obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Calling Dispose a second time is idempotent: the first call sets the handle to IntPtr.Zero, so
  /// a second call skips the block and only base.Dispose runs. The native delete therefore happens
  /// at most once through this wrapper.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Dispose and the ownership changes run under this lock, so two threads disposing the same
    // wrapper can't both see a live handle with ownership set.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before the delete call. If the delete throws, the handle
        // stays set, but a later Dispose finds swigCMemOwn false and doesn't delete again.
        // Wrappers built with cMemoryOwn false never delete and only drop their handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricToleranceRelationship(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so any later native call through
        // this wrapper passes a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs inside the same lock and after this class's handle has been dropped, so the base
      // class's own cleanup always comes last.
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Static, so it returns the class descriptor without needing an instance. As everywhere in this
/// class, the pending-exception check runs after the result is wrapped; on a native error, ret is
/// discarded and the exception from Retrieve is thrown instead.
/// </summary>
public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_desc(), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If the runtime type is a subclass that overrides isA, the SwigExplicit entry is called. A
    // base.isA() call from that override then reaches this class's native implementation rather
    // than going back through the director delegate into the same override. Otherwise the ordinary
    // virtual entry is used. The reflection test runs on every call. queryX, getAttr,
    // getInstanceType, putAttr, testAttr and unsetAttr choose their entry the same way.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_isASwigExplicitDomainmodel_GeometricToleranceRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_isA(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The explicit-or-virtual test is keyed by swigMethodTypes0, which holds the single OdRxClass
    // parameter type, so only an override of exactly this signature switches the entry point.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_queryXSwigExplicitDomainmodel_GeometricToleranceRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: it hands the native pointer of the given entity definition to the native initializer,
  /// and no wrapper instance of this class is involved.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object within the given model. GetRXObject receives true as its second
  /// argument here, as in cast and the model-less overload, whereas desc, isA and queryX pass false
  /// in that position.
  /// </summary>
  public static Domainmodel_GeometricToleranceRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_GeometricToleranceRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricToleranceRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The conversion is done by the native cast entry, not by a managed type check. What comes back
  /// when pObj is of another type is whatever that native call yields, wrapped by GetRXObject.
  /// </summary>
  public static Domainmodel_GeometricToleranceRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_GeometricToleranceRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricToleranceRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike getRelating and getRelated, the returned Domainmodel_ClassSelect is constructed with
  /// true in the position that corresponds to cMemoryOwn in this class's own constructor.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_RelationType(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is cached on the managed side, so each get reads the current value from native code.
  /// The returned id wrapper is constructed with false as its second argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_getRelating(swigCPtr), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the id's native pointer is handed over for the duration of the call. The Relating wrapper
  /// itself is not stored in this object.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the related side through its own native entry; it behaves like getRelating, including
  /// the false second constructor argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_getRelated(swigCPtr), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the related side; it mirrors setRelating and passes only the id's native pointer.
  /// </summary>
  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, then checks for a native exception before
  /// anything else uses it. The order matters: SwigDirectorConnect needs swigCPtr, which the
  /// chained constructor has already set. Its reflection test sees the final runtime type even
  /// during construction, so a subclass's overrides are registered here.
  /// </summary>
  public Domainmodel_GeometricToleranceRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricToleranceRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Only this constructor connects delegates. Wrappers made from an existing pointer through the
    // two-argument constructor, createObject or cast do not run this step.
    SwigDirectorConnect();
    // Called after SwigDirectorConnect, so the swigDelegate fields that this instance exposes are
    // already filled when it receives the wrapper.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Like the other accessors, a pending-exception check follows this call. The result wraps the
  /// native value without taking ownership.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The test is keyed by swigMethodTypes17, the single-string signature, so a subclass's
    // getAttr(string) override is what switches this call to the explicit entry.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_getAttrSwigExplicitDomainmodel_GeometricToleranceRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_getAttr(swigCPtr, attrName)), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Unlike getAttr, whose result is built as an OdRxValue, the entity definition comes back
    // through GetRXObject with the arguments false, true, as in isA.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_getInstanceTypeSwigExplicitDomainmodel_GeometricToleranceRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_getInstanceType(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // The native boolean is returned unchanged, and val crosses only as a pointer.
    // swigMethodTypes22 lists string and OdRxValue, so only an override of this name-based
    // overload counts, not the OdDAI_ExplicitAttribute form listed in swigMethodTypes23.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_putAttrSwigExplicitDomainmodel_GeometricToleranceRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val))); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Keyed by swigMethodTypes18, the string overload. The OdDAI_Attribute overload of testAttr
    // has its own array, swigMethodTypes19, and its own delegate.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_testAttrSwigExplicitDomainmodel_GeometricToleranceRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_testAttr(swigCPtr, explicitAttrName)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Because there is no result, an if/else statement replaces the conditional expression used by
    // the value-returning wrappers. The pending-exception check still runs after whichever branch
    // executes.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_unsetAttrSwigExplicitDomainmodel_GeometricToleranceRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_unsetAttr(swigCPtr, explicitAttrName); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(System.IntPtr ptr) {
    // Takes a raw pointer rather than an instance, so it can be called for a native object before
    // any managed wrapper exists for it.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_getRealClassName(ptr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_GeometricToleranceRelationship createObject() {
    // The overload without a model maps to the __SWIG_1 native entry, while the model overload
    // uses __SWIG_0. Both wrap the result with the same true, true arguments.
    Domainmodel_GeometricToleranceRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricToleranceRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_createObject__SWIG_1(), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is one delegate type per overridable native method. The number N in each name matches
  /// swigDelegateN, swigMethodTypesN and the argument position in director_connect. Native objects
  /// cross as IntPtr and names as string, enum-like results come back as int, and flag results as
  /// uint.
  /// </summary>
  public delegate System.IntPtr SwigDelegateDomainmodel_GeometricToleranceRelationship_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateDomainmodel_GeometricToleranceRelationship_1();
  public delegate void SwigDelegateDomainmodel_GeometricToleranceRelationship_2(System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_GeometricToleranceRelationship_3();
  public delegate bool SwigDelegateDomainmodel_GeometricToleranceRelationship_4();
  public delegate System.IntPtr SwigDelegateDomainmodel_GeometricToleranceRelationship_5();
  public delegate void SwigDelegateDomainmodel_GeometricToleranceRelationship_6(System.IntPtr pGsNode);
  public delegate System.IntPtr SwigDelegateDomainmodel_GeometricToleranceRelationship_7();
  public delegate void SwigDelegateDomainmodel_GeometricToleranceRelationship_8(System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_GeometricToleranceRelationship_9(System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_GeometricToleranceRelationship_10();
  public delegate System.IntPtr SwigDelegateDomainmodel_GeometricToleranceRelationship_11();
  public delegate bool SwigDelegateDomainmodel_GeometricToleranceRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricToleranceRelationship_13(System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_GeometricToleranceRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricToleranceRelationship_15(System.IntPtr entityDef);
  public delegate System.IntPtr SwigDelegateDomainmodel_GeometricToleranceRelationship_16();
  public delegate System.IntPtr SwigDelegateDomainmodel_GeometricToleranceRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_GeometricToleranceRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_GeometricToleranceRelationship_19(System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_GeometricToleranceRelationship_20();
  public delegate void SwigDelegateDomainmodel_GeometricToleranceRelationship_21();
  public delegate bool SwigDelegateDomainmodel_GeometricToleranceRelationship_22(string explicitAttrName, System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_GeometricToleranceRelationship_23(System.IntPtr explicitAttr, System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_GeometricToleranceRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_GeometricToleranceRelationship_25(System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_GeometricToleranceRelationship_26(System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_GeometricToleranceRelationship_27(System.IntPtr otherInstance);
  public delegate System.IntPtr SwigDelegateDomainmodel_GeometricToleranceRelationship_28();

  /// <summary>
  /// These are fields rather than locals because each delegate handed to native code must stay
  /// referenced by this instance, or the garbage collector could reclaim it while native code still
  /// holds its function pointer. Slots whose method is not overridden stay null.
  /// </summary>
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_GeometricToleranceRelationship_28 swigDelegate28;

  /// <summary>
  /// Builds a delegate only for methods that a subclass overrides and leaves the rest null, then
  /// passes all 29 delegates, in index order, to director_connect. For a plain instance of this
  /// class every test is false, so all 29 are null. For example, a subclass overriding only
  /// getAttr(string) gets swigDelegate17 and nothing else.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. Their separate
    // swigMethodTypes arrays and delegates mean that overriding one overload doesn't register the
    // other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_GeometricToleranceRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the native entry's parameter order exactly, because platform
    // invoke binds arguments by position, not by name.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricToleranceRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Returns true only when the method found on the runtime type is declared in a strict subclass,
  /// because IsSubclassOf is false for this class itself and for its bases. Example: on a plain
  /// instance, isA is declared here, so the result is false. On a class Sub that overrides isA,
  /// DeclaringType is Sub, so it is true. copyFrom, when not overridden, is declared in a base
  /// class and gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Searches public and non-public instance methods with exactly the listed parameter types, so
    // only the overload matching methodTypes is found. The two null arguments select the default
    // binder and no parameter modifiers.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_GeometricToleranceRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this only after a subclass override of queryX has been registered. It wraps
  /// the incoming pointer, calls the managed override and returns the raw handle of the object it
  /// gets back.
  /// </summary>
  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private System.IntPtr SwigDirectorMethodisA() {
    // Hands native code the raw handle of the class descriptor returned by the managed isA
    // override.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    // Exceptions are not allowed to leave this callback into its native caller. The catch clauses
    // are tried top to bottom: the two input errors and OdError go to throw_native_OdError as
    // exception objects, and any other exception reaches the last clause, where only its ToString
    // text is passed on. The method then returns normally.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o) {
      DOMAINMODEL_Globals.throw_native_OdError(o);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The managed result is cast to int to match delegate type 3's int return; comparedToLateImpl
    // crosses the same way.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // Returns the override's bool as is. This callback has no catch clauses.
    return isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value run inside a local lambda. Each catch forwards the exception and
  /// then rethrows with throw;, which keeps the original stack trace and makes every path of the
  /// non-void lambda end in a return or a throw.
  /// </summary>
  private System.IntPtr SwigDirectorMethodid() {
    System.Func<System.IntPtr> logOdError = () => {
      try {
        System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ret.Handle;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o) {
        DOMAINMODEL_Globals.throw_native_OdError(o);
        throw;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    };
    // Runs the lambda at once; the Func only groups the try block and its catches around the
    // single call.
    return logOdError();
  }

  /// <summary>
  /// Same catch-and-return handling as copyFrom; pGsNode is wrapped as OdGsCache before the managed
  /// override is called.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o) {
      DOMAINMODEL_Globals.throw_native_OdError(o);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private System.IntPtr SwigDirectorMethodgsNode() {
    // Unlike the lambda-based callbacks, this one has no catch clauses and returns the handle of
    // the override's result directly.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport pointer is wrapped as OdGiViewportDraw, and any exception from the override is
  /// caught and forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o) {
      DOMAINMODEL_Globals.throw_native_OdError(o);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
    // The uint flags from the override are returned unchanged. The vd pointer is wrapped the same
    // way as in subViewportDraw.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the override's uint flags with no conversion and no catch clauses.
    return subRegenSupportFlags();
  }

  private System.IntPtr SwigDirectorMethodowningModel() {
    // Returns the native handle of the model wrapper that the managed owningModel override
    // returns.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // Name-based overload: the string crosses as is, and overload resolution picks
    // isInstanceOf(string).
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
    // Entity-definition overload: the pointer is wrapped as OdDAI_Entity, so overload resolution
    // picks isInstanceOf(OdDAI_Entity) rather than the string form.
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
    // The same wrapping as the isInstanceOf entity overload, applied to isKindOf.
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private System.IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the handle of the entity definition that the managed getInstanceType override
    // yields.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// The handle comes from the OdRxValue that the getAttr override returns. The catches forward and
  /// rethrow as in the id callback.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    System.Func<System.IntPtr> logOdError = () => {
      try {
        System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o) {
        DOMAINMODEL_Globals.throw_native_OdError(o);
        throw;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    };
    return logOdError();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // String overload: the name is passed straight to the managed testAttr(string) override.
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
    // Unlike most callbacks, the attribute is wrapped with true as GetRXObject's second argument;
    // putAttr__SWIG_1 does the same for its explicit attribute.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // A parameterless void callback, with the same catch-and-return handling as copyFrom.
      setInverseCounterParts();
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o) {
      DOMAINMODEL_Globals.throw_native_OdError(o);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // Mirrors setInverseCounterParts: any exception is caught and forwarded, and the method then
      // returns normally.
      resetInverseCounterParts();
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o) {
      DOMAINMODEL_Globals.throw_native_OdError(o);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
    // The incoming value is wrapped with false as its second argument, the same way the getAttr
    // wrapper builds its result, before the name-based override is called.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
    // Explicit-attribute overload: the attribute pointer is wrapped as OdDAI_ExplicitAttribute
    // with true as the second argument, and the value is wrapped as in the name-based callback.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Void callback: exceptions from the unsetAttr override are caught and forwarded as in
      // copyFrom.
      unsetAttr(explicitAttrName);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o) {
      DOMAINMODEL_Globals.throw_native_OdError(o);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
    // The comparison result is cast to int for the native caller; the other instance is wrapped as
    // OdDAI_ApplicationInstance.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
    try {
      // copyFromLateImpl is void and catches and forwards exceptions, whereas copyFromEarlyImpl
      // below returns a bool and has no catch clauses.
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o) {
      DOMAINMODEL_Globals.throw_native_OdError(o);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
    // Returns the override's bool directly, wrapping the other instance the same way as
    // copyFromLateImpl.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The key collection's native handle is returned from inside a lambda, with forward-and-rethrow
  /// catches like the id and getAttr callbacks.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    System.Func<System.IntPtr> logOdError = () => {
      try {
        System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o) {
        DOMAINMODEL_Globals.throw_native_OdError(o);
        throw;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    };
    return logOdError();
  }

  /// <summary>
  /// Each array lists the parameter types of one overridable method, indexed like the delegates,
  /// and SwigDerivedClassHasMethod passes it to GetMethod for an exact overload match. The arrays
  /// are static, so they are built once per type rather than once per instance.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  /// <summary>
  /// An empty array matches only the parameterless overload of the method named alongside it.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[]{};
  /// <summary>
  /// Indices 12 and 14 (string) and 13 and 15 (OdDAI_Entity) keep the two isInstanceOf overloads
  /// and the two isKindOf overloads apart.
  /// </summary>
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[]{};
  /// <summary>
  /// Two-parameter signatures: index 22 is the name-based putAttr, and index 23 is the
  /// OdDAI_ExplicitAttribute form.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[]{typeof(string)};
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  /// <summary>
  /// Parameterless signature for getDynamicAttributesKeyData, the last of the 29 slots counted from
  /// 0 to 28.
  /// </summary>
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[]{};
}

}
