/*
 * Wraps a native object for managed code: most public methods pass their arguments as raw handles
 * to a DOMAINMODEL_GlobalsPINVOKE entry point, then throw any exception that the native call left
 * pending. A managed subclass can override the virtual methods. The default constructor calls
 * SwigDirectorConnect, which uses reflection to find those overrides and gives the native object
 * one delegate for each override it finds. The SwigDirectorMethod wrappers run when native code
 * calls back: they turn native pointers back into managed wrappers, call the virtual method, and
 * report failures to the native side. The native pointer is held in swigCPtr and released by
 * Dispose when this wrapper owns the memory.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Keeps two views of one native pointer. The base class receives the pointer returned by
/// Domainmodel_ModelProperty_SWIGUpcast(cPtr), while this class keeps cPtr itself for its own entry
/// points.
/// </summary>
public class Domainmodel_ModelProperty : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer that every instance entry point in this class passes on. Dispose resets it to
  /// IntPtr.Zero, and getCPtr hands it out unchanged, so a disposed wrapper yields a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer without creating anything. cMemoryOwn goes to the base, where
  /// Dispose reads it as swigCMemOwn to decide whether to delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ModelProperty(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a possibly null wrapper to native code: null becomes a HandleRef with
  /// IntPtr.Zero instead of throwing, so native entry points receive a zero pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ModelProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing the same wrapper cannot both reach the native
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or never had a pointer, so the
      // release and reset steps are skipped.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the native delete, so a repeated Dispose cannot delete the
        // same native object twice, even if the delete call throws.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ModelProperty(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the memory, so later getCPtr
        // calls return a zero pointer instead of one whose owner may have freed it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path, including an already-zero handle, so the base class always gets to
      // clear its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base desc with new and returns the native class descriptor as a managed OdRxClass.
  /// It passes false and true as the flags to Helpers.GetRXObject, the same pair that isA and
  /// queryX use.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_desc(), false, true);
    // The native call records any error as a pending exception instead of unwinding into managed
    // code. This check turns it into a managed throw before the possibly invalid ret is returned;
    // the same two-step pattern follows every native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call checks by reflection whether the runtime type overrides isA (swigMethodTypes1, no
  /// parameters). If it does, the call goes to the SwigExplicit native entry; otherwise it goes to
  /// the plain isA entry.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_isASwigExplicitDomainmodel_ModelProperty(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass reaches native code as a zero pointer through OdRxClass.getCPtr. Like
  /// isA, the call uses the SwigExplicit entry only when a subclass overrides queryX(OdRxClass).
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_queryXSwigExplicitDomainmodel_ModelProperty(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. It passes only the entity's handle to native code and returns nothing, so any effect
  /// is on the native side. A null entity becomes a zero pointer.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model. Unlike desc and isA, the second GetRXObject
  /// flag is true here, the same pair that cast and the parameterless createObject use.
  /// </summary>
  public static Domainmodel_ModelProperty createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ModelProperty ret = Helpers.GetRXObject<Domainmodel_ModelProperty>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns whatever the native cast entry produces for pObj's handle. A null pObj is passed as a
  /// zero pointer rather than rejected in managed code.
  /// </summary>
  public static Domainmodel_ModelProperty cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ModelProperty ret = Helpers.GetRXObject<Domainmodel_ModelProperty>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new Domainmodel_PropertyDefinitionSelect around the returned pointer on every call,
  /// so two calls give two distinct managed objects, each constructed with true as its second
  /// argument.
  /// </summary>
  public Domainmodel_PropertyDefinitionSelect Definition() {
    Domainmodel_PropertyDefinitionSelect ret = new Domainmodel_PropertyDefinitionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_Definition(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Definition: each call wraps the native result in a fresh
  /// Domainmodel_ModelPropertyValueSelect constructed with true.
  /// </summary>
  public Domainmodel_ModelPropertyValueSelect SpecifiedValue() {
    Domainmodel_ModelPropertyValueSelect ret = new Domainmodel_ModelPropertyValueSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_SpecifiedValue(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();
  /// <summary>
  /// Creates a new native object and wraps it with ownership true, so Dispose will delete it. The
  /// body order matters: the pending-exception check comes first, then SwigDirectorConnect, then
  /// delegate registration.
  /// </summary>
  public Domainmodel_ModelProperty() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ModelProperty(), true) {
    // Checked before SwigDirectorConnect, so a failed native construction throws before any
    // delegate is built or handed to the native object.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the swigDelegate fields are already set when this
    // instance is passed to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ModelProperty>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction tr = memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// The result is wrapped in a new OdRxValue with false as its second argument. The SwigExplicit
  /// entry is used only when a subclass overrides getAttr(string).
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_getAttrSwigExplicitDomainmodel_ModelProperty(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the SwigExplicit and plain native entries by the same reflection check on
  /// getInstanceType(), then wraps the entity with flags false and true.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_getInstanceTypeSwigExplicitDomainmodel_ModelProperty(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean unchanged. The override check matches only putAttr(string,
  /// OdRxValue) (swigMethodTypes22); an override of the OdDAI_ExplicitAttribute overload does not
  /// affect this method.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_putAttrSwigExplicitDomainmodel_ModelProperty(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches only the string overload of testAttr (swigMethodTypes18), so overriding
  /// testAttr(OdDAI_Attribute) does not switch this call to the SwigExplicit entry.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_testAttrSwigExplicitDomainmodel_ModelProperty(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses if/else instead of a conditional expression because both native entries return void. The
  /// pending-exception check still follows either branch.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_unsetAttrSwigExplicitDomainmodel_ModelProperty(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and hidden with new. It takes a raw pointer rather than a wrapper, so it can be called
  /// before any managed object exists for that pointer.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload: the native object is created without a model, unlike
  /// createObject(OdDAI_Model), and is wrapped with flags true and true.
  /// </summary>
  public static Domainmodel_ModelProperty createObject() {
    Domainmodel_ModelProperty ret = Helpers.GetRXObject<Domainmodel_ModelProperty>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One field for each of the 29 callbacks, indexed 0 to 28 to match swigMethodTypesN and
  /// SwigDelegateDomainmodel_ModelProperty_N. A field stays null unless the runtime type overrides
  /// the matching method, and SwigDirectorConnect passes all of them, nulls included, in index
  /// order.
  /// </summary>
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_0 swigDelegate0 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_1 swigDelegate1 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_2 swigDelegate2 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_3 swigDelegate3 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_4 swigDelegate4 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_5 swigDelegate5 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_6 swigDelegate6 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_7 swigDelegate7 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_8 swigDelegate8 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_9 swigDelegate9 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_10 swigDelegate10 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_11 swigDelegate11 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_12 swigDelegate12 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_13 swigDelegate13 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_14 swigDelegate14 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_15 swigDelegate15 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_16 swigDelegate16 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_17 swigDelegate17 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_18 swigDelegate18 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_19 swigDelegate19 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_20 swigDelegate20 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_21 swigDelegate21 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_22 swigDelegate22 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_23 swigDelegate23 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_24 swigDelegate24 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_25 swigDelegate25 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_26 swigDelegate26 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_27 swigDelegate27 = null;
  private Domainmodel_ModelProperty.SwigDelegateDomainmodel_ModelProperty_28 swigDelegate28 = null;

  /// <summary>
  /// Makes 29 reflection checks, one for each callback index, and creates a delegate only for
  /// methods the runtime type overrides. For a plain Domainmodel_ModelProperty every check is
  /// false, so all 29 arguments to director_connect are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ModelProperty_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ModelProperty_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ModelProperty_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ModelProperty_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ModelProperty_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ModelProperty_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ModelProperty_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ModelProperty_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ModelProperty_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ModelProperty_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ModelProperty_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ModelProperty_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart by parameter types: index 12 matches (string) and
    // index 13 matches (OdDAI_Entity), so each override is detected and wired on its own.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ModelProperty_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ModelProperty_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ModelProperty_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ModelProperty_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ModelProperty_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ModelProperty_17(SwigDirectorMethodgetAttr);
    // Same split for testAttr: index 18 is the string overload and index 19 is the OdDAI_Attribute
    // overload. putAttr at 22 and 23 follows the same pattern.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ModelProperty_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ModelProperty_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ModelProperty_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ModelProperty_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ModelProperty_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ModelProperty_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ModelProperty_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ModelProperty_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ModelProperty_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ModelProperty_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ModelProperty_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // The delegates are passed by position, so their order must stay in step with the native
    // director_connect signature; moving a field or reusing an index would route a callback to the
    // wrong method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelProperty_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up an instance method, public or non-public, with exactly the given parameter types on
  /// the runtime type, and reports whether it is declared below this class. Example: for class Foo
  /// : Domainmodel_ModelProperty that overrides isA, the lookup finds Foo.isA, and
  /// Foo.IsSubclassOf(Domainmodel_ModelProperty) is true. Without the override, the found method is
  /// declared here or in an ancestor, and IsSubclassOf returns false for the class itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ModelProperty));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Runs when native code calls queryX on a connected object. It wraps the raw protocol class,
  /// calls the virtual queryX so the override runs, and returns the result's raw handle; a null
  /// result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callback: the override runs inside try, and any exception is reported to the native side
  /// through DOMAINMODEL_Globals instead of crossing the boundary as a managed exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom((QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false)));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o) {
      DOMAINMODEL_Globals.throw_native_OdError(o);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's return value is cast to int because the native callback signature
  /// (SwigDelegateDomainmodel_ModelProperty_3) returns int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// The bool result passes straight through, and no try/catch is used, unlike the void callbacks.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The body runs inside an immediately invoked Func so the try/catch can supply the IntPtr
  /// result. Each catch reports the error to native code first, then rethrows, so the lambda never
  /// finishes without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr ret = new Func<IntPtr>(() => {
      try {
        HandleRef handle = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return handle.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o) {
        DOMAINMODEL_Globals.throw_native_OdError(o);
        throw o;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
    return ret;
  }

  /// <summary>
  /// The raw node pointer is wrapped as OdGsCache before the drawable's setGsNode is called.
  /// Failures are handed to native code the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode((QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false)));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o) {
      DOMAINMODEL_Globals.throw_native_OdError(o);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null gsNode result reaches native code as IntPtr.Zero through OdGsCache.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The native argument has no name (arg0); it is wrapped as OdGiViewportDraw before
  /// this.subViewportDraw is called.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw((QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false)));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o) {
      DOMAINMODEL_Globals.throw_native_OdError(o);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's uint flags unchanged. The viewport-draw pointer is wrapped with false
  /// and false, the same flags as the other callbacks that receive objects.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags((QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false)));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Converts the owning model to its raw handle, so a null model becomes IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The OdDAI_Entity overload. The string overload above it takes the name directly and needs no
  /// wrapping.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf((QUALENIX.Sdai.sdai.OdDAI_Entity)(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false)));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf((QUALENIX.Sdai.sdai.OdDAI_Entity)(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false)));
  }

  /// <summary>
  /// Passes the instance type back as a raw entity handle; a null result becomes IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func-and-rethrow shape as the id callback, because a value must be returned even
  /// when a catch clause runs.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr ret = new Func<IntPtr>(() => {
      try {
        HandleRef handle = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return handle.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o) {
        DOMAINMODEL_Globals.throw_native_OdError(o);
        throw o;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
    return ret;
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks, the attribute pointer is wrapped with true as the second GetRXObject
  /// flag. The explicit-attribute putAttr overload does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr((QUALENIX.Sdai.sdai.OdDAI_Attribute)(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false)));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o) {
      DOMAINMODEL_Globals.throw_native_OdError(o);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o) {
      DOMAINMODEL_Globals.throw_native_OdError(o);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The raw value pointer is wrapped in a new OdRxValue with false before the string overload of
  /// putAttr is called, and the result is returned as is.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Dispatches to the OdDAI_ExplicitAttribute overload of putAttr, which only a subclass can
  /// supply, since this class declares only the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr((QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute)(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false)), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the virtual unsetAttr, so a subclass override runs. The override's own call to
  /// base.unsetAttr then takes the SwigExplicit path, because the reflection check finds the
  /// override.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o) {
      DOMAINMODEL_Globals.throw_native_OdError(o);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int to fit the native callback signature. Exceptions are not
  /// caught here.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)));
  }

  /// <summary>
  /// The other instance's pointer is wrapped as OdDAI_ApplicationInstance before copyFromLateImpl
  /// runs. Errors go to native code the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o) {
      DOMAINMODEL_Globals.throw_native_OdError(o);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool without a try/catch, so any exception propagates unhandled.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)));
  }

  /// <summary>
  /// Returns the key collection's raw handle; a null collection becomes IntPtr.Zero. Errors are
  /// reported and rethrown, as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr ret = new Func<IntPtr>(() => {
      try {
        HandleRef handle = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return handle.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput o) {
        DOMAINMODEL_Globals.throw_native_OdError(o);
        throw o;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
    return ret;
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod. Index N describes the overload behind
  /// swigDelegateN, and an empty array selects the parameterless method of that name.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[]{};
  private static System.Type[] swigMethodTypes2 = { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[]{};
  private static System.Type[] swigMethodTypes4 = new System.Type[]{};
  private static System.Type[] swigMethodTypes5 = new System.Type[]{};
  private static System.Type[] swigMethodTypes6 = { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[]{};
  private static System.Type[] swigMethodTypes8 = { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[]{};
  private static System.Type[] swigMethodTypes11 = new System.Type[]{};
  private static System.Type[] swigMethodTypes12 = { typeof(string) };
  private static System.Type[] swigMethodTypes13 = { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = { typeof(string) };
  private static System.Type[] swigMethodTypes15 = { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[]{};
  private static System.Type[] swigMethodTypes17 = { typeof(string) };
  private static System.Type[] swigMethodTypes18 = { typeof(string) };
  private static System.Type[] swigMethodTypes19 = { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[]{};
  private static System.Type[] swigMethodTypes21 = new System.Type[]{};
  private static System.Type[] swigMethodTypes22 = { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = { typeof(string) };
  private static System.Type[] swigMethodTypes25 = { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[]{};

  // Define delegate methods for all virtual methods used in customer's derived class
  public delegate IntPtr SwigDelegateDomainmodel_ModelProperty_0(IntPtr protocolClass);
  /// <summary>
  /// Each delegate mirrors one native callback: managed objects cross the boundary as IntPtr,
  /// strings as string, and enum-like results as int or uint. Its number matches the swigDelegate
  /// field and swigMethodTypes index it belongs to.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ModelProperty_1();
  public delegate int SwigDelegateDomainmodel_ModelProperty_3();
  public delegate bool SwigDelegateDomainmodel_ModelProperty_4();
  public delegate IntPtr SwigDelegateDomainmodel_ModelProperty_5();
  public delegate void SwigDelegateDomainmodel_ModelProperty_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ModelProperty_7();
  public delegate void SwigDelegateDomainmodel_ModelProperty_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ModelProperty_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ModelProperty_10();
  public delegate IntPtr SwigDelegateDomainmodel_ModelProperty_11();
  public delegate bool SwigDelegateDomainmodel_ModelProperty_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ModelProperty_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ModelProperty_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ModelProperty_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ModelProperty_16();
  public delegate IntPtr SwigDelegateDomainmodel_ModelProperty_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ModelProperty_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ModelProperty_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ModelProperty_20();
  public delegate void SwigDelegateDomainmodel_ModelProperty_21();
  public delegate bool SwigDelegateDomainmodel_ModelProperty_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ModelProperty_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ModelProperty_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ModelProperty_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ModelProperty_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ModelProperty_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ModelProperty_28();
  /// <summary>
  /// Declared last but used at index 2 (copyFrom); the order of declarations does not affect the
  /// by-position order that director_connect depends on.
  /// </summary>
  public delegate void SwigDelegateDomainmodel_ModelProperty_2(IntPtr pSource);

}
}
