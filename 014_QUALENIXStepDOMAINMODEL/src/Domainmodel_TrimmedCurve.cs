/*
 * Wraps a native trimmed-curve entity so managed code can create, query and dispose it. Each
 * instance holds a handle to the native object and forwards calls through
 * DOMAINMODEL_GlobalsPINVOKE; after each native call it rethrows any error the native side left
 * pending. Static members (desc, createObject, cast, initEntity, getRealClassName) work from raw
 * native pointers, and Helpers.GetRXObject turns the returned pointers into managed objects. The
 * public constructor creates and owns a native object, which Dispose frees once. If a C# subclass
 * overrides one of the virtual members, SwigDirectorConnect finds the override by reflection and
 * gives the native object a delegate for it, so native calls to that member reach the subclass.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// TrimmedCurve
/// </summary>
public class Domainmodel_TrimmedCurve : Domainmodel_Curve {
  /// <summary>
  /// Handle to the native object as this class sees it. The constructor sets it, Dispose clears it
  /// to IntPtr.Zero, and getCPtr hands it out. Every instance wrapper below passes it as the first
  /// native argument.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted by
  /// Domainmodel_TrimmedCurve_SWIGUpcast, because the base stores a pointer of its own type, while
  /// this class keeps the original cPtr. cMemoryOwn goes to the base as swigCMemOwn and decides
  /// whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_TrimmedCurve(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TrimmedCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle to other wrappers that must pass this object into native calls. A null
  /// argument yields a HandleRef over IntPtr.Zero, so callers can pass null without a check, and
  /// native code receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_TrimmedCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object only when this wrapper owns it and the handle is still set. It always
  /// calls base.Dispose, so the base class releases its own state even when this level had nothing
  /// left to free.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock lets only one thread at a time run the check-then-delete sequence on one instance.
    // Without it, two threads could both see a non-zero handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a second Dispose, whether re-entrant
          // or from another path, cannot delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TrimmedCurve(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls to
        // Dispose skip this block entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Return ClassObject()
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static lookup of the class descriptor registered for this entity type. No instance is
    // needed. The result is compared with isA() on an instance when checking runtime types.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TrimmedCurve_desc(), false, true);
    // Native errors are not thrown across the boundary directly. They are parked in
    // SWIGPendingException, and every wrapper checks that slot right after its native call, so a
    // failure surfaces here as a managed exception before any result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Chooses the native entry point at call time. When a C# subclass overrides isA, the call goes
    // to the explicit entry, so native code runs its own isA instead of routing back through the
    // director into the override. That avoids endless recursion when an override calls base.isA().
    // Otherwise the ordinary virtual entry is used.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TrimmedCurve_isASwigExplicitDomainmodel_TrimmedCurve(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TrimmedCurve_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Asks the native object for a protocol extension of the given class. It uses the same choice
    // between explicit and virtual entry points as isA. A null protocolClass becomes a zero handle
    // through OdRxClass.getCPtr.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TrimmedCurve_queryXSwigExplicitDomainmodel_TrimmedCurve(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TrimmedCurve_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // Static: passes the given entity definition's pointer to native code, which initialises it
    // for this type. No instance of this class is involved. A null entity is sent as a zero
    // handle.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TrimmedCurve_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new Domainmodel_TrimmedCurve createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Creates a new native instance inside the given model and wraps it. The `new` modifier hides
    // the base class's createObject, so calling it through this type yields a
    // Domainmodel_TrimmedCurve. The GetRXObject flags here (true, true) differ from those used for
    // descriptor lookups (false, true).
    Domainmodel_TrimmedCurve ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TrimmedCurve>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TrimmedCurve_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Domainmodel_TrimmedCurve cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Converts a general object pointer to this type on the native side and wraps whatever native
    // code returns. The same GetRXObject flags are used as in createObject.
    Domainmodel_TrimmedCurve ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TrimmedCurve>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TrimmedCurve_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Returns the entity definition that describes this instance. It uses the same
    // explicit-versus-virtual dispatch as isA, keyed on swigMethodTypes16, so a subclass override
    // is not re-entered through the native call.
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TrimmedCurve_getInstanceTypeSwigExplicitDomainmodel_TrimmedCurve(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TrimmedCurve_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static new string getRealClassName(IntPtr ptr) {
	// Works only from a raw pointer, so the concrete class name can be read before any managed
	// wrapper exists for that pointer. The `new` modifier hides the base class version with the
	// same signature.
	string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TrimmedCurve_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Domainmodel_TrimmedCurve createObject() {
    // Overload without a model. It calls a separate native factory, __SWIG_1, and wraps the result
    // with the same flags as the model overload.
    Domainmodel_TrimmedCurve ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TrimmedCurve>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TrimmedCurve_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object that this wrapper owns (cMemoryOwn is true) through the pointer
  /// constructor above. The body then connects the director. It must run after swigCPtr is set,
  /// because director_connect needs the native pointer.
  /// </summary>
  public Domainmodel_TrimmedCurve() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TrimmedCurve(), true) {
    // Construction stops here if the native constructor failed. SwigDirectorConnect is then never
    // reached with a bad pointer.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Passes this instance to DelegateHolder right after the delegates are created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
}

  /// <summary>
  /// Builds one delegate for each virtual member that a subclass actually overrides and registers
  /// all of them with the native object in a single call. On the plain class, every check fails,
  /// every field stays null, and the native side receives only null callbacks. On a subclass that
  /// overrides, say, isA and putAttr(string, OdRxValue), only swigDelegate1 and swigDelegate22 are
  /// non-null.
  /// </summary>
  private void SwigDirectorConnect()
  {
    // Each check pairs a member name with its parameter-type array, so overloads with the same
    // name are told apart. For example, isInstanceOf uses swigMethodTypes12 for the string form
    // and swigMethodTypes13 for the OdDAI_Entity form.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_TrimmedCurve_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_TrimmedCurve_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_TrimmedCurve_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_TrimmedCurve_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_TrimmedCurve_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_TrimmedCurve_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_TrimmedCurve_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_TrimmedCurve_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_TrimmedCurve_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_TrimmedCurve_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_TrimmedCurve_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_TrimmedCurve_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_TrimmedCurve_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_TrimmedCurve_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_TrimmedCurve_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_TrimmedCurve_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_TrimmedCurve_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_TrimmedCurve_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_TrimmedCurve_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_TrimmedCurve_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_TrimmedCurve_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_TrimmedCurve_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_TrimmedCurve_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_TrimmedCurve_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_TrimmedCurve_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_TrimmedCurve_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_TrimmedCurve_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_TrimmedCurve_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_TrimmedCurve_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Arguments are positional. Delegate N must stay in slot N, matching the native function's
    // parameter order, or the native object would call the wrong callback. The delegates are
    // stored in instance fields first, so they stay referenced for as long as this wrapper lives
    // while native code holds function pointers to them.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TrimmedCurve_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the exact-signature instance method, public or not, on the runtime type. It reports
  /// true only when the method was declared in a strict subclass. IsSubclassOf excludes the class
  /// itself, so a plain Domainmodel_TrimmedCurve, or a subclass that does not override the member,
  /// gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_TrimmedCurve));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback that native code invokes in place of its own queryX. The raw argument is turned into
  /// a managed OdRxClass and the virtual queryX is called, so the subclass override runs. The
  /// result is then reduced back to a raw handle, and a null result becomes IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever class descriptor the override of isA reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callbacks returning void catch every managed exception and hand it to the native side instead
  /// of letting it unwind through native frames. Catch clauses are tried in order, so the specific
  /// error types come before OdError and the catch-all Exception comes last.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // Passes the managed error object to DOMAINMODEL_Globals.throw_native_OdError, which raises
      // the error on the native side.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Any other exception is forwarded only as its ToString() text, so its type is not carried
      // across.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because the delegate signature is int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks forward the error the same way as the void ones. Each catch then
  /// ends with `throw e`, because C# requires every path of a non-void method to return a value or
  /// throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      global::System.Runtime.InteropServices.HandleRef retIFace = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return retIFace.Handle;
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
  /// Wraps the raw graphics-cache pointer as an OdGsCache before calling the virtual setGsNode.
  /// Errors are forwarded like in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// A null cache from gsNode() becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Forwards a native draw request to the virtual subViewportDraw with a managed OdGiViewportDraw
  /// wrapper. Errors go back to native code as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
    // Wraps the viewport-draw pointer and returns the override's flag bits unchanged as uint.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the raw handle of the model reported by owningModel(). A null model gives
    // IntPtr.Zero.
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The name-based overload passes the string straight through. The entity-based overload below
  /// wraps the pointer first. These are separate delegates (12 and 13) because reflection finds
  /// each overload by its own parameter types.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Same split as isInstanceOf: swigMethodTypes14 is for the string form, swigMethodTypes15 for
  /// the OdDAI_Entity form.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the OdRxValue produced by the getAttr override. Errors are forwarded
  /// to the native side and then rethrown, as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      global::System.Runtime.InteropServices.HandleRef retIFace = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
      return retIFace.Handle;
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
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike most callbacks here, this one passes true as the second GetRXObject flag when it
    // wraps the attribute pointer.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Forwards to the virtual setInverseCounterParts. Any exception it throws is translated for
  /// native code in the same order as in the other void callbacks.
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
    // The value pointer is wrapped with a new OdRxValue directly rather than looked up through
    // GetRXObject. The override's bool result goes back to native code unchanged.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Attribute form of putAttr. It passes true as the second GetRXObject flag, like
    // testAttr__SWIG_1, and wraps the value pointer the same way as the string overload.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the attribute name to the virtual unsetAttr. Errors go back to native code in the
  /// same order as the other void callbacks.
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
    // The comparison result is cast to int to match delegate 25's return type.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// Returns the bool from the copyFromEarlyImpl override as is. There is no try block, unlike the
  /// void copyFromLateImpl callback above.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      // Returns the raw handle of the key collection from getDynamicAttributesKeyData. A failure
      // is forwarded and then rethrown, as in getAttr.
      global::System.Runtime.InteropServices.HandleRef retIFace = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return retIFace.Handle;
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
  /// One field per director slot, indexed to match the delegate types and swigMethodTypes arrays
  /// below. A field stays null unless SwigDirectorConnect found an override for that slot.
  /// </summary>
  private SwigDelegateDomainmodel_TrimmedCurve_0 swigDelegate0;
  private SwigDelegateDomainmodel_TrimmedCurve_1 swigDelegate1;
  private SwigDelegateDomainmodel_TrimmedCurve_2 swigDelegate2;
  private SwigDelegateDomainmodel_TrimmedCurve_3 swigDelegate3;
  private SwigDelegateDomainmodel_TrimmedCurve_4 swigDelegate4;
  private SwigDelegateDomainmodel_TrimmedCurve_5 swigDelegate5;
  private SwigDelegateDomainmodel_TrimmedCurve_6 swigDelegate6;
  private SwigDelegateDomainmodel_TrimmedCurve_7 swigDelegate7;
  private SwigDelegateDomainmodel_TrimmedCurve_8 swigDelegate8;
  private SwigDelegateDomainmodel_TrimmedCurve_9 swigDelegate9;
  private SwigDelegateDomainmodel_TrimmedCurve_10 swigDelegate10;
  private SwigDelegateDomainmodel_TrimmedCurve_11 swigDelegate11;
  private SwigDelegateDomainmodel_TrimmedCurve_12 swigDelegate12;
  private SwigDelegateDomainmodel_TrimmedCurve_13 swigDelegate13;
  private SwigDelegateDomainmodel_TrimmedCurve_14 swigDelegate14;
  private SwigDelegateDomainmodel_TrimmedCurve_15 swigDelegate15;
  private SwigDelegateDomainmodel_TrimmedCurve_16 swigDelegate16;
  private SwigDelegateDomainmodel_TrimmedCurve_17 swigDelegate17;
  private SwigDelegateDomainmodel_TrimmedCurve_18 swigDelegate18;
  private SwigDelegateDomainmodel_TrimmedCurve_19 swigDelegate19;
  private SwigDelegateDomainmodel_TrimmedCurve_20 swigDelegate20;
  private SwigDelegateDomainmodel_TrimmedCurve_21 swigDelegate21;
  private SwigDelegateDomainmodel_TrimmedCurve_22 swigDelegate22;
  private SwigDelegateDomainmodel_TrimmedCurve_23 swigDelegate23;
  private SwigDelegateDomainmodel_TrimmedCurve_24 swigDelegate24;
  private SwigDelegateDomainmodel_TrimmedCurve_25 swigDelegate25;
  private SwigDelegateDomainmodel_TrimmedCurve_26 swigDelegate26;
  private SwigDelegateDomainmodel_TrimmedCurve_27 swigDelegate27;
  private SwigDelegateDomainmodel_TrimmedCurve_28 swigDelegate28;

  /// <summary>
  /// Delegate signatures that native code calls through. They use only marshalable types (IntPtr,
  /// string, int, uint, bool), and managed objects are rebuilt inside the matching
  /// SwigDirectorMethod.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_TrimmedCurve_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_TrimmedCurve_1();
  public delegate void SwigDelegateDomainmodel_TrimmedCurve_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_TrimmedCurve_3();
  public delegate bool SwigDelegateDomainmodel_TrimmedCurve_4();
  public delegate IntPtr SwigDelegateDomainmodel_TrimmedCurve_5();
  public delegate void SwigDelegateDomainmodel_TrimmedCurve_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_TrimmedCurve_7();
  public delegate void SwigDelegateDomainmodel_TrimmedCurve_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_TrimmedCurve_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_TrimmedCurve_10();
  public delegate IntPtr SwigDelegateDomainmodel_TrimmedCurve_11();
  public delegate bool SwigDelegateDomainmodel_TrimmedCurve_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_TrimmedCurve_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_TrimmedCurve_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_TrimmedCurve_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_TrimmedCurve_16();
  public delegate IntPtr SwigDelegateDomainmodel_TrimmedCurve_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_TrimmedCurve_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_TrimmedCurve_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_TrimmedCurve_20();
  public delegate void SwigDelegateDomainmodel_TrimmedCurve_21();
  public delegate bool SwigDelegateDomainmodel_TrimmedCurve_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_TrimmedCurve_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_TrimmedCurve_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_TrimmedCurve_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_TrimmedCurve_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_TrimmedCurve_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_TrimmedCurve_28();

  /// <summary>
  /// Parameter-type lists for SwigDerivedClassHasMethod's exact-signature lookup, one per slot. An
  /// empty array matches only the parameterless overload. Changing an entry changes which overload
  /// counts as overridden.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {};
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {};
  private static System.Type[] swigMethodTypes4 = new System.Type[] {};
  private static System.Type[] swigMethodTypes5 = new System.Type[] {};
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {};
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof (QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof (QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {};
  private static System.Type[] swigMethodTypes11 = new System.Type[] {};
  /// <summary>
  /// Slots 12, 14, 17, 18 and 24 all use a single string parameter. Their member names keep them
  /// apart, while the entity and attribute arrays next to them separate the overloads that share
  /// those names.
  /// </summary>
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {};
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {};
  private static System.Type[] swigMethodTypes21 = new System.Type[] {};
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {};
}

}
