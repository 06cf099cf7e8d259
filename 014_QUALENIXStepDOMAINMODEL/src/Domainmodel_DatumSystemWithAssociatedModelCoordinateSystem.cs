/*
 * Wraps a native datum-system object that carries an associated model coordinate system. Managed
 * code can reach that object, and native code can call back into managed overrides through the
 * director mechanism. Creation goes through createObject, cast or one of the constructors, and
 * each native call is followed by a check that rethrows any exception the native layer left
 * pending. Only the parameterless constructor wires the director callbacks: it creates a delegate
 * for each virtual method a subclass overrides and hands all 29 slots to native code in a fixed
 * order. Dispose releases the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Managed proxy for the native datum system with an associated model coordinate system. It adds
/// the represented-geometry accessor and director plumbing to Domainmodel_DatumSystem, so a C#
/// subclass can override the listed virtual methods and have native code call those overrides.
/// </summary>
public class Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem : Domainmodel_DatumSystem {
  /// <summary>
  /// Pointer to the native object as this class sees it, before the upcast. The base class keeps
  /// its own upcast pointer. A zero Handle means the object has been disposed or was never bound.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The swigDelegate fields keep each callback delegate referenced for as long as this wrapper is
  /// reachable, so native code can keep calling it. Each field index N matches swigMethodTypesN,
  /// the delegate type with suffix N, and argument position N of director_connect. Fields for
  /// methods the runtime subclass does not override stay null.
  /// </summary>
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_0 swigDelegate0;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_1 swigDelegate1;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_2 swigDelegate2;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_3 swigDelegate3;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_4 swigDelegate4;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_5 swigDelegate5;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_6 swigDelegate6;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_7 swigDelegate7;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_8 swigDelegate8;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_9 swigDelegate9;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_10 swigDelegate10;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_11 swigDelegate11;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_12 swigDelegate12;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_13 swigDelegate13;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_14 swigDelegate14;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_15 swigDelegate15;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_16 swigDelegate16;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_17 swigDelegate17;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_18 swigDelegate18;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_19 swigDelegate19;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_20 swigDelegate20;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_21 swigDelegate21;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_22 swigDelegate22;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_23 swigDelegate23;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_24 swigDelegate24;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_25 swigDelegate25;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_26 swigDelegate26;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_27 swigDelegate27;
  private Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem.SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Binds a wrapper to an existing native pointer. The base receives the pointer converted by the
  /// upcast call, while this class keeps the unconverted cPtr. cMemoryOwn decides whether Dispose
  /// will delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stored after the base constructor has run. SwigDirectorConnect, called from the
    // parameterless constructor through this chain, relies on this handle already being set.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. For a null wrapper it returns a zero handle rather
  /// than throwing, so a null argument reaches native code as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Tears down the native side once. The first call deletes the native object if owned and zeroes
  /// the handle. Later calls find a zero handle and skip straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete call, so a later pass through this block cannot
        // issue a second delete for the same pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as detached even when it never owned the memory.
        // getCPtr will then hand out a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs after this class has released its pointer, so the base class can release the pointer
      // it holds.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor of this native type, with no instance needed. The
  /// trailing check turns any exception the native call left pending into a managed throw; every
  /// native call in this class is followed by the same check.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem_desc(), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type is a subclass that overrides isA, the call goes to the variant named
  /// SwigExplicit. That variant runs the native class's own implementation, so a base.isA() call
  /// inside the override does not loop back through the director. Otherwise the ordinary virtual
  /// native call is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem_isASwigExplicitDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem_isA(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same routing as isA, chosen by whether a subclass overrides queryX(OdRxClass). The protocol
  /// class is passed as its native handle, and the result is wrapped as an OdRxObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem_queryXSwigExplicitDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, hiding the base version with new. It forwards the entity definition's handle to the
  /// native initializer for this type.
  /// </summary>
  public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps it. It passes true as GetRXObject's
  /// second argument, as cast and the parameterless createObject do, where desc, isA and queryX
  /// pass false.
  /// </summary>
  public static new Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to view pObj as this type, then wraps the returned pointer with the same
  /// GetRXObject arguments as createObject.
  /// </summary>
  public static Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native pointer in a new OdDAIObjectId with false as the second constructor
  /// argument. Under the (cPtr, cMemoryOwn) convention this class uses, that means the id wrapper
  /// will not delete it.
  /// </summary>
  public OdDAIObjectId getRepresentedGeometry() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem_getRepresentedGeometry(swigCPtr), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's native handle to the native setter. Nothing is kept on the managed side.
  /// </summary>
  public void setRepresentedGeometry(OdDAIObjectId RepresentedGeometry) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem_setRepresentedGeometry(swigCPtr, OdDAIObjectId.getCPtr(RepresentedGeometry)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The steps run in order: rethrow any
  /// pending native exception, connect the director callbacks, then hand this object to
  /// DelegateHolder, which receives the wrapper right after its delegates are created. Connecting
  /// needs swigCPtr, which the chained constructor has already set.
  /// </summary>
  public Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same override routing as isA: the SwigExplicit variant when a subclass overrides
  /// getInstanceType(), the virtual native call otherwise. The result is the entity definition
  /// wrapped as OdDAI_Entity.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem_getInstanceTypeSwigExplicitDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem_getInstanceType(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name of the object behind an arbitrary pointer, so callers can
  /// pick a wrapper type for it. Any pending native exception is rethrown before the string is
  /// returned.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem_getRealClassName(ptr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject. It calls the native factory with no model and wraps
  /// the result the same way as the model-taking overload.
  /// </summary>
  public static Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem createObject() {
    Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem_createObject__SWIG_1(), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a callback delegate only for each virtual method that the runtime subclass actually
  /// overrides, and leaves the other slots null. isInstanceOf, isKindOf, testAttr and putAttr each
  /// appear twice. The two overloads are told apart by their swigMethodTypes arrays, such as
  /// (string) versus (OdDAI_Entity), and get separate slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Hands all 29 slots, 0 through 28, to native code by position. Adding, removing or reordering
    // a slot means changing the fields, the type arrays, the delegate types and this argument list
    // together.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the method by name and exact parameter types on the runtime type, among public and
  /// non-public instance methods. It reports true only when the declaring type is a strict subclass
  /// of this class. For a plain instance, or a subclass that does not override the method,
  /// DeclaringType is this class or an ancestor, so the result is false. For a subclass that
  /// overrides isA(), DeclaringType is that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DatumSystemWithAssociatedModelCoordinateSystem));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed entry for queryX. It wraps the incoming class pointer, calls the virtual
  /// queryX, which dispatches to the override, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native-to-managed entry for isA. It returns the raw handle of the descriptor the override
  /// produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Native-to-managed entry for copyFrom. Exceptions thrown by the override are not allowed to
  /// unwind into native code; each catch reports it to the native layer instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
 catch(OdEdEmptyInput odEmptInputEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEmptInputEx);
    }
 catch(OdEdOtherInput odOtherEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odOtherEx);
    }
 catch(OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
 catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The override's drawable type is passed to native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  /// <summary>
  /// Native-to-managed entry for isPersistent. The override's result is returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Native-to-managed entry for id. The body sits in a Func&lt;IntPtr&gt; lambda, so every catch
  /// must end in a throw: C# requires each path of the lambda to return a value or throw. The
  /// native error is raised first, then the managed exception is rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr idPtr = ((System.Func<IntPtr>) (() => {
      try {
        // Converts the returned OdDbStub to its native handle, which becomes the lambda's result.
        HandleRef cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
        return cPtr.Handle;
      }
 catch(OdEdEmptyInput odEmptInputEx) {
        DOMAINMODEL_Globals.throw_native_OdError(odEmptInputEx);
        throw odEmptInputEx;
      }
 catch(OdEdOtherInput odOtherEx) {
        DOMAINMODEL_Globals.throw_native_OdError(odOtherEx);
        throw odOtherEx;
      }
 catch(OdError odEx) {
        DOMAINMODEL_Globals.throw_native_OdError(odEx);
        throw odEx;
      }
 catch(Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
    return idPtr;
  }

  /// <summary>
  /// Native-to-managed entry for setGsNode. It wraps the cache pointer as OdGsCache and uses the
  /// same error conversion as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
 catch(OdEdEmptyInput odEmptInputEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEmptInputEx);
    }
 catch(OdEdOtherInput odOtherEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odOtherEx);
    }
 catch(OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
 catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Native-to-managed entry for gsNode. It returns the raw handle of the cache the override
  /// reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Native-to-managed entry for subViewportDraw. It wraps the viewport-draw pointer and converts
  /// exceptions from the override into native errors.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
 catch(OdEdEmptyInput odEmptInputEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEmptInputEx);
    }
 catch(OdEdOtherInput odOtherEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odOtherEx);
    }
 catch(OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
 catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Native-to-managed entry for subViewportDrawLogicalFlags. The flags computed for the given
  /// viewport draw are returned unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Native-to-managed entry for subRegenSupportFlags. The override's flags are returned unchanged
  /// as uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Native-to-managed entry for owningModel. It returns the native handle of the model the
  /// override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// isInstanceOf overload keyed by entity name (slot 12). Slot 13 below takes an entity definition
  /// pointer instead.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition pointer as OdDAI_Entity before calling the override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf overload keyed by entity name (slot 14). Slot 15 below takes an entity definition.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition pointer as OdDAI_Entity before calling the isKindOf override.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Native-to-managed entry for getInstanceType. It returns the handle of the entity definition
  /// from the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Native-to-managed entry for getAttr. It uses the same lambda-and-rethrow pattern as id,
  /// because a value has to be returned on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr attrPtr = ((System.Func<IntPtr>) (() => {
      try {
        // The attribute value is returned to native code as the native handle of the OdRxValue.
        HandleRef cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
        return cPtr.Handle;
      }
 catch(OdEdEmptyInput odEmptInputEx) {
        DOMAINMODEL_Globals.throw_native_OdError(odEmptInputEx);
        throw odEmptInputEx;
      }
 catch(OdEdOtherInput odOtherEx) {
        DOMAINMODEL_Globals.throw_native_OdError(odOtherEx);
        throw odOtherEx;
      }
 catch(OdError odEx) {
        DOMAINMODEL_Globals.throw_native_OdError(odEx);
        throw odEx;
      }
 catch(Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
    return attrPtr;
  }

  /// <summary>
  /// testAttr overload keyed by attribute name (slot 18).
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// testAttr overload taking an attribute object (slot 19). Here GetRXObject gets true as its
  /// second argument, unlike the false used for most other incoming pointers in these callbacks.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Native-to-managed entry for setInverseCounterParts. It takes no data and exists so the
  /// override runs with native error conversion around it.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    }
 catch(OdEdEmptyInput odEmptInputEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEmptInputEx);
    }
 catch(OdEdOtherInput odOtherEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odOtherEx);
    }
 catch(OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
 catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Native-to-managed entry for resetInverseCounterParts, with the same exception-to-native
  /// conversion as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    }
 catch(OdEdEmptyInput odEmptInputEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEmptInputEx);
    }
 catch(OdEdOtherInput odOtherEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odOtherEx);
    }
 catch(OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
 catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with false as its second argument. By the (cPtr, cMemoryOwn)
  /// convention the native value stays owned by native code, so the override must not keep the
  /// wrapper beyond the call.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// putAttr overload keyed by an explicit attribute object (slot 23). The attribute is wrapped
  /// with true as GetRXObject's second argument, and the value is wrapped as in slot 22.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Native-to-managed entry for unsetAttr by name. Exceptions from the override are converted into
  /// native errors as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    }
 catch(OdEdEmptyInput odEmptInputEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEmptInputEx);
    }
 catch(OdEdOtherInput odOtherEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odOtherEx);
    }
 catch(OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
 catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The comparison result from the override, an enum, crosses to native code as its int value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Native-to-managed entry for copyFromLateImpl. It wraps the other instance and converts
  /// exceptions from the override into native errors.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
 catch(OdEdEmptyInput odEmptInputEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEmptInputEx);
    }
 catch(OdEdOtherInput odOtherEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odOtherEx);
    }
 catch(OdError odEx) {
      DOMAINMODEL_Globals.throw_native_OdError(odEx);
    }
 catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Native-to-managed entry for copyFromEarlyImpl. It has no exception conversion, and the
  /// override's bool goes straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Native-to-managed entry for getDynamicAttributesKeyData. It uses the lambda-and-rethrow
  /// pattern because a handle must be returned on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr resultPtr = ((System.Func<IntPtr>) (() => {
      try {
        HandleRef cPtr = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return cPtr.Handle;
      }
 catch(OdEdEmptyInput odEmptInputEx) {
        DOMAINMODEL_Globals.throw_native_OdError(odEmptInputEx);
        throw odEmptInputEx;
      }
 catch(OdEdOtherInput odOtherEx) {
        DOMAINMODEL_Globals.throw_native_OdError(odOtherEx);
        throw odOtherEx;
      }
 catch(OdError odEx) {
        DOMAINMODEL_Globals.throw_native_OdError(odEx);
        throw odEx;
      }
 catch(Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
    return resultPtr;
  }
  /// <summary>
  /// Exact parameter lists used to look up overrides, one array per slot index. An empty array
  /// matches only the parameterless overload. Slots 12 and 13, for example, differ only by (string)
  /// versus (OdDAI_Entity), which lets the two isInstanceOf overloads be detected separately.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{         typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)      };       private static Type[] swigMethodTypes1 = new Type[0]{       };       private static Type[] swigMethodTypes2 = new Type[]{         typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)      };       private static Type[] swigMethodTypes3 = new Type[0]{       };       private static Type[] swigMethodTypes4 = new Type[0]{       };       private static Type[] swigMethodTypes5 = new Type[0]{       };       private static Type[] swigMethodTypes6 = new Type[]{         typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)      };       private static Type[] swigMethodTypes7 = new Type[0]{       };       private static Type[] swigMethodTypes8 = new Type[]{         typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)      };       private static Type[] swigMethodTypes9 = new Type[]{         typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)      };       private static Type[] swigMethodTypes10 = new Type[0]{       };       private static Type[] swigMethodTypes11 = new Type[0]{       };       private static Type[] swigMethodTypes12 = new Type[]{         typeof(string)      };       private static Type[] swigMethodTypes13 = new Type[]{         typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)      };       private static Type[] swigMethodTypes14 = new Type[]{         typeof(string)      };       private static Type[] swigMethodTypes15 = new Type[]{         typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)      };       private static Type[] swigMethodTypes16 = new Type[0]{       };       private static Type[] swigMethodTypes17 = new Type[]{         typeof(string)      };       private static Type[] swigMethodTypes18 = new Type[]{         typeof(string)      };       private static Type[] swigMethodTypes19 = new Type[]{         typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)      };       private static Type[] swigMethodTypes20 = new Type[0]{       };       private static Type[] swigMethodTypes21 = new Type[0]{       };       private static Type[] swigMethodTypes22 = new Type[]{         typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)      };       private static Type[] swigMethodTypes23 = new Type[]{         typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)      };       private static Type[] swigMethodTypes24 = new Type[]{         typeof(string)      };       private static Type[] swigMethodTypes25 = new Type[]{         typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)      };       private static Type[] swigMethodTypes26 = new Type[]{         typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)      };       private static Type[] swigMethodTypes27 = new Type[]{         typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)      };       private static Type[] swigMethodTypes28 = new Type[0]{       };
  /// <summary>
  /// Delegate types define the raw signatures native code calls through, one per slot. Wrapped
  /// objects cross as IntPtr, strings as string, and enums and flags as int or uint, matching the
  /// SwigDirectorMethod functions above.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_1();
  public delegate void SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_3();
  public delegate bool SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_4();
  public delegate IntPtr SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_5();
  public delegate void SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_7();
  public delegate void SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_10();
  public delegate IntPtr SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_11();
  public delegate bool SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_16();
  public delegate IntPtr SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_20();
  public delegate void SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_21();
  public delegate bool SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_DatumSystemWithAssociatedModelCoordinateSystem_28();
}
}
