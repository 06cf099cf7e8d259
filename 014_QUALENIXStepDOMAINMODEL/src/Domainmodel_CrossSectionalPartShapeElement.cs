/*
 * Wraps a native cross-sectional part shape element so managed code can create, cast, query and
 * edit it, and lets managed subclasses override its virtual members. Each public call passes the
 * native pointer in swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point, then checks
 * SWIGPendingException and rethrows any error the native side recorded. The parameterless
 * constructor creates a native object and then runs SwigDirectorConnect, which builds a delegate
 * for each member a managed subclass overrides and hands all of them to native code, so native
 * virtual calls reach the managed override. Dispose deletes the native object at most once, and
 * only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed class for a native shape element that adds maximum and minimum cross-section diameter,
/// minimum bend radius and an outer-or-inner boundary flag to Domainmodel_PartShapeElement. It also
/// carries the reflection and delegate plumbing that routes native virtual calls into managed
/// overrides.
/// </summary>
public class Domainmodel_CrossSectionalPartShapeElement : Domainmodel_PartShapeElement {
  /// <summary>
  /// Native pointer for this class's level of the hierarchy. The base class keeps its own pointer,
  /// obtained by upcasting this one in the constructor, so both stay valid until Dispose clears
  /// them.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to native code in SwigDirectorConnect. They are held in fields so the garbage
  /// collector cannot collect them while native code may still call them. Each one stays null
  /// unless a subclass overrides the matching member.
  /// </summary>
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_0 swigDelegate0;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_1 swigDelegate1;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_2 swigDelegate2;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_3 swigDelegate3;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_4 swigDelegate4;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_5 swigDelegate5;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_6 swigDelegate6;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_7 swigDelegate7;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_8 swigDelegate8;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_9 swigDelegate9;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_10 swigDelegate10;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_11 swigDelegate11;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_12 swigDelegate12;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_13 swigDelegate13;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_14 swigDelegate14;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_15 swigDelegate15;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_16 swigDelegate16;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_17 swigDelegate17;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_18 swigDelegate18;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_19 swigDelegate19;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_20 swigDelegate20;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_21 swigDelegate21;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_22 swigDelegate22;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_23 swigDelegate23;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_24 swigDelegate24;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_25 swigDelegate25;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_26 swigDelegate26;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_27 swigDelegate27;
  private SwigDelegateDomainmodel_CrossSectionalPartShapeElement_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object. The base constructor receives the pointer converted by
  /// Domainmodel_CrossSectionalPartShapeElement_SWIGUpcast, because the base class's view of the
  /// object may sit at a different address.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CrossSectionalPartShapeElement(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties the pointer to this wrapper, so the wrapper stays reachable for as long
    // as the handle is in use in a native call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing this object to native entry points. A null wrapper maps to
  /// a zero handle, so native code receives a null pointer instead of the call throwing.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CrossSectionalPartShapeElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the wrapper so two threads disposing it at once cannot both delete the native object.
  /// Both this level's pointer and the base's are released under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call. A second Dispose then skips the
        // delete even if the pointer were not yet zeroed.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CrossSectionalPartShapeElement(swigCPtr);
        }
        // The pointer is zeroed whether or not it was owned, so later calls through this wrapper
        // pass a null handle and do not reach a freed object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class releases its own pointer after this level is done, and still inside the
      // lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this entity type. It is static and needs no instance,
  /// unlike isA, which reports the runtime class of one object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc()
  {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_desc(), false, true);
    // Native errors are not thrown across the native boundary. The native side records them, and
    // this check turns a recorded error into a managed exception before the result is used. Every
    // wrapper below repeats the same step.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit native entry point is called instead of
  /// the virtual one. The virtual one would dispatch back through the connected delegate into the
  /// override, so a base call from the override would recurse. With no override, the virtual entry
  /// point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA()
  {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_isASwigExplicitDomainmodel_CrossSectionalPartShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the protocol extension object for protocolClass. The explicit-or-virtual choice
  /// follows the same rule as isA, looked up with the single OdRxClass parameter type in
  /// swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass)
  {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_queryXSwigExplicitDomainmodel_CrossSectionalPartShapeElement(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that passes an entity definition to native code for this type's setup. There is no
  /// instance and nothing is returned; a recorded native error is rethrown.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity)
  {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model. It passes true as the second GetRXObject
  /// argument, as cast and the parameterless createObject do, while desc, isA and queryX pass
  /// false.
  /// </summary>
  public static Domainmodel_CrossSectionalPartShapeElement createObject(QUALENIX.Sdai.sdai.OdDAI_Model model)
  {
    Domainmodel_CrossSectionalPartShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CrossSectionalPartShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object to this type on the native side. The wrapper returned comes from
  /// whatever pointer the native cast yields.
  /// </summary>
  public static Domainmodel_CrossSectionalPartShapeElement cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj)
  {
    Domainmodel_CrossSectionalPartShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CrossSectionalPartShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the value of the select that this element belongs to, wrapped in its own select type.
  /// It passes true as the second constructor argument, unlike the getters below, which pass false.
  /// </summary>
  public Domainmodel_CrossSectionalPartShapeElementElementOfSelect ElementOf() {
    Domainmodel_CrossSectionalPartShapeElementElementOfSelect ret = new Domainmodel_CrossSectionalPartShapeElementElementOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_ElementOf(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the identifier of the object stored as the maximum cross-section diameter, not a
  /// numeric value. The setter below writes an identifier back the same way.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getMaxCrossSectionDiameter() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_getMaxCrossSectionDiameter(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the identifier's native handle through the native setter.
  /// </summary>
  public void setMaxCrossSectionDiameter(QUALENIX.Sdai.sdai.OdDAIObjectId MaxCrossSectionDiameter) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_setMaxCrossSectionDiameter(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(MaxCrossSectionDiameter));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the identifier stored as the minimum cross-section diameter, in the same form as
  /// getMaxCrossSectionDiameter.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getMinCrossSectionDiameter() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_getMinCrossSectionDiameter(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the minimum diameter identifier by its native handle.
  /// </summary>
  public void setMinCrossSectionDiameter(QUALENIX.Sdai.sdai.OdDAIObjectId MinCrossSectionDiameter) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_setMinCrossSectionDiameter(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(MinCrossSectionDiameter));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the identifier stored as the minimum bend radius.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getMinimumBendRadius() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_getMinimumBendRadius(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the minimum bend radius identifier by its native handle.
  /// </summary>
  public void setMinimumBendRadius(QUALENIX.Sdai.sdai.OdDAIObjectId MinimumBendRadius) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_setMinimumBendRadius(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(MinimumBendRadius));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side returns an integer that is cast straight to the enum. C# accepts any integer
  /// in that cast, so a value with no named member still comes back as an enum value.
  /// </summary>
  public Domainmodel_OuterOrInnerBoundaryEnum getOuterOrInnerBoundary() {
    Domainmodel_OuterOrInnerBoundaryEnum ret = (Domainmodel_OuterOrInnerBoundaryEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_getOuterOrInnerBoundary(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is passed to native code as its underlying integer.
  /// </summary>
  public void setOuterOrInnerBoundary(Domainmodel_OuterOrInnerBoundaryEnum OuterOrInnerBoundary) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_setOuterOrInnerBoundary(swigCPtr, (int)OuterOrInnerBoundary);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. The steps run in order: check for a native
  /// error, connect the director delegates, pass this wrapper to
  /// DelegateHolder.OnHoldSwigDirectorDelegates, then call GetCurrentTransaction on the memory
  /// manager.
  /// </summary>
  public Domainmodel_CrossSectionalPartShapeElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CrossSectionalPartShapeElement(), true) {
    // This check runs before SwigDirectorConnect, so a failed native construction throws before
    // any delegates are registered on the new pointer.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name. The returned pointer is wrapped in a new OdRxValue with false as
  /// the second argument. The override check uses the single string parameter type in
  /// swigMethodTypes17.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    IntPtr cPtr = (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_getAttrSwigExplicitDomainmodel_CrossSectionalPartShapeElement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_getAttr(swigCPtr, attrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false );
  }

  /// <summary>
  /// Returns the entity definition of this instance, choosing the explicit or virtual entry point
  /// by the same override check as isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_getInstanceTypeSwigExplicitDomainmodel_CrossSectionalPartShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val into the named explicit attribute and returns the native result. swigMethodTypes22
  /// selects the (string, OdRxValue) overload, so an override of the other putAttr overload does
  /// not count here.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_putAttrSwigExplicitDomainmodel_CrossSectionalPartShapeElement(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests the named attribute and returns the native result. The override check matches only the
  /// string overload, through swigMethodTypes18.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_testAttrSwigExplicitDomainmodel_CrossSectionalPartShapeElement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsets the named attribute. Like the other overridable wrappers, it calls the explicit entry
  /// point when a subclass overrides unsetAttr, so the override can fall back to base behaviour
  /// without recursing.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_unsetAttrSwigExplicitDomainmodel_CrossSectionalPartShapeElement(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object at a raw pointer. It is static, so it works
  /// before any wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with no model argument. It calls a different native entry point from the model-taking
  /// createObject, and wraps the result the same way.
  /// </summary>
  public static Domainmodel_CrossSectionalPartShapeElement createObject() {
    Domainmodel_CrossSectionalPartShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CrossSectionalPartShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each overridable member, creates a delegate only when the runtime type overrides that
  /// exact signature. For a plain instance of this class none are created, and all 29 arguments
  /// passed to director_connect are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads, and likewise isKindOf, testAttr and putAttr, are told apart
    // by their parameter-type arrays. Each overload gets its own delegate slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CrossSectionalPartShapeElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Registers all 29 delegates with the native object in a fixed positional order. The order
    // must match the native director_connect parameters, or native calls would reach the wrong
    // managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalPartShapeElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, including
  /// non-public instance methods. It reports true only when the declaring type is a strict subclass
  /// of this class. Example: on a subclass that overrides isA, DeclaringType is the subclass and
  /// the result is true; on this class itself, IsSubclassOf of the same type is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CrossSectionalPartShapeElement));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code through swigDelegate0. It wraps the incoming pointer with false as the
  /// second and third GetRXObject arguments, calls the managed queryX override, and returns the
  /// result's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class the managed isA override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Runs the managed copyFrom override for a native caller. Exceptions are caught so that none
  /// unwinds through native frames. The three Od error types go to throw_native_OdError, and any
  /// other exception goes to throw_native_exception_string as its ToString text.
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

  /// <summary>
  /// The managed enum result is returned to native code as its integer value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Forwards to the managed isPersistent override without catching exceptions.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning paths cannot simply fall out of a catch. So each handler reports the error to
  /// the native side and then rethrows with throw;, wrapped in an immediately invoked Func. getAttr
  /// and getDynamicAttributesKeyData follow the same shape.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }).Invoke();
  }

  /// <summary>
  /// Wraps the native cache pointer and forwards it to the managed setGsNode override. Errors go to
  /// the native side exactly as in the copyFrom bridge.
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

  /// <summary>
  /// Returns the handle of the cache object from the managed gsNode override.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Forwards a native viewport-draw call to the managed override, routing exceptions to the native
  /// side like the other void bridges.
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

  /// <summary>
  /// Returns the managed override's flags unchanged as an unsigned integer.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Forwards to the managed subRegenSupportFlags override and returns its flags.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model that owns this instance, as the managed override reports it.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf, forwarded unchanged to the managed override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload taking an entity definition pointer. It is wrapped before the managed call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of isKindOf, forwarded unchanged.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Entity definition overload of isKindOf, wrapped before the managed call.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition from the managed getInstanceType override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the value produced by the managed getAttr override, reporting and
  /// rethrowing errors like the id bridge.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }).Invoke();
  }

  /// <summary>
  /// String overload of testAttr, forwarded to the managed override.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other bridges, this one passes true as the second GetRXObject argument when
  /// wrapping the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Forwards to the managed setInverseCounterParts override, routing any exception to the native
  /// side.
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

  /// <summary>
  /// Forwards to the managed resetInverseCounterParts override, with the same exception routing.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value pointer in an OdRxValue with false as its second argument before
  /// calling the managed override.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload. The attribute is wrapped with true as the second GetRXObject
  /// argument, and the value is wrapped as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards to the managed unsetAttr override, routing any exception to the native side.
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
  /// The managed comparison result is returned as its integer value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Forwards a late copy from another instance to the managed override, with the same exception
  /// routing as the other void bridges.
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
  /// Returns the managed override's result for an early copy from another instance, without
  /// catching exceptions.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection built by the managed override, reporting and
  /// rethrowing errors like the id bridge.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }).Invoke();
  }

  /// <summary>
  /// Parameter-type arrays used by SwigDerivedClassHasMethod. Index n belongs to swigDelegate n and
  /// must match the managed method's parameters exactly, or the lookup finds a different overload.
  /// For example, 22 holds (string, OdRxValue) and 23 holds (OdDAI_ExplicitAttribute, OdRxValue),
  /// which separates the two putAttr overloads.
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

  /// <summary>
  /// Delegate signatures seen by native code. Object arguments and results cross as IntPtr, and
  /// enums cross as int. They are declared in text order of their names rather than by number,
  /// which does not matter because each is referred to by name.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalPartShapeElement_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalPartShapeElement_1();
  public delegate uint SwigDelegateDomainmodel_CrossSectionalPartShapeElement_10();
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalPartShapeElement_11();
  public delegate bool SwigDelegateDomainmodel_CrossSectionalPartShapeElement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalPartShapeElement_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalPartShapeElement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalPartShapeElement_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalPartShapeElement_16();
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalPartShapeElement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalPartShapeElement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalPartShapeElement_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CrossSectionalPartShapeElement_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_CrossSectionalPartShapeElement_20();
  public delegate void SwigDelegateDomainmodel_CrossSectionalPartShapeElement_21();
  public delegate bool SwigDelegateDomainmodel_CrossSectionalPartShapeElement_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalPartShapeElement_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_CrossSectionalPartShapeElement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CrossSectionalPartShapeElement_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CrossSectionalPartShapeElement_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalPartShapeElement_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalPartShapeElement_28();
  public delegate int SwigDelegateDomainmodel_CrossSectionalPartShapeElement_3();
  public delegate bool SwigDelegateDomainmodel_CrossSectionalPartShapeElement_4();
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalPartShapeElement_5();
  public delegate void SwigDelegateDomainmodel_CrossSectionalPartShapeElement_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalPartShapeElement_7();
  public delegate void SwigDelegateDomainmodel_CrossSectionalPartShapeElement_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CrossSectionalPartShapeElement_9(IntPtr vd);

  }

}
