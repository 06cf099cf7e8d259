/*
 * Wraps a native STEP domain-model entity, an external edge-based wireframe shape representation,
 * in a managed class that holds a pointer to its native peer and forwards every call across the
 * interop boundary. Static factories, a cast and type lookups return wrappers built by the shared
 * helper, and every native call is followed by a pending-exception check that rethrows native
 * errors as managed exceptions. A managed subclass can override virtual members: the parameterless
 * constructor uses reflection to find which members the runtime type overrides and registers a
 * delegate for each one with the native peer. Native code then calls back into the override
 * through those delegates, and Dispose frees the peer only while this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each wrapper keeps two views of one native object: the upcast pointer given to the base class
/// and this class's own pointer in swigCPtr.
/// </summary>
public class Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation : Domainmodel_ExternalGeometricModel {
  /// <summary>
  /// Handle of the native peer as this class's type; it is zeroed by Dispose, and the HandleRef
  /// keeps this wrapper reachable for the length of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose later deletes the peer.
  /// The base class gets the pointer after the native upcast, because the base-class view may sit
  /// at a different address.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers hand this object to native calls; a null wrapper becomes a zero handle, so
  /// native code receives a null pointer and the caller needs no separate null check.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native peer. The lock makes concurrent Dispose calls run one at a time, and the
  /// zero-handle test makes a second call skip the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so ownership is already given up if
          // the delete throws and a later pass cannot free the same peer again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the peer, so later getCPtr calls
        // hand out a null pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed in every case, even when the handle was already zero, so it can
      // release its own view of the object.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Per-class run-time type information request.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static type descriptor of the native class; it hides the base class's desc so that each
    // wrapper type reports its own class.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation_desc(), false, true);
    // Native errors are not thrown across the boundary; they are stored as pending and rethrown
    // here, after the result has been wrapped and before it is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runtime type of the native object. When a managed subclass overrides isA, the explicit native
  /// entry is called instead of the virtual one, because the virtual entry would route back through
  /// the registered delegate into the override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation_isASwigExplicitDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Protocol-extension lookup for protocolClass, with the same choice between the explicit entry
  /// and the virtual entry as isA; a null protocolClass is passed on as a zero handle by getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation_queryXSwigExplicitDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native setup call that takes the entity definition as its only argument; it touches no
  /// instance state.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance through the overload that takes a model; the wrapper is built with
  /// true as its second helper flag, where isA and queryX pass false.
  /// </summary>
  public static Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native-side cast of an arbitrary runtime object to this type, wrapped with the same helper
  /// flags as createObject.
  /// </summary>
  public static Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Entity definition of this instance; a managed override is honoured with the same
  /// explicit-entry routing as isA and queryX.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation_getInstanceTypeSwigExplicitDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the native class name for a raw pointer without wrapping it; the pointer goes straight
  /// to native code, with no HandleRef keeping any managed object alive.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory using the second native overload; unlike the public constructor, it
  /// registers no delegates, so managed overrides on the returned object are not wired to native
  /// callbacks.
  /// </summary>
  public static Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation createObject() {
    Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Create new C++ peer ready to be wrapped into SWIG object.
  /// </summary>
  public Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation(), true) {
    // The native constructor has already run through the this(...) chain, so a failure there
    // surfaces here, before any delegates are registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // Must run after swigCPtr is set by the chained constructor, because it passes that handle to
    // the native connect call.
    SwigDirectorConnect();
    // The delegates registered with native code have to stay reachable for as long as native code
    // may call them; besides the fields below, they are handed to a shared holder here.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

    // Asks the memory manager for its current transaction and discards the result, purely for the
    // call's side effect.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();

  }

  /// <summary>
  /// For each of the 29 overridable members, a delegate is created only if the runtime type
  /// overrides it; slots left null are passed as such, so native code keeps its own behaviour for
  /// those members.
  /// </summary>
  private void SwigDirectorConnect() {
    // Overloaded members such as isInstanceOf, isKindOf, testAttr and putAttr have one slot per
    // overload, told apart by the parameter-type array given to the check.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Argument position, delegate index and swigMethodTypes index must all line up: slot 0 is
    // queryX, slot 1 is isA, and so on through slot 28; a shift in any one of them would wire a
    // callback to the wrong native member.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type overrides a member with this name and these exact parameter
  /// types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Instance members of any visibility are searched, so protected or private overrides also
    // count.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // Example: for a subclass that overrides isA, the method found is declared on that subclass,
    // which is a subclass of this type, so the result is true; for a plain instance of this class,
    // the declaring type is this class or an ancestor, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExternalEdgeBasedWireframeShapeRepresentation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed entry for queryX: the native pointer is wrapped, the override runs, and the
  /// handle of the returned wrapper is passed back; a null result becomes a zero handle through
  /// getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native callback for isA; returns the raw handle of the managed result.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native callback for copyFrom; any managed exception is caught and handed to the native side
  /// instead of crossing the boundary.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try
    {
  // The source pointer is wrapped with both helper flags false before it is given to the override.
  this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
// Each catch forwards its exception as a native error; the narrower input-error types are listed
// ahead of OdError and the general Exception.
DOMAINMODEL_Globals.throw_native_OdError(ex);
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
}

    catch (Exception e) {
// Exceptions outside the OdError family reach the native side only as their ToString text.
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// The managed result is cast to int because the delegate signature carries the value as a plain
  /// int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).isPersistent();
  }

  /// <summary>
  /// Callback for id. A lambda is used so the try block can produce the return value, and every
  /// catch has to end in a throw because C# requires every path of the lambda to return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
IntPtr res = new System.Func<System.IntPtr>(() => {  try
    {
  HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).id());
return ret.Handle;
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
// Reached only if throw_native_OdError returns; the exception is then rethrown as a managed
// exception.
throw ex;
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
}

    catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
throw e;
}
}).Invoke();
return res;
}

  /// <summary>
  /// Callback for setGsNode: the cache pointer is wrapped and passed to the drawable's setter, with
  /// the same exception forwarding as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try
    {
  ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
}

    catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Callback for gsNode; it has no catch, so a managed exception here is not forwarded to the
  /// native side.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).gsNode()).Handle;
  }

  /// <summary>
  /// Callback for subViewportDraw; the viewport-draw pointer is wrapped and any exception is
  /// forwarded as a native error.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try
    {
  this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
}

    catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Callback for subViewportDrawLogicalFlags, which passes the flags returned by the managed
  /// member straight through as an unsigned value.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).subRegenSupportFlags();
  }

  /// <summary>
  /// Callback for owningModel; a null model becomes a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf; the name is passed as given, with no wrapping.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isInstanceOf; the pointer is wrapped before the managed member
  /// is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Callback for getAttr, using the same lambda-and-rethrow pattern as id so that a value is
  /// returned or an exception escapes on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
IntPtr res = new System.Func<System.IntPtr>(() => {  try
    {
  HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).getAttr(attrName));
return ret.Handle;
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
}

    catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
throw e;
}
}).Invoke();
return res;
}

  /// <summary>
  /// String overload of testAttr, passed straight through.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute overload of testAttr; unlike most callbacks, its wrapper is built with true as the
  /// second helper flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Callback for setInverseCounterParts; it has no arguments and uses the same exception
  /// forwarding as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try
    {
  setInverseCounterParts();
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
}

    catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Callback for resetInverseCounterParts, with the same exception forwarding as
  /// setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try
    {
  resetInverseCounterParts();
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
}

    catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Callback for the name overload of putAttr: the native value pointer is wrapped in an OdRxValue
  /// constructed with false, then the result of the managed putAttr is returned; exceptions are not
  /// caught.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for the explicit-attribute overload of putAttr: the attribute wrapper uses true as
  /// its second helper flag, and the value is wrapped as in the name overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for unsetAttr, with exceptions forwarded to the native side.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try
    {
  unsetAttr(explicitAttrName);
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
}

    catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Callback for comparedToLateImpl; the comparison result is cast to int for the delegate.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Callback for copyFromLateImpl; the other instance is wrapped and any exception is forwarded to
  /// the native side.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try
    {
  copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
}

    catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
}
  }

  /// <summary>
  /// Callback for copyFromEarlyImpl, which returns the managed member's bool result; exceptions are
  /// not caught.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Callback for getDynamicAttributesKeyData, using the lambda-and-rethrow pattern; a null
  /// collection becomes a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
IntPtr res = new System.Func<System.IntPtr>(() => {  try
    {
  HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
return ret.Handle;
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
    {
DOMAINMODEL_Globals.throw_native_OdError(ex);
throw ex;
}

    catch (Exception e) {
DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
throw e;
}
}).Invoke();
return res;
}

  /// <summary>
  /// Delegate signatures for the native callbacks, one per slot; each matches the parameters and
  /// return type of the director method bound to that slot in SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_1();
  public delegate void SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_3();
  public delegate bool SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_4();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_5();
  public delegate void SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_7();
  public delegate void SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_10();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_11();
  public delegate bool SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_16();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_20();
  public delegate void SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_21();
  public delegate bool SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_28();

  /// <summary>
  /// Holds each registered delegate for the lifetime of the wrapper; a slot stays null when the
  /// runtime type does not override that member.
  /// </summary>
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_0 swigDelegate0;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_1 swigDelegate1;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_2 swigDelegate2;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_3 swigDelegate3;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_4 swigDelegate4;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_5 swigDelegate5;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_6 swigDelegate6;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_7 swigDelegate7;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_8 swigDelegate8;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_9 swigDelegate9;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_10 swigDelegate10;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_11 swigDelegate11;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_12 swigDelegate12;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_13 swigDelegate13;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_14 swigDelegate14;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_15 swigDelegate15;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_16 swigDelegate16;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_17 swigDelegate17;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_18 swigDelegate18;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_19 swigDelegate19;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_20 swigDelegate20;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_21 swigDelegate21;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_22 swigDelegate22;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_23 swigDelegate23;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_24 swigDelegate24;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_25 swigDelegate25;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_26 swigDelegate26;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_27 swigDelegate27;
  private SwigDelegateDomainmodel_ExternalEdgeBasedWireframeShapeRepresentation_28 swigDelegate28;

  /// <summary>
  /// Parameter-type lists that SwigDerivedClassHasMethod uses to pick the exact overload for each
  /// slot; the array index equals the slot index.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  /// <summary>
  /// An empty array matches only the parameterless overload of the member.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  /// <summary>
  /// The two putAttr overloads both take a value as their second parameter and differ only in their
  /// first parameter type.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{  };

  private object locker = new object();
}

}
