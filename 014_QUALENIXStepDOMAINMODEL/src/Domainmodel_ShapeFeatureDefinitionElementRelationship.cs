/*
 * Wraps a native relationship object that links a relating and a related object id, and lets C#
 * subclasses override its native virtual methods. Each public method sends the native pointer held
 * in swigCPtr through DOMAINMODEL_GlobalsPINVOKE and then raises any exception the native side
 * left pending. The overridable methods first check by reflection whether the runtime type
 * overrides them, and pick an explicit or a virtual native entry point from that. The
 * parameterless constructor creates the native object and then registers one callback delegate for
 * each overridden method. The native side calls these back through the SwigDirectorMethod*
 * members, which turn pointers into wrappers and C# exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;


/// <summary>
/// Each instance works in two directions. Its public methods call into native code, and its private
/// SwigDirectorMethod* members are called from native code. The base class is given an upcast
/// pointer, so the base and this class each hold a handle to the same native object, seen as
/// different types.
/// </summary>
public class Domainmodel_ShapeFeatureDefinitionElementRelationship : Domainmodel_ShapeElementRelationship {
  /// <summary>
  /// Pointer to the native object, typed as this class. Dispose sets it to zero. HandleRef also
  /// keeps this wrapper reachable while a native call that uses the pointer is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate is kept in a field so it lives as long as the wrapper. The native side gets only
  /// function pointers made from these delegates in director_connect, so a delegate that had been
  /// collected would leave a dangling callback. Slots for methods that no subclass overrides stay
  /// null.
  /// </summary>
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by the native
  /// upcast, while swigCPtr keeps the pointer exactly as passed. cMemoryOwn goes to the base, and
  /// Dispose deletes the native object only while swigCMemOwn is still true.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ShapeFeatureDefinitionElementRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so passing null to any native parameter here sends a
  /// null pointer instead of throwing in C#.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ShapeFeatureDefinitionElementRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on this makes concurrent Dispose calls run one at a time. base.Dispose runs on every
  /// path, including when the handle is already zero, so the base releases its own state even on a
  /// repeated call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete. A second Dispose, or one reached
          // again through base.Dispose, then cannot delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ShapeFeatureDefinitionElementRelationship(swigCPtr);
        }
        // The handle is set to zero even when this wrapper never owned the object, so later calls
        // pass a null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and marked new, so it hides the base class's desc and returns the native class
  /// descriptor for this exact type rather than for the parent.
  /// </summary>
  new public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_desc(), false, true);
    // Native errors are recorded as pending instead of being thrown across the boundary. This
    // check turns the recorded error into a C# exception right after the call. Without it, the
    // error would stay pending past this method. The same pair of lines follows every native call
    // in the file.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type is a C# subclass that overrides isA, the explicit entry point is called. A
  /// base.isA() from inside that override therefore reaches the native implementation and does not
  /// dispatch back into C#. Otherwise the virtual native isA is called. For a plain instance of
  /// this class, SwigDerivedClassHasMethod returns false, so the virtual entry is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_isASwigExplicitDomainmodel_ShapeFeatureDefinitionElementRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice between entry points as in isA. A null protocolClass is passed on as a null
  /// pointer through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_queryXSwigExplicitDomainmodel_ShapeFeatureDefinitionElementRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and needs no instance. It hands the entity's native pointer to the native
  /// initialisation for this type and returns nothing.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One of two createObject overloads, marked new to hide the parent's versions. This one passes
  /// the model's pointer, and the overload without a model calls a separate native entry. Both wrap
  /// the result with the same GetRXObject flags that cast uses.
  /// </summary>
  new static public Domainmodel_ShapeFeatureDefinitionElementRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ShapeFeatureDefinitionElementRelationship ret = Helpers.GetRXObject<Domainmodel_ShapeFeatureDefinitionElementRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The conversion itself happens on the native side. This method only wraps whatever pointer
  /// comes back as this class.
  /// </summary>
  new static public Domainmodel_ShapeFeatureDefinitionElementRelationship cast(OdRxObject pObj) {
    Domainmodel_ShapeFeatureDefinitionElementRelationship ret = Helpers.GetRXObject<Domainmodel_ShapeFeatureDefinitionElementRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new OdDAIObjectId wrapper around the pointer that the native getter
  /// returns. Two calls therefore give two distinct C# objects.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id's native pointer is passed as is. A null Relating becomes a null pointer through
  /// OdDAIObjectId.getCPtr.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors getRelating for the other end of the relationship, with a new wrapper on each call.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors setRelating. A null Related is passed as a null pointer.
  /// </summary>
  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer in a new select object on each call. Unlike getRelating, the
  /// wrapper's constructor receives true as its second argument.
  /// </summary>
  public Domainmodel_ShapeFeatureDefinitionOrElementRelationshipSelect ParentRelationship() {
    Domainmodel_ShapeFeatureDefinitionOrElementRelationshipSelect ret = new Domainmodel_ShapeFeatureDefinitionOrElementRelationshipSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_ParentRelationship(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The this(...) call runs first, so swigCPtr is set before SwigDirectorConnect reads it. The
  /// pending-exception check comes before connecting, so a failed native construction throws before
  /// any callbacks are registered.
  /// </summary>
  public Domainmodel_ShapeFeatureDefinitionElementRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ShapeFeatureDefinitionElementRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connects the callbacks only after the native object exists. The delegates chosen here depend
    // on the runtime type, so a subclass's overrides are found even though this runs inside the
    // base constructor.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The value is looked up by attribute name, and the returned pointer is wrapped in a new
  /// OdRxValue. The entry point is chosen as in isA, using the string-parameter signature in
  /// swigMethodTypes17.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_getAttrSwigExplicitDomainmodel_ShapeFeatureDefinitionElementRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Entry point chosen as in isA. The result is wrapped as OdDAI_Entity with the same flags used
  /// for isA's result.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_getInstanceTypeSwigExplicitDomainmodel_ShapeFeatureDefinitionElementRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The boolean comes straight from whichever native entry is chosen. The reflection check uses
  /// swigMethodTypes22, so only a subclass override taking (string, OdRxValue) switches to the
  /// explicit entry.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_putAttrSwigExplicitDomainmodel_ShapeFeatureDefinitionElementRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selects the string overload through swigMethodTypes18. An override of the OdDAI_Attribute
  /// overload alone does not change which entry is used here.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_testAttrSwigExplicitDomainmodel_ShapeFeatureDefinitionElementRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A void version of the same dispatch, with separate calls in place of a conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_unsetAttrSwigExplicitDomainmodel_ShapeFeatureDefinitionElementRelationship(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected, and takes a raw pointer rather than an instance. It returns the class
  /// name string that the native side reports for that pointer.
  /// </summary>
  new protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without a model. It calls the second native creator and wraps the result like the
  /// model overload.
  /// </summary>
  new static public Domainmodel_ShapeFeatureDefinitionElementRelationship createObject() {
    Domainmodel_ShapeFeatureDefinitionElementRelationship ret = Helpers.GetRXObject<Domainmodel_ShapeFeatureDefinitionElementRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Probes each of the 29 overridable methods in turn and creates a delegate only when the runtime
  /// type overrides it. All 29 slots, null or not, are then handed over in one native call, so
  /// native code calls back only into methods a subclass actually replaced.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each appear twice, once for the string overload and once for the
    // OdDAI_Entity overload. Each overload has its own type array, delegate and native slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_17(SwigDirectorMethodgetAttr);
    // testAttr and, further down, putAttr also have two overloads each. The second overload's
    // director method is the one with the __SWIG_1 suffix.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument position is the native slot number. Delegate n must stay at position n,
    // matching swigMethodTypes n and SwigDelegate…_n, or native code would call the wrong method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElementRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks the method up on the runtime type using the exact parameter list given. It reports true
  /// only when the declaring type is a strict subclass of this class. For example, on a subclass
  /// that overrides getAttr(string), the method found is declared by that subclass, so the result
  /// is true. On a plain instance, the method is declared by this class or a parent, and
  /// IsSubclassOf is false for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public, NonPublic and Instance are combined so that protected overrides are found too. The
    // Type[] argument picks one overload out of several with the same name.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ShapeFeatureDefinitionElementRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code passes the protocol class as a raw pointer. It is wrapped, the virtual queryX is
  /// called, and the result's raw handle is returned. A null result becomes IntPtr.Zero through
  /// getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX((QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// The virtual call reaches the subclass override, and the class descriptor it returns is handed
  /// back as a raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not pass from C# into native code. Each catch clause turns its exception into
  /// a native error, and nothing is rethrown here because the method returns void.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    {
      try {
        this.copyFrom((QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } 
      catch (OdEdEmptyInput e) 
      {
        // Each typed clause passes the exception to throw_native_OdError with its own static type.
        // The specific types come before OdError and System.Exception, so each is caught by its
        // own clause.
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } 
      catch (OdEdOtherInput e) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } 
      catch (OdError e) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } 
      catch (System.Exception e) 
      {
        // For any other exception, only the text from ToString reaches the native side, as a
        // string error.
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      } 
    }
  }

  /// <summary>
  /// The value returned by drawableType is cast to int for the callback signature. The cast to
  /// OdGiDrawable selects that member, and virtual dispatch still reaches any override.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Wrapped in a Func so the same try/catch can surround a value-returning call and still produce
  /// an IntPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      {
        try {
          var _result = OdDbStub.getCPtr(((OdGiDrawable)this).id());
          return _result.Handle;
        } 
        catch (OdEdEmptyInput e) 
        {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          // C# requires every path of a value-returning lambda to end in a return or a throw. This
          // rethrow gives the catch path that exit after the native error has been raised.
          throw e;
        } 
        catch (OdEdOtherInput e) 
        {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } 
        catch (OdError e) 
        {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } 
        catch (System.Exception e) 
        {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } 
      }
    })();
  }

  /// <summary>
  /// Wraps the native cache pointer as OdGsCache and calls setGsNode, converting exceptions as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    {
      try {
        ((OdGiDrawable)this).setGsNode((QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } 
      catch (OdEdEmptyInput e) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } 
      catch (OdEdOtherInput e) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } 
      catch (OdError e) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } 
      catch (System.Exception e) 
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      } 
    }
  }

  /// <summary>
  /// Returns the handle of the cache reported by gsNode, or zero when gsNode returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls subViewportDraw. Exceptions are converted because
  /// the method returns void.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    {
      try {
        this.subViewportDraw((QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } 
      catch (OdEdEmptyInput e) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } 
      catch (OdEdOtherInput e) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } 
      catch (OdError e) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } 
      catch (System.Exception e) 
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      } 
    }
  }

  /// <summary>
  /// The flags come back as uint without any cast, matching the type of delegate 9.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags((QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The cast to OdDAI_OdDAIObjectSDAI selects that member. The owning model is returned as a raw
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload of isInstanceOf, tied to delegate 12. The entity overload below is tied to
  /// delegate 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf((QUALENIX.Sdai.sdai.OdDAI_Entity)Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// The entity overload of isKindOf. The native entity pointer is wrapped before the call.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf((QUALENIX.Sdai.sdai.OdDAI_Entity)Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the entity reported by getInstanceType as a raw handle, for delegate 16.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow shape as SwigDirectorMethodid, applied to getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      {
        try {
          var _result = OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
          return _result.Handle;
        } 
        catch (OdEdEmptyInput e) 
        {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } 
        catch (OdEdOtherInput e) 
        {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } 
        catch (OdError e) 
        {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } 
        catch (System.Exception e) 
        {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } 
      }
    })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other director methods, this one and putAttr__SWIG_1 pass true as the second
  /// GetRXObject argument when wrapping the incoming attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr((QUALENIX.Sdai.sdai.OdDAI_Attribute)Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments, so nothing needs wrapping. Only the exception conversion is needed around
  /// the virtual call.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    {
      try {
        setInverseCounterParts();
      } 
      catch (OdEdEmptyInput e) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } 
      catch (OdEdOtherInput e) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } 
      catch (OdError e) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } 
      catch (System.Exception e) 
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      } 
    }
  }

  /// <summary>
  /// Counterpart of setInverseCounterParts, with the same conversion of exceptions into native
  /// errors.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    {
      try {
        resetInverseCounterParts();
      } 
      catch (OdEdEmptyInput e) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } 
      catch (OdEdOtherInput e) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } 
      catch (OdError e) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } 
      catch (System.Exception e) 
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      } 
    }
  }

  /// <summary>
  /// A new OdRxValue wrapper is built around the incoming value pointer on each callback. The bool
  /// result goes back to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, (QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The explicit-attribute overload of putAttr, tied to delegate 23 and swigMethodTypes23.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr((QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute)Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), (QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the virtual unsetAttr. A subclass override runs there, and its exceptions are converted
  /// into native errors.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    {
      try {
        unsetAttr(explicitAttrName);
      } 
      catch (OdEdEmptyInput e) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } 
      catch (OdEdOtherInput e) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } 
      catch (OdError e) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } 
      catch (System.Exception e) 
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      } 
    }
  }

  /// <summary>
  /// The comparison result is cast to int to fit delegate 25's return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls copyFromLateImpl. Void, so exceptions are converted without
  /// being rethrown.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    {
      try {
        copyFromLateImpl((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      } 
      catch (OdEdEmptyInput e) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } 
      catch (OdEdOtherInput e) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } 
      catch (OdError e) 
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } 
      catch (System.Exception e) 
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      } 
    }
  }

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl directly, with no exception conversion around the
  /// call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection from getDynamicAttributesKeyData, or zero for null.
  /// It rethrows after raising the native error, like the other value-returning wrappers.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      {
        try {
          var _result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return _result.Handle;
        } 
        catch (OdEdEmptyInput e) 
        {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } 
        catch (OdEdOtherInput e) 
        {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } 
        catch (OdError e) 
        {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } 
        catch (System.Exception e) 
        {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } 
      }
    })();
  }


  /// <summary>
  /// The callback signatures handed to native code. Object arguments and results travel as IntPtr,
  /// and names travel as string. Delegate n pairs with swigDelegate n, swigMethodTypes n and slot n
  /// of director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_1();
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_3();
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_5();
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_7();
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_11();
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_20();
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_21();
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionElementRelationship_28();

  /// <summary>
  /// The exact parameter lists that GetMethod uses to tell overloads apart. For example, testAttr
  /// is probed with {string} in entry 18 and with {OdDAI_Attribute} in entry 19.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
  /// <summary>
  /// An empty array selects the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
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
  /// <summary>
  /// The two putAttr signatures differ only in the first parameter, string in entry 22 and
  /// OdDAI_ExplicitAttribute in entry 23. Each override is therefore detected separately.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};

}

}
