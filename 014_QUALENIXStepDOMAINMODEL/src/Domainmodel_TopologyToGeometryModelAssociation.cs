/*
 * Managed wrapper over one native Domainmodel_TopologyToGeometryModelAssociation object. Each
 * public member passes the stored native pointer to a DOMAINMODEL_GlobalsPINVOKE entry point and
 * then rethrows any error the native side left pending. A wrapper is built around an existing
 * pointer (the IntPtr constructor, createObject, cast) or by the parameterless constructor, which
 * also sets up callbacks. For callbacks, SwigDirectorConnect uses reflection to find the virtual
 * methods a subclass overrides and gives the native object one delegate per override, so native
 * calls to those methods reach managed code. The public overrides use the same reflection test to
 * pick between two native entry points. Dispose frees the native object only when this wrapper
 * owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class keeps its own pointer to the same native object, upcast in the constructor. This
/// class keeps the pointer typed for its own entry points.
/// </summary>
public class Domainmodel_TopologyToGeometryModelAssociation : Domainmodel_RepresentationRelationship {
  /// <summary>
  /// Native pointer passed to every instance call in this class. As a HandleRef it keeps this
  /// wrapper from being collected while a native call that uses it is still running. Dispose sets
  /// it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per callback slot, 0 to 28. A slot is filled only when a subclass overrides its
  /// method and is null otherwise. The fields keep the delegates referenced for the wrapper's
  /// lifetime; a function pointer held only by native code does not stop the garbage collector from
  /// collecting the managed delegate.
  /// </summary>
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_0 swigDelegate0;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_1 swigDelegate1;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_2 swigDelegate2;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_3 swigDelegate3;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_4 swigDelegate4;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_5 swigDelegate5;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_6 swigDelegate6;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_7 swigDelegate7;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_8 swigDelegate8;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_9 swigDelegate9;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_10 swigDelegate10;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_11 swigDelegate11;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_12 swigDelegate12;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_13 swigDelegate13;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_14 swigDelegate14;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_15 swigDelegate15;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_16 swigDelegate16;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_17 swigDelegate17;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_18 swigDelegate18;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_19 swigDelegate19;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_20 swigDelegate20;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_21 swigDelegate21;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_22 swigDelegate22;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_23 swigDelegate23;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_24 swigDelegate24;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_25 swigDelegate25;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_26 swigDelegate26;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_27 swigDelegate27;
  private SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn tells Dispose whether to delete the native
  /// object. The base receives the pointer converted by the upcast entry point, so each level of
  /// the hierarchy addresses the object through a pointer of its own type. No callbacks are
  /// connected on this path; only the parameterless constructor does that.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_TopologyToGeometryModelAssociation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle the entry points expect for obj. For null it returns a zero handle with no
  /// wrapper, so native code gets a null pointer and no NullReferenceException is raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_TopologyToGeometryModelAssociation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object at most once. The lock keeps two threads from running this body on the
  /// same wrapper at the same time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means Dispose already ran, or the wrapper never had a pointer, so the native
      // delete is skipped.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete call, so a repeated or re-entrant Dispose cannot
        // delete the same native object twice. A wrapper created with cMemoryOwn false only drops
        // its pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TopologyToGeometryModelAssociation(swigCPtr);
        }
        // Zeroing the handle means later instance calls pass a null pointer rather than a pointer
        // to freed memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed in every case, even when this level had nothing to free, so the base
      // pointer is released as well.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the class descriptor the native side registers for this type, returned as
  /// OdRxClass. It can be compared with what isA returns for an instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_desc(), false, true);
    // Native code reports an error by marking it pending, not by throwing into managed code. This
    // check turns it into a managed exception right after the call. The same check follows most
    // native calls in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor. If the runtime type is a subclass that overrides isA,
  /// the explicit entry point is used; it runs the native implementation directly. The plain entry
  /// point would dispatch virtually back through the callback into the override, and an override
  /// that calls base.isA() would then loop. For a plain instance the test is false and the plain
  /// entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_isASwigExplicitDomainmodel_TopologyToGeometryModelAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override routing as isA, with protocolClass passed as its handle. The result is
  /// wrapped as OdRxObject, whatever subtype the native side returns.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_queryXSwigExplicitDomainmodel_TopologyToGeometryModelAssociation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance pointer is involved. Only the entity's handle is passed, and any
  /// pending native error is rethrown.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside model and wraps it. The second GetRXObject argument is
  /// true here and in cast, while desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_TopologyToGeometryModelAssociation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_TopologyToGeometryModelAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TopologyToGeometryModelAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general OdRxObject to this type through the native cast entry point. The native
  /// side decides what comes back for an object of another type, so check the result before use.
  /// </summary>
  public static Domainmodel_TopologyToGeometryModelAssociation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_TopologyToGeometryModelAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TopologyToGeometryModelAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's array with the origin items and returns nothing. Only the raw pointer
  /// (.Handle) is passed, not a HandleRef, so the caller must keep Origin referenced until the call
  /// returns.
  /// </summary>
  public void getOrigin(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator Origin) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_getOrigin(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Origin).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the origin items as a list wrapper built directly with new, not through GetRXObject.
  /// The second argument is false, the same value that means "not owned" for cMemoryOwn in this
  /// class. No pending-error check follows this call.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ListOfSelect origin() {
    QUALENIX.Sdai.sdai.OdDAI_ListOfSelect ret = new QUALENIX.Sdai.sdai.OdDAI_ListOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_origin(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Target counterpart of getOrigin. Target must likewise stay referenced by the caller while the
  /// call runs.
  /// </summary>
  public void getTarget(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator Target) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_getTarget(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Target).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Target counterpart of origin(), built the same way with false as the second argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ListOfSelect target() {
    QUALENIX.Sdai.sdai.OdDAI_ListOfSelect ret = new QUALENIX.Sdai.sdai.OdDAI_ListOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_target(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Fills the caller's id collection through its raw handle. The same keep-alive rule as getOrigin
  /// applies to AssemblyContext.
  /// </summary>
  public void getInvAssemblyContext(QUALENIX.Sdai.sdai.OdDAIObjectIds AssemblyContext) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_getInvAssemblyContext(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(AssemblyContext).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns (true), so Dispose will delete it. The
  /// order of steps matters. A construction error is rethrown before any callback wiring.
  /// SwigDirectorConnect needs swigCPtr, which the chained constructor has already set.
  /// DelegateHolder gets the wrapper only after the delegate fields hold their final values.
  /// </summary>
  public Domainmodel_TopologyToGeometryModelAssociation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TopologyToGeometryModelAssociation(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Links overridden methods to native callbacks. For a direct instance of this class the
    // reflection test finds no subclass declaration, so the delegates stay null.
    SwigDirectorConnect();
    // Hands this wrapper to DelegateHolder once SwigDirectorConnect has filled the delegate
    // fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name and wraps the native value as OdRxValue with false as its second
  /// argument. It uses the isA routing, and swigMethodTypes17 limits the override test to the
  /// getAttr(string) overload.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_getAttrSwigExplicitDomainmodel_TopologyToGeometryModelAssociation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance's type, using the same override routing as
  /// isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_getInstanceTypeSwigExplicitDomainmodel_TopologyToGeometryModelAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val to the named attribute and returns the native success flag. swigMethodTypes22
  /// (string, OdRxValue) makes the override test look only at this overload. A subclass that
  /// overrides only putAttr(OdDAI_ExplicitAttribute, OdRxValue) does not change the routing here.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_putAttrSwigExplicitDomainmodel_TopologyToGeometryModelAssociation(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native test result for the named attribute. Routing depends only on the string
  /// overload (swigMethodTypes18), not the attribute-definition overload.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_testAttrSwigExplicitDomainmodel_TopologyToGeometryModelAssociation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. The if/else is the no-result form of the routing used by the other
  /// overrides.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_unsetAttrSwigExplicitDomainmodel_TopologyToGeometryModelAssociation(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for the class name of the object at ptr. It takes a raw pointer instead
  /// of a wrapper, so a pointer can be queried without first being wrapped.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload of createObject without a model. It uses its own native entry point and the same
  /// GetRXObject flags as the model overload.
  /// </summary>
  public static Domainmodel_TopologyToGeometryModelAssociation createObject() {
    Domainmodel_TopologyToGeometryModelAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TopologyToGeometryModelAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table. Slot N pairs swigMethodTypesN, delegate type N and one director
  /// method, and the connect call takes all 29 slots in that positional order. Adding or reordering
  /// a slot means changing all four places together.
  /// </summary>
  private void SwigDirectorConnect() {
    // A delegate is created only for a method a subclass declares; slots for methods left as
    // inherited are passed as null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_11(SwigDirectorMethodowningModel);
    // isInstanceOf has a string overload and an OdDAI_Entity overload, and slots 12 and 13 differ
    // only in their type arrays. isKindOf, testAttr and putAttr below are paired the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 slots to the native object in one call. This must run after swigCPtr points at
    // the native object.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyToGeometryModelAssociation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether the runtime type overrides a method. GetMethod searches public and non-public
  /// instance methods whose parameters are exactly methodTypes, and IsSubclassOf excludes the class
  /// itself. Example: for a plain instance, isA's declaring type is this class, so the result is
  /// false. For Derived : Domainmodel_TopologyToGeometryModelAssociation overriding isA, the
  /// declaring type is Derived, so the result is true. Reflection runs on every call, including
  /// each routed call from the public overrides.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_TopologyToGeometryModelAssociation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for slot 0. It wraps the native protocolClass pointer and calls the virtual queryX,
  /// which reaches the subclass override. It returns the raw pointer of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for copyFrom. No exception leaves this method. Each one is caught and passed to a
  /// DOMAINMODEL_Globals helper, so the error goes back to the native caller instead of a managed
  /// exception unwinding through native frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // Catch clauses are tried in order, so the two input error types are matched before the
      // broader OdError and System.Exception handlers. Each OdError kind goes to
      // throw_native_OdError.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(System.Exception e) {
      // Any other exception is passed on only as its ToString() text, so its type is not carried
      // over.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The result is cast to int to fit the int signature of delegate type 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Callback for id. It returns the raw handle of the stub that the override's id() produces.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr> _swig_ret_str = () =>
      {
        try
        {
          var hr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
          return hr.Handle;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          // After the error is passed on, the catch rethrows. Every path of the lambda therefore
          // ends in a return or a throw, which a lambda returning a value must do.
          throw e;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (System.Exception e) { 
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      };
      // The lambda runs at once, and its result is this method's return value.
      return _swig_ret_str();
  }

  /// <summary>
  /// Callback for setGsNode, with the same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the cache object the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer and returns the override's flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw pointer of the model the override reports as owner.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isInstanceOf. The string overload above passes the name straight
  /// through.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the entity definition the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Callback for getAttr, built like the id callback. It returns the raw pointer of the OdRxValue
  /// the override produced.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr> _swig_ret_str = () =>
      {
        try
        {
          var hr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
          return hr.Handle;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (System.Exception e) { 
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      };
      return _swig_ret_str();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Callback for testAttr by attribute definition. Here the wrapper gets true as the second
  /// GetRXObject argument; most other callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Callback for setInverseCounterParts. It has no arguments and uses the same catch chain as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart callback for resetInverseCounterParts, with the same catch chain.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming native value with false as its second argument before calling the string
  /// overload of putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// putAttr by explicit-attribute definition. The attribute wrapper gets true as its second
  /// argument and the value wrapper gets false.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for unsetAttr, with the copyFrom catch chain.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's comparison result is cast to int for delegate type 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Callback for copyFromLateImpl. The other instance is wrapped from its pointer before the
  /// override is called, inside the same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool for copyFromEarlyImpl directly, with no catch chain.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Callback for getDynamicAttributesKeyData, built like the id callback. It returns the raw
  /// pointer of the key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    Func<IntPtr> _swig_ret_str = () =>
      {
        try
        {
          var hr = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return hr.Handle;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (System.Exception e) { 
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      };
      return _swig_ret_str();
  }

  // Method signatures for C# director routing
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method, so parameterless
  /// methods are still looked up by exact signature.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
  /// <summary>
  /// Signatures the native side calls through. Object arguments and results cross as IntPtr, names
  /// as string, and enum-like results as int. Delegate type N serves slot N.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_1();
  public delegate void SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_3();
  public delegate bool SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_4();
  public delegate IntPtr SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_5();
  public delegate void SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_7();
  public delegate void SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_10();
  public delegate IntPtr SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_11();
  public delegate bool SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_16();
  public delegate IntPtr SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_20();
  public delegate void SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_21();
  public delegate bool SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_TopologyToGeometryModelAssociation_28();
}

}
