/*
 * Wraps a native geometrical-relationship object as a managed class so that .NET code can create,
 * cast, query and edit it, and so that managed subclasses can override its virtual methods. Each
 * public wrapper forwards to a native entry point through the handle held in swigCPtr, then turns
 * any exception the native side recorded into a managed throw. Constructing through the public
 * parameterless constructor wires callbacks: reflection finds which virtual methods a subclass
 * overrides, and a delegate is created for each one. Native code then calls back into the managed
 * override through those delegates. Overridden wrappers pick an explicit native entry point so
 * that calls reaching the base body do not loop back into the override.
 */
namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Sits between the native object and managed callers in both directions. Public methods call into
/// native code, and the private SwigDirectorMethod* members are the targets native code calls back
/// through.
/// </summary>
public class Domainmodel_GeometricalRelationship : Domainmodel_PartViewRelationship {
  /// <summary>
  /// Native pointer of this object as this exact type, which can differ from the upcast pointer
  /// given to the base. It is zeroed by Dispose, and every instance wrapper passes it to native
  /// calls.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable method, filled by SwigDirectorConnect only when a subclass overrides
  /// that method. The fields keep the delegates referenced for as long as this object lives,
  /// because native code holds function pointers to them and a collected delegate would leave those
  /// pointers dangling.
  /// </summary>
  private SwigDelegateDomainmodel_GeometricalRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_GeometricalRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_GeometricalRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_GeometricalRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_GeometricalRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_GeometricalRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_GeometricalRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_GeometricalRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_GeometricalRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_GeometricalRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_GeometricalRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_GeometricalRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_GeometricalRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_GeometricalRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_GeometricalRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_GeometricalRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_GeometricalRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_GeometricalRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_GeometricalRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_GeometricalRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_GeometricalRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_GeometricalRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_GeometricalRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_GeometricalRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_GeometricalRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_GeometricalRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_GeometricalRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_GeometricalRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_GeometricalRelationship_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by
  /// Domainmodel_GeometricalRelationship_SWIGUpcast, while swigCPtr keeps the unconverted one for
  /// calls on this type. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometricalRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);  }

  /// <summary>
  /// Gives the handle for passing obj to native code. A null obj maps to a handle whose pointer is
  /// IntPtr.Zero, so native code receives a null pointer rather than the call failing in managed
  /// code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_GeometricalRelationship obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The first call deletes it only if this wrapper owns
  /// it, then zeroes the handle. A second call finds the handle already zero and only reaches
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
    if(swigCPtr.Handle != global::System.IntPtr.Zero) {
      // The ownership flag is cleared before the delete so that a repeated or concurrent Dispose,
      // which is serialised by the lock, cannot delete the same native object twice.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricalRelationship(swigCPtr);
      }
      // Zeroing the handle even for non-owning wrappers stops later calls from using a pointer
      // whose lifetime belongs to someone else.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
    // Runs after this type's pointer is cleared, so the base releases its own state last, whether
    // or not this wrapper owned the native object.
    base.Dispose(disposing);
  }
  }

  /// <summary>
  /// Returns the class descriptor registered for this type on the native side, wrapped through
  /// Helpers.GetRXObject with false as its second argument, as isA and queryX also do.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_desc(), false, true);
    // Native code cannot throw across the call boundary, so it records an exception instead. This
    // check, repeated after every native call in the class, throws it here and discards ret.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Reports the runtime class descriptor. When a subclass overrides isA, this body is only reached
  /// through base.isA(), so the explicit entry point runs the native class's own implementation
  /// instead of dispatching back into the managed override and recursing.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_isASwigExplicitDomainmodel_GeometricalRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Looks up the protocol extension object for protocolClass, choosing between the explicit and
  /// the virtual native entry point exactly as isA does. A null protocolClass reaches native code
  /// as a null pointer only if OdRxClass.getCPtr maps null the way this class's getCPtr does.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_queryXSwigExplicitDomainmodel_GeometricalRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Static setup call that hands the entity definition to native code and returns nothing. Any
  /// failure surfaces only through the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model. Unlike desc and isA, it wraps the result
  /// with true as GetRXObject's second argument, the same as cast and the parameterless
  /// createObject.
  /// </summary>
  public static Domainmodel_GeometricalRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_GeometricalRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricalRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Converts an arbitrary RX object to this type on the native side and wraps the result with this
  /// class as the requested managed type.
  /// </summary>
  public static Domainmodel_GeometricalRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_GeometricalRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricalRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Returns the placement as a Domainmodel_TransformationSelect. It is built directly from the
  /// returned pointer with true as the second constructor argument, not looked up through
  /// Helpers.GetRXObject.
  /// </summary>
  public Domainmodel_TransformationSelect Placement() {
    Domainmodel_TransformationSelect ret = new Domainmodel_TransformationSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_Placement(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Managed-side construction path, which subclasses use. The chained constructor creates an owned
  /// native object and sets swigCPtr first, so that SwigDirectorConnect below has a valid handle to
  /// register callbacks on.
  /// </summary>
  public Domainmodel_GeometricalRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricalRelationship(), true) {
    // Checked before any callback is connected, so a failed native construction throws without
    // registering delegates.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set and before the object is used, otherwise native virtual calls
    // would not reach managed overrides.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name and wraps the returned value in a new OdRxValue with false as its
  /// second argument. It uses the same explicit-or-virtual choice as isA, keyed by
  /// swigMethodTypes17.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_getAttrSwigExplicitDomainmodel_GeometricalRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition this instance belongs to. It uses the explicit entry point when
  /// a subclass overrides getInstanceType, for the same recursion reason as isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_getInstanceTypeSwigExplicitDomainmodel_GeometricalRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Writes val to the named explicit attribute and returns the native result flag. The native side
  /// decides what a false result means for an unknown name or a wrong value type.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_putAttrSwigExplicitDomainmodel_GeometricalRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Asks native code whether the named attribute is set. The overload test uses swigMethodTypes18,
  /// so only an override taking a single string counts.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_testAttrSwigExplicitDomainmodel_GeometricalRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Clears the named attribute. There is no return value, so failure can only surface through the
  /// pending-exception check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_unsetAttrSwigExplicitDomainmodel_GeometricalRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup of the native class name for an arbitrary pointer. It does not need a wrapper
  /// instance, so it can run before deciding which managed type to build.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Creates an instance with no model argument, through a separate native overload from
  /// createObject(model).
  /// </summary>
  public static Domainmodel_GeometricalRelationship createObject() {
    Domainmodel_GeometricalRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricalRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Registers one callback per overridable virtual. A slot whose method is not overridden stays
  /// null, so the native side keeps its own behaviour for that method. For example, a subclass
  /// overriding only getAttr leaves every delegate except swigDelegate17 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_GeometricalRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_GeometricalRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_GeometricalRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_GeometricalRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_GeometricalRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_GeometricalRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_GeometricalRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_GeometricalRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_GeometricalRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_GeometricalRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_GeometricalRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_GeometricalRelationship_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_GeometricalRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_GeometricalRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_GeometricalRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_GeometricalRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_GeometricalRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_GeometricalRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_GeometricalRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_GeometricalRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_GeometricalRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_GeometricalRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_GeometricalRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_GeometricalRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_GeometricalRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_GeometricalRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_GeometricalRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_GeometricalRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_GeometricalRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 delegate slots, indexed 0 to 28, to native code in a fixed order. The order
    // must match the native connect signature and the numbering of swigMethodTypes.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricalRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Tells whether the runtime type declares its own version of the named method with exactly these
  /// parameter types. It runs reflection on each call, because the wrappers above call it every
  /// time they are invoked.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Matching on the exact parameter types separates overloads that share a name, such as
    // putAttr(string, OdRxValue) and putAttr(OdDAI_ExplicitAttribute, OdRxValue).
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. For a plain instance, isA is found with
    // DeclaringType equal to this class, so the result is false. For a subclass Foo that overrides
    // isA, DeclaringType is Foo, so the result is true. If Foo does not override isA, the
    // declaring type is still this class and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_GeometricalRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback target: wraps the incoming pointer without the ownership flag, calls the
  /// managed queryX override and returns the raw handle of the result.
  /// </summary>
  private nint SwigDirectorMethodqueryX(nint protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private nint SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for copyFrom. Exceptions cannot cross back into native code, so each one is passed to
  /// a native error helper and the method then returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
  }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
  }
  catch (global::System.Exception __sEx__) {
    // Catches are tried in order and the first matching type wins. An exception matching none of
    // the three earlier types reaches this one and is passed on as its ToString() text.
    DOMAINMODEL_Globals.throw_native_exception_string(__sEx__.ToString());
  }
  }

  /// <summary>
  /// The drawable type is converted to int because the callback signature carries it as a plain
  /// integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType());
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The Func wrapper lets this value-returning callback use try/catch blocks inside a lambda. Each
  /// catch ends in throw because a lambda returning nint needs every path to return or throw.
  /// </summary>
  private nint SwigDirectorMethodid() {
    return new System.Func<nint>(()=> {
      try {
        var ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return ret.Handle;
      }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
    // Rethrows the same managed exception after it has been passed to the native error helper.
    // Unlike the void callbacks, this one cannot simply return, because it has no value to give
    // back.
    throw;
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
    throw;
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
    throw;
  }
  catch (global::System.Exception __sEx__) {
    DOMAINMODEL_Globals.throw_native_exception_string(__sEx__.ToString());
    throw;
  }
    }).Invoke();
  }

  /// <summary>
  /// Callback that hands the graphics cache node to the managed setGsNode. Exceptions are passed to
  /// native code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(nint pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
  }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
  }
  catch (global::System.Exception __sEx__) {
    DOMAINMODEL_Globals.throw_native_exception_string(__sEx__.ToString());
  }
  }

  /// <summary>
  /// Returns the handle of the managed gsNode() result, so native code sees the same cache object
  /// that setGsNode stored, if the override stores it.
  /// </summary>
  private nint SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Callback for viewport drawing. The viewport-draw pointer is wrapped without the ownership flag
  /// for the duration of the call.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(nint arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
  }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
  }
  catch (global::System.Exception __sEx__) {
    DOMAINMODEL_Globals.throw_native_exception_string(__sEx__.ToString());
  }
  }

  /// <summary>
  /// Returns the managed override's flags as a uint, unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the managed owningModel() result.
  /// </summary>
  private nint SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based and definition-based isInstanceOf overloads get separate callbacks, distinguished
  /// by swigMethodTypes12 and swigMethodTypes13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity-definition pointer is wrapped with false as GetRXObject's second argument before
  /// being handed to the override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(nint entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(nint entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition given by the managed getInstanceType.
  /// </summary>
  private nint SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow pattern as the id callback. The managed getAttr result is turned into
  /// its raw handle for native code.
  /// </summary>
  private nint SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<nint>(()=> {
      try {
        var ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
    throw;
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
    throw;
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
    throw;
  }
  catch (global::System.Exception __sEx__) {
    DOMAINMODEL_Globals.throw_native_exception_string(__sEx__.ToString());
    throw;
  }
    }).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the entityDef callbacks, the attribute pointer is wrapped with true as GetRXObject's
  /// second argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Callback for setInverseCounterParts, which has no arguments and no result. Only its exceptions
  /// need translating.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
  }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
  }
  catch (global::System.Exception __sEx__) {
    DOMAINMODEL_Globals.throw_native_exception_string(__sEx__.ToString());
  }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
  }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
  }
  catch (global::System.Exception __sEx__) {
    DOMAINMODEL_Globals.throw_native_exception_string(__sEx__.ToString());
  }
  }

  /// <summary>
  /// Wraps the native value pointer in an OdRxValue with false as the second argument before
  /// calling the managed putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, nint val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Overload keyed by an explicit-attribute object instead of a name. That object is wrapped with
  /// true as GetRXObject's second argument, while the value uses false as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(nint explicitAttr, nint val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
  }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
  }
  catch (global::System.Exception __sEx__) {
    DOMAINMODEL_Globals.throw_native_exception_string(__sEx__.ToString());
  }
  }

  /// <summary>
  /// The managed comparison result is converted to int for the native signature, so callers on the
  /// native side see its underlying integer value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(nint otherInstance) {
    return (int)(comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)));
  }

  /// <summary>
  /// Copies from another application instance through the managed override, translating exceptions
  /// the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(nint otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
  }
  catch (global::System.Exception __sEx__) {
    DOMAINMODEL_Globals.throw_native_exception_string(__sEx__.ToString());
  }
  }

  /// <summary>
  /// Returns the override's success flag directly. No exception handling wraps this callback.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(nint otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func-and-rethrow pattern as the id callback, returning the handle of the attribute key
  /// collection.
  /// </summary>
  private nint SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<nint>(()=> {
      try {
        var ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
    throw;
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
    throw;
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __sEx__) {
    DOMAINMODEL_Globals.throw_native_OdError(__sEx__);
    throw;
  }
  catch (global::System.Exception __sEx__) {
    DOMAINMODEL_Globals.throw_native_exception_string(__sEx__.ToString());
    throw;
  }
    }).Invoke();
  }

  /// <summary>
  /// Callback signatures, one per director method with matching index. Native pointers travel as
  /// nint and names as string.
  /// </summary>
  public delegate nint SwigDelegateDomainmodel_GeometricalRelationship_0(nint protocolClass);
  public delegate nint SwigDelegateDomainmodel_GeometricalRelationship_1();
  public delegate void SwigDelegateDomainmodel_GeometricalRelationship_2(nint pSource);
  public delegate int SwigDelegateDomainmodel_GeometricalRelationship_3();
  public delegate bool SwigDelegateDomainmodel_GeometricalRelationship_4();
  public delegate nint SwigDelegateDomainmodel_GeometricalRelationship_5();
  public delegate void SwigDelegateDomainmodel_GeometricalRelationship_6(nint pGsNode);
  public delegate nint SwigDelegateDomainmodel_GeometricalRelationship_7();
  public delegate void SwigDelegateDomainmodel_GeometricalRelationship_8(nint arg0);
  public delegate uint SwigDelegateDomainmodel_GeometricalRelationship_9(nint vd);
  public delegate uint SwigDelegateDomainmodel_GeometricalRelationship_10();
  public delegate nint SwigDelegateDomainmodel_GeometricalRelationship_11();
  public delegate bool SwigDelegateDomainmodel_GeometricalRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricalRelationship_13(nint entityDef);
  public delegate bool SwigDelegateDomainmodel_GeometricalRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricalRelationship_15(nint entityDef);
  public delegate nint SwigDelegateDomainmodel_GeometricalRelationship_16();
  public delegate nint SwigDelegateDomainmodel_GeometricalRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_GeometricalRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_GeometricalRelationship_19(nint attribute);
  public delegate void SwigDelegateDomainmodel_GeometricalRelationship_20();
  public delegate void SwigDelegateDomainmodel_GeometricalRelationship_21();
  public delegate bool SwigDelegateDomainmodel_GeometricalRelationship_22(string explicitAttrName, nint val);
  public delegate bool SwigDelegateDomainmodel_GeometricalRelationship_23(nint explicitAttr, nint val);
  public delegate void SwigDelegateDomainmodel_GeometricalRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_GeometricalRelationship_25(nint otherInstance);
  public delegate void SwigDelegateDomainmodel_GeometricalRelationship_26(nint otherInstance);
  public delegate bool SwigDelegateDomainmodel_GeometricalRelationship_27(nint otherInstance);
  public delegate nint SwigDelegateDomainmodel_GeometricalRelationship_28();

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod, indexed like the delegates. An empty
  /// array matches only a parameterless method.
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
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}
}
