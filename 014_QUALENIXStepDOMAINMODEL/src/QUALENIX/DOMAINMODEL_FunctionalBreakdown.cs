/*
 * Wraps a native functional-breakdown object so managed code can use it and subclass it. Each
 * public method passes the native pointer held in swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry
 * point, wraps any returned pointer in a managed object, and rethrows an exception the native call
 * left pending. The public parameterless constructor creates a native object that this wrapper
 * owns and then calls SwigDirectorConnect. That registers one delegate for each virtual method a
 * managed subclass overrides, so native virtual calls reach the managed override. Dispose frees
 * the native object at most once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX {
namespace Step {
namespace DOMAINMODEL {

/// <summary>
/// The base class receives the upcast pointer (the address adjusted to the base type), while this
/// class keeps the unadjusted address in swigCPtr. Both layers therefore refer to the same native
/// object, possibly through different addresses.
/// </summary>
public class Domainmodel_FunctionalBreakdown : Domainmodel_Breakdown {
  /// <summary>
  /// Native address of this object as this exact type; it is zero once Dispose has run. HandleRef
  /// keeps this wrapper reachable for the duration of each P/Invoke call that passes it, so the
  /// garbage collector cannot finalize it in mid-call.
  /// </summary>
  private HandleRef swigCPtr;

  //  Deletes the pointer if locally owned.
  protected override void Dispose(bool disposing) {
    // Disposal takes the wrapper's own monitor, so two threads disposing the same wrapper cannot
    // both reach the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn comes from the base class and is set from the constructor's cMemoryOwn
        // argument. Wrappers built around a borrowed pointer pass false, so they never delete the
        // native object.
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated Dispose cannot issue a
          // second delete even if the handle were still set.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_FunctionalBreakdown(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a disposed
        // non-owning wrapper also stops passing the old address to native calls.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    // The base class disposes its own upcast pointer here, inside the same lock and regardless of
    // ownership, so both layers end up cleared together.
    base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static accessor for the native class-descriptor object of this entity class. It hides the base
  /// version via new, so calling it through a Domainmodel_Breakdown reference returns the base
  /// class's descriptor instead.
  /// </summary>
  public new static Kernel.TD_RootIntegrated.OdRxClass desc() {
    Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdown_desc(), false, true);
    // An error raised during the native call is stored as pending and rethrown here as a managed
    // exception. When that happens the caller never receives ret.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit entry point runs the native class's own
    // implementation rather than dispatching virtually. Otherwise a base call from the override
    // would come back through the director delegate to the override itself. A plain instance, with
    // no override, uses the ordinary virtual entry point.
    Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdown_isASwigExplicitDomainmodel_FunctionalBreakdown(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdown_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Kernel.TD_RootIntegrated.OdRxObject queryX(Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The choice between entry points follows the same override test as isA, using parameter list
    // swigMethodTypes0, so an override's base call reaches the native queryX.
    Kernel.TD_RootIntegrated.OdRxObject ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdown_queryXSwigExplicitDomainmodel_FunctionalBreakdown(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdown_queryX(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that passes an entity definition to the native class for initialization. No
  /// wrapper instance is involved, so it can be called before any object exists.
  /// </summary>
  public new static void initEntity(Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdown_initEntity(Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static Domainmodel_FunctionalBreakdown createObject(Sdai.sdai.OdDAI_Model model) {
    // Creates a native instance inside the given model. The wrapper flags passed here are true,
    // true, the same as cast and the parameterless createObject, whereas desc, isA and queryX pass
    // false, true.
    Domainmodel_FunctionalBreakdown ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FunctionalBreakdown>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdown_createObject__SWIG_0(Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Domainmodel_FunctionalBreakdown cast(Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Returns the native result of casting pObj to this class, wrapped with the same flags as
    // createObject.
    Domainmodel_FunctionalBreakdown ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FunctionalBreakdown>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdown_cast(Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value wrapper is built with ownership false, so disposing it does not free native
    // memory.
    Kernel.TD_RootIntegrated.OdRxValue ret = new Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdown_getAttrSwigExplicitDomainmodel_FunctionalBreakdown(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdown_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Returns the entity definition that describes this instance's schema type, using the same
    // override test as isA with the empty parameter list swigMethodTypes16.
    Sdai.sdai.OdDAI_Entity ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdown_getInstanceTypeSwigExplicitDomainmodel_FunctionalBreakdown(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdown_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so the native class name of an object can be
  /// obtained before any managed wrapper has been chosen for it.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdown_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_FunctionalBreakdown(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdown_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_FunctionalBreakdown obj) {
    // A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer
    // rather than throwing a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public new static Domainmodel_FunctionalBreakdown createObject() {
    // Overload that creates a native instance without placing it in a model, wrapped with the same
    // flags as the model overload.
    Domainmodel_FunctionalBreakdown ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_FunctionalBreakdown>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdown_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and owns it (cMemoryOwn is true). The chained constructor runs
  /// first, so swigCPtr is already set before any of the steps below use it.
  /// </summary>
  public Domainmodel_FunctionalBreakdown() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_FunctionalBreakdown(), true) {
    // The pending-error check runs before director setup, so a failed native construction never
    // registers callbacks on a bad pointer.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This must follow the pointer assignment, because SwigDirectorConnect hands swigCPtr to
    // native code together with the delegates.
    SwigDirectorConnect();
    // Native code keeps only function pointers made from the delegate fields, and the garbage
    // collector does not track those. The wrapper that owns the delegates is therefore passed to
    // DelegateHolder here.
    Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate for each of the 29 native virtual slots (0 to 28) that the runtime type
  /// overrides; slots that are not overridden stay null. Overloads such as isInstanceOf, isKindOf,
  /// testAttr and putAttr each occupy two slots, told apart by their parameter-type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_FunctionalBreakdown_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_FunctionalBreakdown_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_FunctionalBreakdown_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_FunctionalBreakdown_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_FunctionalBreakdown_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_FunctionalBreakdown_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_FunctionalBreakdown_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_FunctionalBreakdown_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_FunctionalBreakdown_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_FunctionalBreakdown_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_FunctionalBreakdown_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_FunctionalBreakdown_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_FunctionalBreakdown_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_FunctionalBreakdown_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_FunctionalBreakdown_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_FunctionalBreakdown_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_FunctionalBreakdown_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_FunctionalBreakdown_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_FunctionalBreakdown_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_FunctionalBreakdown_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_FunctionalBreakdown_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_FunctionalBreakdown_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_FunctionalBreakdown_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_FunctionalBreakdown_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_FunctionalBreakdown_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_FunctionalBreakdown_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_FunctionalBreakdown_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_FunctionalBreakdown_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_FunctionalBreakdown_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 delegates to native code in one fixed positional order. Slot N must always be
    // swigDelegateN, since native code maps callbacks by position and not by name.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FunctionalBreakdown_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly these parameter types on the runtime type, public or
  /// non-public, and reports whether its declaring type is a proper subclass of this class. For
  /// example, on a MyBreakdown subclass that overrides isA(), DeclaringType is MyBreakdown, so the
  /// result is true. On a plain instance DeclaringType is this class itself, and IsSubclassOf
  /// returns false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_FunctionalBreakdown));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed entry for queryX. It wraps the raw argument, calls the virtual queryX (which
  /// reaches the subclass override), and returns the raw handle of the result. The wrapping flags
  /// here are false, false, unlike the false, true used for returned values.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native-to-managed entry for isA. It returns the raw handle of the descriptor produced by the
  /// managed override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Instead of letting a managed exception cross back into native code, each one is handed to
    // DOMAINMODEL_Globals to be raised on the native side. OdEdEmptyInput, OdEdOtherInput and
    // OdError are passed as objects, and any other exception is reduced to its ToString text. The
    // more specific catch clauses come first, so they take precedence over the general ones.
    try {
      this.copyFrom(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  private int SwigDirectorMethoddrawableType() {
    // The cast calls drawableType through the OdGiDrawable type, and the enum result is converted
    // to int to match the native callback signature.
    return (int)((Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The call is wrapped in a value-returning lambda. After passing an error to the native side,
    // each catch still rethrows, because every path of a lambda that returns a value must either
    // return or throw.
    return new Func<IntPtr>(() => { try { HandleRef ret = Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((Kernel.TD_RootIntegrated.OdGiDrawable)this).id()); return ret.Handle ; } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } })();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    // Wraps the raw cache pointer without taking ownership and forwards it to setGsNode. The catch
    // chain below is the same as in copyFrom.
    try {
      ((Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Returns the raw handle of whatever cache the managed gsNode returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    // Forwards the viewport-draw context to the overridable subViewportDraw, using the same error
    // conversion as copyFrom.
    try {
      this.subViewportDraw(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// Wraps the raw context and returns the uint flags unchanged to native code.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Passes the managed flag value straight back as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls owningModel through the OdDAI_OdDAIObjectSDAI type and returns the raw model handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return Sdai.sdai.OdDAI_Model.getCPtr(((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String-name form of isInstanceOf, bound to slot 12. Slot 13 below takes an entity definition
  /// instead.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition form of isInstanceOf. The raw pointer is wrapped before the managed override
  /// is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String-name form of isKindOf, bound to slot 14. Slot 15 is the entity-definition form.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition supplied by the managed getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return Sdai.sdai.OdDAI_Entity.getCPtr(((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda-and-rethrow pattern as SwigDirectorMethodid, applied to the value returned by the
  /// managed getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => { try { HandleRef ret = Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)); return ret.Handle ; } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } })();
  }

  /// <summary>
  /// String form of testAttr, bound to slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Attribute-object form of testAttr. Its argument is wrapped with flags true, false, unlike
    // the false, false used for most incoming pointers in these callbacks.
    return ((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Runs the managed setInverseCounterParts and converts any exception to a native error, as
      // in copyFrom.
      setInverseCounterParts();
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // Counterpart of setInverseCounterParts, with the same exception conversion.
      resetInverseCounterParts();
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The incoming value is wrapped with ownership false, so native code keeps the value it passed
    // in; disposing the wrapper does not free it.
    return putAttr(explicitAttrName, new Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Attribute-object form of putAttr. The attribute is wrapped with true, false, like the
    // attribute in testAttr__SWIG_1, and the value is wrapped without ownership as in the string
    // form.
    return putAttr(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Forwards the attribute name to the managed unsetAttr, converting exceptions as in
      // copyFrom.
      unsetAttr(explicitAttrName);
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result from the managed override is cast to int for the native callback
    // signature.
    return (int)comparedToLateImpl(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // Copies late-bound data from another instance through the managed override, converting
      // exceptions as in copyFrom.
      copyFromLateImpl(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Early-bound copy. Its bool result goes straight back to native code.
    return copyFromEarlyImpl(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Same lambda-and-rethrow pattern as SwigDirectorMethodid, returning the raw handle of the key
    // collection.
    return new Func<IntPtr>(() => { try { HandleRef ret = Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return ret.Handle ; } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } })();
  }

  /// <summary>
  /// Each delegate type mirrors one native callback slot. Managed wrapper types appear as IntPtr,
  /// enums as int, and strings are marshaled directly; the number in each type name is its slot
  /// index.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_FunctionalBreakdown_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_FunctionalBreakdown_1();
  public delegate void SwigDelegateDomainmodel_FunctionalBreakdown_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_FunctionalBreakdown_3();
  public delegate bool SwigDelegateDomainmodel_FunctionalBreakdown_4();
  public delegate IntPtr SwigDelegateDomainmodel_FunctionalBreakdown_5();
  public delegate void SwigDelegateDomainmodel_FunctionalBreakdown_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_FunctionalBreakdown_7();
  public delegate void SwigDelegateDomainmodel_FunctionalBreakdown_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_FunctionalBreakdown_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_FunctionalBreakdown_10();
  public delegate IntPtr SwigDelegateDomainmodel_FunctionalBreakdown_11();
  public delegate bool SwigDelegateDomainmodel_FunctionalBreakdown_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_FunctionalBreakdown_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_FunctionalBreakdown_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_FunctionalBreakdown_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_FunctionalBreakdown_16();
  public delegate IntPtr SwigDelegateDomainmodel_FunctionalBreakdown_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_FunctionalBreakdown_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_FunctionalBreakdown_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_FunctionalBreakdown_20();
  public delegate void SwigDelegateDomainmodel_FunctionalBreakdown_21();
  public delegate bool SwigDelegateDomainmodel_FunctionalBreakdown_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_FunctionalBreakdown_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_FunctionalBreakdown_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_FunctionalBreakdown_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_FunctionalBreakdown_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_FunctionalBreakdown_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_FunctionalBreakdown_28();

  /// <summary>
  /// These fields keep the delegates alive for as long as this wrapper lives, because native code
  /// holds function pointers made from them. A field stays null when the matching method is not
  /// overridden.
  /// </summary>
  private SwigDelegateDomainmodel_FunctionalBreakdown_0 swigDelegate0;
  private SwigDelegateDomainmodel_FunctionalBreakdown_1 swigDelegate1;
  private SwigDelegateDomainmodel_FunctionalBreakdown_2 swigDelegate2;
  private SwigDelegateDomainmodel_FunctionalBreakdown_3 swigDelegate3;
  private SwigDelegateDomainmodel_FunctionalBreakdown_4 swigDelegate4;
  private SwigDelegateDomainmodel_FunctionalBreakdown_5 swigDelegate5;
  private SwigDelegateDomainmodel_FunctionalBreakdown_6 swigDelegate6;
  private SwigDelegateDomainmodel_FunctionalBreakdown_7 swigDelegate7;
  private SwigDelegateDomainmodel_FunctionalBreakdown_8 swigDelegate8;
  private SwigDelegateDomainmodel_FunctionalBreakdown_9 swigDelegate9;
  private SwigDelegateDomainmodel_FunctionalBreakdown_10 swigDelegate10;
  private SwigDelegateDomainmodel_FunctionalBreakdown_11 swigDelegate11;
  private SwigDelegateDomainmodel_FunctionalBreakdown_12 swigDelegate12;
  private SwigDelegateDomainmodel_FunctionalBreakdown_13 swigDelegate13;
  private SwigDelegateDomainmodel_FunctionalBreakdown_14 swigDelegate14;
  private SwigDelegateDomainmodel_FunctionalBreakdown_15 swigDelegate15;
  private SwigDelegateDomainmodel_FunctionalBreakdown_16 swigDelegate16;
  private SwigDelegateDomainmodel_FunctionalBreakdown_17 swigDelegate17;
  private SwigDelegateDomainmodel_FunctionalBreakdown_18 swigDelegate18;
  private SwigDelegateDomainmodel_FunctionalBreakdown_19 swigDelegate19;
  private SwigDelegateDomainmodel_FunctionalBreakdown_20 swigDelegate20;
  private SwigDelegateDomainmodel_FunctionalBreakdown_21 swigDelegate21;
  private SwigDelegateDomainmodel_FunctionalBreakdown_22 swigDelegate22;
  private SwigDelegateDomainmodel_FunctionalBreakdown_23 swigDelegate23;
  private SwigDelegateDomainmodel_FunctionalBreakdown_24 swigDelegate24;
  private SwigDelegateDomainmodel_FunctionalBreakdown_25 swigDelegate25;
  private SwigDelegateDomainmodel_FunctionalBreakdown_26 swigDelegate26;
  private SwigDelegateDomainmodel_FunctionalBreakdown_27 swigDelegate27;
  private SwigDelegateDomainmodel_FunctionalBreakdown_28 swigDelegate28;

  /// <summary>
  /// Exact parameter-type lists for the reflection lookup in SwigDerivedClassHasMethod, indexed
  /// like the delegate slots. An empty array matches the parameterless overload. Pairs such as 12
  /// and 13 differ only in their types, which lets the lookup tell overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(Sdai.sdai.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(Sdai.sdai.OdDAI_ExplicitAttribute), typeof(Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{  };
  private object locker = new object();
}

}
}
}
