/*
 * Wraps a native domain-model instance so managed code can create, query and edit it, and so
 * native code can call back into managed overrides. Each instance keeps a handle to its native
 * object, and most members forward to a native entry point in DOMAINMODEL_GlobalsPINVOKE. After
 * the call, any native error left pending is rethrown as a managed exception. The public
 * constructor creates the native object, then uses reflection to find which virtual methods a
 * subclass overrides and hands one callback per override to the native side. Overridden virtuals
 * also pick between two native entry points by the same reflection test, and Dispose frees the
 * native object only when this wrapper owns it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Managed face of one native instance; a subclass may override the virtual members below to have
/// native callers reach its own code.
/// </summary>
public class Domainmodel_Evidence : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Handle to the native object as this type sees it, which can differ from the upcast pointer
  /// kept by the base class; Dispose sets it to IntPtr.Zero once released.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without creating anything. The base receives the pointer
  /// converted by Domainmodel_Evidence_SWIGUpcast, while this class keeps the raw pointer.
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_Evidence(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the handle of obj; a null obj maps to a HandleRef over IntPtr.Zero, so
  /// callers can pass null without a check.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Evidence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once: swigCMemOwn is cleared before
  /// delete_Domainmodel_Evidence runs, and the handle is zeroed afterwards, so a second Dispose
  /// skips both steps. A wrapper that does not own its object only drops the handle. The base
  /// Dispose always runs last, still inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Evidence(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor of the native type; the `new` hides the base class's static desc
  /// so each wrapper reports its own type.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_desc(), false, true);
    // Native calls cannot throw across the boundary, so an error raised there is parked as pending
    // and rethrown here; every forwarding member in this class repeats this check except items and
    // sameAs.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures, one per virtual method the native side may call back; numbers match the
  /// swigDelegate fields and the swigMethodTypes arrays, so 22 is putAttr by name and 23 is putAttr
  /// by attribute object.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Evidence_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Evidence_1();
  public delegate void SwigDelegateDomainmodel_Evidence_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Evidence_3();
  public delegate bool SwigDelegateDomainmodel_Evidence_4();
  public delegate IntPtr SwigDelegateDomainmodel_Evidence_5();
  public delegate void SwigDelegateDomainmodel_Evidence_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Evidence_7();
  public delegate void SwigDelegateDomainmodel_Evidence_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Evidence_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Evidence_10();
  public delegate IntPtr SwigDelegateDomainmodel_Evidence_11();
  public delegate bool SwigDelegateDomainmodel_Evidence_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Evidence_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Evidence_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Evidence_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Evidence_16();
  public delegate IntPtr SwigDelegateDomainmodel_Evidence_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Evidence_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Evidence_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Evidence_20();
  public delegate void SwigDelegateDomainmodel_Evidence_21();
  public delegate bool SwigDelegateDomainmodel_Evidence_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Evidence_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_Evidence_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Evidence_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Evidence_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Evidence_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Evidence_28();

  /// <summary>
  /// Each field keeps its delegate reachable for as long as this object lives, because the native
  /// side holds only a function pointer and a collected delegate would leave it dangling. Fields
  /// stay null for methods the subclass does not override.
  /// </summary>
  SwigDelegateDomainmodel_Evidence_0 swigDelegate0;
  SwigDelegateDomainmodel_Evidence_1 swigDelegate1;
  SwigDelegateDomainmodel_Evidence_2 swigDelegate2;
  SwigDelegateDomainmodel_Evidence_3 swigDelegate3;
  SwigDelegateDomainmodel_Evidence_4 swigDelegate4;
  SwigDelegateDomainmodel_Evidence_5 swigDelegate5;
  SwigDelegateDomainmodel_Evidence_6 swigDelegate6;
  SwigDelegateDomainmodel_Evidence_7 swigDelegate7;
  SwigDelegateDomainmodel_Evidence_8 swigDelegate8;
  SwigDelegateDomainmodel_Evidence_9 swigDelegate9;
  SwigDelegateDomainmodel_Evidence_10 swigDelegate10;
  SwigDelegateDomainmodel_Evidence_11 swigDelegate11;
  SwigDelegateDomainmodel_Evidence_12 swigDelegate12;
  SwigDelegateDomainmodel_Evidence_13 swigDelegate13;
  SwigDelegateDomainmodel_Evidence_14 swigDelegate14;
  SwigDelegateDomainmodel_Evidence_15 swigDelegate15;
  SwigDelegateDomainmodel_Evidence_16 swigDelegate16;
  SwigDelegateDomainmodel_Evidence_17 swigDelegate17;
  SwigDelegateDomainmodel_Evidence_18 swigDelegate18;
  SwigDelegateDomainmodel_Evidence_19 swigDelegate19;
  SwigDelegateDomainmodel_Evidence_20 swigDelegate20;
  SwigDelegateDomainmodel_Evidence_21 swigDelegate21;
  SwigDelegateDomainmodel_Evidence_22 swigDelegate22;
  SwigDelegateDomainmodel_Evidence_23 swigDelegate23;
  SwigDelegateDomainmodel_Evidence_24 swigDelegate24;
  SwigDelegateDomainmodel_Evidence_25 swigDelegate25;
  SwigDelegateDomainmodel_Evidence_26 swigDelegate26;
  SwigDelegateDomainmodel_Evidence_27 swigDelegate27;
  SwigDelegateDomainmodel_Evidence_28 swigDelegate28;

  /// <summary>
  /// Builds a delegate only for each virtual method a subclass overrides, then registers all of
  /// them with the native object in one call. Must run after the native object exists, as the
  /// public constructor does.
  /// </summary>
  private void SwigDirectorConnect() {
    // For a plain Domainmodel_Evidence the check fails and swigDelegate0 stays null; for a
    // subclass that overrides queryX it succeeds and native calls to queryX are routed to that
    // override.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Evidence_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Evidence_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Evidence_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Evidence_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Evidence_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Evidence_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Evidence_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Evidence_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Evidence_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Evidence_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Evidence_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Evidence_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads; the distinct
    // swigMethodTypes arrays make reflection pick the right one for each delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Evidence_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Evidence_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Evidence_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Evidence_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Evidence_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Evidence_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Evidence_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Evidence_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Evidence_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Evidence_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Evidence_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Evidence_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Evidence_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Evidence_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Evidence_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Evidence_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Evidence_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates are passed in fixed order, nulls included; a null slot presumably leaves
    // the native default in place for that method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the most derived method with the given name and exact parameter types, public or not,
  /// and reports whether it is declared below this class. IsSubclassOf is false for the type
  /// itself, so the methods declared here count as not overridden. Example: for a subclass that
  /// overrides getAttr(string), DeclaringType is that subclass and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Evidence));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback entry for queryX: wraps the raw class pointer without taking ownership, calls the
  /// managed override, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for isA; returns the handle of whatever class the managed override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for copyFrom. Exceptions must not cross into native code, so each one is caught and
  /// handed back through DOMAINMODEL_Globals. The three named error types go through
  /// throw_native_OdError, and anything else is passed as its ToString text. C# takes the first
  /// matching catch, so the general Exception clause only sees what the others miss.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
  /// The managed override returns an enum value; the native side receives its underlying int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Callback for id. The lambda lets one try block both return the handle and forward errors. The
  /// rethrow after each forwarding call gives every catch path an exit, since a value-returning
  /// lambda cannot fall off its end.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
  return new Func<IntPtr>(() =>
  {
    try {
      HandleRef __ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return __ret.Handle;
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
  ).Invoke();
  }

  /// <summary>
  /// Callback for setGsNode; wraps the native cache pointer without ownership and forwards errors
  /// the same way as copyFrom.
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
  /// Callback for gsNode; a null result from the override becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Callback for subViewportDraw; the viewport-draw pointer is wrapped without ownership, and
  /// errors are forwarded as in copyFrom.
  /// </summary>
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
  /// Callback for subViewportDrawLogicalFlags; the flag value from the override is returned
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Callback for owningModel; returns the handle of the model reported by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The name-based and definition-based overloads of isInstanceOf reach the override that matches
  /// their parameter type; the definition pointer is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Same two-overload pattern for isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Callback for getInstanceType; returns the entity definition's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Callback for getAttr; same lambda and rethrow shape as the id callback, returning the handle
  /// of the value the override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
  return new Func<IntPtr>(() =>
  {
    try {
      HandleRef __ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
      return __ret.Handle;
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
  ).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, this one wraps its pointer with true as the second argument to
  /// GetRXObject.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Callback for setInverseCounterParts; it takes and returns nothing, so only error forwarding is
  /// added.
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
  /// Callback for resetInverseCounterParts, with the same error forwarding.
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
  /// The incoming value is wrapped with ownership false, so this wrapper never frees it and the
  /// native caller keeps it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Second putAttr overload: the attribute pointer is wrapped with true as the second argument to
  /// GetRXObject, and the value with ownership false as above.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for unsetAttr by attribute name, with errors forwarded as in copyFrom.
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
  /// Callback for comparedToLateImpl; the managed result is cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Callback for copyFromLateImpl; the other instance is wrapped without ownership and errors are
  /// forwarded.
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
  /// Callback for copyFromEarlyImpl; the managed boolean result is passed back unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Callback for getDynamicAttributesKeyData, using the same lambda and rethrow shape as getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
  return new Func<IntPtr>(() =>
  {
    try {
      HandleRef __ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return __ret.Handle;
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
  ).Invoke();
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. The steps run in order: a failed creation
  /// throws before any callback is connected. Then the callbacks are registered, and the delegate
  /// holder receives the object so its delegates stay reachable. Last, GetCurrentTransaction is
  /// called and its result discarded.
  /// </summary>
  public Domainmodel_Evidence() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Evidence(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_Evidence>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// When a subclass overrides queryX, this body runs only through a base call from that override,
  /// so it takes the explicit native entry and does not loop back into the override through the
  /// connected callback. Otherwise it takes the regular virtual entry. The reflection test runs on
  /// every call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_queryXSwigExplicitDomainmodel_Evidence(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as queryX.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_isASwigExplicitDomainmodel_Evidence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the entity definition to the native initEntity for this type; the method has no managed
  /// state.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side to create an instance inside the given model and wraps the result with
  /// true for both flags of GetRXObject.
  /// </summary>
  public static Domainmodel_Evidence createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_Evidence objectRetVal = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Evidence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return objectRetVal;
  }

  /// <summary>
  /// Converts a general object to this type on the native side and wraps the pointer it returns.
  /// </summary>
  public static Domainmodel_Evidence cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_Evidence objectRetVal = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Evidence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return objectRetVal;
  }

  /// <summary>
  /// Wraps the native result of Domainmodel_Evidence_Id in a new Domainmodel_IdentifierSelect that
  /// owns it, so disposing that wrapper frees its native object.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same owning wrapper pattern for the description select value.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's ClassifiedAs container in place rather than returning a new one; the caller
  /// keeps ownership of the container.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set is wrapped with ownership false, so it is not freed by this wrapper and must not be
    // used after this object is disposed.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's Items array in place, like getClassifiedAs.
  /// </summary>
  public void getItems(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator Items) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_getItems(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Items).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native set with ownership false, like classifiedAs, so its lifetime follows this
  /// object.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect items() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfSelect ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_items(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Fills the caller's SameAs container in place.
  /// </summary>
  public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper over the native set, as in items.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_sameAs(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper for the supports select value, like Id and Description.
  /// </summary>
  public Domainmodel_EvidenceSupportSelect Supports() {
    Domainmodel_EvidenceSupportSelect ret = new Domainmodel_EvidenceSupportSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_Supports(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Uses the same explicit and virtual split.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_getAttrSwigExplicitDomainmodel_Evidence(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as queryX, keyed on the getInstanceType override.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_getInstanceTypeSwigExplicitDomainmodel_Evidence(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice keyed on putAttr(string, OdRxValue); the value is passed by handle, so the caller
  /// keeps its wrapper.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_putAttrSwigExplicitDomainmodel_Evidence(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice keyed on testAttr(string) only, so an override of the attribute-object overload
  /// does not change which entry this method takes.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_testAttrSwigExplicitDomainmodel_Evidence(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice for unsetAttr; it has no result, so only the pending error check follows.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_unsetAttrSwigExplicitDomainmodel_Evidence(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for the real class name behind a raw pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an instance with no model argument and wraps it the same way as the model-taking
  /// overload.
  /// </summary>
  public static Domainmodel_Evidence createObject() {
    Domainmodel_Evidence objectRetVal = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Evidence>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Evidence_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return objectRetVal;
  }

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod, indexed like the delegates. Example:
  /// swigMethodTypes22 holds string and OdRxValue, so it matches putAttr(string, OdRxValue) and not
  /// the overload taking OdDAI_ExplicitAttribute. The `new` hides same-named static fields of the
  /// base class.
  /// </summary>
  new private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  new private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  new private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  new private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  new private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  new private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  new private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  new private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  new private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  new private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  new private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  new private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  new private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  new private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  new private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  new private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  new private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  new private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  new private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  new private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  new private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  new private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  new private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  new private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  new private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  new private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  new private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  new private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  new private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
}

}
