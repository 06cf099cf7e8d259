/*
 * Wraps a native where-rule dictionary object for managed code. Each public method passes the
 * native handle to an sdai_GlobalsPINVOKE entry point, turns any returned pointer into a managed
 * wrapper through Helpers.GetRXObject, and rethrows an exception the native side left pending. For
 * isA, queryX and getAttr, reflection checks whether a subclass overrides the method, and that
 * choice picks which native entry is called. The reverse path runs through callbacks:
 * SwigDirectorConnect registers one delegate for each overridden virtual, and each
 * SwigDirectorMethod turns native arguments into wrappers, calls the managed virtual and returns a
 * raw handle, passing managed exceptions back to native code. Dispose frees the native object only
 * while this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed proxy for one native where-rule object. Native callbacks reach its overridable members,
/// so a subclass's overrides can be seen from native code.
/// </summary>
public class OdDAI_WhereRule : OdDAI_DictionaryInstance {
  /// <summary>
  /// Pointer to the native object as this class sees it. The base class gets the upcast form of the
  /// same pointer from the constructor. Every instance call passes this handle, and Dispose sets it
  /// to IntPtr.Zero.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// One delegate slot per overridable virtual, numbered to match swigMethodTypes0 to 21 and the
  /// argument order of OdDAI_WhereRule_director_connect. A slot stays null unless the runtime type
  /// overrides that method. Keeping the delegates in fields keeps them reachable while native code
  /// may still call through them.
  /// </summary>
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_0 swigDelegate0;
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_1 swigDelegate1;
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_2 swigDelegate2;
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_3 swigDelegate3;
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_4 swigDelegate4;
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_5 swigDelegate5;
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_6 swigDelegate6;
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_7 swigDelegate7;
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_8 swigDelegate8;
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_9 swigDelegate9;
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_10 swigDelegate10;
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_11 swigDelegate11;
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_12 swigDelegate12;
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_13 swigDelegate13;
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_14 swigDelegate14;
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_15 swigDelegate15;
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_16 swigDelegate16;
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_17 swigDelegate17;
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_18 swigDelegate18;
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_19 swigDelegate19;
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_20 swigDelegate20;
  private OdDAI_WhereRule.SwigDelegateOdDAI_WhereRule_21 swigDelegate21;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_WhereRule(System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_WhereRule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_WhereRule obj) {
    // A null wrapper maps to a HandleRef with a zero handle, so callers can pass null through to
    // native entry points without a separate check.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object, so concurrent Dispose calls cannot both reach the native
  /// delete. A second call finds the handle already zero, skips the native part and only reaches
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The shared ownership flag is cleared before the native delete, so base.Dispose, which
          // runs afterwards, reads it as false for this object.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_WhereRule(swigCPtr);
        }
        // The handle is zeroed even when this wrapper never owned the object, so later calls
        // through swigCPtr pass a zero pointer instead of a stale one.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to convert an arbitrary OdRxObject to a where rule and wraps the
  /// resulting pointer. A null pObj reaches the native cast as a zero handle.
  /// </summary>
  public static OdDAI_WhereRule cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_WhereRule_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    OdDAI_WhereRule ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_WhereRule>(cPtr, true, true);
    // The wrapper is built before this check. If native code recorded an exception, that wrapper
    // is dropped and the exception is raised instead.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class-description object that the native side keeps for this type. Unlike cast and
  /// createObject, it passes false as the second GetRXObject argument.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_WhereRule_desc();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit native entry is used. The ordinary entry
    // dispatches virtually and could be routed back through the director to that same managed
    // override, so a subclass calling base.isA() would loop.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_WhereRule_isASwigExplicitOdDAI_WhereRule(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_WhereRule_isA(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same override test as isA, with the parameter list in swigMethodTypes0. protocolClass goes
    // through OdRxClass.getCPtr, so null arrives as whatever handle that helper gives for null.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_WhereRule_queryXSwigExplicitOdDAI_WhereRule(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_WhereRule_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a where rule in the given schema from a label, its owning type or rule, and the rule's
  /// expression given as text.
  /// </summary>
  public static OdDAI_WhereRule createObject(OdDAI_Schema schema, string label, OdDAI_TypeOrRule parentItem, string expression) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_WhereRule_createObject__SWIG_0(OdDAI_Schema.getCPtr(schema), label, OdDAI_TypeOrRule.getCPtr(parentItem), expression);
    OdDAI_WhereRule ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_WhereRule>(cPtr, true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the text overload, but the rule body comes as an already parsed AST handle instead of
  /// an expression string.
  /// </summary>
  public static OdDAI_WhereRule createObject(OdDAI_Schema schema, string label, OdDAI_TypeOrRule parentItem, SWIGTYPE_p_AST ast) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_WhereRule_createObject__SWIG_1(OdDAI_Schema.getCPtr(schema), label, OdDAI_TypeOrRule.getCPtr(parentItem), SWIGTYPE_p_AST.getCPtr(ast));
    OdDAI_WhereRule ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_WhereRule>(cPtr, true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string label() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_WhereRule_label(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string originalLabel() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_WhereRule_originalLabel(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value is wrapped with false as the ownership flag. The native entry is chosen
    // by the same override check used by isA and queryX.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes19) ? sdai_GlobalsPINVOKE.OdDAI_WhereRule_getAttrSwigExplicitOdDAI_WhereRule(swigCPtr, attrName) : sdai_GlobalsPINVOKE.OdDAI_WhereRule_getAttr(swigCPtr, attrName), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Logical validate(OdDAI_ApplicationInstance inst) {
    // The OdDAI_Logical result is wrapped with ownership set to true, unlike the OdRxValue
    // returned by getAttr. This overload checks the rule against an application instance.
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_WhereRule_validate__SWIG_0(swigCPtr, OdDAI_ApplicationInstance.getCPtr(inst)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload checks a bare value instead of an instance, so the schema is passed in to
  /// resolve the rule's context.
  /// </summary>
  public OdDAI_Logical validate(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val, OdDAI_Schema schema) {
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_WhereRule_validate__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val), OdDAI_Schema.getCPtr(schema)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string expression() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_WhereRule_expression(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_TypeOrRule parentItem() {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_WhereRule_parentItem(swigCPtr);
    // Returns the type or rule this where rule belongs to, as given to createObject. The wrapper
    // is built with false as the second GetRXObject argument.
    OdDAI_TypeOrRule ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_TypeOrRule>(cPtr, false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of an instance, so it can be asked about a native object before
  /// any wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_WhereRule_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory. It uses the same wrapping arguments as the other createObject
  /// overloads.
  /// </summary>
  public static OdDAI_WhereRule createObject() {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_WhereRule_createObject__SWIG_2();
    OdDAI_WhereRule ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_WhereRule>(cPtr, true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each virtual the runtime type overrides, leaving the other slots
  /// null, then hands all 22 slots to native code in one call. Overloads with the same name, such
  /// as isInstanceOf, isKindOf and testAttr, are told apart by their parameter-type arrays. The
  /// argument order must match the delegate numbering.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_WhereRule_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_WhereRule_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_WhereRule_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_WhereRule_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_WhereRule_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_WhereRule_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_WhereRule_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_WhereRule_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_WhereRule_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_WhereRule_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_WhereRule_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_WhereRule_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_WhereRule_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_WhereRule_13(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_WhereRule_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_WhereRule_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_WhereRule_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_WhereRule_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_WhereRule_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_WhereRule_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_WhereRule_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_WhereRule_21(SwigDirectorMethodtestAttr__SWIG_1);
    sdai_GlobalsPINVOKE.OdDAI_WhereRule_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// Looks up the method on the runtime type by exact name and parameter types, including
  /// non-public instance methods. It reports whether the declaring type is a subclass of this
  /// class. For example, with class MyRule : OdDAI_WhereRule overriding isA, DeclaringType is
  /// MyRule and the result is true. On a plain OdDAI_WhereRule, or for a method that is inherited
  /// but not overridden, DeclaringType is this class or a base, and IsSubclassOf returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_WhereRule));
    return hasDerivedMethod;
  }

  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    // Native code calls this with a raw class pointer. The pointer is wrapped, the managed queryX
    // runs, and the result's raw handle goes back to native code.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The void callbacks catch every exception, because a managed exception must not unwind into
  /// native frames. OdError-family exceptions go back as native OdErrors, and any other exception
  /// is sent as its string form.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result is returned as int, matching the int return of
    // SwigDelegateOdDAI_WhereRule_3.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private System.IntPtr SwigDirectorMethodid() {
    // The body sits in an immediately invoked Func so each catch can forward the error to native
    // code and still end in a throw. A value-returning block must return or throw on every path.
    return ((System.Func<System.IntPtr>)(() => {
      try {
        HandleRef __result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return __result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        QUALENIX.Sdai.sdai.sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  private void SwigDirectorMethodsetGsNode(System.IntPtr arg0) {
    try {
      // The native cache pointer is wrapped with both flags false before setGsNode is called.
      // Errors are forwarded to native code as in SwigDirectorMethodcopyFrom.
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(System.IntPtr arg0) {
    // Unlike copyFrom, setGsNode and subViewportDraw, this callback and the other value-returning
    // ones without a lambda have no catch blocks, so exceptions from the managed override are not
    // forwarded.
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(System.IntPtr arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
    try {
      // Exceptions are forwarded to native code as in SwigDirectorMethodcopyFrom. The call has no
      // result to return.
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Sdai.sdai.sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private System.IntPtr SwigDirectorMethodowningModel() {
    // The owning model is turned back into a raw pointer for the native caller, through
    // OdDAI_Model.getCPtr.
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overload and the entity-definition overload below go to separate delegate slots, 14
  /// and 15, chosen by swigMethodTypes14 and 15.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
    // The native entity pointer is wrapped as OdDAI_Entity before the managed isKindOf is called.
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private System.IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Same lambda-and-rethrow pattern as SwigDirectorMethodid. getAttr can fail for unknown names,
    // so the error is forwarded to native code before the rethrow.
    return ((System.Func<System.IntPtr>)(() => {
      try {
        HandleRef __result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return __result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        QUALENIX.Sdai.sdai.sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        QUALENIX.Sdai.sdai.sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
    // This is the only callback here that wraps its argument with true as the second GetRXObject
    // flag. The other director callbacks pass false.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Delegate signatures for the native callbacks, using native-facing types: raw pointers for
  /// objects, int for the drawable-type enum, and uint for flag results. The index in each name
  /// matches its swigDelegate field and swigMethodTypes array.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdDAI_WhereRule_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateOdDAI_WhereRule_1();
  public delegate void SwigDelegateOdDAI_WhereRule_2(System.IntPtr pSource);
  public delegate int SwigDelegateOdDAI_WhereRule_3();
  public delegate bool SwigDelegateOdDAI_WhereRule_4();
  public delegate System.IntPtr SwigDelegateOdDAI_WhereRule_5();
  public delegate void SwigDelegateOdDAI_WhereRule_6(System.IntPtr arg0);
  public delegate System.IntPtr SwigDelegateOdDAI_WhereRule_7();
  public delegate uint SwigDelegateOdDAI_WhereRule_8(System.IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_WhereRule_9(System.IntPtr arg0);
  public delegate void SwigDelegateOdDAI_WhereRule_10(System.IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_WhereRule_11(System.IntPtr vd);
  public delegate uint SwigDelegateOdDAI_WhereRule_12();
  public delegate System.IntPtr SwigDelegateOdDAI_WhereRule_13();
  public delegate bool SwigDelegateOdDAI_WhereRule_14(string entityName);
  public delegate bool SwigDelegateOdDAI_WhereRule_15(System.IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_WhereRule_16(string entityName);
  public delegate bool SwigDelegateOdDAI_WhereRule_17(System.IntPtr entityDef);
  public delegate System.IntPtr SwigDelegateOdDAI_WhereRule_18();
  public delegate System.IntPtr SwigDelegateOdDAI_WhereRule_19(string attrName);
  public delegate bool SwigDelegateOdDAI_WhereRule_20(string attrName);
  public delegate bool SwigDelegateOdDAI_WhereRule_21(System.IntPtr attribute);

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod to pick out one exact overload. An
  /// empty array matches the parameterless method. They are static, so all instances share them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] {  };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes18 = new Type[] {  };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDAI_Attribute) };
}

}
