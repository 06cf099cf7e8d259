/*
 * Wraps a native planned-individual-part object so that managed code can call it, and lets a
 * managed subclass override its virtual methods so that native code calls back into the override.
 * Each public member passes the wrapped pointer to a DOMAINMODEL_GlobalsPINVOKE entry, wraps any
 * returned pointer with Helpers.GetRXObject, and rethrows any exception the native side left
 * pending. The parameterless constructor creates a native object and then runs
 * SwigDirectorConnect. That method uses reflection to find which virtual methods a derived class
 * overrides and hands native code one delegate per override. Native callbacks arrive at the
 * private SwigDirectorMethod* methods, which convert raw pointers to wrappers, call the managed
 * virtual and report managed exceptions back to native code.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Extends Domainmodel_IndividualPartVersion, so the base wrapper holds its own view of the same
/// native object alongside the pointer kept here.
/// </summary>
public class Domainmodel_PlannedIndividualPart : Domainmodel_IndividualPartVersion {
  /// <summary>
  /// Raw native pointer for this class's own entry points; it is set to IntPtr.Zero once Dispose
  /// has run. HandleRef ties this wrapper's lifetime to the pointer for the length of each native
  /// call.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by the Upcast entry
  /// to the base class's view, and cMemoryOwn decides whether Dispose deletes the native object.
  /// This constructor does not call SwigDirectorConnect, so wrappers built here from existing
  /// pointers (as createObject and cast do) get no callback delegates from this code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PlannedIndividualPart(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedIndividualPart_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the unconverted pointer, because every Domainmodel_PlannedIndividualPart_* entry below
    // expects this class's pointer and not the base view.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers the native pointer to pass to their own entry points.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_PlannedIndividualPart obj) {
    // A null wrapper becomes a HandleRef holding IntPtr.Zero, so native code receives a null
    // pointer instead of this method throwing.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once and then lets the base release its state. Both the
  /// disposing path and any finalizer path come through here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance stops two threads that dispose the same wrapper from both passing
    // the ownership check below.
    lock(this) {
      // A zero handle means the object was already released or never had a pointer, so only the
      // base Dispose runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited ownership flag is cleared before the native delete, so that a repeated
          // or re-entrant Dispose cannot delete the same object twice. Wrappers created with
          // cMemoryOwn false skip the delete and only drop their pointer.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PlannedIndividualPart(swigCPtr);
        }
        // Zeroing the handle makes later calls to Dispose skip this block, and makes getCPtr hand
        // out a null pointer for this wrapper.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this level had a pointer, so the base always gets the chance to
      // release its own view.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type. The new modifier hides the base class's
  /// static desc, so the descriptor you get depends on the static type named in the call.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Each native call is followed by this check: if native code recorded an exception during the
    // call, it is taken out and thrown here. The wrapped result is discarded in that case.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedIndividualPart_desc(), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class of this object.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a derived class overrides isA, the explicit entry runs this class's native
    // implementation directly. A base.isA() call from the override therefore does not dispatch
    // back into the override through the callback. Without an override, the ordinary virtual entry
    // is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedIndividualPart_isASwigExplicitDomainmodel_PlannedIndividualPart(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedIndividualPart_isA(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up an extension object for protocolClass, choosing between the explicit and ordinary
  /// native entry in the same way as isA. A null protocolClass reaches native code as a null
  /// pointer through getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedIndividualPart_queryXSwigExplicitDomainmodel_PlannedIndividualPart(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedIndividualPart_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the given entity definition to the native initialiser for this class. It has no instance
  /// pointer and does not create or return a wrapper.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedIndividualPart_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance in the given model and wraps it. The first flag passed to
  /// GetRXObject is true here, whereas desc, isA and queryX pass false.
  /// </summary>
  public new static Domainmodel_PlannedIndividualPart createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_PlannedIndividualPart ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlannedIndividualPart>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedIndividualPart_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general runtime object to this wrapper type through the native cast entry. The
  /// result is wrapped with the same flags as createObject.
  /// </summary>
  public new static Domainmodel_PlannedIndividualPart cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_PlannedIndividualPart ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlannedIndividualPart>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedIndividualPart_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance. The explicit or ordinary native entry
  /// is chosen as in isA, by checking for an override with an empty parameter list.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedIndividualPart_getInstanceTypeSwigExplicitDomainmodel_PlannedIndividualPart(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedIndividualPart_getInstanceType(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name behind a raw pointer; it takes an IntPtr instead of a
  /// wrapper.
  /// </summary>
  protected new static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedIndividualPart_getRealClassName(ptr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless variant of createObject that takes no model; the result is wrapped with the same
  /// flags as the model-taking overload.
  /// </summary>
  public new static Domainmodel_PlannedIndividualPart createObject() {
    Domainmodel_PlannedIndividualPart ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PlannedIndividualPart>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedIndividualPart_createObject__SWIG_1(), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object that this wrapper owns, because it passes true for cMemoryOwn.
  /// Only objects built this way have their overridden methods connected for native callbacks.
  /// </summary>
  public Domainmodel_PlannedIndividualPart() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PlannedIndividualPart(), true) {
    // The pending check runs before connecting callbacks, so a failed native construction throws
    // without registering delegates on the pointer.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This runs after the constructor chain has stored swigCPtr, which director_connect needs.
    // GetType() already reports the most derived type at this point, so overrides in a subclass
    // are found.
    SwigDirectorConnect();

    // Passes this instance to DelegateHolder right after its delegates are created, and then
    // fetches the current transaction from the memory manager.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memman = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memman.GetCurrentTransaction();
  }

  /// <summary>
  /// One field per callback, indexed the same way as swigMethodTypes and the delegate types. A
  /// field stays null unless a derived class overrides the matching method. The fields keep the
  /// delegates reachable from this instance while native code holds them as function pointers.
  /// </summary>
  private SwigDelegateDomainmodel_PlannedIndividualPart_0 swigDelegate0;
  private SwigDelegateDomainmodel_PlannedIndividualPart_1 swigDelegate1;
  private SwigDelegateDomainmodel_PlannedIndividualPart_2 swigDelegate2;
  private SwigDelegateDomainmodel_PlannedIndividualPart_3 swigDelegate3;
  private SwigDelegateDomainmodel_PlannedIndividualPart_4 swigDelegate4;
  private SwigDelegateDomainmodel_PlannedIndividualPart_5 swigDelegate5;
  private SwigDelegateDomainmodel_PlannedIndividualPart_6 swigDelegate6;
  private SwigDelegateDomainmodel_PlannedIndividualPart_7 swigDelegate7;
  private SwigDelegateDomainmodel_PlannedIndividualPart_8 swigDelegate8;
  private SwigDelegateDomainmodel_PlannedIndividualPart_9 swigDelegate9;
  private SwigDelegateDomainmodel_PlannedIndividualPart_10 swigDelegate10;
  private SwigDelegateDomainmodel_PlannedIndividualPart_11 swigDelegate11;
  private SwigDelegateDomainmodel_PlannedIndividualPart_12 swigDelegate12;
  private SwigDelegateDomainmodel_PlannedIndividualPart_13 swigDelegate13;
  private SwigDelegateDomainmodel_PlannedIndividualPart_14 swigDelegate14;
  private SwigDelegateDomainmodel_PlannedIndividualPart_15 swigDelegate15;
  private SwigDelegateDomainmodel_PlannedIndividualPart_16 swigDelegate16;
  private SwigDelegateDomainmodel_PlannedIndividualPart_17 swigDelegate17;
  private SwigDelegateDomainmodel_PlannedIndividualPart_18 swigDelegate18;
  private SwigDelegateDomainmodel_PlannedIndividualPart_19 swigDelegate19;
  private SwigDelegateDomainmodel_PlannedIndividualPart_20 swigDelegate20;
  private SwigDelegateDomainmodel_PlannedIndividualPart_21 swigDelegate21;
  private SwigDelegateDomainmodel_PlannedIndividualPart_22 swigDelegate22;
  private SwigDelegateDomainmodel_PlannedIndividualPart_23 swigDelegate23;
  private SwigDelegateDomainmodel_PlannedIndividualPart_24 swigDelegate24;
  private SwigDelegateDomainmodel_PlannedIndividualPart_25 swigDelegate25;
  private SwigDelegateDomainmodel_PlannedIndividualPart_26 swigDelegate26;
  private SwigDelegateDomainmodel_PlannedIndividualPart_27 swigDelegate27;
  private SwigDelegateDomainmodel_PlannedIndividualPart_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// For each of the 29 callback slots, a delegate is created only when the runtime type overrides
  /// that method. All slots, including the null ones, are then handed to native code in a single
  /// call.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check names the method and passes its parameter type array, so reflection finds the
    // exact overload. For example, isA with swigMethodTypes1 (no parameters) is checked here, and
    // an override of isA in a subclass fills swigDelegate1.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PlannedIndividualPart_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PlannedIndividualPart_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PlannedIndividualPart_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PlannedIndividualPart_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PlannedIndividualPart_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PlannedIndividualPart_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PlannedIndividualPart_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PlannedIndividualPart_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PlannedIndividualPart_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PlannedIndividualPart_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PlannedIndividualPart_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PlannedIndividualPart_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr are each checked twice: the type arrays tell
    // the string overload apart from the definition-object overload, and each overload gets its
    // own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PlannedIndividualPart_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PlannedIndividualPart_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PlannedIndividualPart_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PlannedIndividualPart_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PlannedIndividualPart_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PlannedIndividualPart_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PlannedIndividualPart_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PlannedIndividualPart_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PlannedIndividualPart_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PlannedIndividualPart_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PlannedIndividualPart_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PlannedIndividualPart_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PlannedIndividualPart_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PlannedIndividualPart_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PlannedIndividualPart_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PlannedIndividualPart_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PlannedIndividualPart_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match the native signature: slot N is swigDelegateN, which calls
    // SwigDirectorMethod for the method checked at index N.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlannedIndividualPart_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Returns true only when the runtime type's matching method is declared in a class derived from
  /// this one.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods of the runtime type, matching the parameter
    // types exactly; the fourth argument, null, applies no parameter modifiers.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. For a plain Domainmodel_PlannedIndividualPart,
    // the isA found is the one declared here, so the result is false. For a class Foo derived from
    // it that overrides isA, the declaring type is Foo, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PlannedIndividualPart));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX: wraps the incoming class pointer, calls the virtual queryX so that
  /// the override runs, and returns the raw handle of the result. A null result becomes IntPtr.Zero
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native callback for isA; it returns the handle of the class descriptor chosen by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Native callback for copyFrom. Because the method returns nothing, each catch can report the
  /// error to native code and fall through without having to produce a value.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // Forwards the managed error object to native code so the native caller sees the error, not
      // a managed exception crossing the boundary.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // Any other managed exception reaches native code only as the text produced by ToString().
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts the managed drawable-type result to int for the native signature. The cast to
  /// OdGiDrawable calls the member through that view of this object.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Native callback for id. The body sits inside a Func so that each catch can report the error to
  /// native code and then rethrow. That way, every path ends in a return or a throw, as a
  /// value-returning body requires.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new Func<IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // After the error has been handed to native code, the same exception is thrown again from
        // the lambda.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Native callback for setGsNode: it wraps the cache pointer and passes it to the OdGiDrawable
  /// member, reporting errors to native code as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for gsNode; a null cache comes back to native code as IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Native callback for subViewportDraw: it wraps the viewport-draw pointer and calls the virtual
  /// member, with the same error reporting as copyFrom.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the flag bits from subViewportDrawLogicalFlags for the wrapped viewport. Unlike
  /// subViewportDraw, this method does not catch exceptions itself.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Native callback for owningModel; it returns the raw handle of the model wrapper, or
  /// IntPtr.Zero when the model is null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Overload that takes an entity name; native code supplies the string through the delegate's
  /// string parameter.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload that takes a definition: the entity pointer is wrapped before the
  /// OdDAI_OdDAIObjectSDAI member is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf callbacks mirror the two isInstanceOf callbacks, by name and by definition.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Native callback for getInstanceType. It calls the managed virtual, so the override runs
  /// instead of the explicit native entry used by the public getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Native callback for getAttr. It uses the same Func and rethrow pattern as id, because an
  /// attribute value handle must be returned on success.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new Func<IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Tests an attribute by name; no exception handling is done in this method.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute pointer is wrapped with true as the first GetRXObject flag, unlike the entity
  /// and instance pointers in the other callbacks, which pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Native callback for setInverseCounterParts; it calls the virtual member directly and reports
  /// errors to native code.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value pointer is wrapped directly in a new OdRxValue with false as its flag, instead of
  /// through GetRXObject, and the boolean result of putAttr goes back to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Overload that takes an explicit attribute: the attribute pointer is wrapped with true as the
  /// first flag, as in testAttr__SWIG_1, and the value is wrapped as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Native callback for unsetAttr by name, with the same error reporting as the other void
  /// callbacks.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other application instance and casts the comparison result to int for the native
  /// signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Native callback for copyFromLateImpl; failures while copying from the other instance are
  /// reported to native code.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the boolean result of copyFromEarlyImpl for the wrapped instance; this method does not
  /// catch exceptions itself.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Native callback for getDynamicAttributesKeyData, using the Func and rethrow pattern so it can
  /// return a collection handle or report the error.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new Func<IntPtr>(() => {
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
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod. Index N matches swigDelegateN, and an
  /// empty array matches only the parameterless overload.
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
  /// Entries 12 and 13 differ only in string versus OdDAI_Entity, which is how reflection tells the
  /// two isInstanceOf overloads apart; 14 and 15 do the same for isKindOf.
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
  /// Both putAttr lists end in OdRxValue, so the first parameter type alone selects the overload.
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };

  /// <summary>
  /// Callback signatures handed to native code. Object arguments and results cross as IntPtr, while
  /// names cross as string; each delegate's return type matches its SwigDirectorMethod.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PlannedIndividualPart_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PlannedIndividualPart_1();
  public delegate void SwigDelegateDomainmodel_PlannedIndividualPart_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PlannedIndividualPart_3();
  public delegate bool SwigDelegateDomainmodel_PlannedIndividualPart_4();
  public delegate IntPtr SwigDelegateDomainmodel_PlannedIndividualPart_5();
  public delegate void SwigDelegateDomainmodel_PlannedIndividualPart_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PlannedIndividualPart_7();
  public delegate void SwigDelegateDomainmodel_PlannedIndividualPart_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PlannedIndividualPart_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PlannedIndividualPart_10();
  public delegate IntPtr SwigDelegateDomainmodel_PlannedIndividualPart_11();
  /// <summary>
  /// Slots 12, 14, 17, 18, 22 and 24 take a string from native code where the object-based slots
  /// take a pointer.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_PlannedIndividualPart_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlannedIndividualPart_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PlannedIndividualPart_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlannedIndividualPart_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PlannedIndividualPart_16();
  public delegate IntPtr SwigDelegateDomainmodel_PlannedIndividualPart_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PlannedIndividualPart_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PlannedIndividualPart_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PlannedIndividualPart_20();
  public delegate void SwigDelegateDomainmodel_PlannedIndividualPart_21();
  public delegate bool SwigDelegateDomainmodel_PlannedIndividualPart_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PlannedIndividualPart_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PlannedIndividualPart_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PlannedIndividualPart_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PlannedIndividualPart_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PlannedIndividualPart_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PlannedIndividualPart_28();


}

}
