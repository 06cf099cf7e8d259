/*
 * Wraps one native domain-model object so .NET code can call it and so native code can call back
 * into .NET overrides. Each wrapper holds a handle to its native object. Public calls pass that
 * handle to DOMAINMODEL_GlobalsPINVOKE and then rethrow any exception the native side recorded.
 * The parameterless constructor creates the native object and, for every virtual method a managed
 * subclass overrides, hands native code a delegate. When native code calls one of these delegates,
 * its raw pointers are wrapped into managed objects, the override runs, and the result goes back
 * as a handle or value, with any exception passed to DOMAINMODEL_Globals. Virtual wrappers choose
 * between two native entry points, depending on whether the runtime type overrides the method, so
 * that a base call from an override does not loop back into itself.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wrapper for the native object. Base-class members such as swigCMemOwn, copyFrom, getAttr and
/// putAttr are used here but live in Domainmodel_ExternalItem or further up.
/// </summary>
public class Domainmodel_ExternalEntityInstance : Domainmodel_ExternalItem {
  /// <summary>
  /// Pointer to the native object as seen at this class's level; the base class gets its own upcast
  /// copy. HandleRef keeps this wrapper from being collected while a native call that uses the
  /// handle is still running. Dispose sets it back to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per native virtual slot, numbered 0 to 28 to match swigMethodTypesN and the delegate
  /// types below. A field is set only when SwigDirectorConnect finds an override, so it stays null
  /// for methods the runtime type does not override. Storing the delegates in fields keeps them
  /// referenced for as long as this wrapper lives, while native code holds them as callbacks.
  /// </summary>
  SwigDelegateDomainmodel_ExternalEntityInstance_0 swigDelegate0;
  SwigDelegateDomainmodel_ExternalEntityInstance_1 swigDelegate1;
  SwigDelegateDomainmodel_ExternalEntityInstance_2 swigDelegate2;
  SwigDelegateDomainmodel_ExternalEntityInstance_3 swigDelegate3;
  SwigDelegateDomainmodel_ExternalEntityInstance_4 swigDelegate4;
  SwigDelegateDomainmodel_ExternalEntityInstance_5 swigDelegate5;
  SwigDelegateDomainmodel_ExternalEntityInstance_6 swigDelegate6;
  SwigDelegateDomainmodel_ExternalEntityInstance_7 swigDelegate7;
  SwigDelegateDomainmodel_ExternalEntityInstance_8 swigDelegate8;
  SwigDelegateDomainmodel_ExternalEntityInstance_9 swigDelegate9;
  SwigDelegateDomainmodel_ExternalEntityInstance_10 swigDelegate10;
  SwigDelegateDomainmodel_ExternalEntityInstance_11 swigDelegate11;
  SwigDelegateDomainmodel_ExternalEntityInstance_12 swigDelegate12;
  SwigDelegateDomainmodel_ExternalEntityInstance_13 swigDelegate13;
  SwigDelegateDomainmodel_ExternalEntityInstance_14 swigDelegate14;
  SwigDelegateDomainmodel_ExternalEntityInstance_15 swigDelegate15;
  SwigDelegateDomainmodel_ExternalEntityInstance_16 swigDelegate16;
  SwigDelegateDomainmodel_ExternalEntityInstance_17 swigDelegate17;
  SwigDelegateDomainmodel_ExternalEntityInstance_18 swigDelegate18;
  SwigDelegateDomainmodel_ExternalEntityInstance_19 swigDelegate19;
  SwigDelegateDomainmodel_ExternalEntityInstance_20 swigDelegate20;
  SwigDelegateDomainmodel_ExternalEntityInstance_21 swigDelegate21;
  SwigDelegateDomainmodel_ExternalEntityInstance_22 swigDelegate22;
  SwigDelegateDomainmodel_ExternalEntityInstance_23 swigDelegate23;
  SwigDelegateDomainmodel_ExternalEntityInstance_24 swigDelegate24;
  SwigDelegateDomainmodel_ExternalEntityInstance_25 swigDelegate25;
  SwigDelegateDomainmodel_ExternalEntityInstance_26 swigDelegate26;
  SwigDelegateDomainmodel_ExternalEntityInstance_27 swigDelegate27;
  SwigDelegateDomainmodel_ExternalEntityInstance_28 swigDelegate28;
  private object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer without connecting any callbacks. Only the parameterless
  /// constructor calls SwigDirectorConnect, so overrides on a wrapper built this way are not
  /// reachable from native code. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ExternalEntityInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEntityInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base constructor has already run with the upcast pointer; this keeps the pointer at this
    // class's level for the PINVOKE calls below.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer rather than the
  /// call failing on the .NET side.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ExternalEntityInstance obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock makes two concurrent Dispose calls run one after the other. The ownership flag is
  /// cleared before the native delete, so a second call sees false and cannot delete twice. The
  /// handle is then zeroed, so a later Dispose skips this block and only repeats base.Dispose.
  /// Wrappers created with cMemoryOwn false only drop their handle and never delete the native
  /// object.
  /// </summary>
  protected  override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalEntityInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type. It is static, so it needs no instance, and
  /// `new` hides the base class's desc.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEntityInstance_desc(), false, true);
    // Native code does not throw across the boundary. It records the error, and this check after
    // each native call turns that record into a managed exception before any result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type overrides isA, its delegate is connected. The ordinary native entry would
  /// then dispatch back into that override, so a base.isA() call from the override would call
  /// itself forever. In that case the explicit entry is used, which runs the native implementation
  /// directly. Otherwise the ordinary virtual entry is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEntityInstance_isASwigExplicitDomainmodel_ExternalEntityInstance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEntityInstance_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same two-entry choice as isA, keyed on swigMethodTypes0. A null protocolClass reaches
  /// native code as a zero pointer through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEntityInstance_queryXSwigExplicitDomainmodel_ExternalEntityInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEntityInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that runs on the given entity definition rather than on an instance; `new` hides
  /// the base class's version.
  /// </summary>
  public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEntityInstance_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance in the given model and wraps the returned pointer. The result is a
  /// plain wrapper from a pointer, so its callbacks are not connected even if the requested type
  /// has overrides.
  /// </summary>
  public static Domainmodel_ExternalEntityInstance createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ExternalEntityInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalEntityInstance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEntityInstance_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject to this wrapper type on the native side. A null pObj is passed as a
  /// zero pointer through OdRxObject.getCPtr.
  /// </summary>
  new public static Domainmodel_ExternalEntityInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ExternalEntityInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalEntityInstance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEntityInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the Id string stored on the native object.
  /// </summary>
  public string getId() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEntityInstance_getId(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes Id to the native object; any native failure is rethrown by the pending-exception check.
  /// </summary>
  public void setId(string Id) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEntityInstance_setId(swigCPtr, Id);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Order matters here. The chained constructor must create the native object and set swigCPtr
  /// first, because SwigDirectorConnect passes swigCPtr to native code. Callbacks are connected
  /// only after the pending-exception check confirms that construction succeeded. The delegates are
  /// then handed to DelegateHolder. For a plain instance, all 29 delegates passed to native code
  /// are null.
  /// </summary>
  public Domainmodel_ExternalEntityInstance() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalEntityInstance(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
  // Fetches the current transaction of the process-wide memory manager; the returned value is not
  // stored.
  var memMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();memMgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same override-dependent choice between explicit and virtual native entries as isA,
  /// keyed on swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEntityInstance_getInstanceTypeSwigExplicitDomainmodel_ExternalEntityInstance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEntityInstance_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can ask native code for the concrete class
  /// name before any wrapper exists.
  /// </summary>
  protected new static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEntityInstance_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Variant of createObject that passes no model to native code.
  /// </summary>
  public static Domainmodel_ExternalEntityInstance createObject() {
    Domainmodel_ExternalEntityInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalEntityInstance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEntityInstance_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for methods the runtime type overrides, then passes all 29 fields in
  /// one call, with nulls for the rest. Argument position is the slot number, so a field's place in
  /// the argument list must match its native parameter order. For example, a subclass that
  /// overrides only getAttr produces a non-null swigDelegate17 and 28 nulls. Overloads such as the
  /// two isInstanceOf methods have separate slots, told apart only by their parameter-type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ExternalEntityInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ExternalEntityInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ExternalEntityInstance_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ExternalEntityInstance_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ExternalEntityInstance_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ExternalEntityInstance_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ExternalEntityInstance_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ExternalEntityInstance_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ExternalEntityInstance_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ExternalEntityInstance_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ExternalEntityInstance_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ExternalEntityInstance_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ExternalEntityInstance_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ExternalEntityInstance_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ExternalEntityInstance_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ExternalEntityInstance_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ExternalEntityInstance_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ExternalEntityInstance_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ExternalEntityInstance_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ExternalEntityInstance_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ExternalEntityInstance_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ExternalEntityInstance_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ExternalEntityInstance_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ExternalEntityInstance_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ExternalEntityInstance_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ExternalEntityInstance_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ExternalEntityInstance_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ExternalEntityInstance_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ExternalEntityInstance_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalEntityInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types, public or not, on the
  /// runtime type. It returns true only when that method is declared in a strict subclass of this
  /// class. For a plain instance the declaring type is this class or one of its bases, and
  /// IsSubclassOf returns false for a type compared with itself. For class Foo that overrides isA,
  /// the lookup finds Foo.isA, its declaring type is Foo, and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExternalEntityInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when queryX is overridden. It wraps the incoming pointer, calls the
  /// managed override, and returns the result's raw handle, or zero if the override returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor produced by the managed isA override.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Each caught exception is passed to DOMAINMODEL_Globals instead of leaving this callback. The
  /// OdError subtypes are caught first so that they reach throw_native_OdError, and anything else
  /// reaches native code only as its ToString text. Nothing is rethrown on the managed side, so the
  /// void callback returns normally to its native caller.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
      DOMAINMODEL_Globals.throw_native_OdError(e1);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch(global::System.Exception ee) {
      DOMAINMODEL_Globals.throw_native_exception_string(ee.ToString());
    }
  }

  /// <summary>
  /// Converts the managed enum result to int, the type the native delegate signature uses.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  /// <summary>
  /// Returns the override's bool directly; no conversion is needed.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// The lambda reports a failure to native code through DOMAINMODEL_Globals and then throws again.
  /// The throw is needed because every path of a Func&lt;IntPtr&gt; must either return a value or
  /// throw, so the managed exception also propagates out of this callback.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    global::System.Func<global::System.IntPtr> __method = () => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
        return ret.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return __method();
  }

  /// <summary>
  /// Wraps the incoming cache pointer, then routes any exception to native code in the same way as
  /// SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
      DOMAINMODEL_Globals.throw_native_OdError(e1);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch(global::System.Exception ee) {
      DOMAINMODEL_Globals.throw_native_exception_string(ee.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache returned by the override, or zero when it is null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Passes the viewport-draw pointer to the override as a managed wrapper. Errors go to native
  /// code and are not rethrown.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
      DOMAINMODEL_Globals.throw_native_OdError(e1);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch(global::System.Exception ee) {
      DOMAINMODEL_Globals.throw_native_exception_string(ee.ToString());
    }
  }

  /// <summary>
  /// Returns the override's flags unchanged; a failure here is not caught locally.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false));
  }

  /// <summary>
  /// Passes the override's flag word through unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model returned by the override, or zero when it is null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Overload by name. Strings are marshalled directly, so no wrapping is needed.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload by entity definition; the pointer is wrapped as OdDAI_Entity before the override is
  /// called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

  /// <summary>
  /// isKindOf overload by name; the string passes straight through to the override.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// isKindOf overload by entity definition; the pointer is wrapped as OdDAI_Entity first.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition returned by the getInstanceType override.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Native code receives only the raw handle of the OdRxValue returned by the override, not the
  /// managed object itself. Errors are reported to native code and then rethrown, in the same way
  /// as SwigDirectorMethodid.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    global::System.Func<global::System.IntPtr> __method = () => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
        return ret.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return __method();
  }

  /// <summary>
  /// testAttr overload by attribute name; the string goes straight to the override.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this one passes true as the second GetRXObject argument when it
  /// wraps the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true));
  }

  /// <summary>
  /// Runs the override; any exception is handed to native code instead of propagating.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
      DOMAINMODEL_Globals.throw_native_OdError(e1);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch(global::System.Exception ee) {
      DOMAINMODEL_Globals.throw_native_exception_string(ee.ToString());
    }
  }

  /// <summary>
  /// Uses the same error routing as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
      DOMAINMODEL_Globals.throw_native_OdError(e1);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch(global::System.Exception ee) {
      DOMAINMODEL_Globals.throw_native_exception_string(ee.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value pointer with OdRxValue's (pointer, flag) constructor, passing false.
  /// For this class, the matching flag is cMemoryOwn, which decides whether the native object is
  /// deleted on Dispose.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Overload keyed by attribute definition. The attribute is wrapped with a true second
  /// GetRXObject argument, and the value is wrapped as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Passes the attribute name to the override; errors go to native code and are not rethrown.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
      DOMAINMODEL_Globals.throw_native_OdError(e1);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch(global::System.Exception ee) {
      DOMAINMODEL_Globals.throw_native_exception_string(ee.ToString());
    }
  }

  /// <summary>
  /// Casts the override's enum comparison result to int for the native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Wraps the other instance and runs the override; errors go to native code and are not rethrown.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e1) {
      DOMAINMODEL_Globals.throw_native_OdError(e1);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e2) {
      DOMAINMODEL_Globals.throw_native_OdError(e2);
    } catch(global::System.Exception ee) {
      DOMAINMODEL_Globals.throw_native_exception_string(ee.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool; a failure is not caught locally.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection built by the override. Errors are reported to
  /// native code and then rethrown, in the same way as SwigDirectorMethodid.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    global::System.Func<global::System.IntPtr> __method = () => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch(global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    return __method();
  }

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod. Array N must match both the managed
  /// override's signature and delegate slot N. An empty array selects the parameterless overload.
  /// Pairs such as 12 and 13, or 22 and 23, differ only in their types and so pick different
  /// overloads of the same name.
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

  /// <summary>
  /// Native-facing callback signatures. Managed objects travel as IntPtr, strings as string, and
  /// enums as int. Type N is created only in SwigDirectorConnect, paired with SwigDirectorMethod N.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalEntityInstance_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalEntityInstance_1();
  public delegate void SwigDelegateDomainmodel_ExternalEntityInstance_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ExternalEntityInstance_3();
  public delegate bool SwigDelegateDomainmodel_ExternalEntityInstance_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalEntityInstance_5();
  public delegate void SwigDelegateDomainmodel_ExternalEntityInstance_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalEntityInstance_7();
  public delegate void SwigDelegateDomainmodel_ExternalEntityInstance_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ExternalEntityInstance_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ExternalEntityInstance_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalEntityInstance_11();
  public delegate bool SwigDelegateDomainmodel_ExternalEntityInstance_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalEntityInstance_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ExternalEntityInstance_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalEntityInstance_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalEntityInstance_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalEntityInstance_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ExternalEntityInstance_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ExternalEntityInstance_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ExternalEntityInstance_20();
  public delegate void SwigDelegateDomainmodel_ExternalEntityInstance_21();
  public delegate bool SwigDelegateDomainmodel_ExternalEntityInstance_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ExternalEntityInstance_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_ExternalEntityInstance_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ExternalEntityInstance_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ExternalEntityInstance_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ExternalEntityInstance_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalEntityInstance_28();
}

}
