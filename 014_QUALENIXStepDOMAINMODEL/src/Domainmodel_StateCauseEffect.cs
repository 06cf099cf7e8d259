/*
 * Wraps a native cause-and-effect state relationship object in a managed class that holds its
 * native pointer and forwards calls through the DOMAINMODEL_GlobalsPINVOKE layer. Each public
 * wrapper calls a native entry point, then checks the pending-exception slot and rethrows any
 * error the native side recorded. The parameterless constructor uses reflection to find which of
 * 29 virtual method signatures a managed subclass overrides, wraps each override in a delegate and
 * registers them all with native code. Native code then calls back through private adapters, which
 * turn raw pointers into managed wrappers and back and convert managed exceptions into native
 * errors. Dispose frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
public
class Domainmodel_StateCauseEffect : Domainmodel_StateRelationship {
  /// <summary>
  /// Pointer to this class's own native object, kept apart from the base class's copy because the
  /// base receives an upcast pointer. HandleRef keeps this wrapper reachable for the duration of
  /// each native call that receives it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each swigDelegateN field stays null unless a subclass overrides method N. Holding the
  /// delegates in fields keeps them alive for as long as this wrapper exists, since native code
  /// keeps function pointers to them after the connect call.
  /// </summary>
  private SwigDelegateDomainmodel_StateCauseEffect_0 swigDelegate0;


  private SwigDelegateDomainmodel_StateCauseEffect_1 swigDelegate1;


  private SwigDelegateDomainmodel_StateCauseEffect_2 swigDelegate2;


  private SwigDelegateDomainmodel_StateCauseEffect_3 swigDelegate3;


  private SwigDelegateDomainmodel_StateCauseEffect_4 swigDelegate4;


  private SwigDelegateDomainmodel_StateCauseEffect_5 swigDelegate5;


  private SwigDelegateDomainmodel_StateCauseEffect_6 swigDelegate6;


  private SwigDelegateDomainmodel_StateCauseEffect_7 swigDelegate7;


  private SwigDelegateDomainmodel_StateCauseEffect_8 swigDelegate8;


  private SwigDelegateDomainmodel_StateCauseEffect_9 swigDelegate9;


  private SwigDelegateDomainmodel_StateCauseEffect_10 swigDelegate10;


  private SwigDelegateDomainmodel_StateCauseEffect_11 swigDelegate11;


  private SwigDelegateDomainmodel_StateCauseEffect_12 swigDelegate12;


  private SwigDelegateDomainmodel_StateCauseEffect_13 swigDelegate13;


  private SwigDelegateDomainmodel_StateCauseEffect_14 swigDelegate14;


  private SwigDelegateDomainmodel_StateCauseEffect_15 swigDelegate15;


  private SwigDelegateDomainmodel_StateCauseEffect_16 swigDelegate16;


  private SwigDelegateDomainmodel_StateCauseEffect_17 swigDelegate17;


  private SwigDelegateDomainmodel_StateCauseEffect_18 swigDelegate18;


  private SwigDelegateDomainmodel_StateCauseEffect_19 swigDelegate19;


  private SwigDelegateDomainmodel_StateCauseEffect_20 swigDelegate20;


  private SwigDelegateDomainmodel_StateCauseEffect_21 swigDelegate21;


  private SwigDelegateDomainmodel_StateCauseEffect_22 swigDelegate22;


  private SwigDelegateDomainmodel_StateCauseEffect_23 swigDelegate23;


  private SwigDelegateDomainmodel_StateCauseEffect_24 swigDelegate24;


  private SwigDelegateDomainmodel_StateCauseEffect_25 swigDelegate25;


  private SwigDelegateDomainmodel_StateCauseEffect_26 swigDelegate26;


  private SwigDelegateDomainmodel_StateCauseEffect_27 swigDelegate27;


  private SwigDelegateDomainmodel_StateCauseEffect_28 swigDelegate28;


  private object locker = new object();

  /// <summary>
  /// The base constructor receives the pointer after it passes through the native upcast, so each
  /// level of the hierarchy holds a pointer of its own type. cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_StateCauseEffect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateCauseEffect_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the pointer exactly as received; every call in this class passes this handle and not
    // the upcast one.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_StateCauseEffect obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer rather than the
    // call failing on the managed side.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this) so two threads disposing the same wrapper cannot both reach the native
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier call already released or detached the object, so a repeat
      // Dispose skips straight to the base.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so even if Dispose runs again the
          // native object cannot be deleted twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StateCauseEffect(swigCPtr);
        }
        // Zeroed even when the wrapper did not own the object, so any later call passes a null
        // pointer and does not reach memory it no longer refers to.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Base disposal runs on every call, including repeated ones, and still inside the lock.
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Hides the base class's static desc so that callers asking this type receive its own native class
/// descriptor.
/// </summary>
public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateCauseEffect_desc(), false, true);
    // Native code cannot throw across the interop boundary, so it stores the error in this pending
    // slot; this check after each call turns it into a managed exception.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, this body runs only through base.isA() from that override. It
  /// then calls the explicit native entry point, which runs the native implementation directly; the
  /// plain entry point would dispatch virtually, come back into the override through the registered
  /// delegate, and recurse without end.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateCauseEffect_isASwigExplicitDomainmodel_StateCauseEffect(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateCauseEffect_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA. A null protocolClass is passed to native code
  /// as whatever handle OdRxClass.getCPtr produces for it.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateCauseEffect_queryXSwigExplicitDomainmodel_StateCauseEffect(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateCauseEffect_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance; it hands the entity definition to the native initializer for
  /// this type.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateCauseEffect_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside the given model. This overload passes true as the first flag
  /// to GetRXObject, where desc and isA pass false.
  /// </summary>
  public static Domainmodel_StateCauseEffect createObject(OdDAI_Model model) {
    Domainmodel_StateCauseEffect ret = Helpers.GetRXObject<Domainmodel_StateCauseEffect>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateCauseEffect_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object handle into this wrapper type. What is returned when pObj is not of
  /// this type is decided by the native cast.
  /// </summary>
  public static Domainmodel_StateCauseEffect cast(OdRxObject pObj) {
    Domainmodel_StateCauseEffect ret = Helpers.GetRXObject<Domainmodel_StateCauseEffect>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateCauseEffect_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the isA pattern, keyed on the empty parameter list in swigMethodTypes16.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateCauseEffect_getInstanceTypeSwigExplicitDomainmodel_StateCauseEffect(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateCauseEffect_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can name the native class before any managed
  /// wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateCauseEffect_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base parameterless createObject; unlike the model overload, it is not given a model
  /// to place the object in.
  /// </summary>
  public new static Domainmodel_StateCauseEffect createObject() {
    Domainmodel_StateCauseEffect ret = Helpers.GetRXObject<Domainmodel_StateCauseEffect>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateCauseEffect_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership true, so this wrapper deletes the object it
  /// created. The pending check runs before director registration, which means that if native
  /// construction failed, no delegates are connected.
  /// </summary>
  public Domainmodel_StateCauseEffect() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StateCauseEffect(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor has set swigCPtr, because the connect call registers
    // the delegates against that pointer.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each overridable signature, a delegate is made only if the runtime type overrides it. The
  /// number N ties swigDelegateN, swigMethodTypesN and delegate type N together, so all three must
  /// change together.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_StateCauseEffect_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_StateCauseEffect_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_StateCauseEffect_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_StateCauseEffect_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_StateCauseEffect_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_StateCauseEffect_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_StateCauseEffect_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_StateCauseEffect_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_StateCauseEffect_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_StateCauseEffect_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_StateCauseEffect_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_StateCauseEffect_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart only by parameter types: swigMethodTypes12 is
    // string and swigMethodTypes13 is OdDAI_Entity. The same holds for isKindOf, testAttr and
    // putAttr below.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_StateCauseEffect_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_StateCauseEffect_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_StateCauseEffect_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_StateCauseEffect_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_StateCauseEffect_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_StateCauseEffect_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_StateCauseEffect_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_StateCauseEffect_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_StateCauseEffect_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_StateCauseEffect_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_StateCauseEffect_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_StateCauseEffect_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_StateCauseEffect_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_StateCauseEffect_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_StateCauseEffect_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_StateCauseEffect_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_StateCauseEffect_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates, including null ones for methods not overridden, are passed in fixed
    // positional order. Reordering the arguments would bind callbacks to the wrong native slots.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateCauseEffect_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// GetType returns the runtime type, so lookup starts at the most derived class. GetMethod
  /// matches the exact parameter types across public and non-public instance methods and returns
  /// the most derived declaration.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is strict, so a method declared in this class or above gives false. For a plain
    // instance, isA is declared here, so the result is false. For a subclass that overrides isA,
    // DeclaringType is that subclass, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_StateCauseEffect));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code passes a raw pointer. It is wrapped with both flags false, the virtual call
  /// reaches the managed override, and the result is unwrapped to its raw handle for the return.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not unwind into native frames, so every failure is caught here and handed to
  /// native reporting. The three specific catch blocks come before the general one, and anything
  /// else is passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
   try {
    this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
   }
   catch(OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
   }
   catch(OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
   }
   catch(OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
   }
   catch(global::System.Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
   }
  }

  /// <summary>
  /// The enum result crosses the boundary as its underlying int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Unlike the void adapters, each catch rethrows after reporting, because a method that returns a
  /// value has nothing to hand back after a failure. The body sits in a lambda that is invoked at
  /// once.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    System.Func<global::System.IntPtr> __swigmethodwrapper = () => {
    try {
      OdDbStub ret = id();
      return OdDbStub.getCPtr(ret).Handle;
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch(global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw;
    }
    };
    return __swigmethodwrapper();
  }

  /// <summary>
  /// Same catch-and-report pattern as copyFrom, wrapping the cache pointer first.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
   try {
    this.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
   }
   catch(OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
   }
   catch(OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
   }
   catch(OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
   }
   catch(global::System.Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
   }
  }

  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Same pattern again; arg0 is the viewport drawing context, wrapped before the override is
  /// called.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
   try {
    this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
   }
   catch(OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
   }
   catch(OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
   }
   catch(OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
   }
   catch(global::System.Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
   }
  }

  /// <summary>
  /// The flags pass through unchanged as uint; there is no try/catch here, so exceptions are not
  /// translated.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Strings arrive already marshalled, so the override is called with no wrapping.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity definition pointer is wrapped without flags set, as in most adapters here.
  /// </summary>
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
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// The value is unwrapped to a raw handle; errors are reported and rethrown as in the id adapter.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    System.Func<global::System.IntPtr> __swigmethodwrapper = () => {
    try {
      OdRxValue ret = getAttr(attrName);
      return OdRxValue.getCPtr(ret).Handle;
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch(global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw;
    }
    };
    return __swigmethodwrapper();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most adapters here, this one passes true as the first flag to GetRXObject when wrapping
  /// the attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments and no result; only the exception translation is needed around the call.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
   try {
    setInverseCounterParts();
   }
   catch(OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
   }
   catch(OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
   }
   catch(OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
   }
   catch(global::System.Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
   }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
   try {
    resetInverseCounterParts();
   }
   catch(OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
   }
   catch(OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
   }
   catch(OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
   }
   catch(global::System.Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
   }
  }

  /// <summary>
  /// The native value pointer is wrapped with new OdRxValue, not Helpers.GetRXObject, with false as
  /// the second constructor argument.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Combines both wrappings: the explicit attribute through GetRXObject with the first flag true,
  /// and the value as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Same catch-and-report pattern as the other void adapters.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
   try {
    unsetAttr(explicitAttrName);
   }
   catch(OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
   }
   catch(OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
   }
   catch(OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
   }
   catch(global::System.Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
   }
  }

  /// <summary>
  /// The comparison result, an enum, crosses as its int value. There is no try/catch, so exceptions
  /// from the override are not translated here.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from the other instance, with failures reported natively in the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
   try {
    this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
   }
   catch(OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
   }
   catch(OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
   }
   catch(OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
   }
   catch(global::System.Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
   }
  }

  /// <summary>
  /// Unlike copyFromLateImpl, this adapter has no catch blocks and returns the override's bool
  /// directly.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Value-returning, so it uses the lambda-with-rethrow pattern of id and getAttr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    System.Func<global::System.IntPtr> __swigmethodwrapper = () => {
    try {
      OdDAI_AttributeKeyCollection ret = getDynamicAttributesKeyData();
      return OdDAI_AttributeKeyCollection.getCPtr(ret).Handle;
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    }
    catch(global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw;
    }
    };
    return __swigmethodwrapper();
  }


  /// <summary>
  /// Native-facing signatures: managed objects cross as IntPtr, names as string and enums as int.
  /// Delegate type N carries callbacks for the method registered at position N of the connect call.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StateCauseEffect_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StateCauseEffect_1();
  public delegate void SwigDelegateDomainmodel_StateCauseEffect_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_StateCauseEffect_3();
  public delegate bool SwigDelegateDomainmodel_StateCauseEffect_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StateCauseEffect_5();
  public delegate void SwigDelegateDomainmodel_StateCauseEffect_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StateCauseEffect_7();
  public delegate void SwigDelegateDomainmodel_StateCauseEffect_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_StateCauseEffect_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_StateCauseEffect_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StateCauseEffect_11();
  public delegate bool SwigDelegateDomainmodel_StateCauseEffect_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateCauseEffect_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_StateCauseEffect_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateCauseEffect_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StateCauseEffect_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StateCauseEffect_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_StateCauseEffect_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_StateCauseEffect_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_StateCauseEffect_20();
  public delegate void SwigDelegateDomainmodel_StateCauseEffect_21();
  public delegate bool SwigDelegateDomainmodel_StateCauseEffect_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_StateCauseEffect_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_StateCauseEffect_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_StateCauseEffect_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_StateCauseEffect_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_StateCauseEffect_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StateCauseEffect_28();

  /// <summary>
  /// Parameter type lists for the reflection lookup, indexed like the delegates. Each list must
  /// match its managed overload exactly; for example, swigMethodTypes22 (string, OdRxValue) selects
  /// the name form of putAttr, and swigMethodTypes23 selects the explicit-attribute form.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
}
}
