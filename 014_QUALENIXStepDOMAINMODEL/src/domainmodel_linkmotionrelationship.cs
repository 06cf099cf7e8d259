/*
 * Exposes a native link-motion-relationship instance as a managed class: .NET code can read and
 * set its attributes, and native code can call back into methods that a managed subclass
 * overrides. Each wrapper holds a handle to its native object. The static factories, cast and
 * descriptor lookups turn native pointers into managed objects through Helpers.GetRXObject. After
 * every native call the code checks the pending-exception slot and rethrows what it finds, so
 * native errors surface as managed exceptions. The parameterless constructor links in overrides:
 * it uses reflection to find which virtual methods the runtime type overrides, builds a delegate
 * for each, and passes the whole set to native code.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Managed side of one native relationship object. Methods that native code may call back into have
/// three parts that share one index: a delegate type, a delegate field and a parameter-type array.
/// Keep all three in step when adding or removing a callback.
/// </summary>
public class Domainmodel_LinkMotionRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Handle to the native object in its own, unadjusted form, unlike the upcast pointer given to
  /// the base class. HandleRef keeps this wrapper reachable for the length of each platform call.
  /// Dispose sets it to zero, and any later native call would then receive a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field stays null unless the runtime type overrides the matching method. Holding
  /// the delegates in fields keeps them alive for as long as this wrapper lives, which matters
  /// because native code keeps the function pointers made from them.
  /// </summary>
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_0 swigDelegate0;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_1 swigDelegate1;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_2 swigDelegate2;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_3 swigDelegate3;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_4 swigDelegate4;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_5 swigDelegate5;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_6 swigDelegate6;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_7 swigDelegate7;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_8 swigDelegate8;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_9 swigDelegate9;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_10 swigDelegate10;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_11 swigDelegate11;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_12 swigDelegate12;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_13 swigDelegate13;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_14 swigDelegate14;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_15 swigDelegate15;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_16 swigDelegate16;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_17 swigDelegate17;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_18 swigDelegate18;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_19 swigDelegate19;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_20 swigDelegate20;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_21 swigDelegate21;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_22 swigDelegate22;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_23 swigDelegate23;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_24 swigDelegate24;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_25 swigDelegate25;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_26 swigDelegate26;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_27 swigDelegate27;
  private Domainmodel_LinkMotionRelationship.SwigDelegateDomainmodel_LinkMotionRelationship_28 swigDelegate28;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_LinkMotionRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_LinkMotionRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under the lock, the first call deletes the native object only if this wrapper owns it, and
  /// clears the ownership flag before deleting so a second call cannot delete twice. The handle is
  /// zeroed either way. base.Dispose runs on every call, including calls that find the handle
  /// already zero. Example: a wrapper built with cMemoryOwn false only zeroes its handle, and the
  /// native object stays alive.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_LinkMotionRelationship(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdRxClass desc() {
    // Returns the class descriptor for this native type. The call is static, so no instance or
    // handle is needed.
    OdRxClass ret = (OdRxClass)Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_desc(), false, true);
    // Native errors are stored in a pending slot instead of being thrown across the native
    // boundary. This check turns a stored error into a managed exception before the result is
    // used. Every native call in this class is followed by the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a subclass overrides isA, the explicit entry point runs the native base implementation
    // directly. Without it, a base.isA() call from the override would dispatch virtually through
    // the callback back into that same override and recurse with no end. When isA is not
    // overridden, the ordinary virtual entry point is used.
    OdRxClass ret = (OdRxClass)Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_isASwigExplicitDomainmodel_LinkMotionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Uses the same override test as isA to choose between the explicit and virtual native entry
    // points. The protocol class goes to native code as its raw handle.
    OdRxObject ret = (OdRxObject)Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_queryXSwigExplicitDomainmodel_LinkMotionRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // Static registration step that hands an entity definition to native code for this type. No
    // instance is involved.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_LinkMotionRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Creates a new native instance in the given model and wraps it. The flag passed here differs
    // from the one desc passes.
    Domainmodel_LinkMotionRelationship ret = (Domainmodel_LinkMotionRelationship)Helpers.GetRXObject<Domainmodel_LinkMotionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_LinkMotionRelationship cast(OdRxObject pObj) {
    // Native code does the type conversion on the pointer behind pObj. The managed wrapper is then
    // obtained through the same helper the factories use.
    Domainmodel_LinkMotionRelationship ret = (Domainmodel_LinkMotionRelationship)Helpers.GetRXObject<Domainmodel_LinkMotionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_IdentifierSelect Id() {
    // Each select accessor returns a new wrapper built with its ownership flag set, so Dispose on
    // that wrapper will release the native value it holds.
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    // Fills the id collection the caller passes in instead of returning a new one. The collection
    // goes to native code as a bare pointer rather than a HandleRef.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The returned set is wrapped without ownership. It must not be disposed as if this wrapper
    // owned it, and it is valid only while this instance lives.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the relation type as a select wrapper that owns its native value, like Id and
  /// Description.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    // Unlike the select accessors, the returned id is wrapped with its ownership flag cleared, so
    // disposing it leaves the native id untouched.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    // Stores the given id as the relating side. A null wrapper reaches native code as a zero
    // handle through getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the related side as an owning select wrapper, which is a different shape from the id
  /// used by the relating side.
  /// </summary>
  public Domainmodel_ComposedOrExternalGeometricModelSelect Related() {
    Domainmodel_ComposedOrExternalGeometricModelSelect ret = new Domainmodel_ComposedOrExternalGeometricModelSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_Related(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getTranformationOperator() {
    // Returns the operator id as a non-owning wrapper, the same way getRelating does.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_getTranformationOperator(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTranformationOperator(QUALENIX.Sdai.sdai.OdDAIObjectId TranformationOperator) {
    // Replaces the stored operator id. The method name is used exactly as it appears in the native
    // interface.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_setTranformationOperator(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(TranformationOperator));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The order of steps matters. The this(...) chain creates the native object and sets swigCPtr
  /// first, because SwigDirectorConnect passes that handle to native code. The pending check comes
  /// before connecting, so a failed creation throws before any callbacks are linked.
  /// </summary>
  public Domainmodel_LinkMotionRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_LinkMotionRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override OdRxValue getAttr(string attrName) {
    // The attribute value is wrapped with its ownership flag cleared. The explicit entry point is
    // chosen when getAttr is overridden, for the same reason as in isA.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_getAttrSwigExplicitDomainmodel_LinkMotionRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Picks the explicit or virtual native entry point by the override test and wraps the entity
    // definition that comes back.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = (QUALENIX.Sdai.sdai.OdDAI_Entity)Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_getInstanceTypeSwigExplicitDomainmodel_LinkMotionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // Returns the native result for writing the named explicit attribute. The value passes by
    // handle, and the caller keeps ownership of its wrapper.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_putAttrSwigExplicitDomainmodel_LinkMotionRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Reports through native code whether the named attribute is set. The explicit path is taken
    // when testAttr(string) is overridden.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_testAttrSwigExplicitDomainmodel_LinkMotionRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // There is no result, so the override test picks which native call runs and the pending check
    // is the only step that follows.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_unsetAttrSwigExplicitDomainmodel_LinkMotionRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and keyed on a raw pointer, so it can ask for a native object's class name without a
  /// managed wrapper existing.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_LinkMotionRelationship createObject() {
    // Overload with no model argument. It calls a separate native factory and wraps the result the
    // same way createObject(model) does.
    Domainmodel_LinkMotionRelationship ret = (Domainmodel_LinkMotionRelationship)Helpers.GetRXObject<Domainmodel_LinkMotionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each overridable method, builds a delegate only if the runtime type overrides it, then
  /// registers all twenty-nine slots at once. Native code then calls managed code only for
  /// overridden methods; null slots keep the native behaviour.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_LinkMotionRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_LinkMotionRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_LinkMotionRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_LinkMotionRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_LinkMotionRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_LinkMotionRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_LinkMotionRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_LinkMotionRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_LinkMotionRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_LinkMotionRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_LinkMotionRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_LinkMotionRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf appears twice with different parameter-type arrays, one taking a name string
    // and one an entity definition, so each overload is detected and linked on its own.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_LinkMotionRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_LinkMotionRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // The two isKindOf overloads are handled separately in the same way, by name and by entity
    // definition.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_LinkMotionRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_LinkMotionRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_LinkMotionRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_LinkMotionRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_LinkMotionRelationship_18(SwigDirectorMethodtestAttr);
    // The second testAttr check uses the attribute-object signature, so only an override of that
    // overload fills slot 19.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_LinkMotionRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_LinkMotionRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_LinkMotionRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_LinkMotionRelationship_22(SwigDirectorMethodputAttr);
    // The two putAttr overloads are told apart by their first parameter type, string or explicit
    // attribute.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_LinkMotionRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_LinkMotionRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_LinkMotionRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_LinkMotionRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_LinkMotionRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_LinkMotionRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the callback slot order the native side expects. Delegate n
    // goes in position n, and unset delegates go as null.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, covering public and
  /// non-public instance methods. It reports true only when the method's declaring type is a strict
  /// subclass of this class. Example: in a subclass that overrides isA, DeclaringType is that
  /// subclass and the result is true. On a plain instance, DeclaringType is this class, and
  /// IsSubclassOf returns false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_LinkMotionRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the raw pointer argument, makes the virtual managed call so
  /// the subclass override runs, and returns the result as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX((OdRxClass)Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the descriptor from the managed isA override as a raw handle for native code.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callbacks with no return value catch every exception and report it to native code, so no
  /// managed exception unwinds through native frames. The three error types are passed on as
  /// errors. Anything else is passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom((OdRxObject)Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawable type enum is converted to int, since the callback signature carries a plain
  /// integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Passes the result of the call made through the drawable base type straight back to native
  /// code.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The body sits in a lambda so that every catch can end with a throw after reporting to native
    // code. A function returning IntPtr must return or throw on every path, and the compiler
    // cannot see that the reporting call does not return.
    return new Func<IntPtr>(() => {
      try {
      return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
      } catch (OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } }).Invoke();
  }

  /// <summary>
  /// The graphics cache arrives as a raw pointer and is wrapped before the call. Exceptions are
  /// reported as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode((OdGsCache)Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the cache from the managed call as a raw handle. A null cache maps to a zero handle
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls the managed method, reporting exceptions to native
  /// code instead of letting them escape.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw((OdGiViewportDraw)Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the flag word from the call through the drawable base type. The viewport-draw pointer
  /// is wrapped first.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags((OdGiViewportDraw)Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Passes the support flags from the drawable base call unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model from the call through the base type as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-string overload of the instance check. The string is passed through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload. The raw pointer is wrapped before the base-type call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf((QUALENIX.Sdai.sdai.OdDAI_Entity)Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-string overload of isKindOf, passed through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isKindOf, wrapped the same way as the isInstanceOf pointer
  /// overload.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf((QUALENIX.Sdai.sdai.OdDAI_Entity)Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the entity definition from the base-type call as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda pattern as id, so each catch can rethrow after reporting to native code
  /// and the function still has a throw on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
      return OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      } catch (OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } }).Invoke();
  }

  /// <summary>
  /// String overload of testAttr. The name is forwarded unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with the helper's second flag set to true, unlike most other
  /// callbacks here, which pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr((QUALENIX.Sdai.sdai.OdDAI_Attribute)Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments and no result. Exceptions are reported to native code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as setInverseCounterParts, for the reset operation.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The value is wrapped with its ownership flag cleared, so disposing it from managed code does
    // not free the value native code passed in.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // The explicit attribute pointer is wrapped with the helper flag set to true. The value is
    // wrapped without ownership, as in the string overload.
    return putAttr((QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute)Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Exceptions from the managed override are turned into native errors, as in the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int because the callback signature returns an integer.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and copies from it, reporting any exception to native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from the managed early-copy call directly, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Uses the same lambda-and-rethrow pattern as getAttr for the key collection handle.
    return new Func<IntPtr>(() => {
      try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      } catch (OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } }).Invoke();
  }

  /// <summary>
  /// These static arrays give, for each callback index, the exact parameter types that
  /// SwigDerivedClassHasMethod passes to GetMethod. Example: index 22 holds {string, OdRxValue} and
  /// index 23 holds {OdDAI_ExplicitAttribute, OdRxValue}, which separates the two putAttr
  /// overloads. An empty array matches only the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};

  /// <summary>
  /// These are the signatures native code calls through. Objects cross as IntPtr, names as strings
  /// and enums as int. The number in each name is the slot index shared with the fields and the
  /// type arrays.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_LinkMotionRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_LinkMotionRelationship_1();
  public delegate void SwigDelegateDomainmodel_LinkMotionRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_LinkMotionRelationship_3();
  public delegate bool SwigDelegateDomainmodel_LinkMotionRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_LinkMotionRelationship_5();
  public delegate void SwigDelegateDomainmodel_LinkMotionRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_LinkMotionRelationship_7();
  public delegate void SwigDelegateDomainmodel_LinkMotionRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_LinkMotionRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_LinkMotionRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_LinkMotionRelationship_11();
  public delegate bool SwigDelegateDomainmodel_LinkMotionRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_LinkMotionRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_LinkMotionRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_LinkMotionRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_LinkMotionRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_LinkMotionRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_LinkMotionRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_LinkMotionRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_LinkMotionRelationship_20();
  public delegate void SwigDelegateDomainmodel_LinkMotionRelationship_21();
  public delegate bool SwigDelegateDomainmodel_LinkMotionRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_LinkMotionRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_LinkMotionRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_LinkMotionRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_LinkMotionRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_LinkMotionRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_LinkMotionRelationship_28();
}

}
