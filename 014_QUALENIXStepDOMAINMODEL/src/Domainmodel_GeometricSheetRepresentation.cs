/*
 * Wraps a native sheet representation object in a managed proxy. Every public call passes the
 * stored native pointer to a DOMAINMODEL_GlobalsPINVOKE entry point, then rethrows any exception
 * the native side left pending. Accessors get and set the basis surface and outer edge object ids
 * and read the cutout ids. The class also supports managed subclasses: the parameterless
 * constructor registers delegates for the methods a subclass overrides, so native virtual calls
 * reach those overrides. In the other direction, the overridable wrappers use
 * SwigDerivedClassHasMethod to choose which native entry point to call. The swigCMemOwn flag
 * decides whether Dispose deletes the native object.
 */
namespace QUALENIX.Step.DOMAINMODEL
{
	using System;
    using System.Runtime.InteropServices;

/// <summary>
/// Proxy over one native object, reached through swigCPtr. It keeps its own pointer next to the
/// base class's pointer because the constructor hands the base an upcast value of the same address.
/// </summary>
public class Domainmodel_GeometricSheetRepresentation : Domainmodel_CompositeSheetRepresentation {
  /// <summary>
  /// Native pointer for this level of the hierarchy, set once by the pointer constructor and
  /// cleared to zero by Dispose. Native calls here use it and never the base class's pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Static so that a null proxy can still be passed to native code: null yields a HandleRef to
  /// IntPtr.Zero, and any other proxy yields its stored handle. It is declared new, so it hides the
  /// base class's version for arguments typed as this class.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_GeometricSheetRepresentation obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The ownership flag is reset before the delete call
  /// and the handle is zeroed afterward, so a second Dispose finds a zero handle and skips straight
  /// to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locks the proxy itself, so concurrent Dispose calls on the same object take turns. Each one
    // then sees the state the previous one left.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only owning proxies, such as those made by the parameterless constructor, delete the
        // native object. Non-owning wrappers just forget the pointer. Clearing the flag first
        // means that even if the delete throws, no later call tries it again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricSheetRepresentation(swigCPtr);
        }
        // Zeroes the handle even when this proxy did not own the object. Later native calls
        // through this proxy then pass a null pointer rather than a freed address.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs inside the lock and after this level's cleanup, so the base releases its own state
      // last.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type; it is static and needs no instance. The
  /// second GetRXObject flag is false here and in isA, while createObject and cast pass true.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_desc(), false, true);
    // Native errors are not raised as C# exceptions during the P/Invoke call. They are stored, and
    // this check turns a stored one into a thrown exception before the result is used. The same
    // check follows most native calls in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor of the native object. A subclass that overrides isA and
  /// calls the base version ends up here as well.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If the runtime type overrides isA, the SwigExplicit entry point is called, which runs this
    // class's own native implementation. Otherwise a managed override calling base.isA() would be
    // dispatched back through the director into itself and loop. For a plain instance the ordinary
    // entry point is used. Because the check uses reflection, each call pays that cost.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_isASwigExplicitDomainmodel_GeometricSheetRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for the protocol extension tied to protocolClass. It uses the same
  /// override test as isA, so an override calling base does not re-enter itself. A null
  /// protocolClass reaches native code as a zero pointer only if OdRxClass.getCPtr maps null that
  /// way.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_queryXSwigExplicitDomainmodel_GeometricSheetRepresentation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static setup hook that passes an entity definition to the native side for this class. Nothing
  /// here checks the entity, and native errors arrive through the pending-exception check.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps it. It passes true as GetRXObject's
  /// second flag, as the parameterless overload and cast do. The overload with no model uses a
  /// separate native entry point.
  /// </summary>
  public new static Domainmodel_GeometricSheetRepresentation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_GeometricSheetRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricSheetRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic native object to this type by asking the native side to cast it. What a
  /// failed cast returns depends on the native call and GetRXObject, so callers should check the
  /// result before use.
  /// </summary>
  public new static Domainmodel_GeometricSheetRepresentation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_GeometricSheetRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricSheetRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the basis surface reference as an object id. The id wrapper is built with its ownership
  /// flag false.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getBasisSurface() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_getBasisSurface(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a new basis surface id on the native object. The id is passed by HandleRef, which keeps
  /// the wrapper reachable for the duration of the call.
  /// </summary>
  public void setBasisSurface(QUALENIX.Sdai.sdai.OdDAIObjectId BasisSurface) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_setBasisSurface(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(BasisSurface));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills a collection the caller supplies with the cutout ids, because the method returns
  /// nothing. It passes the raw Handle from getCPtr, so the caller must keep the Cutouts argument
  /// alive until the call returns.
  /// </summary>
  public void getCutouts(QUALENIX.Sdai.sdai.OdDAIObjectIds Cutouts) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_getCutouts(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Cutouts).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native cutout set as a wrapper built with ownership flag false. Unlike getCutouts,
  /// this reads the set directly rather than copying ids into a caller's collection.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId cutouts() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_cutouts(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Reads the outer edge reference as an object id, wrapped in the same way as getBasisSurface.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getOuterEdge() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_getOuterEdge(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the outer edge id on the native object; the counterpart of getOuterEdge.
  /// </summary>
  public void setOuterEdge(QUALENIX.Sdai.sdai.OdDAIObjectId OuterEdge) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_setOuterEdge(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(OuterEdge));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads an attribute by name as a generic value. It chooses the explicit or virtual native entry
  /// point with the same override test as isA, so a subclass override can call the base version
  /// safely.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value wrapper does not own the native result.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_getAttrSwigExplicitDomainmodel_GeometricSheetRepresentation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type, choosing the explicit entry
  /// point when a subclass overrides the method.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_getInstanceTypeSwigExplicitDomainmodel_GeometricSheetRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a named explicit attribute and returns the native success flag. A subclass overriding
  /// putAttr(string, OdRxValue) takes the explicit route. The overload taking an
  /// OdDAI_ExplicitAttribute is not wrapped in this class, but its director callback is.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_putAttrSwigExplicitDomainmodel_GeometricSheetRepresentation(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native result for the named explicit attribute; the override test picks the entry
  /// point as in putAttr.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_testAttrSwigExplicitDomainmodel_GeometricSheetRepresentation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsets the named attribute. It uses an if/else instead of a conditional expression because
  /// both native entry points return void.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_unsetAttrSwigExplicitDomainmodel_GeometricSheetRepresentation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for a class name for a raw pointer. It is static and protected, so it
  /// works on pointers that have no proxy yet.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance with no model argument, via the second native overload. The result
  /// is wrapped the same way as createObject(model).
  /// </summary>
  public new static Domainmodel_GeometricSheetRepresentation createObject() {
    Domainmodel_GeometricSheetRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_GeometricSheetRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer after the native upcast, and
  /// this level keeps the original. This constructor never calls SwigDirectorConnect, so wrappers
  /// made here forward no native virtual calls to managed overrides.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometricSheetRepresentation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    // Passing this as the HandleRef wrapper keeps the proxy reachable by the garbage collector
    // while native code is using the pointer.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Creates and owns a new native object; this is the path to use when subclassing in C#. The
  /// ownership flag true means Dispose will delete the native object.
  /// </summary>
  public Domainmodel_GeometricSheetRepresentation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricSheetRepresentation(), true) {
    // Checks for a native construction error before any callbacks are wired, so a failed
    // allocation throws instead of connecting delegates to a bad object.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs after the proxy fields are set, because the connect call uses swigCPtr and checks
    // overrides on the runtime type.
    SwigDirectorConnect();
    // Hands the instance to DelegateHolder.OnHoldSwigDirectorDelegates right after the delegates
    // are created and passed to native code.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // Calls GetCurrentTransaction on the memory manager during construction and ignores the return
    // value.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Callback signatures for native virtual calls, one per overridable method. Index n matches
  /// swigMethodTypesn, swigDelegaten and the nth delegate argument to director_connect, so all four
  /// lists must be renumbered together. Native objects and strings cross as IntPtr or string and
  /// are rewrapped in the SwigDirectorMethod handlers.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricSheetRepresentation_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricSheetRepresentation_1();
  public delegate void SwigDelegateDomainmodel_GeometricSheetRepresentation_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_GeometricSheetRepresentation_3();
  public delegate bool SwigDelegateDomainmodel_GeometricSheetRepresentation_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricSheetRepresentation_5();
  public delegate void SwigDelegateDomainmodel_GeometricSheetRepresentation_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricSheetRepresentation_7();
  public delegate void SwigDelegateDomainmodel_GeometricSheetRepresentation_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_GeometricSheetRepresentation_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_GeometricSheetRepresentation_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricSheetRepresentation_11();
  /// <summary>
  /// Entries 12 to 15 cover two overload pairs, isInstanceOf and isKindOf, each with a name form
  /// and an entity-definition form.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_GeometricSheetRepresentation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricSheetRepresentation_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_GeometricSheetRepresentation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricSheetRepresentation_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricSheetRepresentation_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricSheetRepresentation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_GeometricSheetRepresentation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_GeometricSheetRepresentation_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_GeometricSheetRepresentation_20();
  public delegate void SwigDelegateDomainmodel_GeometricSheetRepresentation_21();
  public delegate bool SwigDelegateDomainmodel_GeometricSheetRepresentation_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_GeometricSheetRepresentation_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_GeometricSheetRepresentation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_GeometricSheetRepresentation_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_GeometricSheetRepresentation_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_GeometricSheetRepresentation_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_GeometricSheetRepresentation_28();

  /// <summary>
  /// Keeps each registered delegate in a field. Native code holds only a function pointer, which
  /// fails if the delegate is garbage-collected while the native object can still call it. Fields
  /// stay null for methods the subclass does not override.
  /// </summary>
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_0 swigDelegate0;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_1 swigDelegate1;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_2 swigDelegate2;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_3 swigDelegate3;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_4 swigDelegate4;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_5 swigDelegate5;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_6 swigDelegate6;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_7 swigDelegate7;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_8 swigDelegate8;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_9 swigDelegate9;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_10 swigDelegate10;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_11 swigDelegate11;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_12 swigDelegate12;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_13 swigDelegate13;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_14 swigDelegate14;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_15 swigDelegate15;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_16 swigDelegate16;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_17 swigDelegate17;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_18 swigDelegate18;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_19 swigDelegate19;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_20 swigDelegate20;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_21 swigDelegate21;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_22 swigDelegate22;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_23 swigDelegate23;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_24 swigDelegate24;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_25 swigDelegate25;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_26 swigDelegate26;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_27 swigDelegate27;
  private Domainmodel_GeometricSheetRepresentation.SwigDelegateDomainmodel_GeometricSheetRepresentation_28 swigDelegate28;

  /// <summary>
  /// Creates a delegate only for each method the runtime type overrides and passes all 29 slots,
  /// null or not, to native code in index order. For a plain instance every slot is null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_11(SwigDirectorMethodowningModel);
    // Overloads share a name, so the parameter type arrays tell them apart: swigMethodTypes12
    // selects isInstanceOf(string) and swigMethodTypes13 selects isInstanceOf(OdDAI_Entity).
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_GeometricSheetRepresentation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match the delegate index order exactly, since native code maps each
    // position to one virtual method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricSheetRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// True only when the method with this name and exact parameter types is declared in a class
  /// derived from this one. For example, if class Sheet derives from this class and overrides
  /// getAttr(string), reflection returns Sheet.getAttr, whose DeclaringType Sheet is a subclass, so
  /// the result is true. On a plain instance, DeclaringType is this class, and IsSubclassOf is
  /// false for a type compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Searches public and non-public instance methods on the runtime type, so protected overrides
    // such as setInverseCounterParts are found. Each name and type array must resolve to a method,
    // or reading DeclaringType on the null result throws.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // A method inherited from a base class above this one reports that base as its DeclaringType,
    // which also gives false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_GeometricSheetRepresentation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed path for queryX: wraps the incoming class pointer, calls the virtual queryX
  /// so the subclass override runs, and returns the result's raw handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native-to-managed path for isA. It returns the raw descriptor handle produced by the managed
  /// override.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Wraps the native source and runs the managed copyFrom. Exceptions cannot cross back into
  /// native code as C# exceptions, so each one is reported through DOMAINMODEL_Globals instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      // The more specific input-error types are caught before OdError, and each is passed to
      // throw_native_OdError.
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      // Any other managed exception is reported as its full ToString text, stack trace included.
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Casting to OdGiDrawable does not bypass virtual dispatch, so the subclass override still runs.
  /// The result is returned to native code as an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Returns the drawable's id as a raw pointer. The body sits in a Func so the try/catch can
  /// return a value from the success path and rethrow from every catch.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
      var ___marshal_result_variable = new Func<IntPtr>(() => {
    try {
      QUALENIX.Kernel.TD_RootIntegrated.OdDbStub global_result = (QUALENIX.Kernel.TD_RootIntegrated.OdDbStub)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id();
      return global::System.Runtime.InteropServices.HandleRef.ToIntPtr(QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(global_result));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      // Rethrows after reporting to native code. This leaves no path out of the lambda without a
      // value, as its IntPtr return type requires.
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
      });
      // Runs the lambda at once; nothing is deferred.
      return ___marshal_result_variable();
  }

  /// <summary>
  /// Wraps the native cache pointer and forwards it to the managed setGsNode, reporting any
  /// exception to native code as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache the managed gsNode reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw object and lets the managed override draw into it. Failures are
  /// reported through the same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the managed override's flags for the given viewport draw unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model the managed override reports as owner.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based form of isInstanceOf; the string reaches the managed override as-is.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition-based form: the native entity pointer is wrapped before being passed on.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based form of isKindOf, wrapped the same way as isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the managed override's attribute value as a raw pointer. It is built like the id
  /// callback: a lambda whose catches report and rethrow.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      var ___marshal_result_variable = new Func<IntPtr>(() => {
    try {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue global_result = (QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName);
      return global::System.Runtime.InteropServices.HandleRef.ToIntPtr(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(global_result));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
      });
      return ___marshal_result_variable();
  }

  /// <summary>
  /// Forwards the name form of testAttr to the managed override.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute form of testAttr. The wrapper gets true as GetRXObject's second flag, where most
  /// callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the managed setInverseCounterParts and reports any exception to native code rather than
  /// letting it cross the boundary.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
          }

  /// <summary>
  /// Counterpart of the callback above for resetInverseCounterParts, with the same exception
  /// reporting.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
          }

  /// <summary>
  /// Wraps the native value without taking ownership and forwards it to the managed putAttr. The
  /// result is returned without a catch chain.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute form of putAttr. The attribute wrapper gets true as GetRXObject's second
  /// flag, and the value wrapper gets ownership flag false.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards unsetAttr to the managed override and reports any exception to native code.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
          }

  /// <summary>
  /// Compares with another application instance via the managed override and converts its result to
  /// int for native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies late-stage data from another instance via the managed override, reporting exceptions
  /// like copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
          }

  /// <summary>
  /// Early-stage copy: returns the managed override's bool result directly.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the managed key collection as a raw pointer, built like the id callback so every
  /// failing path reports and rethrows.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      var ___marshal_result_variable = new Func<IntPtr>(() => {
    try {
      QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection global_result = (QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection)getDynamicAttributesKeyData();
      return global::System.Runtime.InteropServices.HandleRef.ToIntPtr(QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(global_result));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
      });
      return ___marshal_result_variable();
  }

  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod uses to select one overload by reflection;
  /// an empty array matches the parameterless form. They are static, so all instances share them,
  /// and the index must match the delegate with the same number.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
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
  /// <summary>
  /// Arrays 12, 14, 17, 18 and 24 each hold only string and are told apart by the method name
  /// passed with them.
  /// </summary>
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
  /// <summary>
  /// The two putAttr lists differ only in their first type, which decides whether the string form
  /// or the explicit-attribute form is checked.
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
}
}
