/*
 * Wraps a native dictionary instance that holds either a named type or a global rule, and exposes
 * its queries (kind, name, parent schema and so on) to managed code through sdai_GlobalsPINVOKE
 * calls on the pointer in swigCPtr. After each native call, any native error stored in
 * SWIGPendingException is rethrown here as a managed exception. The parameterless constructor uses
 * reflection to find which virtual members a subclass overrides and registers a callback delegate
 * for each one, so that native code calling those members reaches the managed override. Dispose
 * frees the native object only while this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {
    using QUALENIX.Kernel.TD_RootIntegrated;
    public class OdDAI_TypeOrRule : OdDAI_DictionaryInstance {
    /// <summary>
    /// Holds the pointer exactly as received, while the base class gets the result of
    /// OdDAI_TypeOrRule_SWIGUpcast, so the two pointers can differ. Every native call in this class
    /// passes this field, never the base pointer.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// swigDelegate0 to swigDelegate21 stay null unless SwigDirectorConnect finds an override of
    /// the matching member. Keeping them in fields lets them stay reachable from managed code while
    /// native code may still call through them, so the garbage collector cannot reclaim them. The
    /// index of each field matches its delegate type and its swigMethodTypes array.
    /// </summary>
    private SwigDelegateOdDAI_TypeOrRule_0 swigDelegate0;
    private SwigDelegateOdDAI_TypeOrRule_1 swigDelegate1;
    private SwigDelegateOdDAI_TypeOrRule_2 swigDelegate2;
    private SwigDelegateOdDAI_TypeOrRule_3 swigDelegate3;
    private SwigDelegateOdDAI_TypeOrRule_4 swigDelegate4;
    private SwigDelegateOdDAI_TypeOrRule_5 swigDelegate5;
    private SwigDelegateOdDAI_TypeOrRule_6 swigDelegate6;
    private SwigDelegateOdDAI_TypeOrRule_7 swigDelegate7;
    private SwigDelegateOdDAI_TypeOrRule_8 swigDelegate8;
    private SwigDelegateOdDAI_TypeOrRule_9 swigDelegate9;
    private SwigDelegateOdDAI_TypeOrRule_10 swigDelegate10;
    private SwigDelegateOdDAI_TypeOrRule_11 swigDelegate11;
    private SwigDelegateOdDAI_TypeOrRule_12 swigDelegate12;
    private SwigDelegateOdDAI_TypeOrRule_13 swigDelegate13;
    private SwigDelegateOdDAI_TypeOrRule_14 swigDelegate14;
    private SwigDelegateOdDAI_TypeOrRule_15 swigDelegate15;
    private SwigDelegateOdDAI_TypeOrRule_16 swigDelegate16;
    private SwigDelegateOdDAI_TypeOrRule_17 swigDelegate17;
    private SwigDelegateOdDAI_TypeOrRule_18 swigDelegate18;
    private SwigDelegateOdDAI_TypeOrRule_19 swigDelegate19;
    private SwigDelegateOdDAI_TypeOrRule_20 swigDelegate20;
    private SwigDelegateOdDAI_TypeOrRule_21 swigDelegate21;

    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDAI_TypeOrRule(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_TypeOrRule obj) {
      // A null wrapper yields a handle with IntPtr.Zero, so native code receives a null pointer
      // rather than a managed null reference.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under lock(this) so that concurrent calls on one wrapper are serialized. swigCMemOwn is
    /// cleared before delete_OdDAI_TypeOrRule, and the handle is then reset to zero, so a second
    /// Dispose skips the native delete. base.Dispose runs every time, even when the handle is
    /// already zero.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_TypeOrRule(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

  public static OdDAI_TypeOrRule cast(OdRxObject pObj) {
    // Every native call in this class follows the same pattern: call, then check
    // SWIGPendingException.Pending and throw the retrieved exception. The return value is only
    // used when no native error is pending.
    OdDAI_TypeOrRule ret = Helpers.GetRXObject<OdDAI_TypeOrRule>(sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_cast(OdRxObject.getCPtr(pObj)), true, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Static, so the class descriptor can be fetched without any instance.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_desc(), false, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a subclass overrides isA, the explicit native entry point is used; otherwise the
    // ordinary one is. With an override registered, the ordinary entry would dispatch through the
    // isA delegate back to the managed override. If that override called base.isA(), control would
    // come back here and loop.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_isASwigExplicitOdDAI_TypeOrRule(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_isA(swigCPtr)), false, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Uses the same dispatch rule as isA, based on whether queryX is overridden. protocolClass is
    // passed as its raw handle through OdRxClass.getCPtr.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_queryXSwigExplicitOdDAI_TypeOrRule(swigCPtr, OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_TypeOrRule createObject(OdDAI_NamedType namedType) {
    // One of three createObject overloads. Each overload maps to its own native factory (__SWIG_0,
    // __SWIG_1, __SWIG_2), picked by argument type: a named type here, a global rule next, and no
    // argument last. All three wrap the result with the first flag set to true, as cast does.
    OdDAI_TypeOrRule ret = Helpers.GetRXObject<OdDAI_TypeOrRule>(sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_createObject__SWIG_0(OdDAI_NamedType.getCPtr(namedType)), true, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_TypeOrRule createObject(OdDAI_GlobalRule globalRule) {
    OdDAI_TypeOrRule ret = Helpers.GetRXObject<OdDAI_TypeOrRule>(sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_createObject__SWIG_1(OdDAI_GlobalRule.getCPtr(globalRule)), true, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor first creates the native object with ownership and sets swigCPtr. Only
  /// then can SwigDirectorConnect pass that pointer to director_connect. Because GetType() returns
  /// the runtime subclass, overrides are detected even while the base constructor runs.
  /// DelegateHolder.OnHoldSwigDirectorDelegates receives this instance after the delegates exist.
  /// </summary>
  public OdDAI_TypeOrRule() : this(sdai_GlobalsPINVOKE.new_OdDAI_TypeOrRule(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public int exists() {
    // Returns the native integer unchanged, with no mapping to bool or an enum.
    int ret = sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_exists(swigCPtr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void unset() {
    sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_unset(swigCPtr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_TypeOrRule_TypeOrRuleKind kind() {
    // The native integer is cast to the enum without a range check. A value outside the declared
    // members still yields an enum value, just one with no name.
    OdDAI_TypeOrRule_TypeOrRuleKind ret = (OdDAI_TypeOrRule_TypeOrRuleKind)sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_kind(swigCPtr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNamedType() {
    // Passed straight through from native code, like isGlobalRule below. The class itself never
    // checks this before namedType is called.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_isNamedType(swigCPtr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_NamedType namedType() {
    // Wrapped with the first flag false, unlike the factory methods and cast, which pass true.
    OdDAI_NamedType ret = Helpers.GetRXObject<OdDAI_NamedType>(sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_namedType(swigCPtr), false, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isGlobalRule() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_isGlobalRule(swigCPtr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_GlobalRule globalRule() {
    OdDAI_GlobalRule ret = Helpers.GetRXObject<OdDAI_GlobalRule>(sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_globalRule(swigCPtr), false, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string name() {
    // name and originalName call separate native entry points; each returns the marshalled native
    // string as is.
    string ret = sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_name(swigCPtr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string originalName() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_originalName(swigCPtr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Schema parentSchema() {
    // Returns the owning schema wrapped with the same flags as the other getters.
    OdDAI_Schema ret = Helpers.GetRXObject<OdDAI_Schema>(sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_parentSchema(swigCPtr), false, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer instead of using swigCPtr, so it can be called before any
  /// wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_getRealClassName(ptr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_TypeOrRule createObject() {
    OdDAI_TypeOrRule ret = Helpers.GetRXObject<OdDAI_TypeOrRule>(sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_createObject__SWIG_2(), true, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks 22 virtual members in a fixed order and creates a delegate only for those a subclass
  /// overrides. It then passes all 22 fields, nulls included, to one director_connect call, and the
  /// argument positions must match the native side. isInstanceOf, isKindOf and testAttr each appear
  /// twice, told apart only by their swigMethodTypes parameter lists.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDAI_TypeOrRule_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDAI_TypeOrRule_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDAI_TypeOrRule_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDAI_TypeOrRule_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDAI_TypeOrRule_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDAI_TypeOrRule_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDAI_TypeOrRule_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDAI_TypeOrRule_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDAI_TypeOrRule_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDAI_TypeOrRule_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDAI_TypeOrRule_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDAI_TypeOrRule_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDAI_TypeOrRule_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDAI_TypeOrRule_13(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDAI_TypeOrRule_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDAI_TypeOrRule_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDAI_TypeOrRule_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDAI_TypeOrRule_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDAI_TypeOrRule_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDAI_TypeOrRule_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDAI_TypeOrRule_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDAI_TypeOrRule_21(SwigDirectorMethodtestAttr__SWIG_1);
    sdai_GlobalsPINVOKE.OdDAI_TypeOrRule_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks up the method by name and exact parameter types, across public and non-public instance
    // members. It returns true only when the declaring type is a strict subclass. For example, in
    // class Foo : OdDAI_TypeOrRule that overrides isA, DeclaringType is Foo and the result is
    // true. For a plain OdDAI_TypeOrRule, DeclaringType is OdDAI_TypeOrRule, and IsSubclassOf of
    // itself is false.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_TypeOrRule));
    return hasDerivedMethod;
  }

  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // Called from native code: wraps the incoming pointer, calls the managed queryX (which may be
    // an override), and hands back the raw handle of the result.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    // Exceptions must not leave this callback into native code. The three Od error types are each
    // passed to throw_native_OdError, and any other exception is turned into its ToString text for
    // throw_native_exception_string. Specific catch clauses come before the general Exception
    // clause. Because the method is void, it simply returns after reporting.
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput __odException) {
      sdai_Globals.throw_native_OdError(__odException);
    } catch (OdEdOtherInput __odException) {
      sdai_Globals.throw_native_OdError(__odException);
    } catch (OdError __odException) {
      sdai_Globals.throw_native_OdError(__odException);
    } catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The managed result is cast to int for the native side.
    return (int) drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private global::System.IntPtr SwigDirectorMethodid() {
    // Unlike the void callbacks, this one rethrows after reporting the error. C# requires every
    // path of a value-returning method to either return or throw, and there is no valid pointer to
    // return here.
    try {
      global::System.IntPtr ret = OdDbStub.getCPtr(id()).Handle;
      return ret;
    } catch (OdEdEmptyInput __odException) {
      sdai_Globals.throw_native_OdError(__odException);
      throw __odException;
    } catch (OdEdOtherInput __odException) {
      sdai_Globals.throw_native_OdError(__odException);
      throw __odException;
    } catch (OdError __odException) {
      sdai_Globals.throw_native_OdError(__odException);
      throw __odException;
    } catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private void SwigDirectorMethodsetGsNode(global::System.IntPtr arg0) {
    try {
      // Wraps the incoming pointer as an OdGsCache and reports failures the same way as copyFrom.
      setGsNode(Helpers.GetRXObject<OdGsCache>(arg0, false, false));
    } catch (OdEdEmptyInput __odException) {
      sdai_Globals.throw_native_OdError(__odException);
    } catch (OdEdOtherInput __odException) {
      sdai_Globals.throw_native_OdError(__odException);
    } catch (OdError __odException) {
      sdai_Globals.throw_native_OdError(__odException);
    } catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private global::System.IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw handle of whatever gsNode yields, so native code receives a pointer, not a
    // wrapper.
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr arg0) {
    // The uint result of the managed override is returned to native code unchanged; the same
    // applies to subViewportDrawLogicalFlags and subRegenSupportFlags.
    return subSetAttributes(Helpers.GetRXObject<OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr arg0) {
    return subWorldDraw(Helpers.GetRXObject<OdGiWorldDraw>(arg0, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      // Has the same exception shape as copyFrom: errors are reported to native code and the
      // method returns normally.
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput __odException) {
      sdai_Globals.throw_native_OdError(__odException);
    } catch (OdEdOtherInput __odException) {
      sdai_Globals.throw_native_OdError(__odException);
    } catch (OdError __odException) {
      sdai_Globals.throw_native_OdError(__odException);
    } catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private global::System.IntPtr SwigDirectorMethodowningModel() {
    // The owning model is returned as a raw handle for native code.
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // Overload taking a name string; the next one takes an entity definition pointer. The matching
    // isKindOf pair below follows the same split.
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    // The instance type is returned as a raw OdDAI_Entity handle.
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      // Follows the same report-then-rethrow pattern as id, because a value must be returned or an
      // exception thrown.
      global::System.IntPtr ret = OdRxValue.getCPtr(getAttr(attrName)).Handle;
      return ret;
    } catch (OdEdEmptyInput __odException) {
      sdai_Globals.throw_native_OdError(__odException);
      throw __odException;
    } catch (OdEdOtherInput __odException) {
      sdai_Globals.throw_native_OdError(__odException);
      throw __odException;
    } catch (OdError __odException) {
      sdai_Globals.throw_native_OdError(__odException);
      throw __odException;
    } catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    // The only callback here that wraps its incoming pointer with the first flag set to true.
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }



    // Type for a native pointer, compatible with the method signature.
    public delegate global::System.IntPtr SwigDelegateOdDAI_TypeOrRule_0(global::System.IntPtr protocolClass);
    // Type for a native pointer, compatible with the method signature.
    public delegate global::System.IntPtr SwigDelegateOdDAI_TypeOrRule_1();
    // Type for a native pointer, compatible with the method signature.
    public delegate void SwigDelegateOdDAI_TypeOrRule_2(global::System.IntPtr pSource);
    // Type for a native pointer, compatible with the method signature.
    public delegate int SwigDelegateOdDAI_TypeOrRule_3();
    // Type for a native pointer, compatible with the method signature.
    public delegate bool SwigDelegateOdDAI_TypeOrRule_4();
    // Type for a native pointer, compatible with the method signature.
    public delegate global::System.IntPtr SwigDelegateOdDAI_TypeOrRule_5();
    // Type for a native pointer, compatible with the method signature.
    public delegate void SwigDelegateOdDAI_TypeOrRule_6(global::System.IntPtr arg0);
    // Type for a native pointer, compatible with the method signature.
    public delegate global::System.IntPtr SwigDelegateOdDAI_TypeOrRule_7();
    // Type for a native pointer, compatible with the method signature.
    public delegate uint SwigDelegateOdDAI_TypeOrRule_8(global::System.IntPtr arg0);
    // Type for a native pointer, compatible with the method signature.
    public delegate bool SwigDelegateOdDAI_TypeOrRule_9(global::System.IntPtr arg0);
    // Type for a native pointer, compatible with the method signature.
    public delegate void SwigDelegateOdDAI_TypeOrRule_10(global::System.IntPtr arg0);
    // Type for a native pointer, compatible with the method signature.
    public delegate uint SwigDelegateOdDAI_TypeOrRule_11(global::System.IntPtr vd);
    // Type for a native pointer, compatible with the method signature.
    public delegate uint SwigDelegateOdDAI_TypeOrRule_12();
    // Type for a native pointer, compatible with the method signature.
    public delegate global::System.IntPtr SwigDelegateOdDAI_TypeOrRule_13();
    // Type for a native pointer, compatible with the method signature.
    public delegate bool SwigDelegateOdDAI_TypeOrRule_14(string entityName);
    // Type for a native pointer, compatible with the method signature.
    public delegate bool SwigDelegateOdDAI_TypeOrRule_15(global::System.IntPtr entityDef);
    // Type for a native pointer, compatible with the method signature.
    public delegate bool SwigDelegateOdDAI_TypeOrRule_16(string entityName);
    // Type for a native pointer, compatible with the method signature.
    public delegate bool SwigDelegateOdDAI_TypeOrRule_17(global::System.IntPtr entityDef);
    // Type for a native pointer, compatible with the method signature.
    public delegate global::System.IntPtr SwigDelegateOdDAI_TypeOrRule_18();
    // Type for a native pointer, compatible with the method signature.
    public delegate global::System.IntPtr SwigDelegateOdDAI_TypeOrRule_19(string attrName);
    // Type for a native pointer, compatible with the method signature.
    public delegate bool SwigDelegateOdDAI_TypeOrRule_20(string attrName);
    // Type for a native pointer, compatible with the method signature.
    public delegate bool SwigDelegateOdDAI_TypeOrRule_21(global::System.IntPtr attribute);

    /// <summary>
    /// Each array is the exact parameter list that SwigDerivedClassHasMethod searches for. An empty
    /// array selects the parameterless overload, and the array index matches the delegate of the
    /// same number.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };	// queryX
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };	// isA
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };	// copyFrom
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };	// drawableType
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };	// isPersistent
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };	// id
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };	// setGsNode
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };	// gsNode
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiDrawableTraits) };	// subSetAttributes
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGiWorldDraw) };	// subWorldDraw
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(OdGiViewportDraw) };	// subViewportDraw
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(OdGiViewportDraw) };	// subViewportDrawLogicalFlags
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };	// subRegenSupportFlags
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] {  };	// owningModel
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };	// isInstanceOf
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };	// isInstanceOf
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(string) };	// isKindOf
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(OdDAI_Entity) };	// isKindOf
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {  };	// getInstanceType
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(string) };	// getAttr
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(string) };	// testAttr
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(OdDAI_Attribute) };	// testAttr
  }
}
