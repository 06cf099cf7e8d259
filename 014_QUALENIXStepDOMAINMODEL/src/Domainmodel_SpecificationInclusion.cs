/*
 * Wraps a native SpecificationInclusion instance for managed code and lets managed subclasses
 * override its native virtual methods. Every public call forwards the native pointer held in
 * swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point, then rethrows any error the native side
 * left pending. Virtual calls first ask SwigDerivedClassHasMethod whether a subclass overrides
 * them, and pick one of two native entry points from the answer. The parameterless constructor
 * runs SwigDirectorConnect, which builds a delegate for each overridden method and registers them
 * with the native object. Native callers then reach the SwigDirectorMethod adapters, which turn
 * pointers into wrappers, call the override and hand back raw pointers.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_SpecificationInclusion : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Points at the native object as this class's own type. The base class receives the upcast
  /// pointer instead, so the two values may differ. Dispose resets it to IntPtr.Zero, and getCPtr
  /// then hands out that zero handle as-is.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Director callbacks, one for each overridable native virtual, numbered 0 to 28 to match
  /// swigMethodTypes and the delegate types at the end. They live in fields because native code
  /// keeps function pointers to them after director_connect, and a delegate referenced only from
  /// native code can be collected by the garbage collector. Each one stays null unless a subclass
  /// overrides the matching method.
  /// </summary>
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_0 swigDelegate0;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_1 swigDelegate1;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_2 swigDelegate2;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_3 swigDelegate3;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_4 swigDelegate4;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_5 swigDelegate5;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_6 swigDelegate6;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_7 swigDelegate7;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_8 swigDelegate8;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_9 swigDelegate9;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_10 swigDelegate10;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_11 swigDelegate11;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_12 swigDelegate12;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_13 swigDelegate13;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_14 swigDelegate14;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_15 swigDelegate15;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_16 swigDelegate16;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_17 swigDelegate17;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_18 swigDelegate18;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_19 swigDelegate19;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_20 swigDelegate20;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_21 swigDelegate21;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_22 swigDelegate22;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_23 swigDelegate23;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_24 swigDelegate24;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_25 swigDelegate25;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_26 swigDelegate26;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_27 swigDelegate27;
  Domainmodel_SpecificationInclusion.SwigDelegateDomainmodel_SpecificationInclusion_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base constructor runs first and receives the pointer
  /// after the native upcast, while swigCPtr keeps the original. cMemoryOwn decides whether Dispose
  /// deletes the native object. This path never connects directors, so overrides in a subclass
  /// built through it are not registered with native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_SpecificationInclusion(IntPtr cPtr, bool cMemoryOwn) :
    base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives interop calls the handle of obj. A null obj yields a handle around IntPtr.Zero instead
  /// of throwing, so null can be passed straight to native entry points. After Dispose, the
  /// returned handle is zero as well.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_SpecificationInclusion obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so two threads cannot both delete the native object. The ownership flag
  /// is cleared before delete is called and the pointer is zeroed afterward, so a second Dispose
  /// finds IntPtr.Zero and goes straight to base.Dispose. When the wrapper does not own the memory,
  /// it only drops the pointer and leaves the native object alone.
  /// </summary>
  protected override void Dispose(bool disposing) { lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SpecificationInclusion(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Returns the runtime class descriptor for this type from native code, without needing an
  /// instance. Like every call in this class, it checks SWIGPendingException once the native call
  /// returns. A pending error is thrown here and ret is discarded.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() { QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret  = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_desc(), false, true);  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// If the runtime type is a subclass that overrides isA, the SwigExplicit entry runs this class's
  /// native implementation directly. A subclass that calls base.isA() therefore reaches native code
  /// instead of being dispatched back into its own override. Otherwise the ordinary virtual native
  /// call is made. The reflection check is repeated on every call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() { QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_isASwigExplicitDomainmodel_SpecificationInclusion(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_isA(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Makes the same dispatch choice as isA, keyed on the queryX(OdRxClass) signature in
  /// swigMethodTypes0. The protocol class is sent as its native handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) { QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_queryXSwigExplicitDomainmodel_SpecificationInclusion(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Static: passes the native pointer of the entity definition to native code and returns nothing.
  /// A native failure surfaces as the pending exception thrown on the next line.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native instance through the overload that takes a model. GetRXObject gets true as
  /// its second flag here, where desc and isA pass false. createObject() further down uses the
  /// other native overload, with no model.
  /// </summary>
  public static Domainmodel_SpecificationInclusion createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) { Domainmodel_SpecificationInclusion ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SpecificationInclusion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Asks native code to convert pObj to this type and wraps the result with the same flags as
  /// createObject. The native side decides what a failed conversion yields.
  /// </summary>
  public static Domainmodel_SpecificationInclusion cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) { Domainmodel_SpecificationInclusion ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SpecificationInclusion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Builds a new Domainmodel_IdentifierSelect around the native result on each call and passes
  /// true as its ownership flag. Each caller therefore gets its own wrapper, unlike classifiedAs,
  /// which passes false.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() { Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_Id(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Follows the same pattern as Id, returning a Domainmodel_DescriptorSelect created with
  /// ownership true.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() { Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_Description(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Fills the caller's OdDAIObjectIds instead of returning a new collection. Only the raw Handle
  /// is taken from the argument's HandleRef before the call. classifiedAs is the alternative: it
  /// returns a non-owning set tied to this instance.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned set does not own native memory, so the set is only valid while this instance
  /// lives.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() { QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_classifiedAs(swigCPtr), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Returns a fresh Domainmodel_ConditionParameterSelect with ownership true, in the same way as
  /// Id.
  /// </summary>
  public Domainmodel_ConditionParameterSelect IfCondition() { Domainmodel_ConditionParameterSelect ret = new Domainmodel_ConditionParameterSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_IfCondition(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Returns the same select type as IfCondition but reads a different native accessor. The two
  /// results have the same type and still come from different native data.
  /// </summary>
  public Domainmodel_ConditionParameterSelect IncludedSpecification() { Domainmodel_ConditionParameterSelect ret = new Domainmodel_ConditionParameterSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_IncludedSpecification(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Creates a new native object owned by this wrapper, and the order of steps matters. A pending
  /// native error is thrown before anything is connected. SwigDirectorConnect can only run after
  /// the this(...) chain has set swigCPtr, because it passes that pointer to director_connect.
  /// DelegateHolder receives the instance only once the delegate fields are filled.
  /// </summary>
  public Domainmodel_SpecificationInclusion() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SpecificationInclusion(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_SpecificationInclusion>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The result is wrapped without ownership, so disposing the returned value never frees native
  /// memory.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) { QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_getAttrSwigExplicitDomainmodel_SpecificationInclusion(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_getAttr(swigCPtr, attrName), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Follows the isA dispatch rule, keyed on the parameterless getInstanceType signature. The
  /// returned entity definition is wrapped with the same GetRXObject flags as isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() { QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_getInstanceTypeSwigExplicitDomainmodel_SpecificationInclusion(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_getInstanceType(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Dispatch is keyed on swigMethodTypes22, which matches only putAttr(string, OdRxValue). A
  /// subclass that overrides only the OdDAI_ExplicitAttribute overload does not switch this method
  /// to the SwigExplicit entry. The native bool is returned unchanged.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) { bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_putAttrSwigExplicitDomainmodel_SpecificationInclusion(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val))); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Dispatch is keyed on swigMethodTypes18, the string overload. An override of
  /// testAttr(OdDAI_Attribute) matches swigMethodTypes19 instead and does not change this choice.
  /// </summary>
  public override bool testAttr(string explicitAttrName) { bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_testAttrSwigExplicitDomainmodel_SpecificationInclusion(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_testAttr(swigCPtr, explicitAttrName)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Void form of the same dispatch, so the choice is written as if/else rather than a conditional
  /// expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_unsetAttrSwigExplicitDomainmodel_SpecificationInclusion(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_unsetAttr(swigCPtr, explicitAttrName);
    // Runs after either branch, so errors from the SwigExplicit entry and from the virtual entry
    // are both surfaced.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer rather than an instance, so it needs no wrapper around that
  /// pointer. Returns the class name string reported by native code.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) { string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_getRealClassName(ptr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Overload without a model that calls the second native createObject entry. Wrapping and error
  /// handling match createObject(model).
  /// </summary>
  public static Domainmodel_SpecificationInclusion createObject() { Domainmodel_SpecificationInclusion ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SpecificationInclusion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_createObject__SWIG_1(), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Builds the director table. For each of the 29 overridable methods, it creates a delegate only
  /// when SwigDerivedClassHasMethod finds an override in a subclass. It then passes all 29 fields
  /// in index order to director_connect. For a plain Domainmodel_SpecificationInclusion every check
  /// is false and every field stays null. Example: a subclass that overrides testAttr(string) gets
  /// swigDelegate18 but not swigDelegate19.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_SpecificationInclusion_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_SpecificationInclusion_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_SpecificationInclusion_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_SpecificationInclusion_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_SpecificationInclusion_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_SpecificationInclusion_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_SpecificationInclusion_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_SpecificationInclusion_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_SpecificationInclusion_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_SpecificationInclusion_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_SpecificationInclusion_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_SpecificationInclusion_11(SwigDirectorMethodowningModel);
    // isInstanceOf appears twice, at 12 and 13, and the two are told apart only by their
    // swigMethodTypes arrays: one takes a string, the other an OdDAI_Entity. isKindOf at 14 and 15
    // works the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_SpecificationInclusion_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_SpecificationInclusion_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_SpecificationInclusion_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_SpecificationInclusion_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_SpecificationInclusion_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_SpecificationInclusion_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_SpecificationInclusion_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_SpecificationInclusion_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_SpecificationInclusion_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_SpecificationInclusion_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_SpecificationInclusion_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_SpecificationInclusion_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_SpecificationInclusion_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_SpecificationInclusion_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_SpecificationInclusion_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_SpecificationInclusion_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_SpecificationInclusion_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument position n carries swigDelegaten, so the order has to match the parameters of
    // director_connect. Adding or reordering an entry means changing the delegate fields, the type
    // arrays and the delegate types together.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusion_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up methodName on the runtime type with exactly the given parameter types, public or
  /// non-public, instance members only. Reports whether the declaring type lies strictly below this
  /// class. IsSubclassOf is false for the class itself, so a method declared here or in a base
  /// class gives false. Example: for a subclass overriding isA, GetMethod returns that subclass's
  /// isA, its DeclaringType is the subclass, and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_SpecificationInclusion));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when it dispatches queryX to a managed override. It wraps the incoming
  /// pointer, calls the virtual queryX and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Hands native code only the raw pointer of the descriptor returned by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void adapters turn managed exceptions into native errors before returning. OdEdEmptyInput and
  /// OdEdOtherInput come before OdError, and Exception comes last, so each type lands in the first
  /// clause that fits. Anything that is not one of the OdError types is passed on as its ToString
  /// text, and the failure is reported through the native side rather than left to cross the native
  /// boundary.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
  try {
    copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
  /// Converts the enum returned by the override to int, the return type of delegate type 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int ret = (int)drawableType();
    return ret;
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning adapters wrap their body in a Func lambda that must yield an IntPtr. After the
  /// native error is raised, the throw e line gives each catch path the exit C# requires, because a
  /// lambda returning a value must return or throw on every path. On success, the raw handle of the
  /// OdDbStub from the override is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
  return new Func<IntPtr>(() => {
  try {
    HandleRef rethandle = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
    return rethandle.Handle;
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
  } 
  }).Invoke();
  }

  /// <summary>
  /// Translates exceptions the same way as copyFrom. The incoming OdGsCache pointer is wrapped with
  /// both GetRXObject flags false before the override sees it.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
  try {
    setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// Returns the cache produced by the override as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Same pattern as setGsNode, for an OdGiViewportDraw argument.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
  try {
    subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
  /// Passes the flags from the override back unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model reported by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string and OdDAI_Entity forms arrive through separate native callbacks, 12 and 13, and
  /// each one calls the matching managed overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Mirrors the two isInstanceOf adapters, for callbacks 14 and 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Native callers that reach this adapter get the entity from the override. The public
  /// getInstanceType above is what sends a base call to the SwigExplicit entry.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow shape as the adapter above. Returns the handle of the OdRxValue produced
  /// by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
  return new Func<IntPtr>(() => {
  try {
    HandleRef rethandle = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
    return rethandle.Handle;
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
  } 
  }).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute with true as the second GetRXObject flag, where most adapters pass false.
  /// putAttr__SWIG_1 does the same for its attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Parameterless, so the only work beyond the call is translating exceptions the override throws.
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
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  } 
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
  try {
    resetInverseCounterParts();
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
  /// The value wrapper is created with ownership false, so disposing it inside the override does
  /// not free the native value passed in by the caller.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
}

  /// <summary>
  /// Routes the explicit-attribute form to the managed overload that matches swigMethodTypes23. The
  /// value is wrapped without ownership, as in SwigDirectorMethodputAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Translates exceptions the same way as copyFrom, for the string form of unsetAttr.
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
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  } 
  }

  /// <summary>
  /// Casts the result of the override to int for the native callback. The meaning of the comparison
  /// value comes from the override.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance with both flags false and translates exceptions the same way as
  /// copyFrom.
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
  } catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  } 
  }

  /// <summary>
  /// Returns the override's bool directly to the native caller.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection, using the same Func-and-rethrow shape as the
  /// getAttr adapter.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
  return new Func<IntPtr>(() => {
  try {
    HandleRef rethandle = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
    return rethandle.Handle;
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
  } 
  }).Invoke();
  }
  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod matches exactly, where entry n belongs to
  /// swigDelegaten. Empty arrays select the parameterless overload. Pairs such as 18 and 19 differ
  /// only here, which is how two overloads sharing one name get separate delegates.
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  static Type[] swigMethodTypes1 = new Type[] { };
  static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static Type[] swigMethodTypes3 = new Type[] { };
  static Type[] swigMethodTypes4 = new Type[] { };
  static Type[] swigMethodTypes5 = new Type[] { };
  static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static Type[] swigMethodTypes7 = new Type[] { };
  static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes10 = new Type[] { };
  static Type[] swigMethodTypes11 = new Type[] { };
  static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static Type[] swigMethodTypes16 = new Type[] { };
  static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  static Type[] swigMethodTypes20 = new Type[] { };
  static Type[] swigMethodTypes21 = new Type[] { };
  static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes28 = new Type[] { };
  /// <summary>
  /// Native callback signatures, declared in text order of their suffix rather than numeric order.
  /// Objects cross as IntPtr and names as string, while drawableType and comparedToLateImpl return
  /// int.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationInclusion_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationInclusion_1();
  public delegate uint SwigDelegateDomainmodel_SpecificationInclusion_10();
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationInclusion_11();
  public delegate bool SwigDelegateDomainmodel_SpecificationInclusion_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_SpecificationInclusion_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_SpecificationInclusion_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_SpecificationInclusion_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationInclusion_16();
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationInclusion_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_SpecificationInclusion_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_SpecificationInclusion_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_SpecificationInclusion_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_SpecificationInclusion_20();
  public delegate void SwigDelegateDomainmodel_SpecificationInclusion_21();
  public delegate bool SwigDelegateDomainmodel_SpecificationInclusion_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_SpecificationInclusion_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_SpecificationInclusion_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_SpecificationInclusion_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_SpecificationInclusion_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_SpecificationInclusion_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationInclusion_28();
  public delegate int SwigDelegateDomainmodel_SpecificationInclusion_3();
  public delegate bool SwigDelegateDomainmodel_SpecificationInclusion_4();
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationInclusion_5();
  public delegate void SwigDelegateDomainmodel_SpecificationInclusion_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationInclusion_7();
  public delegate void SwigDelegateDomainmodel_SpecificationInclusion_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_SpecificationInclusion_9(IntPtr vd);
}

}
