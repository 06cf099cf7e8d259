/*
 * Wraps a native wire-occurrence object so managed code can create, cast, query and dispose it,
 * and so managed subclasses can override its virtual methods and have native callers reach those
 * overrides. Each wrapper holds its own handle in swigCPtr, while the base class holds the upcast
 * handle; Dispose deletes the native object at most once, and only when this wrapper owns it.
 * Every call into native code goes through DOMAINMODEL_GlobalsPINVOKE and is followed by a
 * SWIGPendingException check, so a native failure surfaces as a managed exception. The
 * parameterless constructor runs SwigDirectorConnect, which uses reflection to find overridden
 * methods and gives the native object one delegate per override. Native code then calls back
 * through the private SwigDirectorMethod adapters, which wrap raw pointers, invoke the virtual
 * method and pass any error back to native code.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A quantified occurrence whose state and behaviour live in a native object; each member either
/// forwards to that object or turns a native callback into a managed virtual call.
/// </summary>
public class Domainmodel_WireOccurrence : Domainmodel_QuantifiedOccurrence {
  /// <summary>
  /// Handle to the native object as this class sees it, separate from the handle the base class
  /// received. It becomes IntPtr.Zero after Dispose, and while a native call is using it, the
  /// HandleRef keeps this wrapper reachable.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes the native
  /// object. The base receives the pointer converted by the upcast function, because the base part
  /// of a native object can sit at a different address; this class keeps the original pointer.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_WireOccurrence(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrence_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the handle to use. A null wrapper maps to a zero handle, so native code
  /// receives a null pointer instead of this method dereferencing null.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_WireOccurrence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object at most once. The ownership flag is cleared before the delete call,
  /// and the handle is zeroed afterwards, so a second Dispose finds IntPtr.Zero and goes straight
  /// to the base. The body runs under a lock on this instance, so two threads cannot both pass the
  /// checks.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper made with cMemoryOwn false never deletes anything here; it only drops its
        // handle and leaves the native object alive.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_WireOccurrence(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including one where the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it takes no instance and always returns the descriptor of this class, even when
  /// reached through a subclass; isA reports the runtime class instead.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrence_desc(), false, true);
    // A native failure is left as a pending exception rather than thrown across the call. This
    // check raises it before ret is returned, and every native call in this class is followed by
    // the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class of the native object. When a managed subclass overrides isA, the
  /// Explicit entry point runs the native class's own implementation. The plain entry dispatches
  /// virtually, and with a director connected that dispatch would route back into the managed
  /// override, so a subclass calling base.isA() would recurse.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrence_isASwigExplicitDomainmodel_WireOccurrence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrence_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice between the Explicit and plain native entry points as isA. protocolClass
  /// is converted to its native handle with OdRxClass.getCPtr before the call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrence_queryXSwigExplicitDomainmodel_WireOccurrence(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrence_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that hands the native pointer of the given entity definition to the native
  /// initEntity for this type; the managed side keeps nothing.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrence_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance through the overload that takes a model and wraps the result. Unlike
  /// desc and isA, it passes true as the second GetRXObject flag, as cast and the parameterless
  /// createObject also do.
  /// </summary>
  public static Domainmodel_WireOccurrence createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_WireOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WireOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrence_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any wrapped object to this type on the native side and wraps what comes back.
  /// </summary>
  public static Domainmodel_WireOccurrence cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_WireOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WireOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrence_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA, keyed on swigMethodTypes16, so a subclass overriding
  /// getInstanceType can still reach the native implementation.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrence_getInstanceTypeSwigExplicitDomainmodel_WireOccurrence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrence_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw IntPtr rather than a wrapper and is static, so it needs no instance of this class;
  /// it returns whatever name the native side reports for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrence_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the native overload that takes no model; the wrapping and error check match
  /// createObject(model).
  /// </summary>
  public static Domainmodel_WireOccurrence createObject() {
    Domainmodel_WireOccurrence ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WireOccurrence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrence_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object that this wrapper owns, then connects the directors. The chained
  /// constructor must first store swigCPtr, because SwigDirectorConnect passes that handle to
  /// native code. The pending check must come before connecting, so a failed creation never
  /// registers callbacks.
  /// </summary>
  public Domainmodel_WireOccurrence() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_WireOccurrence(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Reflection inside looks at GetType(), which already returns the subclass type while this
    // base constructor runs, so a subclass's overrides are registered here.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMan = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction memTrans = memMan.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds one delegate for each virtual method the runtime type overrides, leaves the others
  /// null, then registers all 29 slots with the native object in one call. Slot n always pairs
  /// swigMethodTypesN, delegate type n and field swigDelegaten with argument n of director_connect,
  /// so adding or reordering a method means changing all four together. For example, a subclass
  /// that overrides only isA sets swigDelegate1 and passes null in the other 28 positions.
  /// </summary>
  private void SwigDirectorConnect() {
    // The queryX and isA checks use the same type arrays as the queryX and isA wrappers above use
    // to choose the Explicit entry, so both sides agree on which methods are overridden.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))swigDelegate0 = new SwigDelegateDomainmodel_WireOccurrence_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))swigDelegate1 = new SwigDelegateDomainmodel_WireOccurrence_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))swigDelegate2 = new SwigDelegateDomainmodel_WireOccurrence_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))swigDelegate3 = new SwigDelegateDomainmodel_WireOccurrence_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))swigDelegate4 = new SwigDelegateDomainmodel_WireOccurrence_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))swigDelegate5 = new SwigDelegateDomainmodel_WireOccurrence_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))swigDelegate6 = new SwigDelegateDomainmodel_WireOccurrence_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))swigDelegate7 = new SwigDelegateDomainmodel_WireOccurrence_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))swigDelegate8 = new SwigDelegateDomainmodel_WireOccurrence_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))swigDelegate9 = new SwigDelegateDomainmodel_WireOccurrence_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))swigDelegate10 = new SwigDelegateDomainmodel_WireOccurrence_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))swigDelegate11 = new SwigDelegateDomainmodel_WireOccurrence_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads are told apart only by their type arrays (string versus
    // OdDAI_Entity), so each overload gets its own slot and adapter; isKindOf, testAttr and
    // putAttr follow the same rule.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))swigDelegate12 = new SwigDelegateDomainmodel_WireOccurrence_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))swigDelegate13 = new SwigDelegateDomainmodel_WireOccurrence_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))swigDelegate14 = new SwigDelegateDomainmodel_WireOccurrence_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))swigDelegate15 = new SwigDelegateDomainmodel_WireOccurrence_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))swigDelegate16 = new SwigDelegateDomainmodel_WireOccurrence_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))swigDelegate17 = new SwigDelegateDomainmodel_WireOccurrence_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))swigDelegate18 = new SwigDelegateDomainmodel_WireOccurrence_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))swigDelegate19 = new SwigDelegateDomainmodel_WireOccurrence_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))swigDelegate20 = new SwigDelegateDomainmodel_WireOccurrence_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))swigDelegate21 = new SwigDelegateDomainmodel_WireOccurrence_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))swigDelegate22 = new SwigDelegateDomainmodel_WireOccurrence_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))swigDelegate23 = new SwigDelegateDomainmodel_WireOccurrence_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))swigDelegate24 = new SwigDelegateDomainmodel_WireOccurrence_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))swigDelegate25 = new SwigDelegateDomainmodel_WireOccurrence_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))swigDelegate26 = new SwigDelegateDomainmodel_WireOccurrence_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))swigDelegate27 = new SwigDelegateDomainmodel_WireOccurrence_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))swigDelegate28 = new SwigDelegateDomainmodel_WireOccurrence_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates are kept in instance fields rather than locals because native code keeps
    // calling them after this method returns. A delegate reclaimed by the garbage collector would
    // leave native code holding a dangling function pointer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrence_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly these parameter types on the runtime type, public or
  /// not, and reports whether its declaring type is a strict subclass of this class. IsSubclassOf
  /// is false for this class itself and for its bases, so the result is true only for an override
  /// written in a derived class. For a plain instance, isA is declared here and the answer is
  /// false; for a subclass overriding isA, the declaring type is that subclass and the answer is
  /// true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_WireOccurrence));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Adapter for native-to-managed calls: it wraps the raw protocolClass pointer, calls the virtual
  /// queryX so the subclass override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Only the return path needs converting: the managed OdRxClass is turned back into its native
  /// handle for the caller.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void adapters catch every exception and hand it to native code instead of letting it unwind
  /// through the native frame that called in. OdEdEmptyInput, OdEdOtherInput and OdError are passed
  /// on as errors; anything else is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The specific kinds are caught before the general OdError and Exception handlers, so each
      // reaches throw_native_OdError with its own type.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      // Only the text of an unknown exception crosses to native code; its type and inner
      // exceptions are lost.
      DOMAINMODEL_Globals.throw_native_exception_string (e.ToString());
    }
  }

  /// <summary>
  /// The managed result is cast to int because the callback returns a plain int to native code.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Returns the bool from the override unchanged; this adapter catches no exceptions.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning adapters catch the same exceptions as the void ones. Each catch ends with
  /// throw e so that every path leaves the method by a return or a throw, as the compiler requires
  /// for a non-void method.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string (e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the native cache pointer as an OdGsCache before passing it to setGsNode; errors are
  /// routed as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string (e.ToString());
    }
  }

  /// <summary>
  /// Converts the managed OdGsCache result back into its native handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps arg0 as an OdGiViewportDraw and calls the virtual method on this instance; any exception
  /// from the override is passed to native code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string (e.ToString());
    }
  }

  /// <summary>
  /// The flags come back as uint to match the return type of delegate 9.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Takes no arguments and returns the override's uint unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Casts to OdDAI_OdDAIObjectSDAI to reach owningModel, then returns the native handle of the
  /// model.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overloads receive the entity name already converted from native text by the
  /// delegate's string parameter.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the native entity definition as an OdDAI_Entity before calling the matching isInstanceOf
  /// overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Like the isInstanceOf entity overload, but calls isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Native code calls this when a subclass overrides getInstanceType; the override's result goes
  /// back as a handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Wraps attrName lookups the same way as id: each error is handed to native code and then
  /// rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string (e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most adapters, this one passes true as the second GetRXObject flag when wrapping the
  /// attribute, as putAttr__SWIG_1 does for explicitAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments; the cast reaches the OdDAI_ApplicationInstance method, and errors go to
  /// native code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string (e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string (e.ToString());
    }
  }

  /// <summary>
  /// Wraps the raw value pointer in a new OdRxValue on each call, with false as its second
  /// constructor argument, before calling the overload that takes a name.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Same as putAttr, except the attribute arrives as a native OdDAI_ExplicitAttribute pointer
  /// instead of a name.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Errors from unsetAttr are passed to native code as in copyFrom, so a failing override does not
  /// unwind into the native caller.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string (e.ToString());
    }
  }

  /// <summary>
  /// Converts the comparison result to int because the native callback returns an int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance as an OdDAI_ApplicationInstance and routes errors as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string (e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from the override as it is.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the native handle of the key collection the override produces; errors are handed over
  /// and rethrown as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string (e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Delegate types whose signatures match the native callback slots one for one. IntPtr stands for
  /// any native object pointer and string for native text; the number in each name is the slot
  /// index used by SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrence_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrence_1();
  public delegate void SwigDelegateDomainmodel_WireOccurrence_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_WireOccurrence_3();
  public delegate bool SwigDelegateDomainmodel_WireOccurrence_4();
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrence_5();
  public delegate void SwigDelegateDomainmodel_WireOccurrence_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrence_7();
  public delegate void SwigDelegateDomainmodel_WireOccurrence_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_WireOccurrence_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_WireOccurrence_10();
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrence_11();
  public delegate bool SwigDelegateDomainmodel_WireOccurrence_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_WireOccurrence_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_WireOccurrence_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_WireOccurrence_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrence_16();
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrence_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_WireOccurrence_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_WireOccurrence_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_WireOccurrence_20();
  public delegate void SwigDelegateDomainmodel_WireOccurrence_21();
  public delegate bool SwigDelegateDomainmodel_WireOccurrence_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_WireOccurrence_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_WireOccurrence_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_WireOccurrence_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_WireOccurrence_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_WireOccurrence_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrence_28();

  /// <summary>
  /// Keep each connected delegate reachable for as long as this wrapper lives; a field stays null
  /// when its method is not overridden.
  /// </summary>
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_0 swigDelegate0;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_1 swigDelegate1;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_2 swigDelegate2;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_3 swigDelegate3;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_4 swigDelegate4;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_5 swigDelegate5;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_6 swigDelegate6;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_7 swigDelegate7;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_8 swigDelegate8;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_9 swigDelegate9;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_10 swigDelegate10;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_11 swigDelegate11;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_12 swigDelegate12;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_13 swigDelegate13;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_14 swigDelegate14;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_15 swigDelegate15;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_16 swigDelegate16;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_17 swigDelegate17;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_18 swigDelegate18;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_19 swigDelegate19;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_20 swigDelegate20;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_21 swigDelegate21;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_22 swigDelegate22;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_23 swigDelegate23;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_24 swigDelegate24;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_25 swigDelegate25;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_26 swigDelegate26;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_27 swigDelegate27;
  private Domainmodel_WireOccurrence.SwigDelegateDomainmodel_WireOccurrence_28 swigDelegate28;

  /// <summary>
  /// Exact parameter lists for the reflection lookups; an empty array matches only the
  /// parameterless overload. Each array must match the parameter types of the method named next to
  /// it in SwigDirectorConnect, or the lookup will find a different overload.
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
  /// Entries 12 and 13, 14 and 15, 18 and 19, and 22 and 23 are what separate the overloads that
  /// share a name.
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
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
  private object locker = new object();
}

}
