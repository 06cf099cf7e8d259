/*
 * Wraps a native object that extends Domainmodel_TimeInterval with an Id selection, and lets
 * managed subclasses override its virtual methods so that native callers reach the overrides. Each
 * wrapper holds a native handle. Static factories and instance calls pass that handle to
 * DOMAINMODEL_GlobalsPINVOKE, then check SWIGPendingException so that native errors surface as
 * managed exceptions. The parameterless constructor creates and owns a native object, then
 * SwigDirectorConnect uses reflection to find which virtuals a subclass overrides and gives native
 * code delegates for just those. Native code calls back through the private SwigDirectorMethod
 * wrappers, which turn incoming pointers into managed objects and route any exception back to
 * native code through DOMAINMODEL_Globals.
 */
namespace QUALENIX.Step.DOMAINMODEL {
 using System.Runtime.InteropServices;

public class Domainmodel_TimeIntervalWithId : Domainmodel_TimeInterval {
  /// <summary>
  /// Native pointer viewed as this exact type; the base class keeps its own upcast copy, so both
  /// must be cleared together on dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One slot per overridable virtual, numbered like swigMethodTypes0..28. A slot stays null unless
  /// a subclass overrides that method. Holding the delegates in fields keeps them reachable by the
  /// garbage collector for as long as this wrapper lives, while native code holds them as
  /// callbacks.
  /// </summary>
  SwigDelegateDomainmodel_TimeIntervalWithId_0 swigDelegate0;
  SwigDelegateDomainmodel_TimeIntervalWithId_1 swigDelegate1;
  SwigDelegateDomainmodel_TimeIntervalWithId_2 swigDelegate2;
  SwigDelegateDomainmodel_TimeIntervalWithId_3 swigDelegate3;
  SwigDelegateDomainmodel_TimeIntervalWithId_4 swigDelegate4;
  SwigDelegateDomainmodel_TimeIntervalWithId_5 swigDelegate5;
  SwigDelegateDomainmodel_TimeIntervalWithId_6 swigDelegate6;
  SwigDelegateDomainmodel_TimeIntervalWithId_7 swigDelegate7;
  SwigDelegateDomainmodel_TimeIntervalWithId_8 swigDelegate8;
  SwigDelegateDomainmodel_TimeIntervalWithId_9 swigDelegate9;
  SwigDelegateDomainmodel_TimeIntervalWithId_10 swigDelegate10;
  SwigDelegateDomainmodel_TimeIntervalWithId_11 swigDelegate11;
  SwigDelegateDomainmodel_TimeIntervalWithId_12 swigDelegate12;
  SwigDelegateDomainmodel_TimeIntervalWithId_13 swigDelegate13;
  SwigDelegateDomainmodel_TimeIntervalWithId_14 swigDelegate14;
  SwigDelegateDomainmodel_TimeIntervalWithId_15 swigDelegate15;
  SwigDelegateDomainmodel_TimeIntervalWithId_16 swigDelegate16;
  SwigDelegateDomainmodel_TimeIntervalWithId_17 swigDelegate17;
  SwigDelegateDomainmodel_TimeIntervalWithId_18 swigDelegate18;
  SwigDelegateDomainmodel_TimeIntervalWithId_19 swigDelegate19;
  SwigDelegateDomainmodel_TimeIntervalWithId_20 swigDelegate20;
  SwigDelegateDomainmodel_TimeIntervalWithId_21 swigDelegate21;
  SwigDelegateDomainmodel_TimeIntervalWithId_22 swigDelegate22;
  SwigDelegateDomainmodel_TimeIntervalWithId_23 swigDelegate23;
  SwigDelegateDomainmodel_TimeIntervalWithId_24 swigDelegate24;
  SwigDelegateDomainmodel_TimeIntervalWithId_25 swigDelegate25;
  SwigDelegateDomainmodel_TimeIntervalWithId_26 swigDelegate26;
  SwigDelegateDomainmodel_TimeIntervalWithId_27 swigDelegate27;
  SwigDelegateDomainmodel_TimeIntervalWithId_28 swigDelegate28;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_TimeIntervalWithId(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_TimeIntervalWithId obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object only if this wrapper owns it, then zeroes the handle so that a
  /// second Dispose skips the native delete.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so even a re-entered Dispose cannot
          // delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TimeIntervalWithId(swigCPtr);
        }
        // The handle is zeroed even when the memory is not owned, so this wrapper stops referring
        // to an object that someone else may free.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base disposes its own upcast handle on every call, including when this class's handle
      // was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor for this type. It hides the base version with new, so the result
  /// depends on the static type named at the call site.
  /// </summary>
  public static new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithId_desc(), false, true);
    // Native-side errors are recorded as pending during the call; this check throws them here,
    // before a possibly invalid result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a subclass overrides isA, the explicit native entry is used so that this class's own
    // native implementation runs. A virtual native dispatch would call straight back into the
    // managed override.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithId_isASwigExplicitDomainmodel_TimeIntervalWithId(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithId_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same override check as isA, with its own parameter list; a null protocolClass is sent as a
    // zero handle by OdRxClass.getCPtr.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithId_queryXSwigExplicitDomainmodel_TimeIntervalWithId(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithId_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no wrapper instance is needed; only the entity's handle crosses to native code.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithId_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new Domainmodel_TimeIntervalWithId createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Creates the object inside the given model. Unlike desc and isA, the result is wrapped with
    // true as the first GetRXObject flag, as in cast and the parameterless createObject.
    Domainmodel_TimeIntervalWithId ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TimeIntervalWithId>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithId_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Domainmodel_TimeIntervalWithId cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Converts any OdRxObject through the native cast and wraps the returned pointer for this
    // type.
    Domainmodel_TimeIntervalWithId ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TimeIntervalWithId>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithId_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect Id() {
    // The returned pointer is wrapped with true as its second argument, the same position as this
    // class's cMemoryOwn, so each call yields a new wrapper for the caller to dispose.
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect ret = new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithId_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chaining to the pointer constructor sets swigCPtr before the body runs, which
  /// SwigDirectorConnect needs, because it passes swigCPtr to native code. The pending-error check
  /// comes first, so no callbacks are connected to a failed construction.
  /// </summary>
  public Domainmodel_TimeIntervalWithId() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TimeIntervalWithId(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists; from here on native virtual calls on this object
    // can reach managed overrides.
    SwigDirectorConnect();
    // Hands this wrapper, whose delegate fields now hold the connected callbacks, to
    // DelegateHolder.
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = mm.GetCurrentTransaction();
  }

  /// <summary>
  /// Same override check as isA, keyed by swigMethodTypes16.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithId_getInstanceTypeSwigExplicitDomainmodel_TimeIntervalWithId(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithId_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer rather than a wrapper, so it can be called before a wrapper of the
  /// right type exists; new hides the base version.
  /// </summary>
  protected new static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithId_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Domainmodel_TimeIntervalWithId createObject() {
    // Overload without a model: it calls the other native factory entry and wraps the result with
    // the same flags.
    Domainmodel_TimeIntervalWithId ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TimeIntervalWithId>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithId_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks each of the 29 virtuals in turn and creates a delegate only for overridden ones, then
  /// passes all 29 slots, nulls included, to native code in one call. Example: a subclass that
  /// overrides only isA() leaves swigDelegate1 set and the other 28 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_TimeIntervalWithId_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_TimeIntervalWithId_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_TimeIntervalWithId_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_TimeIntervalWithId_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_TimeIntervalWithId_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_TimeIntervalWithId_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_TimeIntervalWithId_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_TimeIntervalWithId_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_TimeIntervalWithId_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_TimeIntervalWithId_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_TimeIntervalWithId_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_TimeIntervalWithId_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The parameter-type arrays
    // tell the overloads apart, so each delegate binds to the wrapper for the matching signature.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_TimeIntervalWithId_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_TimeIntervalWithId_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_TimeIntervalWithId_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_TimeIntervalWithId_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_TimeIntervalWithId_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_TimeIntervalWithId_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_TimeIntervalWithId_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_TimeIntervalWithId_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_TimeIntervalWithId_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_TimeIntervalWithId_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_TimeIntervalWithId_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_TimeIntervalWithId_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_TimeIntervalWithId_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_TimeIntervalWithId_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_TimeIntervalWithId_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_TimeIntervalWithId_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_TimeIntervalWithId_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match the numbering of the delegate types, because native code tells the
    // slots apart only by position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalWithId_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by exact parameter types among public and non-public instance methods of
  /// the runtime type. Example: for a plain Domainmodel_TimeIntervalWithId the found method is
  /// declared by this class or a base, and IsSubclassOf is false for the same type, so the result
  /// is false. For class D deriving from this one and overriding queryX, the method is declared by
  /// D and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_TimeIntervalWithId));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed bridge: the incoming pointer is wrapped with false as the first flag, the
  /// virtual queryX runs (possibly a subclass override), and only the raw handle of the result goes
  /// back.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    // Returns just the handle, so native code receives the same descriptor object that the managed
    // isA returned.
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A void callback cannot return an error, so every managed exception is caught and handed to
  /// DOMAINMODEL_Globals for the native side. The catches go from the narrower library error types
  /// down to System.Exception, which takes everything else and passes only its text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because the delegate type returns int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Reached through an OdGiDrawable view of this object, like the other drawable callbacks below.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  private global::System.IntPtr SwigDirectorMethodid() {
    // The body runs inside a Func so that try and catch can wrap a value-returning call. After
    // each native error report the exception is thrown again, because the lambda must either
    // return or throw on every path.
    return (new System.Func<global::System.IntPtr>(() => {
    try {
    global::System.Runtime.InteropServices.HandleRef retCpp = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
    return (System.IntPtr)retCpp.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } }))();
  }

  /// <summary>
  /// Wraps the incoming cache pointer with false as the first flag and passes it on; exceptions are
  /// converted as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// No try block here, unlike id; only the handle of the returned cache crosses back.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Parameter arg0 is a viewport-draw pointer, wrapped before the virtual subViewportDraw is
  /// called; errors are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Flags go back as uint unchanged; the viewport-draw pointer is wrapped with false as the first
  /// flag, as in subViewportDraw.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Reached through an OdDAI_OdDAIObjectSDAI view of this object, like the other callbacks through
  /// getAttr and testAttr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload: native code passes the entity name as a string, so no wrapping is needed.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition-based overload: the entity pointer is wrapped before the check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Same split as isInstanceOf: this overload takes a name, the next one takes an entity
  /// definition.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity that the virtual getInstanceType yields, so a subclass
  /// override decides the type that native code sees.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow shape as id, so that an error raised while reading the attribute reaches
  /// both native and managed code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new System.Func<global::System.IntPtr>(() => {
    try {
    global::System.Runtime.InteropServices.HandleRef retCpp = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
    return (System.IntPtr)retCpp.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } }))();
  }

  /// <summary>
  /// Name-based overload; the string passes straight through.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    // Unlike most callbacks here, the attribute pointer is wrapped with true as the first
    // GetRXObject flag.
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments and no result; only the error conversion sits around the call.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of setInverseCounterParts, with the same error handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    // The incoming value is wrapped with false as its second argument, the position of cMemoryOwn
    // in this class's own constructor. No exception conversion is done here, unlike the void
    // callbacks.
    return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    // The attribute pointer is wrapped with true as the first flag, as in testAttr__SWIG_1, while
    // the value is wrapped with false, as in the name-based overload.
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Takes only the attribute name; errors are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    // The comparison result is cast to int for the native caller.
    return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The other instance is wrapped without a second wrapper type check, then passed to the virtual
  /// copyFromLateImpl, with full error conversion.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool straight back; unlike the late variant it has no try block.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func-and-rethrow shape as getAttr; only the handle of the key collection is returned.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new System.Func<global::System.IntPtr>(() => {
    try {
    global::System.Runtime.InteropServices.HandleRef retCpp = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
    return (System.IntPtr)retCpp.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } }))();
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod; index N matches swigDelegateN. They must
  /// equal the overridable signatures exactly, or GetMethod finds a different overload or none.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Empty array: the method takes no parameters, so an override with any arguments is not counted.
  /// </summary>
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
  /// <summary>
  /// Index 12 and index 13 give the two isInstanceOf overloads, by string and by entity; 14 and 15
  /// do the same for isKindOf.
  /// </summary>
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
  /// <summary>
  /// Both putAttr lists end with OdRxValue and differ only in how the attribute is named, by string
  /// or by explicit attribute.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };

/// <summary>
/// Signatures as seen from native code: wrapper objects travel as IntPtr, strings and primitives as
/// themselves. The numbering must match the delegate fields and the argument order of
/// director_connect.
/// </summary>
public delegate global::System.IntPtr SwigDelegateDomainmodel_TimeIntervalWithId_0(global::System.IntPtr protocolClass);
public delegate global::System.IntPtr SwigDelegateDomainmodel_TimeIntervalWithId_1();
public delegate void SwigDelegateDomainmodel_TimeIntervalWithId_2(global::System.IntPtr pSource);
/// <summary>
/// int carries the drawableType enum, which SwigDirectorMethoddrawableType casts before returning.
/// </summary>
public delegate int SwigDelegateDomainmodel_TimeIntervalWithId_3();
public delegate bool SwigDelegateDomainmodel_TimeIntervalWithId_4();
public delegate global::System.IntPtr SwigDelegateDomainmodel_TimeIntervalWithId_5();
public delegate void SwigDelegateDomainmodel_TimeIntervalWithId_6(global::System.IntPtr pGsNode);
public delegate global::System.IntPtr SwigDelegateDomainmodel_TimeIntervalWithId_7();
public delegate void SwigDelegateDomainmodel_TimeIntervalWithId_8(global::System.IntPtr arg0);
/// <summary>
/// uint carries the flag words returned by the two flags callbacks.
/// </summary>
public delegate uint SwigDelegateDomainmodel_TimeIntervalWithId_9(global::System.IntPtr vd);
public delegate uint SwigDelegateDomainmodel_TimeIntervalWithId_10();
public delegate global::System.IntPtr SwigDelegateDomainmodel_TimeIntervalWithId_11();
public delegate bool SwigDelegateDomainmodel_TimeIntervalWithId_12(string entityName);
public delegate bool SwigDelegateDomainmodel_TimeIntervalWithId_13(global::System.IntPtr entityDef);
public delegate bool SwigDelegateDomainmodel_TimeIntervalWithId_14(string entityName);
public delegate bool SwigDelegateDomainmodel_TimeIntervalWithId_15(global::System.IntPtr entityDef);
public delegate global::System.IntPtr SwigDelegateDomainmodel_TimeIntervalWithId_16();
public delegate global::System.IntPtr SwigDelegateDomainmodel_TimeIntervalWithId_17(string attrName);
public delegate bool SwigDelegateDomainmodel_TimeIntervalWithId_18(string explicitAttrName);
public delegate bool SwigDelegateDomainmodel_TimeIntervalWithId_19(global::System.IntPtr attribute);
public delegate void SwigDelegateDomainmodel_TimeIntervalWithId_20();
public delegate void SwigDelegateDomainmodel_TimeIntervalWithId_21();
/// <summary>
/// Two putAttr shapes: a name with a value pointer, and an attribute pointer with a value pointer.
/// </summary>
public delegate bool SwigDelegateDomainmodel_TimeIntervalWithId_22(string explicitAttrName, global::System.IntPtr val);
public delegate bool SwigDelegateDomainmodel_TimeIntervalWithId_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
public delegate void SwigDelegateDomainmodel_TimeIntervalWithId_24(string explicitAttrName);
/// <summary>
/// int carries the comparedToLateImpl result after its cast.
/// </summary>
public delegate int SwigDelegateDomainmodel_TimeIntervalWithId_25(global::System.IntPtr otherInstance);
public delegate void SwigDelegateDomainmodel_TimeIntervalWithId_26(global::System.IntPtr otherInstance);
public delegate bool SwigDelegateDomainmodel_TimeIntervalWithId_27(global::System.IntPtr otherInstance);
public delegate global::System.IntPtr SwigDelegateDomainmodel_TimeIntervalWithId_28();
}
}
