/*
 * Wraps one native shape-element-relationship instance of the domain model so managed code can use
 * it. Each call passes the held native pointer to a platform-invoke entry point, then checks the
 * pending-exception slot and rethrows any error the native side recorded. Typed accessors read and
 * write Id, Description, the classification set, RelationType, and the relating, related and
 * represented-geometry object ids. When a managed subclass overrides a virtual method, the
 * parameterless constructor builds a callback delegate for it and registers the full set with the
 * native object, so native code can call the override. Reflection decides for each method whether
 * such an override exists. Dispose deletes the native object only when this wrapper owns it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Managed proxy over a native instance. Ownership is tracked by the inherited swigCMemOwn flag.
/// The base class receives the upcast pointer, and this class keeps its own pointer for the calls
/// specific to this type.
/// </summary>
public class Domainmodel_ShapeElementRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer as this exact type, as opposed to the upcast pointer handed to the base.
  /// HandleRef keeps this wrapper reachable for the length of each native call. Dispose sets it to
  /// zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The swigDelegate0 to swigDelegate28 fields keep the callback delegates referenced for as long
  /// as the wrapper lives. The native side holds only function pointers, so a delegate with no
  /// managed reference could be collected while still registered. A field left null is passed to
  /// the native side as a null callback.
  /// </summary>
  private SwigDelegateDomainmodel_ShapeElementRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_ShapeElementRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_ShapeElementRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_ShapeElementRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_ShapeElementRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_ShapeElementRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_ShapeElementRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_ShapeElementRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_ShapeElementRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_ShapeElementRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_ShapeElementRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_ShapeElementRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_ShapeElementRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_ShapeElementRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_ShapeElementRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_ShapeElementRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_ShapeElementRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_ShapeElementRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_ShapeElementRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_ShapeElementRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_ShapeElementRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_ShapeElementRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_ShapeElementRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_ShapeElementRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_ShapeElementRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_ShapeElementRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_ShapeElementRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_ShapeElementRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_ShapeElementRelationship_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base gets the pointer converted by the Upcast entry
  /// point, while swigCPtr keeps the original. Passing true for cMemoryOwn makes Dispose delete the
  /// native object. This constructor does not connect callbacks, so overrides on such a wrapper are
  /// not reached from native code.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ShapeElementRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native entry points receive a null pointer instead of
  /// the code failing with a null dereference here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ShapeElementRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance. The ownership flag is cleared before the delete call, so a
  /// second Dispose cannot delete the same native object twice. The handle is zeroed whether or not
  /// the object was owned, so later calls see a null pointer. The base Dispose always runs, even
  /// when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ShapeElementRelationship(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it needs no instance. It returns the class descriptor for this entity type and,
  /// like every wrapper method here, throws if the native call left a pending exception.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit entry point is used. A subclass calling base.isA()
  /// then reaches this class's native implementation instead of being routed back to its own
  /// override. Without an override, the ordinary virtual entry point is called.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_isASwigExplicitDomainmodel_ShapeElementRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA, keyed on queryX with a single OdRxClass parameter
  /// (swigMethodTypes0). The protocol class is passed as its native pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_queryXSwigExplicitDomainmodel_ShapeElementRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static initialiser that hands the given entity definition to the native side. Any native error
  /// surfaces here as a thrown exception.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance inside the given model. The new modifier hides the base createObject,
  /// so callers get this type without casting.
  /// </summary>
  public static new Domainmodel_ShapeElementRelationship createObject(OdDAI_Model model) {
    Domainmodel_ShapeElementRelationship ret = Helpers.GetRXObject<Domainmodel_ShapeElementRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object to this type through the native cast. The new modifier hides the
  /// base cast so the result is typed as this class.
  /// </summary>
  public static new Domainmodel_ShapeElementRelationship cast(OdRxObject pObj) {
    Domainmodel_ShapeElementRelationship ret = Helpers.GetRXObject<Domainmodel_ShapeElementRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The select wrapper is built with ownership set to true, so disposing it releases the native
  /// value it wraps.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned select wrapper, like Id.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the collection the caller supplies, passing its raw handle, instead of returning a view
  /// as classifiedAs does.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The wrapper does not own the set. The set stays tied to this instance and should not be used
    // after it is disposed.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned select wrapper, like Id and Description.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned id is wrapped without ownership, the same as the set from classifiedAs.
  /// </summary>
  public OdDAIObjectId getRelating() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given object id as the relating side. A native error recorded during the call is
  /// rethrown here.
  /// </summary>
  public void setRelating(OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the related side as an unowned id wrapper, mirroring getRelating.
  /// </summary>
  public OdDAIObjectId getRelated() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the related side. It pairs with setRelating and follows the same error check.
  /// </summary>
  public void setRelated(OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_setRelated(swigCPtr, OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the geometry reference as an unowned id wrapper.
  /// </summary>
  public OdDAIObjectId getRepresentedGeometry() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_getRepresentedGeometry(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the geometry reference through its native pointer.
  /// </summary>
  public void setRepresentedGeometry(OdDAIObjectId RepresentedGeometry) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_setRepresentedGeometry(swigCPtr, OdDAIObjectId.getCPtr(RepresentedGeometry));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns a fresh native object. The pending-exception check runs first, so a failed
  /// creation throws before any callbacks are registered. SwigDirectorConnect then fills the
  /// delegate fields, and only after that is this instance passed to DelegateHolder, so the fields
  /// are already set at that point.
  /// </summary>
  public Domainmodel_ShapeElementRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ShapeElementRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the explicit entry point when getAttr(string) is overridden. The returned value is
  /// wrapped without ownership.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_getAttrSwigExplicitDomainmodel_ShapeElementRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatch choice keyed on getInstanceType with no parameters (swigMethodTypes16).
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_getInstanceTypeSwigExplicitDomainmodel_ShapeElementRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag unchanged. The value is passed as its native pointer, and the
  /// explicit entry point is chosen when putAttr(string, OdRxValue) is overridden.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_putAttrSwigExplicitDomainmodel_ShapeElementRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keyed on the string overload (swigMethodTypes18). The OdDAI_Attribute overload is checked
  /// separately in SwigDirectorConnect.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_testAttrSwigExplicitDomainmodel_ShapeElementRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice between explicit and virtual entry points, written as if/else because there is no
  /// result to assign.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_unsetAttrSwigExplicitDomainmodel_ShapeElementRelationship(swigCPtr, explicitAttrName);
    } else {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_unsetAttr(swigCPtr, explicitAttrName);
    }
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected. It takes a raw pointer so the class name can be read before a wrapper
  /// exists, and new hides the base version.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that creates an instance without a model argument. Like the model
  /// overload, it hides the base createObject.
  /// </summary>
  public static new Domainmodel_ShapeElementRelationship createObject() {
    Domainmodel_ShapeElementRelationship ret = Helpers.GetRXObject<Domainmodel_ShapeElementRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures in fixed slot order 0 to 28. Native object pointers cross as IntPtr and
  /// names as string. Slot N pairs with swigDelegateN, swigMethodTypesN and the Nth argument of
  /// director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ShapeElementRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ShapeElementRelationship_1();
  public delegate void SwigDelegateDomainmodel_ShapeElementRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ShapeElementRelationship_3();
  public delegate bool SwigDelegateDomainmodel_ShapeElementRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_ShapeElementRelationship_5();
  public delegate void SwigDelegateDomainmodel_ShapeElementRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ShapeElementRelationship_7();
  public delegate void SwigDelegateDomainmodel_ShapeElementRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ShapeElementRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ShapeElementRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_ShapeElementRelationship_11();
  public delegate bool SwigDelegateDomainmodel_ShapeElementRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ShapeElementRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ShapeElementRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ShapeElementRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ShapeElementRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_ShapeElementRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ShapeElementRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ShapeElementRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ShapeElementRelationship_20();
  public delegate void SwigDelegateDomainmodel_ShapeElementRelationship_21();
  public delegate bool SwigDelegateDomainmodel_ShapeElementRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ShapeElementRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ShapeElementRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ShapeElementRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ShapeElementRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ShapeElementRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ShapeElementRelationship_28();

  /// <summary>
  /// Builds delegates only for methods a subclass overrides. For a subclass that overrides only
  /// getAttr(string), swigDelegate17 is set and the other 28 fields stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ShapeElementRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ShapeElementRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ShapeElementRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ShapeElementRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ShapeElementRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ShapeElementRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ShapeElementRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ShapeElementRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ShapeElementRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ShapeElementRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ShapeElementRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ShapeElementRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf appears twice. The parameter-type arrays, string for slot 12 and OdDAI_Entity
    // for slot 13, decide which overload is checked.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ShapeElementRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ShapeElementRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // The isKindOf overloads are told apart the same way, by slots 14 and 15.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ShapeElementRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ShapeElementRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ShapeElementRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ShapeElementRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ShapeElementRelationship_18(SwigDirectorMethodtestAttr);
    // The second testAttr overload takes an OdDAI_Attribute (slot 19), separate from the string
    // version in slot 18.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ShapeElementRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ShapeElementRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ShapeElementRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ShapeElementRelationship_22(SwigDirectorMethodputAttr);
    // The second putAttr overload takes an OdDAI_ExplicitAttribute and a value (slot 23).
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ShapeElementRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ShapeElementRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ShapeElementRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ShapeElementRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ShapeElementRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ShapeElementRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Registers all 29 slots in one call. The argument order must match the native slot order, or
    // a callback would be bound to the wrong virtual method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeElementRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by exact parameter types on the runtime type, including non-public
  /// instance methods. IsSubclassOf is false for this class itself, so a method declared here or in
  /// a base class counts as not overridden. With a subclass that overrides getAttr(string), the
  /// lookup finds that subclass's declaration and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ShapeElementRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback. It wraps the incoming pointer without taking ownership, calls the
  /// virtual queryX so the override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor produced by the managed isA override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Calls the managed copyFrom and converts any exception into a native error, so the failure
  /// reaches the native caller instead of escaping across the boundary. The catch clauses go from
  /// the narrower error types down to Exception. Other exceptions are passed on as their ToString
  /// text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int for the native return slot.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Forwards the managed isPersistent result unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The body sits in an immediately invoked lambda, and each catch ends with a throw. That way
  /// every path either returns a handle or throws, which a method returning a value requires after
  /// the native-error call.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (
    new Func<IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef swigCPtr = OdDbStub.getCPtr(id());
        return swigCPtr.Handle;
      } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })()
    );
  }

  /// <summary>
  /// Wraps the graphics cache pointer without ownership and converts errors the same way as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of whatever cache the managed gsNode override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer without ownership. Exceptions go through the same error
  /// conversion as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's flag value as an unsigned int.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Forwards the override's unsigned flag value unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the native handle of the model the override reports as owner.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Callback for the string overload. The name is already marshalled to a managed string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload. It wraps the pointer without ownership before calling the
  /// override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of isKindOf, forwarded unchanged.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isKindOf. It wraps the pointer the same way as isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition that the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow shape as the id callback, because a value must be returned or
  /// an exception thrown on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (
    new Func<IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef swigCPtr = OdRxValue.getCPtr(getAttr(attrName));
        return swigCPtr.Handle;
      } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })()
    );
  }

  /// <summary>
  /// String overload of testAttr, forwarded to the managed override.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute overload. It wraps the incoming pointer with true as the first flag, unlike most
  /// callbacks here.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments or result. Only errors need converting, in the same catch order as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart to setInverseCounterParts, with identical error conversion.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value is wrapped without ownership, so the managed wrapper does not release native memory
  /// that belongs to the caller.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload. It wraps both pointers before calling the managed putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Converts errors from the managed unsetAttr into native errors in the usual catch order.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native return slot.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance without ownership and converts any exception to a native error.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed success flag. This callback does not catch exceptions.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda-and-rethrow shape as getAttr, returning the handle of the key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (
    new Func<IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef swigCPtr = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return swigCPtr.Handle;
      } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })()
    );
  }

  /// <summary>
  /// The parameter lists used by the reflection lookup, one per callback slot. Each must match the
  /// override's signature exactly, or GetMethod will not find it and the override will not be
  /// connected. An empty array selects the parameterless overload.
  /// </summary>
  private static readonly Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static readonly Type[] swigMethodTypes1 = new Type[] {  };
  private static readonly Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static readonly Type[] swigMethodTypes3 = new Type[] {  };
  private static readonly Type[] swigMethodTypes4 = new Type[] {  };
  private static readonly Type[] swigMethodTypes5 = new Type[] {  };
  private static readonly Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static readonly Type[] swigMethodTypes7 = new Type[] {  };
  private static readonly Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static readonly Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static readonly Type[] swigMethodTypes10 = new Type[] {  };
  private static readonly Type[] swigMethodTypes11 = new Type[] {  };
  /// <summary>
  /// Slots 12 and 13 differ only in parameter type, string versus OdDAI_Entity, which is what
  /// separates the two isInstanceOf overloads.
  /// </summary>
  private static readonly Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static readonly Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static readonly Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static readonly Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static readonly Type[] swigMethodTypes16 = new Type[] {  };
  private static readonly Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static readonly Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static readonly Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static readonly Type[] swigMethodTypes20 = new Type[] {  };
  private static readonly Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// Slots 22 and 23 both take a value, and their first parameter type tells the two putAttr
  /// overloads apart.
  /// </summary>
  private static readonly Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static readonly Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static readonly Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static readonly Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static readonly Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static readonly Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static readonly Type[] swigMethodTypes28 = new Type[] {  };
}

}
