/*
 * Wraps one native process-state relationship object in a managed class derived from
 * Domainmodel_PartViewRelationship, and sends every public call through DOMAINMODEL_GlobalsPINVOKE
 * using the native pointer held in swigCPtr. After each native call, any pending native error is
 * turned into a thrown managed exception. Static factories (desc, createObject, cast) turn
 * returned native pointers into wrappers through Helpers.GetRXObject. When a managed subclass
 * overrides one of 29 virtual methods, the parameterless constructor registers delegates with the
 * native object, so native virtual calls reach the override through the private
 * SwigDirectorMethod* trampolines. Those trampolines turn raw pointers into wrappers and results
 * back into handles, and pass managed exceptions to the native error functions. Dispose deletes
 * the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Keeps its own native pointer next to the one stored by the base class, because the base receives
/// an upcast pointer. The upcast pointer may differ from the one for this derived type.
/// </summary>
public class Domainmodel_ProcessStateRelationship : Domainmodel_PartViewRelationship {
  /// <summary>
  /// Raw pointer to the native object as this derived type, paired with this wrapper. HandleRef
  /// keeps the wrapper reachable during each platform-invoke call that receives it. Dispose sets it
  /// to a zero handle, and that is how a disposed wrapper can be recognized.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ProcessStateRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessStateRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ProcessStateRelationship obj) {
    // A null wrapper becomes a HandleRef with no owner and IntPtr.Zero, so native entry points
    // receive a null pointer instead of the method throwing a NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The zero-handle check makes repeat calls skip the
  /// delete, and base.Dispose still runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance stops two threads that dispose the same wrapper at the same moment
    // from both seeing a live handle and both deleting it.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a re-entrant or later Dispose
          // can no longer reach the delete, even if the native delete fails.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProcessStateRelationship(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the native object. A non-owning
        // wrapper therefore also stops pointing at memory it never controlled.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs inside the lock and after this level has cleared its pointer, so the parent class
      // releases its own upcast handle last.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Declared static new, so it hides the parent's desc: a call through this type returns this
  /// class's native descriptor. GetRXObject gets false as its first flag here, while createObject
  /// and cast pass true.
  /// </summary>
  public static new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessStateRelationship_desc(), false, true));
    // The native side records a failure as a pending exception instead of throwing across the
    // boundary. The check right after the call throws that error in managed code, and the wrapped
    // result is dropped.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit native entry point is called, which runs the
  /// native base implementation directly. For example, a subclass isA that calls base.isA() lands
  /// here; the check is true, so the explicit variant avoids dispatching back into the same
  /// override. Without an override, the ordinary virtual entry point is used.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessStateRelationship_isASwigExplicitDomainmodel_ProcessStateRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessStateRelationship_isA(swigCPtr), false, true));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice as isA, made with swigMethodTypes0, which lists one OdRxClass parameter. The
  /// protocol class is passed as its native handle, and the returned object is wrapped with the
  /// same flags as isA.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = (global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessStateRelationship_queryXSwigExplicitDomainmodel_ProcessStateRelationship(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessStateRelationship_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that passes an entity definition's native handle to the native initializer for
  /// this type. Nothing is returned, so a failure shows only as the pending-exception throw.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessStateRelationship_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance of this type inside the given model and wraps it with first flag
  /// true. The parameterless overload below calls a different native entry point and takes no
  /// model.
  /// </summary>
  public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ProcessStateRelationship createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ProcessStateRelationship ret = (global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ProcessStateRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessStateRelationship_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any wrapped OdRxObject into this wrapper type through the native cast, wrapped with
  /// the same flags as createObject.
  /// </summary>
  public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ProcessStateRelationship cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ProcessStateRelationship ret = (global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ProcessStateRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessStateRelationship_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // getAttr uses the same choice between entry points to avoid re-entering a managed override.
    // The returned value is wrapped with ownership false.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessStateRelationship_getAttrSwigExplicitDomainmodel_ProcessStateRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessStateRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as isA, made with swigMethodTypes16, which lists no
  /// parameters.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = (global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessStateRelationship_getInstanceTypeSwigExplicitDomainmodel_ProcessStateRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessStateRelationship_getInstanceType(swigCPtr), false, true));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer instead of a wrapper instance, so the native class name can be read
  /// before any wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessStateRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Model-free overload of createObject. It calls a separate native factory and wraps the result
  /// with the same flags.
  /// </summary>
  public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ProcessStateRelationship createObject() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ProcessStateRelationship ret = (global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_ProcessStateRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessStateRelationship_createObject__SWIG_1(), true, true));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Constructs a new native object and marks it as owned (true). The chained IntPtr constructor
  /// runs first, so swigCPtr is already set when SwigDirectorConnect passes it to the native side.
  /// </summary>
  public Domainmodel_ProcessStateRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProcessStateRelationship(), true) {
    // Checked before connecting, so a failed native construction throws before any delegates are
    // registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Subclass overrides are detected here, at construction, so a subclass must already declare
    // its overrides in its type; nothing is connected later.
    SwigDirectorConnect();
    // Called after SwigDirectorConnect, so the delegate fields are already filled when this
    // instance is handed to the DelegateHolder.
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds the callback table that the native object uses to call back into managed code. For each
  /// of the 29 slots, a delegate is created only when a subclass overrides the matching method with
  /// exactly the listed parameter types; otherwise the field stays null. For example, a subclass
  /// that overrides only getAttr(string) gets swigDelegate17 set and passes the other 28 slots as
  /// null. Slot number, delegate type, swigMethodTypes array and trampoline must all stay aligned.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ProcessStateRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ProcessStateRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ProcessStateRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ProcessStateRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ProcessStateRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ProcessStateRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ProcessStateRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ProcessStateRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ProcessStateRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ProcessStateRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ProcessStateRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ProcessStateRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart by swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity). Overriding one of them connects only its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ProcessStateRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ProcessStateRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf follows the same split: slot 14 for the name overload, slot 15 for the
    // entity-definition overload.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ProcessStateRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ProcessStateRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ProcessStateRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ProcessStateRelationship_17(SwigDirectorMethodgetAttr);
    // testAttr slots 18 and 19 separate the string overload from the OdDAI_Attribute overload.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ProcessStateRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ProcessStateRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ProcessStateRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ProcessStateRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    // putAttr slots 22 and 23 both take an OdRxValue second parameter and differ only in the first
    // parameter: string versus OdDAI_ExplicitAttribute.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ProcessStateRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ProcessStateRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ProcessStateRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ProcessStateRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ProcessStateRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ProcessStateRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ProcessStateRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The arguments are positional: the native side maps the Nth argument to the Nth virtual.
    // Reordering these arguments, or the slots above, would route native calls to the wrong
    // managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessStateRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with this exact name and parameter list on the runtime type,
  /// public or non-public. The method counts as overridden only if it is declared in a class
  /// derived from this one. Example: class X derives from this class and overrides isA(). GetMethod
  /// returns X.isA, and X.IsSubclassOf(this class) is true. Without the override, the declaring
  /// type is this class or an ancestor, and IsSubclassOf returns false for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ProcessStateRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed trampoline for slot 0. It wraps the incoming protocol-class pointer with
  /// flags false, false, calls the virtual queryX (which dispatches to the override), and hands
  /// back only the raw handle of the result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Trampoline for slot 1; returns the raw handle of the OdRxClass that the override gives.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void trampolines catch every exception. OdError-family exceptions go to throw_native_OdError,
  /// and anything else is passed as its ToString() text to throw_native_exception_string, so the
  /// failure is reported to the native caller instead of unwinding as a managed exception through
  /// native frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawable type is converted to int to match the int return of delegate type 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int ret = (int)(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType());
    return ret;
  }

  private bool SwigDirectorMethodisPersistent() {
    bool ret = ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    return ret;
  }

  /// <summary>
  /// Value-returning trampolines run their body inside an immediately invoked Func. After each
  /// catch reports the error natively it rethrows, because there is no value to return on that
  /// path.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new System.Func<global::System.IntPtr>(() => {
      try {
        // A null result from id() still yields a HandleRef to read, and its Handle is what the
        // native caller receives.
        global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return ret.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw (e);
      }
    }).Invoke();
  }

  /// <summary>
  /// Wraps the incoming cache pointer with flags false, false and passes it to setGsNode, reporting
  /// exceptions the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the OdGsCache produced by gsNode(), converted through
  /// OdGsCache.getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache ret = (((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode());
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Same pattern as copyFrom, for the viewport-draw callback of slot 8.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Has no catch blocks, unlike the void trampolines above; the uint flags returned by the
  /// override go back to the native caller unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    uint ret = ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = (((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags());
    return ret;
  }

  /// <summary>
  /// Returns the raw handle of the model that owns this instance, as reported by owningModel().
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    global::QUALENIX.Sdai.sdai.OdDAI_Model ret = (((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel());
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Name-based check for slot 12; the string arrives already converted by the delegate
  /// marshalling.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return ret;
  }

  /// <summary>
  /// Entity-definition check for slot 13; the pointer is wrapped with flags false, false before the
  /// call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    bool ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return ret;
  }

  /// <summary>
  /// isKindOf overload for slot 15; it wraps the entity-definition pointer the same way as slot 13.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    bool ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = (((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType());
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Trampoline for slot 17. It returns the native handle of the OdRxValue produced by getAttr,
  /// with the same report-then-rethrow handling as id.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw (e);
      }
    }).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return ret;
  }

  /// <summary>
  /// The attribute pointer is wrapped with first flag true, while the other argument wrappers in
  /// these trampolines pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    bool ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return ret;
  }

  /// <summary>
  /// Calls the method without a cast, so dispatch goes straight to the subclass override.
  /// Exceptions are reported the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped in an OdRxValue with ownership false, matching how
  /// getAttr wraps its result. The bool from the override is returned as is.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    bool ret = putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Like slot 22, except that the explicit-attribute pointer is wrapped with first flag true.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    bool ret = putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result from the override is converted to int to match the int return of
  /// delegate type 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    int ret = (int)(comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)));
    return ret;
  }

  /// <summary>
  /// Wraps the other instance with flags false, false, as comparedToLateImpl does, and reports
  /// exceptions the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Boolean result of the early-copy override, with no catch blocks.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    bool ret = copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the raw handle of the attribute-key collection, with report-then-rethrow handling like
  /// id and getAttr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw (e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw (e);
      }
    }).Invoke();
  }


  /// <summary>
  /// Delegate types describe the native callback signatures. Object arguments and results cross as
  /// IntPtr, names as string, and enum-like or flag results as int or uint. Type N matches field
  /// swigDelegateN, array swigMethodTypesN and the Nth argument of director_connect.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ProcessStateRelationship_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ProcessStateRelationship_1();
  public delegate void SwigDelegateDomainmodel_ProcessStateRelationship_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ProcessStateRelationship_3();
  public delegate bool SwigDelegateDomainmodel_ProcessStateRelationship_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ProcessStateRelationship_5();
  public delegate void SwigDelegateDomainmodel_ProcessStateRelationship_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ProcessStateRelationship_7();
  public delegate void SwigDelegateDomainmodel_ProcessStateRelationship_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ProcessStateRelationship_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ProcessStateRelationship_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ProcessStateRelationship_11();
  public delegate bool SwigDelegateDomainmodel_ProcessStateRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProcessStateRelationship_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ProcessStateRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProcessStateRelationship_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ProcessStateRelationship_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ProcessStateRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ProcessStateRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ProcessStateRelationship_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ProcessStateRelationship_20();
  public delegate void SwigDelegateDomainmodel_ProcessStateRelationship_21();
  public delegate bool SwigDelegateDomainmodel_ProcessStateRelationship_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ProcessStateRelationship_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_ProcessStateRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ProcessStateRelationship_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ProcessStateRelationship_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ProcessStateRelationship_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ProcessStateRelationship_28();

  private object locker = new object();
  /// <summary>
  /// Keeping each delegate in a field ties its lifetime to this wrapper, so the garbage collector
  /// cannot reclaim a delegate that native code may still call. A field stays null when its method
  /// is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_ProcessStateRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_ProcessStateRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_ProcessStateRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_ProcessStateRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_ProcessStateRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_ProcessStateRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_ProcessStateRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_ProcessStateRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_ProcessStateRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_ProcessStateRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_ProcessStateRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_ProcessStateRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_ProcessStateRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_ProcessStateRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_ProcessStateRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_ProcessStateRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_ProcessStateRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_ProcessStateRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_ProcessStateRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_ProcessStateRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_ProcessStateRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_ProcessStateRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_ProcessStateRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_ProcessStateRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_ProcessStateRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_ProcessStateRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_ProcessStateRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_ProcessStateRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_ProcessStateRelationship_28 swigDelegate28;

  /// <summary>
  /// Exact parameter lists given to GetMethod, so each lookup matches one overload. An empty array
  /// matches the parameterless method. Arrays 12 and 13, and 22 and 23, keep same-named overloads
  /// apart.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) }; 
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  }; 
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) }; 
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  }; 
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  }; 
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  }; 
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) }; 
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  }; 
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) }; 
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) }; 
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  }; 
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  }; 
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) }; 
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) }; 
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) }; 
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) }; 
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  }; 
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) }; 
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) }; 
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) }; 
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  }; 
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  }; 
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) }; 
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) }; 
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) }; 
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) }; 
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) }; 
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) }; 
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  }; 
}
}
