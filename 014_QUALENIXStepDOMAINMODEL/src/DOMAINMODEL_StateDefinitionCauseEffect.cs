/*
 * Wraps a native cause-effect state-definition object so managed code can use it, and lets managed
 * subclasses override its virtual members. Each instance holds a handle to a native object. Public
 * methods pass that handle to DOMAINMODEL_GlobalsPINVOKE entry points, wrap returned pointers with
 * Helpers.GetRXObject, and rethrow any exception the native side left pending. In the other
 * direction, the parameterless constructor builds delegates only for the members a subclass
 * overrides and hands them to the native object, so native calls reach those overrides. Dispose
 * deletes the native object only while this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// Each virtual call can run in either direction. Managed callers reach native code through the
/// public overrides, and native callers reach managed overrides through the private
/// SwigDirectorMethod callbacks, which translate raw pointers to wrappers and back.
/// </summary>
public class Domainmodel_StateDefinitionCauseEffect : Domainmodel_StateDefinitionRelationship {
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer passed through the Upcast entry point, so it holds a
  /// pointer adjusted to its own type, while this class keeps the original cPtr. cMemoryOwn decides
  /// whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_StateDefinitionCauseEffect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionCauseEffect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
 public static  HandleRef  getCPtr(Domainmodel_StateDefinitionCauseEffect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Holds the handle to the native object as this class's type. It stays zero once Dispose has
  /// released or detached the object, and every instance entry point below passes it unchanged.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Deletion and clearing happen under the same lock, so two threads disposing one wrapper cannot
  /// both reach the native delete. A second call finds a zero handle and skips straight to
  /// base.Dispose, which runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is dropped before the native delete, so the object is not deleted twice even
          // if the delete call fails partway.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StateDefinitionCauseEffect(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned the object, so an object that is
        // not owned is detached without being deleted.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the descriptor of the native class itself, without needing an instance, by wrapping
  /// the pointer from the native desc entry point.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionCauseEffect_desc(), false, true);
// Native errors are recorded as pending rather than thrown across the boundary. This check after
// each call turns them into a managed exception before the result is used.
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit entry point is used. A subclass calling base.isA()
  /// then reaches this class's native implementation instead of being sent back through the
  /// callback into its own override. Without an override, the ordinary virtual entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionCauseEffect_isASwigExplicitDomainmodel_StateDefinitionCauseEffect(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionCauseEffect_isA(swigCPtr)), false, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same override check as isA, keyed on swigMethodTypes0. A null protocolClass is
  /// passed as a zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionCauseEffect_queryXSwigExplicitDomainmodel_StateDefinitionCauseEffect(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionCauseEffect_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and works only through the entity's handle, so it touches no instance state. Pending
  /// native errors are rethrown after the call.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionCauseEffect_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside the given model. Unlike desc and isA, this passes true as the
  /// second GetRXObject argument, as createObject() and cast also do.
  /// </summary>
  public static Domainmodel_StateDefinitionCauseEffect createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_StateDefinitionCauseEffect ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StateDefinitionCauseEffect>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionCauseEffect_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general OdRxObject to this wrapper type through the native cast entry point. A null
  /// pObj is forwarded as a zero handle.
  /// </summary>
  public static Domainmodel_StateDefinitionCauseEffect cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_StateDefinitionCauseEffect ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StateDefinitionCauseEffect>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionCauseEffect_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, this time with the empty swigMethodTypes16 list, to pick
  /// between the explicit and the virtual native entry point.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionCauseEffect_getInstanceTypeSwigExplicitDomainmodel_StateDefinitionCauseEffect(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionCauseEffect_getInstanceType(swigCPtr)), false, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer rather than on an instance, so it can report the native class name of
  /// an object before any wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionCauseEffect_getRealClassName(ptr);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native object without a model, in contrast to the overload that takes an
  /// OdDAI_Model.
  /// </summary>
  public static Domainmodel_StateDefinitionCauseEffect createObject() {
    Domainmodel_StateDefinitionCauseEffect ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StateDefinitionCauseEffect>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionCauseEffect_createObject__SWIG_1(), true, true);
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native object and owns it, then checks for a pending native error before any
  /// callback wiring. Callbacks are connected next, so native code only reaches the managed
  /// overrides after the handle is set.
  /// </summary>
  public Domainmodel_StateDefinitionCauseEffect() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StateDefinitionCauseEffect(), true) {
if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool created = GetType() != typeof(Domainmodel_StateDefinitionCauseEffect);
    // Must run after this(...) has set swigCPtr, because it passes that handle to
    // director_connect.
    SwigDirectorConnect();
    // Receives this wrapper only after every delegate field has been assigned by
    // SwigDirectorConnect.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction currentTransaction = memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate for a virtual member only when the runtime type overrides it, so for a plain
  /// instance of this class every field stays null. Each numbered delegate type, swigMethodTypes
  /// array and delegate field must keep the same index. For example, index 12 is
  /// isInstanceOf(string) and index 13 is isInstanceOf(OdDAI_Entity), and the parameter types are
  /// what tell the two overloads apart.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_StateDefinitionCauseEffect_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 delegates by position, nulls included. Their order must match the parameter
    // order of the native connect entry point, or callbacks would be bound to the wrong members.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionCauseEffect_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the member on the runtime type by name and exact parameter types, including
  /// non-public members. It returns true only when the declaring type is a strict subclass of this
  /// class. For a subclass that overrides isA, the declaring type is that subclass, so the result
  /// is true. Without an override, the declaring type is this class or an ancestor, and
  /// IsSubclassOf gives false, including for this class itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_StateDefinitionCauseEffect));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native pointer, dispatches to the virtual queryX, which may be a subclass
  /// override, and returns the raw handle of the result. A null result becomes a zero handle
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns only the raw handle of the class object that isA produces, as the native caller
    // expects a pointer.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from the managed override are caught here. OdEdEmptyInput, OdEdOtherInput and
  /// OdError are reported through throw_native_OdError, and any other exception is reported as its
  /// ToString text. For a void callback, nothing further is needed after reporting.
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

  private int SwigDirectorMethoddrawableType() {
    // The call goes through the OdGiDrawable type, and the result is returned to native code as a
    // plain int.
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // Returns the drawable's persistence flag unchanged to the native caller.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// A value-returning method must return or throw on every path. So each catch reports the error
  /// to the native side and then rethrows e, because no pointer value is available to return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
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
  }

  /// <summary>
  /// Wraps the native cache pointer before calling setGsNode through OdGiDrawable. Failures are
  /// reported to the native side in the same way as in the copyFrom callback.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // If gsNode returns null, getCPtr yields a zero handle, which reaches native code as a null
    // pointer.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // Wraps the viewport-draw pointer and calls the virtual subViewportDraw. Exceptions are
      // converted in the same order as in the other void callbacks.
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

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Wraps the viewport-draw pointer and returns the flags computed by OdGiDrawable as an
    // unsigned value, with no conversion.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the regen support flags from OdGiDrawable unchanged.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // A null owning model is returned as a zero handle.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // The by-name overload of isInstanceOf. It is matched to delegate 12 through the string
    // parameter in swigMethodTypes12.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // The overload that takes an entity definition. The native pointer is wrapped as an
    // OdDAI_Entity first, and the delegate is matched through swigMethodTypes13.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // The by-name overload of isKindOf, paired with swigMethodTypes14.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // The isKindOf overload for an entity definition, paired with swigMethodTypes15.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the handle of the entity type reported through OdDAI_OdDAIObjectSDAI, or a zero
    // handle if that type is null.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Like the id callback, every catch rethrows after reporting, because a value must be returned
  /// on every path. On success, the native side receives the handle of the returned OdRxValue.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Tests an attribute by name and returns the result directly. No exception conversion happens
    // here.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike the other wrapped arguments, the attribute pointer is passed to GetRXObject with true
    // as the second argument.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Failures raised while setting inverse counterparts are reported to native code rather than
  /// propagated.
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
  /// Mirrors the setInverseCounterParts callback, using the same catch order and the same reporting
  /// calls.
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

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The native value pointer is wrapped directly in a new OdRxValue with false as the second
    // argument, rather than through GetRXObject.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // The explicit-attribute overload of putAttr. The attribute goes through GetRXObject with true
    // as the second argument, and the value is wrapped as in the by-name overload.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Unsets an attribute by name. Failures are reported to the native side, and nothing is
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

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result from the override is cast to int before it goes back to native code.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls the late-copy override. Errors are converted like in the
  /// other void callbacks.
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

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the override's success flag directly, with no exception conversion.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection. Each catch rethrows after reporting, because the
  /// method must produce a value or throw on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
throw e;
    }
  }

  /// <summary>
  /// These are the callback signatures native code calls through. Delegate type i matches
  /// swigDelegate i and swigMethodTypes i. Native objects cross the boundary as IntPtr, and names
  /// as string.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionCauseEffect_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionCauseEffect_1();
  public delegate void SwigDelegateDomainmodel_StateDefinitionCauseEffect_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_StateDefinitionCauseEffect_3();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionCauseEffect_4();
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionCauseEffect_5();
  public delegate void SwigDelegateDomainmodel_StateDefinitionCauseEffect_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionCauseEffect_7();
  public delegate void SwigDelegateDomainmodel_StateDefinitionCauseEffect_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_StateDefinitionCauseEffect_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_StateDefinitionCauseEffect_10();
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionCauseEffect_11();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionCauseEffect_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionCauseEffect_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionCauseEffect_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionCauseEffect_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionCauseEffect_16();
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionCauseEffect_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionCauseEffect_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionCauseEffect_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_StateDefinitionCauseEffect_20();
  public delegate void SwigDelegateDomainmodel_StateDefinitionCauseEffect_21();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionCauseEffect_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionCauseEffect_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_StateDefinitionCauseEffect_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_StateDefinitionCauseEffect_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_StateDefinitionCauseEffect_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionCauseEffect_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionCauseEffect_28();

  /// <summary>
  /// These are instance fields so that every delegate handed to native code stays reachable for as
  /// long as this wrapper lives. Native code holds only function pointers to them, which do not
  /// keep a delegate alive.
  /// </summary>
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_0 swigDelegate0;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_1 swigDelegate1;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_2 swigDelegate2;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_3 swigDelegate3;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_4 swigDelegate4;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_5 swigDelegate5;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_6 swigDelegate6;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_7 swigDelegate7;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_8 swigDelegate8;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_9 swigDelegate9;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_10 swigDelegate10;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_11 swigDelegate11;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_12 swigDelegate12;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_13 swigDelegate13;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_14 swigDelegate14;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_15 swigDelegate15;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_16 swigDelegate16;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_17 swigDelegate17;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_18 swigDelegate18;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_19 swigDelegate19;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_20 swigDelegate20;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_21 swigDelegate21;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_22 swigDelegate22;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_23 swigDelegate23;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_24 swigDelegate24;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_25 swigDelegate25;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_26 swigDelegate26;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_27 swigDelegate27;
  private SwigDelegateDomainmodel_StateDefinitionCauseEffect_28 swigDelegate28;

  /// <summary>
  /// These are parameter lists for the reflection lookup in SwigDerivedClassHasMethod. An empty
  /// array selects the parameterless overload. Each list must match the managed signature exactly,
  /// or the override test will not find the intended member.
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
}

}
