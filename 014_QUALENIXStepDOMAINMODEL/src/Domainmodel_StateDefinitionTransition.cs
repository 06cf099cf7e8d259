/*
 * Wraps a native state-definition-transition entity so that managed code can create, cast, query
 * and dispose it, and so that a managed subclass can override its virtual methods and have native
 * code call those overrides. Each public member hands swigCPtr or a raw pointer to a
 * DOMAINMODEL_GlobalsPINVOKE entry point. It then checks SWIGPendingException and rethrows any
 * error that the native side recorded. The virtual wrappers use reflection to choose between two
 * entry points, depending on whether a subclass declares the method. The parameterless constructor
 * builds a delegate for each overridden method among 29 virtual slots and registers them all with
 * the native object in one call. Dispose deletes the native object only when this wrapper owns it,
 * and at most once.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Derives from Domainmodel_StateDefinitionRelationship. The base constructor gets the pointer
/// converted by the Upcast entry point, while this class keeps the unconverted pointer in swigCPtr,
/// so each level of the hierarchy holds the address its own native calls expect.
/// </summary>
public class Domainmodel_StateDefinitionTransition : Domainmodel_StateDefinitionRelationship {
  /// <summary>
  /// Native address of the wrapped object, used as the first argument of every instance call.
  /// Wrapping it in a HandleRef keeps this wrapper reachable for the duration of a native call that
  /// receives it. Dispose sets it to a zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_StateDefinitionTransition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionTransition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_StateDefinitionTransition obj) {
    // A null wrapper yields a handle holding IntPtr.Zero, so a native call receives a null pointer
    // instead of the managed side failing on obj.swigCPtr.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock stops two threads disposing the same wrapper from both passing the handle check and
  /// deleting the native object twice. The native delete runs only when the handle is non-zero and
  /// swigCMemOwn is set. base.Dispose runs on every call, including repeated ones after the handle
  /// has been cleared.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose that still sees a non-zero
          // handle cannot issue the delete again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StateDefinitionTransition(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this block and makes getCPtr hand out
        // a zero pointer for this wrapper. This holds whether or not the object was owned.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it returns the class descriptor of this entity type itself, not the type of a
  /// particular instance as isA does.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionTransition_desc(), false, true);
    // The native side stores an error in SWIGPendingException instead of throwing across the
    // boundary. Without this check, the failure would go unnoticed and ret would be returned as if
    // the call had succeeded. Every entry point call in this class is followed by the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If the runtime type is a subclass that declares isA() itself, the call goes to the
    // isASwigExplicit entry point, and otherwise to the plain isA entry point. For a plain
    // instance of this class, GetMethod finds a method declared no lower than this class,
    // IsSubclassOf is false, and the plain entry point is used.
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionTransition_isASwigExplicitDomainmodel_StateDefinitionTransition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionTransition_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(OdRxClass protocolClass) {
    // Uses the same two-way choice as isA, keyed on a subclass declaring queryX(OdRxClass). A null
    // protocolClass is passed as whatever OdRxClass.getCPtr yields for null.
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionTransition_queryXSwigExplicitDomainmodel_StateDefinitionTransition(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionTransition_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and marked new because it hides the base type's initEntity. It passes the given entity
  /// definition to the native initializer without needing an instance of this class.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionTransition_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside the given model. Unlike desc and isA, it passes true as the
  /// second GetRXObject argument, and cast does the same. The overload without a model is further
  /// down.
  /// </summary>
  public static Domainmodel_StateDefinitionTransition createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_StateDefinitionTransition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StateDefinitionTransition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionTransition_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base type's cast. The native cast result is wrapped with the same GetRXObject
  /// arguments that createObject uses.
  /// </summary>
  public new static Domainmodel_StateDefinitionTransition cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_StateDefinitionTransition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StateDefinitionTransition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionTransition_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Unlike the methods that return objects through GetRXObject, the raw result is wrapped in a
    // new OdRxValue with false as the second argument. The director callback for putAttr wraps
    // incoming values the same way. The entry point is chosen by whether a subclass declares
    // getAttr(string).
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionTransition_getAttrSwigExplicitDomainmodel_StateDefinitionTransition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionTransition_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Returns the entity definition describing this instance. The two-way choice is keyed on a
    // subclass declaring getInstanceType() with no parameters.
    OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionTransition_getInstanceTypeSwigExplicitDomainmodel_StateDefinitionTransition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionTransition_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of an instance, so the real class name can be asked for before any
  /// wrapper exists. It is marked new because it hides the base type's version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr)
  {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionTransition_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Model-less counterpart of createObject(OdDAI_Model). It differs only in the native overload it
  /// calls.
  /// </summary>
  public static Domainmodel_StateDefinitionTransition createObject() {
    Domainmodel_StateDefinitionTransition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StateDefinitionTransition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionTransition_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The constructor chain allocates a native object and takes ownership (true). The
  /// pending-exception check comes before SwigDirectorConnect, so a failed allocation throws before
  /// any callbacks are registered on it. This instance is then passed to
  /// DelegateHolder.OnHoldSwigDirectorDelegates.
  /// </summary>
  public Domainmodel_StateDefinitionTransition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StateDefinitionTransition(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_StateDefinitionTransition>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Each check pairs a method name with the swigMethodTypes array of the same index and builds a
  /// delegate only when a subclass declares that exact overload. All other delegate fields stay
  /// null. Same-named overloads, such as isInstanceOf, isKindOf, testAttr and putAttr, are told
  /// apart only by their parameter arrays, for example swigMethodTypes12 {String} versus
  /// swigMethodTypes13 {OdDAI_Entity}.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_StateDefinitionTransition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_StateDefinitionTransition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_StateDefinitionTransition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_StateDefinitionTransition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_StateDefinitionTransition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_StateDefinitionTransition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_StateDefinitionTransition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_StateDefinitionTransition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_StateDefinitionTransition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_StateDefinitionTransition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_StateDefinitionTransition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_StateDefinitionTransition_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_StateDefinitionTransition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_StateDefinitionTransition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_StateDefinitionTransition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_StateDefinitionTransition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_StateDefinitionTransition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_StateDefinitionTransition_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_StateDefinitionTransition_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_StateDefinitionTransition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_StateDefinitionTransition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_StateDefinitionTransition_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_StateDefinitionTransition_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_StateDefinitionTransition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_StateDefinitionTransition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_StateDefinitionTransition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_StateDefinitionTransition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_StateDefinitionTransition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_StateDefinitionTransition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates, including null ones, are passed in index order 0 to 28. The native side
    // receives them by position, so adding or reordering a slot must keep this call, the delegate
    // types and the swigMethodTypes arrays aligned.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionTransition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method, public or not, whose parameter types exactly match methodTypes
  /// on the runtime type, then tests the type that declares the found method. IsSubclassOf is
  /// strict, so a method declared by this class or an ancestor gives false. Example: for class Sub
  /// deriving from this class and overriding getAttr(string), GetMethod returns Sub.getAttr,
  /// DeclaringType is Sub, and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_StateDefinitionTransition));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code when a subclass overrides queryX. The incoming raw pointer is wrapped
  /// with GetRXObject(false, false), the managed override is called, and the raw handle of the
  /// returned object goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw address of the OdRxClass chosen by the managed isA override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// No managed exception may leave a callback into native code. OdEdEmptyInput, OdEdOtherInput and
  /// any other OdError are each handed to throw_native_OdError, and any other exception is reported
  /// as its ToString text through throw_native_exception_string. The other void callbacks below use
  /// the same pattern.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawableType result is cast to int for the native return slot.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int ret = (int)drawableType();
    return ret;
  }

  /// <summary>
  /// Passes the managed isPersistent override's result straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Unlike the void callbacks, these catch blocks throw again after reporting to native code,
  /// because the method needs either a value to return or a throw on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      HandleRef ret_handle = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      IntPtr ret = ret_handle.Handle;
      return ret;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The native node pointer is wrapped as an OdGsCache with GetRXObject(false, false) before the
  /// managed override runs. Errors are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw address of the OdGsCache that the managed gsNode override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    IntPtr ret = OdGsCache.getCPtr(gsNode()).Handle;
    return ret;
  }

  /// <summary>
  /// The viewport-draw context is wrapped with GetRXObject(false, false) for the override. Errors
  /// are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags returned by the managed override are cast to uint for the native caller.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint ret = (uint)subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  /// <summary>
  /// Same uint conversion for the regeneration support flags, with no argument to wrap.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = (uint)subRegenSupportFlags();
    return ret;
  }

  /// <summary>
  /// Returns the raw address of the model that the managed owningModel override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    IntPtr ret = OdDAI_Model.getCPtr(owningModel()).Handle;
    return ret;
  }

  /// <summary>
  /// isInstanceOf by entity name. This is slot 12, found through swigMethodTypes12 {String}.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// isInstanceOf by entity definition. This is slot 13. The raw pointer is wrapped as an
  /// OdDAI_Entity before the override sees it.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf by entity name. This is slot 14, matched by the String parameter array.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// isKindOf by entity definition. This is slot 15, matched by swigMethodTypes15 {OdDAI_Entity}.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw address of the entity definition that the managed getInstanceType override
  /// reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    IntPtr ret = OdDAI_Entity.getCPtr(getInstanceType()).Handle;
    return ret;
  }

  /// <summary>
  /// Returns the raw handle of the OdRxValue that the managed getAttr override produces. On error,
  /// it reports to native code and then throws again, as id does.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef ret_handle = OdRxValue.getCPtr(getAttr(attrName));
      IntPtr ret = ret_handle.Handle;
      return ret;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// testAttr by explicit attribute name. This is slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// testAttr by attribute object. This is slot 19. Here the second GetRXObject argument is true,
  /// as in putAttr__SWIG_1, while the other callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments and no result. Only error conversion surrounds the managed override.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of setInverseCounterParts, with identical error conversion.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped in a new OdRxValue with false as the second argument,
  /// the same way getAttr wraps the native result.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// putAttr by explicit attribute object. This is slot 23. The attribute is wrapped with
  /// GetRXObject(true, false), and the value is wrapped as in putAttr by name.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// unsetAttr by name. Errors are converted as in copyFrom, and nothing is returned.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result of the managed override is cast to int for the native caller.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int ret = (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Wraps the other instance with GetRXObject(false, false), calls the managed override, and
  /// converts errors as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed override's bool directly. No catch blocks surround this call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection from the managed override. Errors are reported
  /// and then thrown again, as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      HandleRef ret_handle = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      IntPtr ret = ret_handle.Handle;
      return ret;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Each delegate's signature is the native callback shape for the slot with the same number.
  /// Managed object parameters appear here only as IntPtr or string, and the SwigDirectorMethod
  /// callbacks wrap them into managed types.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionTransition_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionTransition_1();
  public delegate void SwigDelegateDomainmodel_StateDefinitionTransition_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_StateDefinitionTransition_3();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionTransition_4();
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionTransition_5();
  public delegate void SwigDelegateDomainmodel_StateDefinitionTransition_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionTransition_7();
  public delegate void SwigDelegateDomainmodel_StateDefinitionTransition_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_StateDefinitionTransition_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_StateDefinitionTransition_10();
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionTransition_11();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionTransition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionTransition_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionTransition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionTransition_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionTransition_16();
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionTransition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionTransition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionTransition_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_StateDefinitionTransition_20();
  public delegate void SwigDelegateDomainmodel_StateDefinitionTransition_21();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionTransition_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionTransition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_StateDefinitionTransition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_StateDefinitionTransition_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_StateDefinitionTransition_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionTransition_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionTransition_28();

  /// <summary>
  /// Only SwigDirectorConnect assigns these fields, and they stay null for methods no subclass
  /// overrides. Holding them in fields keeps each delegate alive for as long as this wrapper, while
  /// native code may still call through it.
  /// </summary>
  private SwigDelegateDomainmodel_StateDefinitionTransition_0 swigDelegate0;
  private SwigDelegateDomainmodel_StateDefinitionTransition_1 swigDelegate1;
  private SwigDelegateDomainmodel_StateDefinitionTransition_2 swigDelegate2;
  private SwigDelegateDomainmodel_StateDefinitionTransition_3 swigDelegate3;
  private SwigDelegateDomainmodel_StateDefinitionTransition_4 swigDelegate4;
  private SwigDelegateDomainmodel_StateDefinitionTransition_5 swigDelegate5;
  private SwigDelegateDomainmodel_StateDefinitionTransition_6 swigDelegate6;
  private SwigDelegateDomainmodel_StateDefinitionTransition_7 swigDelegate7;
  private SwigDelegateDomainmodel_StateDefinitionTransition_8 swigDelegate8;
  private SwigDelegateDomainmodel_StateDefinitionTransition_9 swigDelegate9;
  private SwigDelegateDomainmodel_StateDefinitionTransition_10 swigDelegate10;
  private SwigDelegateDomainmodel_StateDefinitionTransition_11 swigDelegate11;
  private SwigDelegateDomainmodel_StateDefinitionTransition_12 swigDelegate12;
  private SwigDelegateDomainmodel_StateDefinitionTransition_13 swigDelegate13;
  private SwigDelegateDomainmodel_StateDefinitionTransition_14 swigDelegate14;
  private SwigDelegateDomainmodel_StateDefinitionTransition_15 swigDelegate15;
  private SwigDelegateDomainmodel_StateDefinitionTransition_16 swigDelegate16;
  private SwigDelegateDomainmodel_StateDefinitionTransition_17 swigDelegate17;
  private SwigDelegateDomainmodel_StateDefinitionTransition_18 swigDelegate18;
  private SwigDelegateDomainmodel_StateDefinitionTransition_19 swigDelegate19;
  private SwigDelegateDomainmodel_StateDefinitionTransition_20 swigDelegate20;
  private SwigDelegateDomainmodel_StateDefinitionTransition_21 swigDelegate21;
  private SwigDelegateDomainmodel_StateDefinitionTransition_22 swigDelegate22;
  private SwigDelegateDomainmodel_StateDefinitionTransition_23 swigDelegate23;
  private SwigDelegateDomainmodel_StateDefinitionTransition_24 swigDelegate24;
  private SwigDelegateDomainmodel_StateDefinitionTransition_25 swigDelegate25;
  private SwigDelegateDomainmodel_StateDefinitionTransition_26 swigDelegate26;
  private SwigDelegateDomainmodel_StateDefinitionTransition_27 swigDelegate27;
  private SwigDelegateDomainmodel_StateDefinitionTransition_28 swigDelegate28;

  /// <summary>
  /// Exact parameter lists that SwigDerivedClassHasMethod passes to GetMethod, one per slot index.
  /// An empty array selects the parameterless overload, and these arrays are the only thing that
  /// separates same-named overloads such as testAttr {String} from {OdDAI_Attribute}.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(String) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(String) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(String) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(String) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(String), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(String) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  private object locker = new object();
}

}
