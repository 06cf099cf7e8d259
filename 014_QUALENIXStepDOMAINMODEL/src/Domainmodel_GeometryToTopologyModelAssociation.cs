/*
 * Wraps a native association object so that managed code can create, cast, query and dispose it,
 * and so that managed subclasses can override its virtual methods. Each public call passes the
 * stored native handle to a P/Invoke entry point and then rethrows any exception the native side
 * recorded during that call. Overridable calls first use reflection to check whether a subclass
 * declares the method, and pick an explicit native entry point when it does. The parameterless
 * constructor builds delegates only for the overridden methods and hands them to the native
 * object. The native side then calls back through the private director methods, which turn raw
 * pointers into wrappers, call the virtual method and pass errors back as native errors.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Sits on top of the relationship wrapper it derives from. The base keeps the upcast pointer, and
/// this class keeps the pointer to its own native type, so both layers must stay in step when the
/// object is disposed.
/// </summary>
public class Domainmodel_GeometryToTopologyModelAssociation : Domainmodel_RepresentationRelationship {
  /// <summary>
  /// Native pointer to this class's own native type, paired with this wrapper as its managed owner.
  /// Dispose resets it to a zero handle, and every instance call passes it to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegate fields are numbered in the same order as the swigMethodTypes arrays and delegate
  /// types below, and as the arguments of the native connect call. They stay null unless a subclass
  /// overrides the matching method. Holding them in fields keeps the delegates reachable for as
  /// long as the wrapper lives, because the native side only holds function pointers to them and
  /// the garbage collector does not see those.
  /// </summary>
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_0 swigDelegate0;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_1 swigDelegate1;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_2 swigDelegate2;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_3 swigDelegate3;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_4 swigDelegate4;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_5 swigDelegate5;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_6 swigDelegate6;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_7 swigDelegate7;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_8 swigDelegate8;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_9 swigDelegate9;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_10 swigDelegate10;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_11 swigDelegate11;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_12 swigDelegate12;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_13 swigDelegate13;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_14 swigDelegate14;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_15 swigDelegate15;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_16 swigDelegate16;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_17 swigDelegate17;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_18 swigDelegate18;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_19 swigDelegate19;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_20 swigDelegate20;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_21 swigDelegate21;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_22 swigDelegate22;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_23 swigDelegate23;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_24 swigDelegate24;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_25 swigDelegate25;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_26 swigDelegate26;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_27 swigDelegate27;
  private SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_28 swigDelegate28;
  
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base constructor receives the pointer converted to the
  /// base type by the upcast entry point, together with the ownership flag. This class keeps the
  /// unconverted pointer. When cMemoryOwn is true, Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometryToTopologyModelAssociation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_SWIGUpcast(cPtr), cMemoryOwn) {
    // Runs after the base constructor, so the base wrapper is already set up before this handle is
    // stored.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing to native code. A null wrapper gives a zero handle, so
  /// native calls receive a null pointer instead of a managed exception being thrown.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_GeometryToTopologyModelAssociation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The first call on an owning wrapper deletes the
  /// native object and zeroes the handle. A second call finds a zero handle and goes straight to
  /// the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Takes a lock on the instance, so two threads disposing the same wrapper cannot both pass the
    // handle check and delete twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clears the ownership flag before deleting, so that no later path can try to delete the
        // same native object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometryToTopologyModelAssociation(swigCPtr);
        }
        // The handle is zeroed even when the wrapper does not own the memory, so later instance
        // calls pass a null pointer instead of a pointer the wrapper does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not a handle was present, so the base layer can release its own state too.
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Static class descriptor for this type, read from the native side. The second argument to
  /// GetRXObject is false here and in isA, while the factory methods and cast pass true.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_desc(), false, true);
    // After every native call, an exception that the native side has recorded is rethrown here,
    // and the result computed above is then discarded.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit entry point runs the native class's own
  /// version. This means a base.isA() call from the override does not dispatch back into the
  /// override. A plain instance has no override, so it uses the normal virtual entry point.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_isASwigExplicitDomainmodel_GeometryToTopologyModelAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same override check as isA, with the parameter types for a single OdRxClass
  /// argument. A null protocolClass is sent to native code as a zero handle by getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_queryXSwigExplicitDomainmodel_GeometryToTopologyModelAssociation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. It passes the entity definition's handle to the native initialiser of this type and
  /// rethrows any error recorded there.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model. Unlike desc and isA, it passes true as
  /// the second GetRXObject argument.
  /// </summary>
  public static Domainmodel_GeometryToTopologyModelAssociation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_GeometryToTopologyModelAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometryToTopologyModelAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object handle to this type on the native side and wraps the result. A null
  /// pObj is sent as a zero pointer.
  /// </summary>
  public static Domainmodel_GeometryToTopologyModelAssociation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_GeometryToTopologyModelAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometryToTopologyModelAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's array with the origin list. It passes the raw handle of the array rather
  /// than the HandleRef, so the caller must keep Origin alive and undisposed for the length of the
  /// call.
  /// </summary>
  public void getOrigin(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator Origin) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_getOrigin(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Origin).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper around the native origin list. Disposing the returned list never
  /// frees the native data, which is still owned by this object. This method does not check for a
  /// pending native exception.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ListOfSelect origin() {
    QUALENIX.Sdai.sdai.OdDAI_ListOfSelect ret = new QUALENIX.Sdai.sdai.OdDAI_ListOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_origin(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Works like getOrigin, but fills the caller's array with the target list. Target is passed as a
  /// raw handle.
  /// </summary>
  public void getTarget(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator Target) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_getTarget(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Target).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works like origin(): it returns a non-owning wrapper over the native target list, with no
  /// pending-exception check.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_ListOfSelect target() {
    QUALENIX.Sdai.sdai.OdDAI_ListOfSelect ret = new QUALENIX.Sdai.sdai.OdDAI_ListOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_target(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Fills the caller's id collection from the native side. It passes the collection's raw handle,
  /// like getOrigin.
  /// </summary>
  public void getInvAssemblyContext(QUALENIX.Sdai.sdai.OdDAIObjectIds AssemblyContext) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_getInvAssemblyContext(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(AssemblyContext).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. This is the only path shown that connects
  /// director callbacks, so overrides in a subclass are only seen by native code when the object is
  /// built with this constructor.
  /// </summary>
  public Domainmodel_GeometryToTopologyModelAssociation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometryToTopologyModelAssociation(), true) {
    // The exception check comes before any callback is connected. If native construction failed,
    // no delegates are created and nothing is registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs after the chained constructor has stored swigCPtr, because the connect call needs a
    // valid native pointer.
    SwigDirectorConnect();
    // Passes this instance to the delegate holder right after the delegates have been connected.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_GeometryToTopologyModelAssociation>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value wrapper is non-owning and wraps whatever pointer comes back.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_getAttrSwigExplicitDomainmodel_GeometryToTopologyModelAssociation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override selection as isA, using swigMethodTypes16, which is an empty parameter list. The
  /// returned entity definition wrapper is built with false as the second GetRXObject argument.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_getInstanceTypeSwigExplicitDomainmodel_GeometryToTopologyModelAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overridden check uses swigMethodTypes22, which is the string plus OdRxValue overload. That
  /// keeps it distinct from the other putAttr overload, which takes an explicit attribute object.
  /// The native boolean result is returned as it is.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_putAttrSwigExplicitDomainmodel_GeometryToTopologyModelAssociation(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the string overload through swigMethodTypes18. The overload that takes an attribute
  /// object is matched by swigMethodTypes19 instead.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_testAttrSwigExplicitDomainmodel_GeometryToTopologyModelAssociation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value. It picks the explicit or the virtual native entry point in the same way
  /// as the other overridable methods, then checks for a native error.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_unsetAttrSwigExplicitDomainmodel_GeometryToTopologyModelAssociation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, and works from a raw pointer rather than a wrapper, so a caller can ask for the native
  /// class name before any wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with no model argument. It calls a separate native factory and, like the model
  /// overload, passes true as the second GetRXObject argument.
  /// </summary>
  public static Domainmodel_GeometryToTopologyModelAssociation createObject() {
    Domainmodel_GeometryToTopologyModelAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometryToTopologyModelAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate per virtual method that a subclass overrides, then passes all twenty-nine
  /// slots to the native object in a single call. Slots for methods that are not overridden stay
  /// null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with an exact parameter-type array. The array tells apart
    // overloads that share a name, such as isInstanceOf, isKindOf, testAttr and putAttr.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_11(SwigDirectorMethodowningModel);
    // This overload takes a string name (swigMethodTypes12). The next check covers the overload
    // taking an entity definition (swigMethodTypes13). Overriding one leaves the other's slot
    // null.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_18(SwigDirectorMethodtestAttr);
    // This is the second testAttr slot, matched on the OdDAI_Attribute parameter. It is connected
    // separately from the string version above.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_22(SwigDirectorMethodputAttr);
    // This is the second putAttr slot, matched on an explicit attribute object plus a value.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match the delegate numbering 0 to 28, because the native side tells the
    // callbacks apart only by position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometryToTopologyModelAssociation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the method with these exact parameter types is declared in a type derived from
  /// this class. For a subclass overriding isA, GetMethod returns the subclass method, and
  /// DeclaringType is the subclass, so the result is true. For a plain instance, DeclaringType is
  /// this class. A type is not a subclass of itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods on the runtime type. The explicit type array
    // picks one overload, even when a name has several.
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_GeometryToTopologyModelAssociation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code when queryX is overridden. It wraps the incoming class pointer, calls
  /// the managed override, and returns the raw handle of the result. A null result gives a zero
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The protocol class wrapper passes false for both GetRXObject flags, unlike the public
    // wrappers, which pass false and true.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native code calls this to run a managed copyFrom override. Every exception is caught here and
  /// handed to a native error function instead of being allowed to leave the callback.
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
  /// Native code expects a plain int, so the value returned by the override is cast before it is
  /// returned.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Returns the handle of the object's id. The body sits in a Func lambda so that each catch can
  /// rethrow after reporting the error natively.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => {
    try {
      HandleRef returnRefHandle = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return (returnRefHandle.Handle);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // The rethrow is required by the language. The lambda must return a value or throw on every
      // path, and the native error call before it has no return value.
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
  /// Wraps the incoming cache pointer without ownership, passes it to the override, and turns any
  /// exception into a native error.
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
  /// Returns a zero pointer if the override returns null, because getCPtr maps null to a zero
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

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
  /// No exception handling here, unlike subViewportDraw. The flags returned by the override go
  /// straight back to native code.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that owns this object, or a zero pointer for null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Callback for the string overload. Native code passes the name as a managed string, so no
  /// wrapper is needed.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Callback for the overload taking an entity definition. It wraps the pointer without ownership
  /// before calling the override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Callback for the string form of isKindOf. It is matched on swigMethodTypes14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Callback for the entity-definition form of isKindOf. It is matched on swigMethodTypes15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition the override reports, or a zero pointer for
  /// null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Follows the same lambda pattern as the id callback. The OdRxValue returned by the override is
  /// given to native code only as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => {
    try {
      HandleRef returnRefHandle = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
      return (returnRefHandle.Handle);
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
  /// Callback for the string form of testAttr. The override's result goes straight back to native
  /// code.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Callback for the attribute-object form of testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Passes true as the first GetRXObject flag for the attribute, where most other callbacks pass
    // false.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Lets native code run the override. Failures are turned into native errors instead of leaving
  /// the callback.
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
  /// Works like setInverseCounterParts, with the same exception conversion around the override
  /// call.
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
  /// The incoming value is wrapped as non-owning, so the override must not expect to keep it past
  /// the call. The native side still holds the storage.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for the explicit-attribute form. It passes true as the first GetRXObject flag for the
  /// attribute, and wraps the value without ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for unsetAttr. Errors from the override are reported natively, and no value is
  /// returned.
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
  /// Compares with another instance wrapped without ownership. The result of the override is cast
  /// to int for native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies state from the other instance through the override. It catches exceptions in the same
  /// way as copyFrom.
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
  /// Unlike copyFromLateImpl, this callback returns the override's boolean result and has no
  /// exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection reported by the override, using the same
  /// rethrowing lambda as id and getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => {
    try {
      HandleRef returnRefHandle = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return (returnRefHandle.Handle);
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
  /// Each array lists the managed parameter types of one overridable method, and
  /// SwigDerivedClassHasMethod uses it to find the override. The delegate type next to each array
  /// has the native-facing signature, with IntPtr in place of each wrapper type.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// The delegate takes and returns raw pointers because native code calls it directly. The
  /// matching director method converts these pointers to and from wrappers.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_0(IntPtr protocolClass);
  private static Type[] swigMethodTypes1 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_1();
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  public delegate void SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_2(IntPtr pSource);
  private static Type[] swigMethodTypes3 = new Type[] {  };
  public delegate int SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_3();
  private static Type[] swigMethodTypes4 = new Type[] {  };
  public delegate bool SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_4();
  private static Type[] swigMethodTypes5 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_5();
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  public delegate void SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_6(IntPtr pGsNode);
  private static Type[] swigMethodTypes7 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_7();
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  public delegate void SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_8(IntPtr arg0);
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  public delegate uint SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_9(IntPtr vd);
  private static Type[] swigMethodTypes10 = new Type[] {  };
  public delegate uint SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_10();
  private static Type[] swigMethodTypes11 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_11();
  /// <summary>
  /// This entry and the next share the method name isInstanceOf. Only the type arrays tell the
  /// overloads apart, as string versus OdDAI_Entity.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  public delegate bool SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_12(string entityName);
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  public delegate bool SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_13(IntPtr entityDef);
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  public delegate bool SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_14(string entityName);
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  public delegate bool SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_15(IntPtr entityDef);
  private static Type[] swigMethodTypes16 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_16();
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  public delegate IntPtr SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_17(string attrName);
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  public delegate bool SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_18(string explicitAttrName);
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  public delegate bool SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_19(IntPtr attribute);
  private static Type[] swigMethodTypes20 = new Type[] {  };
  public delegate void SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_20();
  private static Type[] swigMethodTypes21 = new Type[] {  };
  public delegate void SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_21();
  /// <summary>
  /// This is the two-parameter putAttr signature with a string name. It is used both in the public
  /// putAttr override check and when connecting slot 22.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  public delegate bool SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_22(string explicitAttrName, IntPtr val);
  /// <summary>
  /// This is the explicit-attribute putAttr signature. Only slot 23 in SwigDirectorConnect uses it.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  public delegate bool SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_23(IntPtr explicitAttr, IntPtr val);
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  public delegate void SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_24(string explicitAttrName);
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  public delegate int SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_25(IntPtr otherInstance);
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  public delegate void SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_26(IntPtr otherInstance);
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  public delegate bool SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_27(IntPtr otherInstance);
  private static Type[] swigMethodTypes28 = new Type[] {  };
  public delegate IntPtr SwigDelegateDomainmodel_GeometryToTopologyModelAssociation_28();

}
}
