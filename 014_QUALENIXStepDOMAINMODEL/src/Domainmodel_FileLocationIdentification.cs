/*
 * Wraps a native Domainmodel file_location_identification instance as a managed object, so that
 * every getter, setter and attribute call goes through DOMAINMODEL_GlobalsPINVOKE with the native
 * pointer held in swigCPtr. After each native call the wrapper checks SWIGPendingException and
 * rethrows, on the managed side, any error the native side recorded. When a managed subclass
 * overrides one of the virtual methods, the parameterless constructor registers delegates so that
 * native code calls back into those overrides. The overridable wrappers then pick the
 * ...SwigExplicit... native entry point, so base behaviour is reached without re-entering the
 * override. Dispose frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Reflection;

/// <description>
/// <para>
/// file_location_identification interface 
/// </para>
/// <para>
/// from schema Domainmodel
/// </para>
/// </description>
public class Domainmodel_FileLocationIdentification : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this class's view of the object; the base class keeps its own, upcast
  /// pointer. It is set to a zero handle once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_FileLocationIdentification(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_FileLocationIdentification obj) {
    // A null wrapper maps to a zero handle, so static calls such as desc-style helpers and native
    // callbacks pass a null pointer instead of failing with a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so concurrent Dispose calls cannot both reach the delete. The ownership
  /// flag is cleared before the native delete and the handle is zeroed afterwards. For example, a
  /// second call finds Handle == IntPtr.Zero, skips the delete and only forwards to base.Dispose,
  /// which is reached on every call whether or not the object was owned.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_FileLocationIdentification(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static accessor for the native class descriptor of this entity type. It does not need an
  /// instance, and it passes false to GetRXObject where createObject and cast pass true.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    var ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_desc(), false);
    // Pattern used after every native call here: the native layer records an exception instead of
    // unwinding through P/Invoke, and Retrieve turns it into a managed throw before the result is
    // used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // SwigDerivedClassHasMethod is true only when the runtime type is a subclass that overrides
    // isA(). In that case the explicit entry point runs this class's native implementation
    // directly, so a base.isA() call from the override does not loop back into the override
    // through its director delegate.
    var ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_isASwigExplicitDomainmodel_FileLocationIdentification(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_isA(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same override test as isA. A null protocolClass reaches native code as a zero pointer
    // through OdRxClass.getCPtr.
    var ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_queryXSwigExplicitDomainmodel_FileLocationIdentification(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that hands the native entity definition to the native initialiser for this type.
  /// Only the entity's pointer crosses over, and a null entity becomes a zero pointer.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_FileLocationIdentification createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Creates a new native instance inside the given model; the _SWIG_0 entry point is the
    // overload that takes a model. The result is wrapped with true, the same flag cast uses,
    // unlike the false passed for descriptors and attribute values.
    var ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FileLocationIdentification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_FileLocationIdentification cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Converts a general OdRxObject into this wrapper type through a native cast on its pointer.
    // Whatever the native cast yields for an object of another type is returned as it stands.
    Domainmodel_FileLocationIdentification ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FileLocationIdentification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getExternalId() {
    // The string is marshalled from native memory on each call; no value is cached on the managed
    // side.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_getExternalId(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalId(string ExternalId) {
    // The value is passed straight to native code. Any check on it happens there and surfaces
    // through the pending-exception test.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_setExternalId(swigCPtr, ExternalId);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getSourceId() {
    // Reads the native attribute on each call, like getExternalId.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_getSourceId(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSourceId(string SourceId) {
    // Writes through to the native instance; a native-side error is rethrown by the following
    // check.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_setSourceId(swigCPtr, SourceId);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getSourceType() {
    // Read through on each call, in the same way as the other two string attributes.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_getSourceType(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSourceType(string SourceType) {
    // Last of the three string attribute setters. All three follow the same call-then-check shape.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_setSourceType(swigCPtr, SourceType);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns a new native object (ownership passed as true). The order is required: the
  /// native object must exist before SwigDirectorConnect hands swigCPtr to native code, and the
  /// pending-exception check runs first so a failed allocation never reaches the connect step.
  /// </summary>
  public Domainmodel_FileLocationIdentification() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_FileLocationIdentification(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		// Binds the delegates for any methods a subclass overrides. For a plain instance of this
		// class every slot stays null.
		SwigDirectorConnect();
    // Called after SwigDirectorConnect so that the delegate fields it is handed are already filled
    // in.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
		QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
		memMgr.GetCurrentTransaction();   
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Unlike the other lookups, the result is wrapped by constructing OdRxValue directly with
    // false rather than through GetRXObject. The explicit or virtual entry point is chosen by the
    // same override test as isA.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_getAttrSwigExplicitDomainmodel_FileLocationIdentification(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Returns the entity definition describing this instance's type; the override test selects the
    // entry point as for isA.
    var ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_getInstanceTypeSwigExplicitDomainmodel_FileLocationIdentification(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_getInstanceType(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // The boolean comes straight from the selected native entry point. A null val is passed to
    // native code as a zero pointer through OdRxValue.getCPtr.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_putAttrSwigExplicitDomainmodel_FileLocationIdentification(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // String-named overload of testAttr. The OdDAI_Attribute overload is reached only through the
    // director callback further down.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_testAttrSwigExplicitDomainmodel_FileLocationIdentification(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Same explicit-versus-virtual choice as the other overrides. Written as an if/else statement
    // because there is no return value to select.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_unsetAttrSwigExplicitDomainmodel_FileLocationIdentification(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, and it takes a raw pointer rather than a wrapper, so it can be asked about a native
  /// object before any managed wrapper for it exists.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_FileLocationIdentification createObject() {
    // Overload without a model: it uses the _SWIG_1 entry point and otherwise wraps the result the
    // same way as createObject(model).
    var ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FileLocationIdentification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_createObject__SWIG_1(), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One delegate type per native virtual-method slot, numbered 0 to 28. Native objects cross as
  /// IntPtr, and number N lines up with swigDelegateN, swigMethodTypesN and the argument order of
  /// director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_FileLocationIdentification_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_FileLocationIdentification_1();
  public delegate void SwigDelegateDomainmodel_FileLocationIdentification_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_FileLocationIdentification_3();
  public delegate bool SwigDelegateDomainmodel_FileLocationIdentification_4();
  public delegate IntPtr SwigDelegateDomainmodel_FileLocationIdentification_5();
  public delegate void SwigDelegateDomainmodel_FileLocationIdentification_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_FileLocationIdentification_7();
  public delegate void SwigDelegateDomainmodel_FileLocationIdentification_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_FileLocationIdentification_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_FileLocationIdentification_10();
  public delegate IntPtr SwigDelegateDomainmodel_FileLocationIdentification_11();
  public delegate bool SwigDelegateDomainmodel_FileLocationIdentification_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_FileLocationIdentification_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_FileLocationIdentification_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_FileLocationIdentification_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_FileLocationIdentification_16();
  public delegate IntPtr SwigDelegateDomainmodel_FileLocationIdentification_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_FileLocationIdentification_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_FileLocationIdentification_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_FileLocationIdentification_20();
  public delegate void SwigDelegateDomainmodel_FileLocationIdentification_21();
  public delegate bool SwigDelegateDomainmodel_FileLocationIdentification_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_FileLocationIdentification_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_FileLocationIdentification_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_FileLocationIdentification_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_FileLocationIdentification_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_FileLocationIdentification_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_FileLocationIdentification_28();

  /// <summary>
  /// Holding each delegate in a field keeps it reachable from this wrapper while native code may
  /// still call through the function pointer made from it. A slot stays null when the subclass does
  /// not override that method.
  /// </summary>
  private SwigDelegateDomainmodel_FileLocationIdentification_0 swigDelegate0;
  private SwigDelegateDomainmodel_FileLocationIdentification_1 swigDelegate1;
  private SwigDelegateDomainmodel_FileLocationIdentification_2 swigDelegate2;
  private SwigDelegateDomainmodel_FileLocationIdentification_3 swigDelegate3;
  private SwigDelegateDomainmodel_FileLocationIdentification_4 swigDelegate4;
  private SwigDelegateDomainmodel_FileLocationIdentification_5 swigDelegate5;
  private SwigDelegateDomainmodel_FileLocationIdentification_6 swigDelegate6;
  private SwigDelegateDomainmodel_FileLocationIdentification_7 swigDelegate7;
  private SwigDelegateDomainmodel_FileLocationIdentification_8 swigDelegate8;
  private SwigDelegateDomainmodel_FileLocationIdentification_9 swigDelegate9;
  private SwigDelegateDomainmodel_FileLocationIdentification_10 swigDelegate10;
  private SwigDelegateDomainmodel_FileLocationIdentification_11 swigDelegate11;
  private SwigDelegateDomainmodel_FileLocationIdentification_12 swigDelegate12;
  private SwigDelegateDomainmodel_FileLocationIdentification_13 swigDelegate13;
  private SwigDelegateDomainmodel_FileLocationIdentification_14 swigDelegate14;
  private SwigDelegateDomainmodel_FileLocationIdentification_15 swigDelegate15;
  private SwigDelegateDomainmodel_FileLocationIdentification_16 swigDelegate16;
  private SwigDelegateDomainmodel_FileLocationIdentification_17 swigDelegate17;
  private SwigDelegateDomainmodel_FileLocationIdentification_18 swigDelegate18;
  private SwigDelegateDomainmodel_FileLocationIdentification_19 swigDelegate19;
  private SwigDelegateDomainmodel_FileLocationIdentification_20 swigDelegate20;
  private SwigDelegateDomainmodel_FileLocationIdentification_21 swigDelegate21;
  private SwigDelegateDomainmodel_FileLocationIdentification_22 swigDelegate22;
  private SwigDelegateDomainmodel_FileLocationIdentification_23 swigDelegate23;
  private SwigDelegateDomainmodel_FileLocationIdentification_24 swigDelegate24;
  private SwigDelegateDomainmodel_FileLocationIdentification_25 swigDelegate25;
  private SwigDelegateDomainmodel_FileLocationIdentification_26 swigDelegate26;
  private SwigDelegateDomainmodel_FileLocationIdentification_27 swigDelegate27;
  private SwigDelegateDomainmodel_FileLocationIdentification_28 swigDelegate28;

  /// <summary>
  /// For each of the 29 slots, a delegate is created only if the runtime type overrides the
  /// matching method with exactly the listed parameter types. Overloads such as isInstanceOf,
  /// isKindOf, testAttr and putAttr are told apart only by their swigMethodTypes arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_FileLocationIdentification_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_FileLocationIdentification_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_FileLocationIdentification_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_FileLocationIdentification_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_FileLocationIdentification_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_FileLocationIdentification_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_FileLocationIdentification_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_FileLocationIdentification_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_FileLocationIdentification_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_FileLocationIdentification_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_FileLocationIdentification_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_FileLocationIdentification_11(SwigDirectorMethodowningModel);
    // isInstanceOf(string) fills slot 12; the OdDAI_Entity overload on the next check fills slot
    // 13.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_FileLocationIdentification_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_FileLocationIdentification_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_FileLocationIdentification_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_FileLocationIdentification_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_FileLocationIdentification_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_FileLocationIdentification_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_FileLocationIdentification_18(SwigDirectorMethodtestAttr);
    // Second testAttr overload, taking OdDAI_Attribute (swigMethodTypes19), which this class does
    // not override itself.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_FileLocationIdentification_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_FileLocationIdentification_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_FileLocationIdentification_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_FileLocationIdentification_22(SwigDirectorMethodputAttr);
    // putAttr taking an OdDAI_ExplicitAttribute fills slot 23, separate from the string-named
    // overload in slot 22.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_FileLocationIdentification_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_FileLocationIdentification_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_FileLocationIdentification_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_FileLocationIdentification_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_FileLocationIdentification_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_FileLocationIdentification_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates, null or not, are passed in slot order in a single call. Reordering either
    // the list or the delegate numbering would bind callbacks to the wrong native slots.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FileLocationIdentification_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name, binding flags and exact parameter types, then
  /// checks whether its declaring type is a strict subclass of this class. For a plain instance,
  /// getAttr(string) is declared here, and IsSubclassOf is false for the same type, so the result
  /// is false. A subclass that overrides getAttr(string) declares it itself, so the result is true.
  /// A method declared only in a base class, such as copyFrom, also gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_FileLocationIdentification));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native-to-managed callback: wraps the incoming pointer, calls the virtual queryX (the
    // subclass override) and returns the raw handle of the result. A null result becomes a zero
    // handle. There is no try block, so any exception propagates to the native caller.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the handle of the descriptor produced by the overriding isA().
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Every exception raised by the override is caught and reported to the native side, so none
  /// unwinds through the native caller. The three OdError-family types go through
  /// throw_native_OdError. Any other exception is reduced to its ToString() text.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The managed enum result is cast to int for the native slot.
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Unlike the void callbacks, each catch reports the error to the native side and then rethrows
  /// it. The lambda therefore either returns a handle or throws, with no path that leaves the
  /// return value undefined.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr> handleException = () => { 
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdDbStub ret = this.id();
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(ret).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } };

        return handleException();
  }

  /// <summary>
  /// Wraps the native cache pointer without taking ownership and uses the same catch-and-report
  /// shape as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // A null cache from the override becomes a zero handle through getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Draw callback with the same catch-and-report handling as copyFrom.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Flags pass through unchanged. There is no try block, so exceptions from the override are not
    // reported to the native side here.
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the override's flags unchanged.
    return this.subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the handle of the model the override reports. A null model becomes a zero handle.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // Name-based overload; the native side passes the entity name as a marshalled string.
    return this.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Wraps the entity definition pointer before calling the definition-based overload.
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // Name-based isKindOf, the counterpart of isInstanceOf__SWIG_0.
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Definition-based isKindOf, wrapped in the same way as isInstanceOf__SWIG_1.
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Hands back the handle of the entity definition chosen by the override.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Same catch, report and rethrow shape as the id callback. It is needed here because an
  /// attribute lookup on a missing name is an expected failure path that must still return or
  /// throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr> handleException = () => { 
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = this.getAttr(attrName);
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(ret).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } };

        return handleException();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Delegates to the string-named testAttr; no exception handling at this boundary.
    return this.testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // The attribute pointer is wrapped with true as the second GetRXObject argument, where most
    // callbacks here pass false.
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void callback, so errors are reported to the native side and not rethrown.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts, including the same error handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The value is wrapped with false, as getAttr does for its result, before the override sees
    // it.
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Like the attribute in testAttr__SWIG_1, the explicit attribute is wrapped with true, while
    // the value uses the same OdRxValue(val, false) wrapping as the string-named overload.
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Errors are reported to the native side and swallowed, matching the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is cast to int for the native slot; no exception handling here.
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Void copy callback with the shared catch-and-report handling.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the override's success flag directly to native code.
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same return-or-throw lambda as id and getAttr, for the collection handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    Func<IntPtr> handleException = () => { 
      try {
        QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection ret = this.getDynamicAttributesKeyData();
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(ret).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } };

        return handleException();
  }

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod to find each overridable method by
  /// reflection. Index N pairs with swigDelegateN. Static, so all instances share one set. Empty
  /// arrays stand for parameterless overloads, not for wildcards.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
