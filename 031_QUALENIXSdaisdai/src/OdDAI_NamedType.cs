/*
 * Wraps a native named-type dictionary object for .NET. Each instance holds a handle to that
 * object, and most public methods forward to an sdai_GlobalsPINVOKE entry point, then rethrow any
 * exception that the native side left pending. Calls also run the other way: the public
 * constructors connect delegates so the native object can call C# overrides declared in
 * subclasses. Reflection decides which delegates exist by checking whether each virtual member is
 * declared below OdDAI_NamedType. Ownership of the native object is tracked through swigCMemOwn,
 * and Dispose releases the object at most once and zeroes the handle.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;
using TD_RootIntegrated = QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Native callbacks and explicit base calls are routed per member, so a subclass overrides a
/// virtual here in the normal C# way and the native object then reaches that override.
/// </summary>
public class OdDAI_NamedType : OdDAI_DictionaryInstance {
  /// <summary>
  /// Handle to the native object as this type. The base constructor receives the pointer after
  /// OdDAI_NamedType_SWIGUpcast instead, so every call declared in this class passes this field.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. When cMemoryOwn is true, Dispose deletes the native object;
  /// when it is false, the pointer is only referenced and never deleted here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_NamedType(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_NamedType_SWIGUpcast(cPtr), cMemoryOwn) {
    // Pairing the pointer with this in a HandleRef keeps the wrapper from being collected while a
    // P/Invoke call that uses the handle is still running.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_NamedType obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException being raised here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking serializes concurrent Dispose calls, for example one from a finalizer thread and one
    // from an explicit call, so the delete below cannot run twice.
    lock(this) {
      // Once the handle is zero, later calls skip the native work and only reach the base Dispose.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before delete_OdDAI_NamedType runs, so a re-entrant Dispose sees
          // the object as not owned.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_NamedType(swigCPtr);
        }
        // The handle is zeroed even for a non-owning wrapper, so any later use passes a null
        // pointer rather than a stale one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base releases its own upcast handle regardless of which branch ran above.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this class and wraps the result. The static new hides the
  /// base class cast, so the return type is OdDAI_NamedType.
  /// </summary>
  public static new OdDAI_NamedType cast(TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_NamedType ret = TD_RootIntegrated.Helpers.GetRXObject<OdDAI_NamedType>(sdai_GlobalsPINVOKE.OdDAI_NamedType_cast(TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Errors raised during the native call are recorded in SWIGPendingException and rethrown
      // here, so the already-built wrapper is dropped whenever one is pending.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor for this class itself rather than for the runtime type of any
  /// instance; isA gives the runtime type.
  /// </summary>
  public static new TD_RootIntegrated.OdRxClass desc() {
    TD_RootIntegrated.OdRxClass ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_NamedType_desc(), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, native callers reach the override through the director. So the
  /// base implementation must call the explicit entry point, which runs the native isA without
  /// virtual dispatch. Otherwise base.isA() would dispatch back into the override.
  /// </summary>
  public override TD_RootIntegrated.OdRxClass isA() {
    TD_RootIntegrated.OdRxClass ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? sdai_GlobalsPINVOKE.OdDAI_NamedType_isASwigExplicitOdDAI_NamedType(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_NamedType_isA(swigCPtr), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same split as isA, decided by a reflection lookup on every call.
  /// </summary>
  public override TD_RootIntegrated.OdRxObject queryX(TD_RootIntegrated.OdRxClass protocolClass) {
    TD_RootIntegrated.OdRxObject ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? sdai_GlobalsPINVOKE.OdDAI_NamedType_queryXSwigExplicitOdDAI_NamedType(swigCPtr, TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_NamedType_queryX(swigCPtr, TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native object. SwigDirectorConnect must run only after the chained
  /// constructor has stored swigCPtr, because it passes that handle to director_connect.
  /// </summary>
  public OdDAI_NamedType() : this(sdai_GlobalsPINVOKE.new_OdDAI_NamedType__SWIG_0(), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // The wrapper is handed to DelegateHolder after its delegates exist. Connecting them earlier
    // would leave nothing to hold.
    TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_NamedType>(this);
    TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Same construction sequence as the parameterless constructor, with the native object created
  /// under parentSchema using the given name.
  /// </summary>
  public OdDAI_NamedType(OdDAI_Schema parentSchema, string name) : this(sdai_GlobalsPINVOKE.new_OdDAI_NamedType__SWIG_1(OdDAI_Schema.getCPtr(parentSchema), name), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_NamedType>(this);
    TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Gives the schema wrapper for the native parent schema; false is passed as the first
  /// GetRXObject flag, as with the other accessors.
  /// </summary>
  public OdDAI_Schema parentSchema() {
    OdDAI_Schema ret = TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Schema>(sdai_GlobalsPINVOKE.OdDAI_NamedType_parentSchema(swigCPtr), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// name, originalName and nameUpper each read their own native accessor. Nothing here derives one
  /// from another.
  /// </summary>
  public string name() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_NamedType_name(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string originalName() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_NamedType_originalName(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string nameUpper() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_NamedType_nameUpper(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer yields null rather than a wrapper. A nonzero one is wrapped with
  /// cMemoryOwn true, so disposing the result deletes that native object.
  /// </summary>
  public virtual OdTypeCode type() {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_NamedType_type__SWIG_0(swigCPtr);
    OdTypeCode ret = cPtr == IntPtr.Zero ? null : new OdTypeCode(cPtr, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setter overload of type shares the name; C# picks it by the OdTypeCode argument and the
  /// void result.
  /// </summary>
  public void type(OdTypeCode typeCode) {
    sdai_GlobalsPINVOKE.OdDAI_NamedType_type__SWIG_1(swigCPtr, OdTypeCode.getCPtr(typeCode));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Same split as isA, choosing the explicit entry point when getAttr is overridden.
    TD_RootIntegrated.OdRxValue ret = new TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes19)) ? sdai_GlobalsPINVOKE.OdDAI_NamedType_getAttrSwigExplicitOdDAI_NamedType(swigCPtr, attrName) : sdai_GlobalsPINVOKE.OdDAI_NamedType_getAttr(swigCPtr, attrName), false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The list wrapper is built with false as its second argument, the same pattern getAttr uses.
  /// </summary>
  public OdDAI_ListOfWhereRule whereRules() {
    OdDAI_ListOfWhereRule ret = new OdDAI_ListOfWhereRule(sdai_GlobalsPINVOKE.OdDAI_NamedType_whereRules(swigCPtr), false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The rule is passed by its native handle only; the C# wrapper keeps its own handle after the
  /// call.
  /// </summary>
  public void appendWhereRule(OdDAI_WhereRule ruleDef) {
    sdai_GlobalsPINVOKE.OdDAI_NamedType_appendWhereRule(swigCPtr, OdDAI_WhereRule.getCPtr(ruleDef));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and pointer-based, so it can report the native class name before any wrapper exists;
  /// new hides the base class version.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_NamedType_getRealClassName(ptr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance through OdDAI_NamedType_createObject, not through the constructors.
  /// That path runs no SwigDirectorConnect here.
  /// </summary>
  public static OdDAI_NamedType createObject() {
    OdDAI_NamedType ret = TD_RootIntegrated.Helpers.GetRXObject<OdDAI_NamedType>(sdai_GlobalsPINVOKE.OdDAI_NamedType_createObject(), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for members a subclass overrides and leaves the rest null. All 22 slots
  /// are then passed to director_connect in a fixed order that matches the delegate indices 0 to
  /// 21.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_NamedType_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_NamedType_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_NamedType_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_NamedType_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_NamedType_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_NamedType_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_NamedType_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_NamedType_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_NamedType_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_NamedType_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_NamedType_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_NamedType_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_NamedType_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_NamedType_13(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, and each gets its own slot: swigMethodTypes14 matches the
    // string form and swigMethodTypes15 matches the OdDAI_Entity form.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_NamedType_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_NamedType_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_NamedType_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_NamedType_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_NamedType_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_NamedType_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_NamedType_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_NamedType_21(SwigDirectorMethodtestAttr__SWIG_1);
    sdai_GlobalsPINVOKE.OdDAI_NamedType_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  /// <summary>
  /// Looks up the instance method with exactly these parameter types on the runtime type. If only
  /// OdDAI_NamedType or an ancestor declares it, IsSubclassOf is false, because a type is not its
  /// own subclass. Example: a subclass Foo that overrides isA gives DeclaringType Foo, so this
  /// returns true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_NamedType));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX. It wraps the incoming class pointer, calls the C# override, and
  /// returns the raw handle of the result. A null result becomes a zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return TD_RootIntegrated.OdRxObject.getCPtr(queryX(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(protocolClass,false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The catches run top to bottom. Input and other OdError exceptions go back through
  /// throw_native_OdError, and any other exception goes back as its ToString text, so nothing
  /// escapes unhandled into native code.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
        this.copyFrom(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }
      catch (TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
      }
      catch (TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
      }
      catch (TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// The enum result is passed to native code as its integer value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Returns the stub handle from the id override. On an exception, it reports the error to the
  /// native side first and then rethrows in C#.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr> func = () =>
    {
      try {
        HandleRef ret = TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ret.Handle;
      }
      catch (TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return func.Invoke();
  }

  /// <summary>
  /// Same exception translation as copyFrom, applied to the setGsNode override.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
        this.setGsNode(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGsCache>(arg0, false, false));
      }
      catch (TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
      }
      catch (TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
      }
      catch (TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Passes the override's cache back as a raw handle; null gives a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native traits pointer and returns the override's flag value unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    return subSetAttributes(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
  }

  /// <summary>
  /// Void callbacks such as this one translate exceptions with the same catch order as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
        this.subViewportDraw(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      }
      catch (TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
      }
      catch (TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
      }
      catch (TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
      }
      catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
      }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the model handle of the override's result; a null model becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Native passes an entity pointer that is wrapped before the OdDAI_Entity overload of
  /// isInstanceOf is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same pattern as the id callback: it returns the OdRxValue handle, and on an exception it
  /// reports the error natively and then rethrows.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr> func = () =>
    {
      try {
        HandleRef ret = TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
      }
      catch (TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return func.Invoke();
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return testAttr(attrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this passes true as the first GetRXObject flag when wrapping the
  /// attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Delegate signatures mirror the native callback slots; index N here matches swigDelegateN,
  /// swigMethodTypesN and position N in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_NamedType_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_NamedType_1();
  public delegate void SwigDelegateOdDAI_NamedType_2(IntPtr pSource);
  public delegate int SwigDelegateOdDAI_NamedType_3();
  public delegate bool SwigDelegateOdDAI_NamedType_4();
  public delegate IntPtr SwigDelegateOdDAI_NamedType_5();
  public delegate void SwigDelegateOdDAI_NamedType_6(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDAI_NamedType_7();
  public delegate uint SwigDelegateOdDAI_NamedType_8(IntPtr arg0);
  public delegate bool SwigDelegateOdDAI_NamedType_9(IntPtr arg0);
  public delegate void SwigDelegateOdDAI_NamedType_10(IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_NamedType_11(IntPtr vd);
  public delegate uint SwigDelegateOdDAI_NamedType_12();
  public delegate IntPtr SwigDelegateOdDAI_NamedType_13();
  public delegate bool SwigDelegateOdDAI_NamedType_14(string entityName);
  public delegate bool SwigDelegateOdDAI_NamedType_15(IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_NamedType_16(string entityName);
  public delegate bool SwigDelegateOdDAI_NamedType_17(IntPtr entityDef);
  public delegate IntPtr SwigDelegateOdDAI_NamedType_18();
  public delegate IntPtr SwigDelegateOdDAI_NamedType_19(string attrName);
  public delegate bool SwigDelegateOdDAI_NamedType_20(string attrName);
  public delegate bool SwigDelegateOdDAI_NamedType_21(IntPtr attribute);

  /// <summary>
  /// These fields keep each connected delegate referenced for as long as this wrapper lives.
  /// </summary>
  SwigDelegateOdDAI_NamedType_0 swigDelegate0;
  SwigDelegateOdDAI_NamedType_1 swigDelegate1;
  SwigDelegateOdDAI_NamedType_2 swigDelegate2;
  SwigDelegateOdDAI_NamedType_3 swigDelegate3;
  SwigDelegateOdDAI_NamedType_4 swigDelegate4;
  SwigDelegateOdDAI_NamedType_5 swigDelegate5;
  SwigDelegateOdDAI_NamedType_6 swigDelegate6;
  SwigDelegateOdDAI_NamedType_7 swigDelegate7;
  SwigDelegateOdDAI_NamedType_8 swigDelegate8;
  SwigDelegateOdDAI_NamedType_9 swigDelegate9;
  SwigDelegateOdDAI_NamedType_10 swigDelegate10;
  SwigDelegateOdDAI_NamedType_11 swigDelegate11;
  SwigDelegateOdDAI_NamedType_12 swigDelegate12;
  SwigDelegateOdDAI_NamedType_13 swigDelegate13;
  SwigDelegateOdDAI_NamedType_14 swigDelegate14;
  SwigDelegateOdDAI_NamedType_15 swigDelegate15;
  SwigDelegateOdDAI_NamedType_16 swigDelegate16;
  SwigDelegateOdDAI_NamedType_17 swigDelegate17;
  SwigDelegateOdDAI_NamedType_18 swigDelegate18;
  SwigDelegateOdDAI_NamedType_19 swigDelegate19;
  SwigDelegateOdDAI_NamedType_20 swigDelegate20;
  SwigDelegateOdDAI_NamedType_21 swigDelegate21;

  private object locker = new object();
  /// <summary>
  /// Static parameter lists used for the reflection lookups. Index N pairs with delegate N, so
  /// overloads such as testAttr get separate entries: 20 is string and 21 is OdDAI_Attribute.
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[] { typeof(TD_RootIntegrated.OdRxClass) };
  static Type[] swigMethodTypes1 = new Type[] {  };
  static Type[] swigMethodTypes2 = new Type[] { typeof(TD_RootIntegrated.OdRxObject) };
  static Type[] swigMethodTypes3 = new Type[] {  };
  static Type[] swigMethodTypes4 = new Type[] {  };
  static Type[] swigMethodTypes5 = new Type[] {  };
  static Type[] swigMethodTypes6 = new Type[] { typeof(TD_RootIntegrated.OdGsCache) };
  static Type[] swigMethodTypes7 = new Type[] {  };
  static Type[] swigMethodTypes8 = new Type[] { typeof(TD_RootIntegrated.OdGiDrawableTraits) };
  static Type[] swigMethodTypes9 = new Type[] { typeof(TD_RootIntegrated.OdGiWorldDraw) };
  static Type[] swigMethodTypes10 = new Type[] { typeof(TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes11 = new Type[] { typeof(TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes12 = new Type[] {  };
  static Type[] swigMethodTypes13 = new Type[] {  };
  static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  static Type[] swigMethodTypes16 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes17 = new Type[] { typeof(OdDAI_Entity) };
  static Type[] swigMethodTypes18 = new Type[] {  };
  static Type[] swigMethodTypes19 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes20 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes21 = new Type[] { typeof(OdDAI_Attribute) };
}

}
