/*
 * Wraps one native part-contact feature fit relationship so managed code can create, cast, query
 * and edit it, and lets C# subclasses override its native virtual methods. Each managed call
 * passes the kept native pointer to a DOMAINMODEL_GlobalsPINVOKE entry point, checks for a pending
 * native exception, and wraps any returned pointer. Calls also run the other way: native code
 * calls stored delegates, which turn raw pointers into wrappers, call the overridable C# method
 * and return a raw handle. The parameterless constructor must create the native object before it
 * connects those delegates, because the connection is keyed on the native pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Adds accessors for the relating, related and fit-parent object ids and a Definition select value
/// on top of Domainmodel_PartFeatureFitRelationship, plus name-based attribute access and the
/// callback plumbing for subclasses.
/// </summary>
public class Domainmodel_PartContactFeatureFitRelationship : Domainmodel_PartFeatureFitRelationship {
  /// <summary>
  /// Native pointer typed as this class, kept apart from the base class's upcast pointer; a zero
  /// handle marks a wrapper whose native object has been released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native object: the base class receives the pointer after the native upcast,
  /// while this class keeps the pointer as given. cMemoryOwn is passed to the base and decides
  /// whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PartContactFeatureFitRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties this wrapper to the pointer, so the wrapper stays reachable until any
    // P/Invoke call that receives swigCPtr has finished.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the native pointer for marshalling; a null wrapper yields a HandleRef with a zero
  /// pointer, so native code receives a null pointer instead of the call failing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_PartContactFeatureFitRelationship obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The whole sequence runs under a lock on the wrapper,
  /// so two threads disposing together cannot both reach the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier Dispose already ran, so only the base disposal is repeated.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only a wrapper that owns its native object deletes it; wrappers built with cMemoryOwn
        // false just drop the pointer.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a re-entrant or later Dispose
          // cannot issue a second delete for the same pointer.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartContactFeatureFitRelationship(swigCPtr);
        }
        // Resetting to a zero handle makes later calls hand native code a null pointer rather than
        // a freed one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base wrapper is always given the chance to release its own state, whether or not this
      // class deleted anything.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this entity type. It is static and hides the base
  /// version, so the type named in the call decides which descriptor is returned.
  /// </summary>
  public new static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_desc(), false , true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor of the native object.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a C# subclass overrides isA, the explicitly qualified native entry point is called, so
    // the override calling back to this method cannot dispatch into the override again through the
    // callback table. Otherwise the plain virtual entry point is used.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_isASwigExplicitDomainmodel_PartContactFeatureFitRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_isA(swigCPtr), false , true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for the protocol extension of the given class. A null protocolClass is
  /// sent as a zero pointer through getCPtr.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same override test as isA, keyed on the single OdRxClass parameter listed in
    // swigMethodTypes0.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_queryXSwigExplicitDomainmodel_PartContactFeatureFitRelationship(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false , true);
    // A native failure is stored as pending during the call and is only raised here, after the
    // call returns, as a managed exception.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Prepares the native class data for this entity from the given entity definition. It is static
  /// and touches no instance.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance of this entity inside the given model and wraps it. It passes
  /// true to GetRXObject where desc and isA pass false.
  /// </summary>
  public static Domainmodel_PartContactFeatureFitRelationship createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_PartContactFeatureFitRelationship ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartContactFeatureFitRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true , true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to cast a general object to this entity type and wraps the result. A null
  /// pObj is sent as a zero pointer.
  /// </summary>
  public static Domainmodel_PartContactFeatureFitRelationship cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_PartContactFeatureFitRelationship ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartContactFeatureFitRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true , true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the relating object id. The id wrapper is built with the flag false, as are the related
  /// and fit-parent ids below.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the relating object id on the native instance. A null Relating is sent as a zero
  /// pointer through getCPtr.
  /// </summary>
  public void setRelating(global::QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_setRelating(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the related object id, the second end of the relationship that getRelating begins.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the related object id. Like the other setters, it reports failure only through the
  /// pending-exception check.
  /// </summary>
  public void setRelated(global::QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_setRelated(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the Definition value as a select wrapper. Unlike the object-id getters, it passes true
  /// to the wrapper's constructor.
  /// </summary>
  public Domainmodel_PartContactFeatureFitRelationshipDefinitionSelect Definition() {
    Domainmodel_PartContactFeatureFitRelationshipDefinitionSelect ret = new Domainmodel_PartContactFeatureFitRelationshipDefinitionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_Definition(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the fit-parent object id from the native instance.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getFitParent() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_getFitParent(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the fit-parent object id. The value is passed by native pointer only.
  /// </summary>
  public void setFitParent(global::QUALENIX.Sdai.sdai.OdDAIObjectId FitParent) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_setFitParent(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(FitParent));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, then connects the callbacks. The pending
  /// check comes first, so a failed native construction throws before any delegate is registered.
  /// </summary>
  public Domainmodel_PartContactFeatureFitRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartContactFeatureFitRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor has set swigCPtr, because registration passes that
    // pointer to native code.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder together with its delegates right after they are
    // connected.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_PartContactFeatureFitRelationship>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name into an OdRxValue. The value wrapper is built with the flag false.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The override test looks for a getAttr(string) declared in a subclass, using
    // swigMethodTypes17.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_getAttrSwigExplicitDomainmodel_PartContactFeatureFitRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance's type, choosing the explicit or
  /// virtual entry point by the same override test.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_getInstanceTypeSwigExplicitDomainmodel_PartContactFeatureFitRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_getInstanceType(swigCPtr), false , true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a named explicit attribute from an OdRxValue and returns the native success flag. The
  /// string-keyed overload is told apart from the OdDAI_ExplicitAttribute one by swigMethodTypes22.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_putAttrSwigExplicitDomainmodel_PartContactFeatureFitRelationship(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the named explicit attribute currently holds a value, as the native side
  /// judges it.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_testAttrSwigExplicitDomainmodel_PartContactFeatureFitRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. The override test picks the explicit entry point when a subclass
  /// overrides unsetAttr(string).
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_unsetAttrSwigExplicitDomainmodel_PartContactFeatureFitRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native class name for a raw pointer. It is static and protected, so it works on
  /// any pointer without a wrapper.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance that is not placed in a model, as opposed to the model overload
  /// above.
  /// </summary>
  public static Domainmodel_PartContactFeatureFitRelationship createObject() {
    Domainmodel_PartContactFeatureFitRelationship ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartContactFeatureFitRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_createObject__SWIG_1(), true , true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures that native code uses to reach C# overrides, one per overridable method.
  /// Raw pointers stand in for every wrapper type, and the numbers match swigMethodTypes and
  /// swigDelegate fields of the same index.
  /// </summary>
  public delegate System.IntPtr SwigDelegateDomainmodel_PartContactFeatureFitRelationship_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateDomainmodel_PartContactFeatureFitRelationship_1();
  public delegate void SwigDelegateDomainmodel_PartContactFeatureFitRelationship_2(System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PartContactFeatureFitRelationship_3();
  public delegate bool SwigDelegateDomainmodel_PartContactFeatureFitRelationship_4();
  public delegate System.IntPtr SwigDelegateDomainmodel_PartContactFeatureFitRelationship_5();
  public delegate void SwigDelegateDomainmodel_PartContactFeatureFitRelationship_6(System.IntPtr pGsNode);
  public delegate System.IntPtr SwigDelegateDomainmodel_PartContactFeatureFitRelationship_7();
  public delegate void SwigDelegateDomainmodel_PartContactFeatureFitRelationship_8(System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PartContactFeatureFitRelationship_9(System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PartContactFeatureFitRelationship_10();
  public delegate System.IntPtr SwigDelegateDomainmodel_PartContactFeatureFitRelationship_11();
  public delegate bool SwigDelegateDomainmodel_PartContactFeatureFitRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartContactFeatureFitRelationship_13(System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PartContactFeatureFitRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartContactFeatureFitRelationship_15(System.IntPtr entityDef);
  public delegate System.IntPtr SwigDelegateDomainmodel_PartContactFeatureFitRelationship_16();
  public delegate System.IntPtr SwigDelegateDomainmodel_PartContactFeatureFitRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PartContactFeatureFitRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PartContactFeatureFitRelationship_19(System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PartContactFeatureFitRelationship_20();
  public delegate void SwigDelegateDomainmodel_PartContactFeatureFitRelationship_21();
  public delegate bool SwigDelegateDomainmodel_PartContactFeatureFitRelationship_22(string explicitAttrName, System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PartContactFeatureFitRelationship_23(System.IntPtr explicitAttr, System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_PartContactFeatureFitRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PartContactFeatureFitRelationship_25(System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PartContactFeatureFitRelationship_26(System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PartContactFeatureFitRelationship_27(System.IntPtr otherInstance);
  public delegate System.IntPtr SwigDelegateDomainmodel_PartContactFeatureFitRelationship_28();

  /// <summary>
  /// The delegates are kept in instance fields so the garbage collector keeps them alive while
  /// native code may still call them. A delegate that was collected would leave native code with a
  /// dangling function pointer.
  /// </summary>
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_PartContactFeatureFitRelationship_28 swigDelegate28;

  /// <summary>
  /// Builds one delegate for each of the 29 overridable methods a subclass actually overrides and
  /// registers all slots with the native object in one call. Slots whose method is not overridden
  /// stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test pairs a method name with its parameter types, so overloads such as
    // isInstanceOf(string) and isInstanceOf(OdDAI_Entity) are checked separately.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each take two tests, one for the entity-name overload and one for
    // the entity-definition overload, giving four distinct slots 12 to 15.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_17(SwigDirectorMethodgetAttr);
    // testAttr has two slots: 18 for the name form and 19 for the OdDAI_Attribute form.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    // putAttr also has two slots: 22 keyed by name and 23 keyed by OdDAI_ExplicitAttribute.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PartContactFeatureFitRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 slots in index order. Native code depends on that position, so adding or
    // reordering a slot must change the delegate types, the fields, the tests and this argument
    // list together.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureFitRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type's method with this exact signature is declared in a subclass
  /// of this class. For a plain instance the method is found on this class or a base, and the
  /// result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // The lookup uses exact parameter types and includes non-public instance methods, so it can
    // resolve one overload among several with the same name.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. A method declared here or in a base class
    // therefore does not count as an override; only one declared further down the hierarchy does.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PartContactFeatureFitRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code for queryX. It wraps the raw protocol class, calls the C# override and
  /// returns the raw handle of the result, which is zero when the override returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false , false))).Handle;
  }

  /// <summary>
  /// Native callback for isA; returns the raw handle of the descriptor the override gives.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native callback for copyFrom. The source pointer is wrapped before the override is called, and
  /// any exception is handed to native code instead of being left to cross the native frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false , false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The two input errors come before OdError and System.Exception comes last, so each
      // exception is matched by its most specific clause. Platform errors keep their error form,
      // and any other exception is forwarded as its text.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for drawableType; the managed result is cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).drawableType();
  }

  /// <summary>
  /// Native callback for isPersistent; returns the override's answer unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).isPersistent();
  }

  /// <summary>
  /// Native callback for id; returns the raw handle of the OdDbStub the override gives.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // After the error is forwarded, the managed exception is thrown again. The method has to
      // return a value, so every path must either return or throw.
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Native callback for setGsNode. The cache pointer is wrapped as OdGsCache, and failures are
  /// forwarded to native code.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false , false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for gsNode; returns the raw handle of the cache the override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).gsNode()).Handle;
  }

  /// <summary>
  /// Native callback for subViewportDraw. The viewport draw pointer is wrapped before the call, and
  /// failures are forwarded.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false , false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for subViewportDrawLogicalFlags; returns the override's flag value unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false , false));
  }

  /// <summary>
  /// Native callback for subRegenSupportFlags; returns the override's flag value unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subRegenSupportFlags();
  }

  /// <summary>
  /// Native callback for owningModel; returns the raw handle of the model the override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).owningModel()).Handle;
  }

  /// <summary>
  /// Native callback for isInstanceOf by entity name (slot 12).
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(entityName);
  }

  /// <summary>
  /// Native callback for isInstanceOf by entity definition (slot 13); the pointer is wrapped as
  /// OdDAI_Entity first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false , false));
  }

  /// <summary>
  /// Native callback for isKindOf by entity name (slot 14).
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(entityName);
  }

  /// <summary>
  /// Native callback for isKindOf by entity definition (slot 15).
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false , false));
  }

  /// <summary>
  /// Native callback for getInstanceType; returns the raw handle of the entity definition.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getInstanceType()).Handle;
  }

  /// <summary>
  /// Native callback for getAttr; returns the raw handle of the OdRxValue produced by the override.
  /// A failure is forwarded and then thrown again, as in id.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Native callback for testAttr by name; returns the override's answer unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Native callback for testAttr by OdDAI_Attribute. It wraps the pointer with true as its second
  /// GetRXObject argument, where the other callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true , false));
  }

  /// <summary>
  /// Native callback for setInverseCounterParts. It takes no arguments and forwards any failure to
  /// native code.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for resetInverseCounterParts, guarded the same way as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for putAttr by name. The raw value is wrapped with the flag false before the
  /// override is called.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Native callback for putAttr by OdDAI_ExplicitAttribute. It passes true to GetRXObject for the
  /// attribute and false for the value.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true , false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Native callback for unsetAttr. Failures are forwarded to native code, and nothing is returned.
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
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for comparedToLateImpl; the override's result is cast to int for the native
  /// side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false , false));
  }

  /// <summary>
  /// Native callback for copyFromLateImpl. The other instance is wrapped before the call, and
  /// failures are forwarded.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false , false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for copyFromEarlyImpl; returns the override's success flag.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false , false));
  }

  /// <summary>
  /// Native callback for getDynamicAttributesKeyData; returns the raw handle of the key collection.
  /// Failures are forwarded and then thrown again.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod, one per callback slot with the same
  /// index. Each list must match the C# signature exactly, or the override test resolves a
  /// different overload or none at all.
  /// </summary>
  static readonly global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty list matches only the parameterless overload, as for isA.
  /// </summary>
  static readonly global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  static readonly global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static readonly global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  static readonly global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  static readonly global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  static readonly global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static readonly global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  static readonly global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static readonly global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static readonly global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  static readonly global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  /// <summary>
  /// Slots 12 and 13 differ only in string versus OdDAI_Entity, and that difference is what
  /// separates the two isInstanceOf overloads.
  /// </summary>
  static readonly global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  static readonly global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static readonly global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  static readonly global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static readonly global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  static readonly global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  static readonly global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  static readonly global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  static readonly global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  static readonly global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  /// <summary>
  /// Slots 22 and 23 share OdRxValue as the second parameter, so the first parameter alone decides
  /// which putAttr overload is tested.
  /// </summary>
  static readonly global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static readonly global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static readonly global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  static readonly global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static readonly global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static readonly global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// The last slot, 28, is parameterless and belongs to getDynamicAttributesKeyData.
  /// </summary>
  static readonly global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };

}

}
