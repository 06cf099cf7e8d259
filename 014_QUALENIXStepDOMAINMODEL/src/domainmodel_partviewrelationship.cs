/*
 * Wraps a native relationship object in a managed class and forwards each instance call to
 * DOMAINMODEL_GlobalsPINVOKE using the pointer held in swigCPtr. After each native call, the
 * public methods turn any error the native side left pending into a thrown managed exception. The
 * accessors read or write the Id, Description, ClassifiedAs, RelationType, Relating and Related
 * values. The parameterless constructor also lets native code call back into managed overrides.
 * SwigDirectorConnect uses reflection to find which virtual methods a subclass overrides, builds a
 * delegate only for those, and hands all 29 slots to the native side. Each SwigDirectorMethod
 * callback wraps the native arguments, calls the managed method and reports errors back through
 * DOMAINMODEL_Globals.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using SysGen = System.Collections.Generic;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// The base class receives an upcast pointer, while this class keeps its own pointer for its native
/// entry points. Both pointers refer to the same native object.
/// </summary>
public class Domainmodel_PartViewRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer used for every native call in this class. Dispose replaces it with a zero handle, so
  /// later Dispose calls skip the native delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate slot stays null unless a subclass overrides the matching method. Keeping the
  /// delegates in fields holds them reachable by the garbage collector for as long as this wrapper
  /// lives, because native code keeps calling them after SwigDirectorConnect returns.
  /// </summary>
  private SwigDelegateDomainmodel_PartViewRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_PartViewRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_PartViewRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_PartViewRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_PartViewRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_PartViewRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_PartViewRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_PartViewRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_PartViewRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_PartViewRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_PartViewRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_PartViewRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_PartViewRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_PartViewRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_PartViewRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_PartViewRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_PartViewRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_PartViewRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_PartViewRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_PartViewRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_PartViewRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_PartViewRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_PartViewRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_PartViewRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_PartViewRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_PartViewRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_PartViewRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_PartViewRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_PartViewRelationship_28 swigDelegate28;
  private Object locker = new Object();

  /// <summary>
  /// The pointer is passed through Domainmodel_PartViewRelationship_SWIGUpcast before it reaches
  /// the base, while swigCPtr keeps the unconverted cPtr. This constructor does not call
  /// SwigDirectorConnect. Wrappers built by createObject or cast therefore never route native
  /// virtual calls into managed overrides.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_PartViewRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, so passing a null wrapper to a native call sends a null
  /// pointer instead of throwing in managed code.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PartViewRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so that two threads cannot both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this object was already disposed. In that case only base.Dispose runs
      // again.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is cleared before the delete so the native object is released at most once.
        // A wrapper that does not own the object only drops its pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartViewRelationship(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, including repeat calls, so the base can release its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it needs no instance. It returns the class descriptor from the native side, not the
  /// runtime type of a particular object.
  /// </summary>
  public static new OdRxClass desc() {
    var retVal = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_desc(), false, true);
    // The native call records errors instead of throwing across the boundary. This check raises
    // the recorded error as a managed exception after the result is wrapped. The wrapper is then
    // discarded.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// When SwigDerivedClassHasMethod finds an isA override in a subclass, the explicit entry point
  /// runs this class's native implementation directly. Otherwise the virtual call would come back
  /// through the director callback into the same override and recurse. Example: a subclass declares
  /// override isA(); GetMethod returns that method, its DeclaringType is the subclass, IsSubclassOf
  /// is true, and the explicit call is taken. For a plain instance, DeclaringType is this class
  /// itself, IsSubclassOf returns false, and the ordinary entry point is used.
  /// </summary>
  public override OdRxClass isA() {
    var retVal = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ?
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_isASwigExplicitDomainmodel_PartViewRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA. A null protocolClass reaches native code as a
  /// zero pointer through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    var retVal = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ?
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_queryXSwigExplicitDomainmodel_PartViewRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// Static initialisation that acts on an entity definition, not on an instance of this class.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside the given model. It is wrapped through the IntPtr
  /// constructor, so no director callbacks are connected.
  /// </summary>
  public static Domainmodel_PartViewRelationship createObject(OdDAI_Model model) {
    var retVal = Helpers.GetRXObject<Domainmodel_PartViewRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// Declared with new to hide the inherited cast, so callers get a result typed as this class.
  /// </summary>
  new public static Domainmodel_PartViewRelationship cast(OdRxObject pObj) {
    var retVal = Helpers.GetRXObject<Domainmodel_PartViewRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// The returned select wrapper is built with ownership set to true, unlike the set returned by
  /// classifiedAs. The caller's wrapper is responsible for the native value.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a collection the caller supplies and keeps owning. The raw Handle is passed, so a null
  /// collection arrives at native code as a zero pointer.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The returned set is not owned by the wrapper. It stays valid only while this instance is.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Id and Description, this returns a new wrapper that owns its native value.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is wrapped with ownership false, so disposing it leaves the native value alone. It
  /// depends on this instance staying alive.
  /// </summary>
  public OdDAIObjectId getRelating() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the id on the native object. The caller keeps its own wrapper.
  /// </summary>
  public void setRelating(OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same ownership rule as getRelating: the returned id is not owned by the wrapper.
  /// </summary>
  public OdDAIObjectId getRelated() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors setRelating for the Related value.
  /// </summary>
  public void setRelated(OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_setRelated(swigCPtr, OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The order of steps matters. The chained constructor must first create the native object and
  /// set swigCPtr, because SwigDirectorConnect passes swigCPtr to native code. The pending check
  /// comes next, so a failed creation throws before any callbacks are connected.
  /// </summary>
  public Domainmodel_PartViewRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartViewRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        SwigDirectorConnect();
        // Hands this instance to DelegateHolder after the delegates exist, so the holder sees the
        // filled delegate fields.
        DelegateHolder.OnHoldSwigDirectorDelegates(this);
        MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The value is wrapped with ownership false, so the native side keeps the returned value.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // The same explicit-or-virtual choice as in isA.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ?
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_getAttrSwigExplicitDomainmodel_PartViewRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned entity definition is wrapped through GetRXObject, using the same
  /// explicit-or-virtual choice as isA.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    var retVal = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ?
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_getInstanceTypeSwigExplicitDomainmodel_PartViewRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// Returns the native result of storing val under the named attribute. The value's pointer is
  /// passed without giving up the caller's wrapper.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool retVal = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ?
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_putAttrSwigExplicitDomainmodel_PartViewRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// Uses the explicit entry point only when a subclass overrides testAttr(string). The
  /// OdDAI_Attribute overload is checked separately, through swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool retVal = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ?
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_testAttrSwigExplicitDomainmodel_PartViewRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// Has no return value, so the choice is made with an if statement rather than a conditional
  /// expression. The pending check still follows either branch.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_unsetAttrSwigExplicitDomainmodel_PartViewRelationship(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can name the native class of an object that has no
  /// wrapper yet.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string retVal = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// Creates a native object without a model. Like the model overload, it skips director setup.
  /// </summary>
  public static Domainmodel_PartViewRelationship createObject() {
    var retVal = Helpers.GetRXObject<Domainmodel_PartViewRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// Tests each overridable method in the order of the delegate slots 0 to 28. Slots a subclass
  /// does not override stay null and are still passed, so native code falls back to its own
  /// implementation for them. Example: a subclass overriding only getAttr and putAttr(string,
  /// OdRxValue) fills swigDelegate17 and swigDelegate22 and passes 27 nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PartViewRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PartViewRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PartViewRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PartViewRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PartViewRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PartViewRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PartViewRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PartViewRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PartViewRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PartViewRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PartViewRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PartViewRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads, told apart by their type lists (string
    // versus OdDAI_Entity). Overriding one overload fills only its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PartViewRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PartViewRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PartViewRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PartViewRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PartViewRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PartViewRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PartViewRelationship_18(SwigDirectorMethodtestAttr);
    // Second testAttr overload, matched through its OdDAI_Attribute parameter. Its callback wraps
    // the argument differently from the other callbacks.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PartViewRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PartViewRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PartViewRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PartViewRelationship_22(SwigDirectorMethodputAttr);
    // The overload taking an OdDAI_ExplicitAttribute gets its own slot, separate from
    // putAttr(string, OdRxValue).
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PartViewRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PartViewRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PartViewRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PartViewRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PartViewRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PartViewRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Sends all 29 slots in one call. The argument order must match the slot numbering that native
    // code expects.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartViewRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Asks the runtime type, not this class, for an instance method with exactly these parameter
  /// types, searching both public and non-public members. The result is true only when the method
  /// found is declared below this class in the hierarchy; IsSubclassOf returns false for the class
  /// itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // methodInfo is used without a null check. Each name and type list passed in must therefore
    // resolve to a method on the runtime type.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PartViewRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code supplies a raw class pointer, which is wrapped without ownership. The result is
  /// converted back to a handle, so a null result reaches native code as a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callbacks run inside a native call, so managed exceptions are caught here and handed to
  /// DOMAINMODEL_Globals rather than left to unwind through native frames. OdError-family
  /// exceptions go to throw_native_OdError; any other exception is passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Cast to int so the enum crosses to native code as a plain integer that matches delegate slot
  /// 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Each catch reports the error to the native side and then rethrows. In a value-returning
  /// lambda, every catch must end in a throw or a return, so this is how the callback exits without
  /// a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => { try {
      return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }}).Invoke();
  }

  /// <summary>
  /// Void callback: errors are only reported, and nothing is rethrown.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Same error handling as copyFrom. The viewport draw argument is wrapped without ownership.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed flags unchanged. Any exception here has no catch around it.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls the managed override through the OdDAI_OdDAIObjectSDAI view of this object and returns
  /// the model's handle. A null model gives a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same report-then-rethrow structure as the id callback, applied to the attribute value returned
  /// to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => { try {
      return OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }}).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike most callbacks, this one wraps the attribute with the second argument set to true, as
    // does the putAttr__SWIG_1 callback.
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with ownership false, so the native caller keeps the value it
  /// passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Routes to the managed putAttr overload that takes an OdDAI_ExplicitAttribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed comparison result is cast to int to match delegate slot 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed result directly, with no exception handling around it.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same report-then-rethrow structure for the key collection. A null collection reaches
  /// native code as a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => { try {
      return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }}).Invoke();
  }

  /// <summary>
  /// Delegate signatures for slots 0 to 28. Each one uses IntPtr, string, bool, int or uint so it
  /// can be marshalled to native code and must match its SwigDirectorMethod.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PartViewRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PartViewRelationship_1();
  public delegate void SwigDelegateDomainmodel_PartViewRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PartViewRelationship_3();
  public delegate bool SwigDelegateDomainmodel_PartViewRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_PartViewRelationship_5();
  public delegate void SwigDelegateDomainmodel_PartViewRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PartViewRelationship_7();
  public delegate void SwigDelegateDomainmodel_PartViewRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PartViewRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PartViewRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_PartViewRelationship_11();
  public delegate bool SwigDelegateDomainmodel_PartViewRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartViewRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PartViewRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartViewRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PartViewRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_PartViewRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PartViewRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PartViewRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PartViewRelationship_20();
  public delegate void SwigDelegateDomainmodel_PartViewRelationship_21();
  public delegate bool SwigDelegateDomainmodel_PartViewRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PartViewRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PartViewRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PartViewRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PartViewRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PartViewRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PartViewRelationship_28();

  /// <summary>
  /// Exact parameter lists given to GetMethod, indexed like the delegate slots. Entries with the
  /// same method name, such as 12 and 13 or 22 and 23, pick different overloads.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}
}
