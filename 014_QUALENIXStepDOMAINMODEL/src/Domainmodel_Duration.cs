/*
 * Wraps a native Duration entity instance for managed code. Each public member forwards through
 * DOMAINMODEL_GlobalsPINVOKE using the native pointer held in swigCPtr, then rethrows any
 * exception the native side queued during the call. Instances come from native factories
 * (createObject, cast) via Helpers.GetRXObject, or from the public constructor, which also
 * connects director callbacks. A managed subclass may override the virtual members:
 * SwigDerivedClassHasMethod detects overrides by reflection, SwigDirectorConnect gives native code
 * one delegate per overridden member, and the SwigDirectorMethod handlers turn raw pointers into
 * wrapper objects before calling the override. Dispose frees the native object at most once, and
 * only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Managed proxy for the native Duration instance, layered on Domainmodel_OdDOMAINMODELInstance,
/// which receives the upcast pointer for the base part of the same object.
/// </summary>
public class Domainmodel_Duration : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer typed for this class; it is zeroed on Dispose so later calls can see the object
  /// is gone. The HandleRef also keeps this wrapper reachable for the duration of each P/Invoke
  /// call that takes it.
  /// </summary>
  private HandleRef swigCPtr;

	/// <summary>
	/// Adopts an existing native pointer. The base class gets the pointer converted by
	/// Domainmodel_Duration_SWIGUpcast, while this class keeps the unconverted one, because the two
	/// views of the object can have different addresses. cMemoryOwn decides whether Dispose will
	/// delete the native object.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public Domainmodel_Duration(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Yields the pointer to pass to native calls. A null wrapper maps to a zero handle rather than
  /// throwing, so optional arguments can be passed as null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Duration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native side. It is idempotent: a second call finds a zero handle and skips the
  /// delete, but still forwards to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance serialises concurrent Dispose calls, so two threads cannot both pass
    // the zero-handle check and delete twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. Wrappers created with cMemoryOwn false, such as those
        // returned by desc or isA in this class, only drop their handle.
        if (swigCMemOwn) {
          // The inherited ownership flag is cleared before the delete call, so nothing reached
          // afterwards, including base.Dispose, can treat the object as still owned.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Duration(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later member calls
        // pass a null pointer instead of a dangling one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base part always gets its own cleanup
      // step.
      base.Dispose(disposing);
	}
  }

  /// <summary>
  /// Returns the runtime class descriptor for the Duration type without needing an instance. It is
  /// marked new because it hides the base class's static desc.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_desc(),false, true);
    // Native errors are not returned directly. They are queued in SWIGPendingException, and this
    // check turns a queued one into a managed throw, discarding ret. The same check follows every
    // native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, this base implementation calls the explicitly qualified
  /// native entry point. That keeps the call from dispatching back through the director into the
  /// override, which would recurse. Otherwise it calls the ordinary virtual entry point.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
	QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_isASwigExplicitDomainmodel_Duration(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_isA(swigCPtr)),false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the protocol object for protocolClass on this instance. The override check decides
  /// which native entry point to use, the same way isA does. A null protocolClass is sent as a zero
  /// pointer by OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_queryXSwigExplicitDomainmodel_Duration(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))),false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that registers Duration's definition with the given SDAI entity. It returns
  /// nothing, so failure shows only as the pending-exception throw.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native Duration inside the given model. Unlike desc and isA, the first flag passed
  /// to GetRXObject is true here, as it is in cast and the parameterless createObject.
  /// </summary>
  public static new Domainmodel_Duration createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_Duration ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Duration>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)),true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic runtime object pointer into a Duration wrapper through the native cast
  /// routine. The input is sent as a zero pointer when pObj is null.
  /// </summary>
  public static Domainmodel_Duration cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_Duration ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Duration>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)),true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the Time attribute as a string straight from the native object; the managed side keeps
  /// no cached copy.
  /// </summary>
  public string getTime() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_getTime(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the Time attribute. The string is marshaled per call, and any validation error raised
  /// natively reaches the caller through the pending-exception check.
  /// </summary>
  public void setTime(string Time) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_setTime(swigCPtr, Time);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the Unit attribute as a string from the native object.
  /// </summary>
  public string getUnit() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_getUnit(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the Unit attribute, with the same marshaling and error path as setTime.
  /// </summary>
  public void setUnit(string Unit) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_setUnit(swigCPtr, Unit);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private object locker = new global::System.Object();

  /// <summary>
  /// Public constructor for managed code and subclasses. It allocates a native object and takes
  /// ownership (true), so Dispose will delete it.
  /// </summary>
  public Domainmodel_Duration() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Duration(), true) {
    // Checked before the director is connected, so a failed native allocation throws without
    // registering callbacks on a bad pointer.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set by the chained constructor, since it passes that pointer to
    // Domainmodel_Duration_director_connect.
    SwigDirectorConnect();
    // The delegates handed to native code are referenced only from unmanaged memory, which the
    // garbage collector does not scan, so they have to stay reachable from managed objects. The
    // swigDelegate fields do this, and this call registers the instance with DelegateHolder as
    // well.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_Duration>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Unlike most wrappers here, the result is built directly as an OdRxValue over the returned
  /// pointer with the flag false, rather than resolved through Helpers.GetRXObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // getAttr checks for a pending native exception after the call, like the other wrappers in
    // this class.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_getAttrSwigExplicitDomainmodel_Duration(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_getAttr(swigCPtr, attrName)),false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the SDAI entity definition describing this instance's type. It picks between the
  /// explicit and the virtual native entry points by the same override test used in isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
	QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_getInstanceTypeSwigExplicitDomainmodel_Duration(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_getInstanceType(swigCPtr)),false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the named explicit attribute from val and returns the native success flag. A null val is
  /// sent as a zero pointer by OdRxValue.getCPtr.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_putAttrSwigExplicitDomainmodel_Duration(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the named explicit attribute currently has a value. Only the string overload
  /// is wrapped here; the attribute-object overload is reached only through the director.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_testAttrSwigExplicitDomainmodel_Duration(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. There is no result, so it branches with if and else instead of a
  /// conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_unsetAttrSwigExplicitDomainmodel_Duration(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup of the native class name for a raw pointer. It takes an IntPtr because it is
  /// meant for use before a wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless native factory; it differs from the model overload only in the native entry
  /// point it calls.
  /// </summary>
  public static new Domainmodel_Duration createObject() {
    Domainmodel_Duration ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Duration>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_createObject__SWIG_1(),true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One field per director slot, 0 through 28, matching the parameter order of
  /// Domainmodel_Duration_director_connect. A field stays null when its method is not overridden.
  /// </summary>
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_0 swigDelegate0;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_1 swigDelegate1;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_2 swigDelegate2;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_3 swigDelegate3;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_4 swigDelegate4;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_5 swigDelegate5;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_6 swigDelegate6;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_7 swigDelegate7;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_8 swigDelegate8;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_9 swigDelegate9;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_10 swigDelegate10;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_11 swigDelegate11;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_12 swigDelegate12;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_13 swigDelegate13;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_14 swigDelegate14;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_15 swigDelegate15;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_16 swigDelegate16;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_17 swigDelegate17;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_18 swigDelegate18;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_19 swigDelegate19;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_20 swigDelegate20;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_21 swigDelegate21;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_22 swigDelegate22;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_23 swigDelegate23;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_24 swigDelegate24;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_25 swigDelegate25;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_26 swigDelegate26;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_27 swigDelegate27;
  private Domainmodel_Duration.SwigDelegateDomainmodel_Duration_28 swigDelegate28;

  /// <summary>
  /// Builds a delegate only for members that the runtime type actually overrides. Each test uses
  /// the swigMethodTypes array with the same index, so slot n, delegate n and type array n must
  /// stay aligned.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass overriding queryX(OdRxClass) makes this test true, so swigDelegate0
    // points at SwigDirectorMethodqueryX; a plain Domainmodel_Duration leaves it null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Duration_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Duration_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Duration_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Duration_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Duration_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Duration_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Duration_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Duration_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Duration_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Duration_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Duration_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Duration_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each take two slots, one per overload, told
    // apart only by their parameter type arrays.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Duration_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Duration_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Duration_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Duration_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Duration_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Duration_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Duration_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Duration_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Duration_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Duration_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Duration_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Duration_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Duration_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Duration_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Duration_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Duration_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Duration_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 slots in one call; null entries are passed for members with no managed
    // override.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Duration_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reflection test for a managed override of the named member with exactly the given parameter
  /// types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance members of the runtime type, so protected overrides
    // are found too.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. Example: in a class Foo : Domainmodel_Duration
    // that overrides isA, the declaring type is Foo, giving true; on a plain Domainmodel_Duration
    // it is Domainmodel_Duration, giving false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Duration));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed entry for queryX. It wraps the incoming class pointer, calls the virtual
  /// queryX (the override), and returns the raw handle of the result; a null result becomes a zero
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass,false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the managed isA result to the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks must not let a managed exception unwind into native frames. Every catch
  /// converts the error into a native-side error instead of rethrowing.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // The cast-free this.copyFrom call dispatches virtually, so a subclass override runs.
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource,false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed enum result is returned as int, since the delegate can only carry primitive types
  /// across the boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.DrawableType returnValue = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    return (int)returnValue;
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks use an immediately invoked lambda with the same catch chain as the
  /// void ones. After reporting the error natively, each branch rethrows, because no IntPtr is
  /// available to return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
        try {
            return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
        } 
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
            DOMAINMODEL_Globals.throw_native_OdError(error);
            throw error;
        } catch(Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
        }
    })();
  }

  /// <summary>
  /// Wraps the incoming cache pointer before calling setGsNode through the OdGiDrawable view of
  /// this object, with the same error conversion as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode,false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike the void callbacks, there is no try block here, so an exception from gsNode propagates
  /// out of the callback as it is.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Entry point for native drawing: it wraps the viewport-draw pointer and calls the virtual
  /// subViewportDraw.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0,false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the flag bits from the managed subViewportDrawLogicalFlags unchanged, as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint returnValue = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd,false, false));
    return returnValue;
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint returnValue = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    return returnValue;
  }

  /// <summary>
  /// Returns the raw handle of the model that owns this instance, taken from the
  /// OdDAI_OdDAIObjectSDAI view of the object.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf, bound to slot 12 by its {string} parameter array.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isInstanceOf, bound to slot 13; the raw pointer is wrapped
  /// before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef,false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef,false, false));
  }

  /// <summary>
  /// Hands the native caller the raw handle of the managed getInstanceType result.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Forwards a native getAttr request to the managed override and returns the raw handle of the
  /// OdRxValue it produced.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
        try {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
        } 
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
            DOMAINMODEL_Globals.throw_native_OdError(error);
            throw error;
        } catch(Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
        }
    })();
  }

  /// <summary>
  /// Name-based testAttr overload; the managed boolean result is returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool returnValue = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return returnValue;
  }

  /// <summary>
  /// Attribute-object overload. It wraps the incoming pointer with the first GetRXObject flag set
  /// to true, unlike most other director callbacks here.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool returnValue = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute,true, false));
    return returnValue;
  }

  /// <summary>
  /// Calls the managed setInverseCounterParts and turns any exception into a native error, so
  /// native code sees a failure rather than an unwinding managed exception.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of the previous callback for resetInverseCounterParts, with the same error conversion.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value pointer in an OdRxValue with the flag false, then calls the
  /// name-based putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool returnValue = this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val,false));
    return returnValue;
  }

  /// <summary>
  /// Overload keyed by an explicit-attribute object. It is wrapped with the first flag true, while
  /// the value is wrapped with the flag false.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool returnValue = this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr,true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val,false));
    return returnValue;
  }

  /// <summary>
  /// Forwards the native unsetAttr request to the managed override, converting any exception as in
  /// the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed comparison result is cast to int before it crosses the boundary.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int returnValue = (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false, false));
    return returnValue;
  }

  /// <summary>
  /// Wraps the other application instance and calls copyFromLateImpl, converting exceptions into
  /// native errors.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed copyFromEarlyImpl boolean result to native code; exceptions are not caught
  /// here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool returnValue = this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance,false, false));
    return returnValue;
  }

  /// <summary>
  /// Returns the raw handle of the managed attribute key collection, using the same
  /// report-then-rethrow pattern as id and getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
        try {
            return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
        } 
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
            DOMAINMODEL_Globals.throw_native_OdError(error);
            throw error;
        } catch(Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
        }
    })();
  }

  /// <summary>
  /// Parameter signatures used to find overrides. Each array must list exactly the parameter types
  /// of the member tested with the same index, or GetMethod will not match it.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };

  private static Type[] swigMethodTypes1 = new Type[]{  };

  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };

  private static Type[] swigMethodTypes3 = new Type[]{  };

  private static Type[] swigMethodTypes4 = new Type[]{  };

  private static Type[] swigMethodTypes5 = new Type[]{  };

  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };

  private static Type[] swigMethodTypes7 = new Type[]{  };

  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };

  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };

  private static Type[] swigMethodTypes10 = new Type[]{  };

  private static Type[] swigMethodTypes11 = new Type[]{  };

  /// <summary>
  /// The {string} and {OdDAI_Entity} arrays at indexes 12 and 13 are what separate the two
  /// isInstanceOf overloads; 14 and 15 do the same for isKindOf.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };

  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };

  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };

  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };

  private static Type[] swigMethodTypes16 = new Type[]{  };

  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };

  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };

  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };

  private static Type[] swigMethodTypes20 = new Type[]{  };

  private static Type[] swigMethodTypes21 = new Type[]{  };

  /// <summary>
  /// Two-parameter signatures: index 22 matches putAttr(string, OdRxValue) and index 23 matches
  /// putAttr(OdDAI_ExplicitAttribute, OdRxValue).
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };

  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };

  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };

  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };

  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };

  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };

  private static Type[] swigMethodTypes28 = new Type[]{  };

  /// <summary>
  /// Callback signatures handed to native code. Only IntPtr, string and primitive types appear, so
  /// each can be marshaled as a function pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Duration_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Duration_1();
  public delegate void SwigDelegateDomainmodel_Duration_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Duration_3();
  public delegate bool SwigDelegateDomainmodel_Duration_4();
  public delegate IntPtr SwigDelegateDomainmodel_Duration_5();
  public delegate void SwigDelegateDomainmodel_Duration_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Duration_7();
  public delegate void SwigDelegateDomainmodel_Duration_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Duration_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Duration_10();
  public delegate IntPtr SwigDelegateDomainmodel_Duration_11();
  public delegate bool SwigDelegateDomainmodel_Duration_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Duration_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Duration_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Duration_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Duration_16();
  public delegate IntPtr SwigDelegateDomainmodel_Duration_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Duration_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Duration_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Duration_20();
  public delegate void SwigDelegateDomainmodel_Duration_21();
  /// <summary>
  /// Both putAttr delegates carry the value as a raw pointer; the director handlers wrap it in
  /// OdRxValue before calling the managed override.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_Duration_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Duration_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_Duration_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Duration_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Duration_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Duration_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Duration_28();
}
}
