/*
 * Wraps one native domain-model entity instance so managed code can create it, cast to it, and
 * read or write its attributes, and lets a managed subclass override its virtual members. Each
 * wrapper keeps a HandleRef to the native object and deletes that object on Dispose only when it
 * owns it. After each native call, a native error still pending is rethrown as a managed
 * exception. Virtual members ask SwigDerivedClassHasMethod, through reflection, whether a subclass
 * overrides that exact signature, and call a different native entry point when it does. The
 * parameterless constructor passes delegates for the overridden members to the native object
 * through SwigDirectorConnect. The private SwigDirectorMethod callbacks then forward native calls
 * to those overrides and turn managed exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// The base constructor gets the upcast pointer, while this class keeps the pointer for its own
/// type in swigCPtr. Both refer to the same native object, so Dispose clears this class's handle
/// first and then hands on to the base class.
/// </summary>
public class Domainmodel_ConfiguredAssemblyEffectivity : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer used by every entry point in this class. It becomes a zero handle after
  /// Dispose, and getCPtr returns it as it stands, so a disposed wrapper passes a zero pointer to
  /// native calls.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ConfiguredAssemblyEffectivity(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ConfiguredAssemblyEffectivity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two concurrent Dispose calls cannot both see a live
  /// handle. The ownership flag is cleared before the native delete, so a repeated call skips the
  /// delete. The handle is zeroed even for non-owned wrappers, and base.Dispose runs in every case,
  /// including when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ConfiguredAssemblyEffectivity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdRxClass desc() {
    // Returns the class descriptor for the type itself, so no instance is needed. The
    // pending-exception check after the call turns a native error recorded during the call into a
    // managed throw before the result is used.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_desc(),false,true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a subclass overrides isA, the explicit entry point runs the native class's own isA
    // instead of dispatching through the connected delegate back into the managed override.
    // Otherwise the ordinary virtual entry point runs. queryX, getAttr, getInstanceType, putAttr,
    // testAttr and unsetAttr make the same choice, each with its own parameter-type array.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_isASwigExplicitDomainmodel_ConfiguredAssemblyEffectivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_isA(swigCPtr)),false,true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The protocol class crosses by its native pointer. The check uses swigMethodTypes0, which is
    // {OdRxClass}, so only an override with exactly that parameter switches to the explicit entry
    // point.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_queryXSwigExplicitDomainmodel_ConfiguredAssemblyEffectivity(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))),false,true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initEntity(OdDAI_Entity entity) {
    // Static: it works on the entity definition passed in, not on an instance, and returns
    // nothing, so only the pending-exception check follows.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_initEntity(OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_ConfiguredAssemblyEffectivity createObject(OdDAI_Model model) {
    // Creates the native instance inside the given model and wraps it with the first GetRXObject
    // flag set to true, where desc and isA pass false. The parameterless createObject further down
    // calls the other native creation overload, which takes no model.
    Domainmodel_ConfiguredAssemblyEffectivity ret = Helpers.GetRXObject<Domainmodel_ConfiguredAssemblyEffectivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_createObject__SWIG_0(OdDAI_Model.getCPtr(model)),true,true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_ConfiguredAssemblyEffectivity cast(OdRxObject pObj) {
    // The conversion to this type happens on the native side, and the result is wrapped with the
    // same flags as createObject's.
    Domainmodel_ConfiguredAssemblyEffectivity ret = Helpers.GetRXObject<Domainmodel_ConfiguredAssemblyEffectivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_cast(OdRxObject.getCPtr(pObj)),true,true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_IdentifierSelect Id() {
    // The select value is wrapped as owned, so disposing it deletes the native object it wraps.
    // This is the opposite of the set getters further down. Name and Description follow the same
    // rule.
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_Id(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_Name(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_Description(swigCPtr), true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    // The caller's id collection is passed by its raw native pointer, so the native call acts on
    // that object directly. The collection must stay alive until the call returns.
    // getConfiguredElements and getSameAs take their argument the same way.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The returned set is not owned. It refers to native storage inside this entity, so it must
    // not be used after the entity is disposed. The other non-owning getters below work the same
    // way.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getConfiguredElements(OdArray_OdDAI_Select_OdObjectsAllocator ConfiguredElements) {
    // Takes an array of select values rather than an id collection, which matches the select-typed
    // set that configuredElements returns.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_getConfiguredElements(swigCPtr, OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(ConfiguredElements).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfSelect configuredElements() {
    return new OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_configuredElements(swigCPtr), false);
  }

  public OdDAIObjectId getEffectivityDomain() {
    // Reads a reference attribute as an id. setEffectivityDomain is its writer, and
    // getResolvedConfiguration with setResolvedConfiguration form the same pair for a second
    // reference.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_getEffectivityDomain(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEffectivityDomain(OdDAIObjectId EffectivityDomain) {
    // The id crosses as a HandleRef, which keeps its managed wrapper reachable for the duration of
    // the native call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_setEffectivityDomain(swigCPtr, OdDAIObjectId.getCPtr(EffectivityDomain));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAIObjectId getResolvedConfiguration() {
    // Reads the second reference attribute, wrapped the same way as getEffectivityDomain's result.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_getResolvedConfiguration(swigCPtr), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setResolvedConfiguration(OdDAIObjectId ResolvedConfiguration) {
    // Writes the second reference through the id's HandleRef, then checks for a pending native
    // error like the other setter.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_setResolvedConfiguration(swigCPtr, OdDAIObjectId.getCPtr(ResolvedConfiguration));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getSameAs(OdDAIObjectIds SameAs) {
    // Same calling form as getClassifiedAs, for the sameAs id set.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_getSameAs(swigCPtr, OdDAIObjectIds.getCPtr(SameAs).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pairs with getSameAs: this method returns a view over the stored set, while getSameAs hands a
  /// caller-supplied collection to the native call.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId sameAs() {
    return new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_sameAs(swigCPtr), false);
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. A pending native error is checked first,
  /// so nothing is connected to a failed object. The delegates are connected afterwards because
  /// SwigDirectorConnect needs swigCPtr, which the chained constructor sets. Its reflection sees
  /// the runtime subclass, so a managed subclass built this way has its overrides wired.
  /// </summary>
  public Domainmodel_ConfiguredAssemblyEffectivity() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ConfiguredAssemblyEffectivity(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The constructor that takes an existing pointer does not reach this call, so only objects
    // created here get delegates connected.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ConfiguredAssemblyEffectivity>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name. swigMethodTypes17 is {string}, which picks out the getAttr(string)
  /// overload when checking for an override.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // The returned OdRxValue does not own its native value.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_getAttrSwigExplicitDomainmodel_ConfiguredAssemblyEffectivity(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    // Returns the entity definition describing this instance's type, wrapped with the same flags
    // as isA's result.
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_getInstanceTypeSwigExplicitDomainmodel_ConfiguredAssemblyEffectivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_getInstanceType(swigCPtr)),false,true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // Returns the native bool unchanged. swigMethodTypes22 is {string, OdRxValue}, so an override
    // of the other putAttr overload, which takes an explicit-attribute definition, does not affect
    // this choice.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_putAttrSwigExplicitDomainmodel_ConfiguredAssemblyEffectivity(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Only the string overload is exposed in this class. The overload that takes an attribute
    // definition reaches managed code only through delegate 19.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_testAttrSwigExplicitDomainmodel_ConfiguredAssemblyEffectivity(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_testAttr(swigCPtr, explicitAttrName));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Same dispatch as the other virtual members, but with no return value, so it is written as an
    // if/else statement. The pending check after it covers whichever entry point ran.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_unsetAttrSwigExplicitDomainmodel_ConfiguredAssemblyEffectivity(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_unsetAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Works on a raw pointer rather than on this wrapper's handle, so no instance is needed. A
    // pending native error is rethrown before the name is returned.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_ConfiguredAssemblyEffectivity createObject() {
    // Model-free overload that calls the second native creation entry point and wraps its result
    // with the same flags as createObject(model).
    Domainmodel_ConfiguredAssemblyEffectivity ret = Helpers.GetRXObject<Domainmodel_ConfiguredAssemblyEffectivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_createObject__SWIG_1(),true,true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate types numbered 0 to 28, in the same order as the members that SwigDirectorConnect
  /// checks. Each one mirrors a native callback shape, with object arguments and results crossing
  /// as IntPtr and strings and numbers as plain values.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_1();
  public delegate void SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_3();
  public delegate bool SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_4();
  public delegate IntPtr SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_5();
  public delegate void SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_7();
  public delegate void SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_10();
  public delegate IntPtr SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_11();
  public delegate bool SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_16();
  public delegate IntPtr SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_20();
  public delegate void SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_21();
  public delegate bool SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_28();

  /// <summary>
  /// One field for each delegate type. A field stays null unless a subclass overrides the matching
  /// member. Keeping the delegates in instance fields keeps them reachable as long as this wrapper
  /// is, which matters because a delegate marshalled to native code is held there only as a
  /// function pointer.
  /// </summary>
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_0 swigDelegate0;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_1 swigDelegate1;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_2 swigDelegate2;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_3 swigDelegate3;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_4 swigDelegate4;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_5 swigDelegate5;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_6 swigDelegate6;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_7 swigDelegate7;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_8 swigDelegate8;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_9 swigDelegate9;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_10 swigDelegate10;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_11 swigDelegate11;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_12 swigDelegate12;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_13 swigDelegate13;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_14 swigDelegate14;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_15 swigDelegate15;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_16 swigDelegate16;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_17 swigDelegate17;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_18 swigDelegate18;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_19 swigDelegate19;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_20 swigDelegate20;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_21 swigDelegate21;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_22 swigDelegate22;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_23 swigDelegate23;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_24 swigDelegate24;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_25 swigDelegate25;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_26 swigDelegate26;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_27 swigDelegate27;
  SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_28 swigDelegate28;

  /// <summary>
  /// Parameter-type lists for SwigDerivedClassHasMethod, indexed like the delegates. For example,
  /// index 22 is {string, OdRxValue}, which selects putAttr(string, OdRxValue), and index 23 is
  /// {OdDAI_ExplicitAttribute, OdRxValue}. An empty array matches the parameterless overload.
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

  /// <summary>
  /// Checks all 29 members in turn and creates a delegate only for those a subclass overrides. It
  /// then hands all 29 fields to the native object in one call, nulls included. For an instance
  /// whose runtime type is this class itself, no declaring type can be a subclass of it, so every
  /// field stays null. Overloaded names such as isInstanceOf, isKindOf, testAttr and putAttr are
  /// told apart only by their parameter-type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ConfiguredAssemblyEffectivity_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConfiguredAssemblyEffectivity_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance members for the exact parameter types and returns
    // the most-derived declaration of that signature. For example, a subclass overriding isA()
    // yields a MethodInfo whose DeclaringType is that subclass.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. So a member declared in this class, or only in a
    // base class, counts as not overridden, and only a declaration in a derived type gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ConfiguredAssemblyEffectivity));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Callback reached from native code: it wraps the incoming pointer with both flags false,
    // calls the managed override, and returns the raw pointer of the result.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw pointer of the class descriptor produced by the managed isA.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are caught here instead of escaping into native code. OdEdEmptyInput,
  /// OdEdOtherInput and OdError are passed as objects to throw_native_OdError, and any other
  /// exception is passed as its ToString text. Every callback that has a try block uses the same
  /// four clauses.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The managed result is cast to int for the native side.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // Passes the managed bool straight back to the caller on the native side.
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
  // Unlike the void callbacks, this one must produce a value, so after recording the native error
  // it rethrows the managed exception. getAttr and getDynamicAttributesKeyData do the same.
  try {
    // The id is handed back as the raw stub pointer obtained through OdDbStub.getCPtr.
    HandleRef retVal = OdDbStub.getCPtr(id());
    return retVal.Handle;
  }
  catch (OdEdEmptyInput ex) {
    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw;
  }
  catch (OdEdOtherInput ex) {
    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw;
  }
  catch (OdError ex) {
    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw;
  }
  catch (System.Exception ex) {
    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    throw;
  }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      // The incoming pointer is wrapped as an OdGsCache before it is given to the managed
      // setGsNode.
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw pointer of the cache that the managed gsNode reports.
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // arg0 is wrapped as an OdGiViewportDraw. Errors are translated as in the copyFrom callback.
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The viewport-draw pointer is wrapped before the call, and the managed uint is returned
    // unchanged.
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the managed flags value unchanged.
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the raw pointer of the model reported by the managed owningModel.
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // Name-based overload, reached through delegate 12. The definition-based overload below uses
    // delegate 13.
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Wraps the entity definition pointer before calling the managed isInstanceOf(OdDAI_Entity).
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // Name-based isKindOf, reached through delegate 14.
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Definition-based isKindOf, reached through delegate 15, with the pointer wrapped as
    // OdDAI_Entity.
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the raw pointer of the entity definition from the managed getInstanceType.
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
  try {
    // Returns the raw pointer of the OdRxValue produced by the managed getAttr.
    HandleRef retVal = OdRxValue.getCPtr(getAttr(attrName));
    return retVal.Handle;
  }
  catch (OdEdEmptyInput ex) {
    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw;
  }
  catch (OdEdOtherInput ex) {
    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw;
  }
  catch (OdError ex) {
    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw;
  }
  catch (System.Exception ex) {
    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    throw;
  }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Forwards the attribute name to the managed testAttr(string).
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Wraps the attribute with the first flag true, unlike most callbacks here, which pass false.
    // putAttr__SWIG_1 does the same for its attribute.
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // A void callback, so after recording the native error it returns instead of rethrowing.
      setInverseCounterParts();
    }
    catch (OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // Same pattern as setInverseCounterParts.
      resetInverseCounterParts();
    }
    catch (OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The incoming value is wrapped without ownership, so the managed wrapper never deletes the
    // native value.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Both pointers are wrapped before the call: the explicit attribute with the first flag true,
    // and the value without ownership.
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Errors are translated as in the other void callbacks, and nothing is returned.
      unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The managed comparison result is cast to int for the native side.
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // Wraps the other instance's pointer before the call, and translates errors as in the other
      // void callbacks.
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the managed bool unchanged, and the other instance is wrapped with both flags false.
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
  try {
    // Returns the raw pointer of the key collection from the managed getDynamicAttributesKeyData.
    HandleRef retVal = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
    return retVal.Handle;
  }
  catch (OdEdEmptyInput ex) {
    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw;
  }
  catch (OdEdOtherInput ex) {
    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw;
  }
  catch (OdError ex) {
    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(ex);
    throw;
  }
  catch (System.Exception ex) {
    global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    throw;
  }
  }

}

}
