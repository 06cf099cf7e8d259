/*
 * Wraps a native uniqueness-rule object so managed code can use it. Each public method passes the
 * held native pointer to a matching sdai_GlobalsPINVOKE entry point, throws any exception the
 * native side left pending, then wraps the result. A managed type that derives from this class and
 * overrides one of the virtual methods listed in the swigMethodTypes tables gets a delegate built
 * for that method at construction. These delegates are registered with the native object, so
 * native calls reach the override through the SwigDirectorMethod callbacks. Those callbacks turn
 * native pointers into managed wrappers and report managed exceptions back to native code. Dispose
 * deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {

/// <summary>
/// Holds two views of one native object: the base class gets the upcast pointer, while swigCPtr
/// keeps the pointer typed for this class and is what every call here passes on.
/// </summary>
public class OdDAI_UniquenessRule : OdDAI_DictionaryInstance {
  /// <summary>
  /// Native pointer used by every instance call here; Dispose sets it to zero, after which getCPtr
  /// returns a zero handle for this object.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_UniquenessRule(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_UniquenessRule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

    /// <summary>
    /// Asks the native side to view pObj as a uniqueness rule and wraps the answer; a null pObj is
    /// sent as a zero pointer through getCPtr. Both GetRXObject flags are true here, as in both
    /// createObject overloads.
    /// </summary>
    public static OdDAI_UniquenessRule cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
        OdDAI_UniquenessRule ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_UniquenessRule>(sdai_GlobalsPINVOKE.OdDAI_UniquenessRule_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // The native call cannot throw into managed code, so it records the error and this check
      // raises it; the value just obtained is then discarded.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of the native type; unlike cast, the first GetRXObject flag is
  /// false.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_UniquenessRule_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


    /// <summary>
    /// Calls SwigDerivedClassHasMethod on every call. When a derived type overrides isA, the entry
    /// point named for explicit calls on this class is used; otherwise the ordinary virtual entry
    /// point is used.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_UniquenessRule_isASwigExplicitOdDAI_UniquenessRule(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_UniquenessRule_isA(swigCPtr), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    /// <summary>
    /// Same dispatch choice as isA, keyed on the swigMethodTypes0 signature; protocolClass is
    /// passed as its native pointer, or zero when null.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_UniquenessRule_queryXSwigExplicitOdDAI_UniquenessRule(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_UniquenessRule_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    /// <summary>
    /// Builds a new rule inside the given schema from a label and an expression string; the schema
    /// goes through OdDAI_Schema.getCPtr, so null becomes a zero pointer.
    /// </summary>
    public static OdDAI_UniquenessRule createObject(OdDAI_Schema schema, string label, string expression) {
        OdDAI_UniquenessRule ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_UniquenessRule>(sdai_GlobalsPINVOKE.OdDAI_UniquenessRule_createObject__SWIG_0(OdDAI_Schema.getCPtr(schema), label, expression), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native string is marshalled into a new managed string, so later changes to the rule do not
  /// alter a value already returned.
  /// </summary>
  public string label() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_UniquenessRule_label(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Ownership is false, so the returned value shares native memory the rule controls.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
        // Dispatch follows isA: a derived override of getAttr(string) selects the explicit entry
        // point. The result is wrapped directly rather than through GetRXObject.
        QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes19) ? sdai_GlobalsPINVOKE.OdDAI_UniquenessRule_getAttrSwigExplicitOdDAI_UniquenessRule(swigCPtr, attrName) : sdai_GlobalsPINVOKE.OdDAI_UniquenessRule_getAttr(swigCPtr, attrName), false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    /// <summary>
    /// Checks the rule against one application instance and returns a logical result whose wrapper
    /// owns its native value, so disposing that result frees it.
    /// </summary>
    public OdDAI_Logical validate(OdDAI_ApplicationInstance inst) {
        OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_UniquenessRule_validate__SWIG_0(swigCPtr, OdDAI_ApplicationInstance.getCPtr(inst)), true);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


    /// <summary>
    /// Overload that checks a value instead of an instance, resolving names through the given
    /// schema; like the other overload, the returned OdDAI_Logical owns its native value.
    /// </summary>
    public OdDAI_Logical validate(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val, OdDAI_Schema schema) {
        OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_UniquenessRule_validate__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val), OdDAI_Schema.getCPtr(schema)), true);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the rule's expression text as a managed copy, like label.
  /// </summary>
  public string expression() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_UniquenessRule_expression(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and keyed on a raw pointer rather than an instance, so it can run before a wrapper for
  /// ptr exists.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_UniquenessRule_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with no schema, label or expression; the result is wrapped with the same flags as the
  /// three-argument form.
  /// </summary>
  public static OdDAI_UniquenessRule createObject() {
      OdDAI_UniquenessRule ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_UniquenessRule>(sdai_GlobalsPINVOKE.OdDAI_UniquenessRule_createObject__SWIG_1(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; for null it returns a zero pointer, so
  /// the native side receives null instead of a dangling address.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_UniquenessRule obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }


  /// <summary>
  /// Locks the wrapper so two threads disposing it at once cannot both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already disposed, so only base.Dispose runs again.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before delete, so even a repeated call that reaches here
        // cannot delete the same object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_UniquenessRule(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so no later call here
        // uses a released or foreign pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every call, letting the base release its own view of the object.
      base.Dispose(disposing);
    }
  }

  private object locker = new object();

  /// <summary>
  /// Creates a native rule that this wrapper owns (cMemoryOwn true). Director hooks are connected
  /// only after the pending-exception check, so a failed creation never registers callbacks.
  /// </summary>
  public OdDAI_UniquenessRule() : this(sdai_GlobalsPINVOKE.new_OdDAI_UniquenessRule(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Has to run after swigCPtr is set, because registration passes that pointer to the native
    // side.
    SwigDirectorConnect();
      // Called with this wrapper right after its delegate fields are filled.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for methods a derived type overrides; the rest stay null. For a plain
  /// OdDAI_UniquenessRule all 22 stay null, and native calls then use the native implementations.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with its swigMethodTypes table; index N of the table,
    // delegate type and delegate field always name the same method.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_UniquenessRule_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_UniquenessRule_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_UniquenessRule_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_UniquenessRule_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_UniquenessRule_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_UniquenessRule_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_UniquenessRule_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_UniquenessRule_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_UniquenessRule_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_UniquenessRule_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_UniquenessRule_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_UniquenessRule_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_UniquenessRule_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_UniquenessRule_13(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_UniquenessRule_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_UniquenessRule_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_UniquenessRule_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_UniquenessRule_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_UniquenessRule_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_UniquenessRule_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_UniquenessRule_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_UniquenessRule_21(SwigDirectorMethodtestAttr__SWIG_1);
    // The delegates are also held in instance fields, which keeps them from being collected by the
    // garbage collector while native code can still call them.
    sdai_GlobalsPINVOKE.OdDAI_UniquenessRule_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// Finds the method by name and exact parameter types, public or not, and requires that such a
  /// method exists.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Passing the types picks one overload, e.g. isKindOf(string) versus isKindOf(OdDAI_Entity),
    // so each can be detected on its own.
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is false for the class itself. A method declared here gives false, and one
    // overridden in a derived type gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_UniquenessRule));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Runs when native code calls queryX on an overriding object: wraps the incoming pointer, calls
  /// the managed override, and hands back the raw handle of the result, zero when it is null.
  /// </summary>
  private nint SwigDirectorMethodqueryX(nint protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private nint SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not cross into native code, so every failure from the override is
  /// handed to sdai_Globals to be raised natively instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
      try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The three OdError-family catches come before the general one, so those errors keep their
      // kind instead of being reduced to text.
      sdai_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      // Any other exception reaches native code only as its ToString text.
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result crosses the boundary as a plain int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// An immediately invoked Func gives the value-returning callback a try/catch in one expression.
  /// </summary>
  private nint SwigDirectorMethodid() {
    return new global::System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return tmp.Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      // After the error is reported natively, the lambda still has to end every path with a return
      // or throw, so the exception is rethrown here.
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }})();
  }

  /// <summary>
  /// No result to return, so after reporting an exception the callback simply ends, as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(nint arg0) {
      try {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private nint SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Unlike copyFrom and setGsNode, this callback has no try/catch, so exceptions from the override
  /// are not reported through sdai_Globals.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(nint arg0) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(nint arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(nint arg0) {
      try {
        subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// vd is wrapped as a viewport-draw object before the override sees it, the same way
  /// subViewportDraw wraps its argument.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// A null model from the override is returned as a zero handle through getCPtr.
  /// </summary>
  private nint SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string and entity overloads of isInstanceOf and isKindOf have separate callbacks, matching
  /// swigMethodTypes14 to 17.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(nint entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(nint entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private nint SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same pattern as the id callback: the handle of the returned OdRxValue goes back to native
  /// code, and failures are reported then rethrown.
  /// </summary>
  private nint SwigDirectorMethodgetAttr(string attrName) {
    return new global::System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
      return tmp.Handle;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch(global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }})();
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// The first GetRXObject flag is true here, where every other callback passes false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Delegate signatures mirror the native callbacks: native pointers travel as nint, strings as
  /// string, and enums and flags as int or uint.
  /// </summary>
  public delegate nint SwigDelegateOdDAI_UniquenessRule_0(nint protocolClass);
  public delegate nint SwigDelegateOdDAI_UniquenessRule_1();
  public delegate void SwigDelegateOdDAI_UniquenessRule_2(nint pSource);
  public delegate int SwigDelegateOdDAI_UniquenessRule_3();
  public delegate bool SwigDelegateOdDAI_UniquenessRule_4();
  public delegate nint SwigDelegateOdDAI_UniquenessRule_5();
  public delegate void SwigDelegateOdDAI_UniquenessRule_6(nint arg0);
  public delegate nint SwigDelegateOdDAI_UniquenessRule_7();
  public delegate uint SwigDelegateOdDAI_UniquenessRule_8(nint arg0);
  public delegate bool SwigDelegateOdDAI_UniquenessRule_9(nint arg0);
  public delegate void SwigDelegateOdDAI_UniquenessRule_10(nint arg0);
  public delegate uint SwigDelegateOdDAI_UniquenessRule_11(nint vd);
  public delegate uint SwigDelegateOdDAI_UniquenessRule_12();
  public delegate nint SwigDelegateOdDAI_UniquenessRule_13();
  public delegate bool SwigDelegateOdDAI_UniquenessRule_14(string entityName);
  public delegate bool SwigDelegateOdDAI_UniquenessRule_15(nint entityDef);
  public delegate bool SwigDelegateOdDAI_UniquenessRule_16(string entityName);
  public delegate bool SwigDelegateOdDAI_UniquenessRule_17(nint entityDef);
  public delegate nint SwigDelegateOdDAI_UniquenessRule_18();
  public delegate nint SwigDelegateOdDAI_UniquenessRule_19(string attrName);
  public delegate bool SwigDelegateOdDAI_UniquenessRule_20(string attrName);
  public delegate bool SwigDelegateOdDAI_UniquenessRule_21(nint attribute);

  /// <summary>
  /// One field per delegate type. A field stays null unless SwigDirectorConnect found an override.
  /// </summary>
  private SwigDelegateOdDAI_UniquenessRule_0 swigDelegate0;
  private SwigDelegateOdDAI_UniquenessRule_1 swigDelegate1;
  private SwigDelegateOdDAI_UniquenessRule_2 swigDelegate2;
  private SwigDelegateOdDAI_UniquenessRule_3 swigDelegate3;
  private SwigDelegateOdDAI_UniquenessRule_4 swigDelegate4;
  private SwigDelegateOdDAI_UniquenessRule_5 swigDelegate5;
  private SwigDelegateOdDAI_UniquenessRule_6 swigDelegate6;
  private SwigDelegateOdDAI_UniquenessRule_7 swigDelegate7;
  private SwigDelegateOdDAI_UniquenessRule_8 swigDelegate8;
  private SwigDelegateOdDAI_UniquenessRule_9 swigDelegate9;
  private SwigDelegateOdDAI_UniquenessRule_10 swigDelegate10;
  private SwigDelegateOdDAI_UniquenessRule_11 swigDelegate11;
  private SwigDelegateOdDAI_UniquenessRule_12 swigDelegate12;
  private SwigDelegateOdDAI_UniquenessRule_13 swigDelegate13;
  private SwigDelegateOdDAI_UniquenessRule_14 swigDelegate14;
  private SwigDelegateOdDAI_UniquenessRule_15 swigDelegate15;
  private SwigDelegateOdDAI_UniquenessRule_16 swigDelegate16;
  private SwigDelegateOdDAI_UniquenessRule_17 swigDelegate17;
  private SwigDelegateOdDAI_UniquenessRule_18 swigDelegate18;
  private SwigDelegateOdDAI_UniquenessRule_19 swigDelegate19;
  private SwigDelegateOdDAI_UniquenessRule_20 swigDelegate20;
  private SwigDelegateOdDAI_UniquenessRule_21 swigDelegate21;

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod. Empty arrays match the parameterless
  /// methods, and arrays with one type separate the overloads.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(OdDAI_Attribute) };
}

}
