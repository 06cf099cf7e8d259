/*
 * Wraps a native shape-feature-definition element so managed code can use it. Each instance holds
 * a handle to a native object and forwards its calls through DOMAINMODEL_GlobalsPINVOKE, and after
 * each native call it raises any error the native side left pending. Native objects arrive through
 * the IntPtr constructor, the static createObject and cast factories, or the parameterless
 * constructor, which also wires up director callbacks. Reflection decides, method by method,
 * whether the runtime subclass overrides a virtual; only those methods get a delegate, and native
 * code calls back through the SwigDirectorMethod bridges, which turn pointers into wrappers and
 * results back into pointers.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class Domainmodel_ShapeFeatureDefinitionElement : Domainmodel_ShapeElement {
  /// <summary>
  /// Used to wrap a native pointer that already exists. The base class receives the pointer after
  /// Domainmodel_ShapeFeatureDefinitionElement_SWIGUpcast, while this class keeps the pointer as
  /// passed in, in its own swigCPtr. cMemoryOwn records whether Dispose must delete the native
  /// object; it is false when the wrapper only borrows the object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ShapeFeatureDefinitionElement(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElement_SWIGUpcast(cPtr), cMemoryOwn) {
    // A HandleRef keeps this wrapper reachable for as long as a native call is using the pointer,
    // so the garbage collector cannot finalize the wrapper in the middle of that call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null object maps to a HandleRef holding IntPtr.Zero. Callers can then pass a missing object
  /// to native functions without checking for null themselves.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ShapeFeatureDefinitionElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two concurrent Dispose calls cannot both reach the
  /// delete. The handle is cleared whether or not this wrapper owned the memory, so later calls see
  /// a zero pointer. base.Dispose runs in every case, including when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call. A repeated Dispose then finds swigCMemOwn
          // false and also finds a zero handle, so it cannot delete the native object a second
          // time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ShapeFeatureDefinitionElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new modifier hides the static desc of the base class, so
  /// Domainmodel_ShapeFeatureDefinitionElement.desc() returns the class descriptor of this type and
  /// not that of Domainmodel_ShapeElement.
  /// </summary>
  new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElement_desc(), false, true);
    // Native errors are queued rather than thrown across the boundary. This check raises the
    // queued exception in managed code before the result is returned, and the same check follows
    // every native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type overrides isA, the explicit native entry point is called. It runs this
  /// class's native implementation directly, so a subclass calling base.isA() does not loop back
  /// through the director into its own override. Otherwise the ordinary virtual native isA is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElement_isASwigExplicitDomainmodel_ShapeFeatureDefinitionElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElement_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same split as isA. The explicit entry point is chosen only when
  /// SwigDerivedClassHasMethod finds a queryX override taking an OdRxClass, which is the single
  /// type in swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElement_queryXSwigExplicitDomainmodel_ShapeFeatureDefinitionElement(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElement_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and with no instance involved. It hands the entity's native pointer to the native
  /// initEntity of this type, and a null entity is sent as a zero pointer by getCPtr.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload that takes a model. It calls the native createObject__SWIG_0 with the model's
  /// pointer, while the parameterless createObject further down calls createObject__SWIG_1 with no
  /// model.
  /// </summary>
  public static Domainmodel_ShapeFeatureDefinitionElement createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ShapeFeatureDefinitionElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ShapeFeatureDefinitionElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElement_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to cast pObj to this type and wraps whatever comes back. A null pObj is sent
  /// as a zero pointer, and the result for an object of another type is whatever the native cast
  /// returns.
  /// </summary>
  public static Domainmodel_ShapeFeatureDefinitionElement cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ShapeFeatureDefinitionElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ShapeFeatureDefinitionElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElement_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new Domainmodel_ShapeFeatureDefinitionOrElementSelect around the returned
  /// pointer. Two calls therefore give two distinct managed objects even when they wrap the same
  /// native value.
  /// </summary>
  public Domainmodel_ShapeFeatureDefinitionOrElementSelect ElementOf() {
    Domainmodel_ShapeFeatureDefinitionOrElementSelect ret = new Domainmodel_ShapeFeatureDefinitionOrElementSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElement_ElementOf(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object that this wrapper owns. The pending-error check comes first, so
  /// a failed creation throws before SwigDirectorConnect runs. SwigDirectorConnect must come after
  /// this(...), because it passes swigCPtr, which that constructor sets, to director_connect.
  /// </summary>
  public Domainmodel_ShapeFeatureDefinitionElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ShapeFeatureDefinitionElement(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the swigDelegate fields are already filled in when this
    // object is handed to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same explicit-versus-virtual choice as isA. The override test looks for a
  /// parameterless getInstanceType through swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElement_getInstanceTypeSwigExplicitDomainmodel_ShapeFeatureDefinitionElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElement_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and taking a raw pointer, so a subclass can call it without a wrapper instance. The
  /// string comes straight from the native function for this type, and a pending native error is
  /// raised before it is returned.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElement_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload with no model. It maps to the native createObject__SWIG_1, and the result is
  /// wrapped with the same GetRXObject flags as the model overload and cast.
  /// </summary>
  public static Domainmodel_ShapeFeatureDefinitionElement createObject() {
    Domainmodel_ShapeFeatureDefinitionElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ShapeFeatureDefinitionElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElement_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Creates a delegate only for each virtual method that the runtime type overrides below this
  /// class, and leaves the other fields null. All 29 fields, numbered 0 to 28 and null or not, then
  /// go to director_connect in a fixed order. For an instance of exactly this class every test is
  /// false, so every delegate is null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Index 0 pairs queryX with swigMethodTypes0, SwigDelegate..._0 and the first argument to
    // director_connect. Each later index keeps the same pairing, so adding or moving a method
    // means changing all four places together.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads. swigMethodTypes12 (string) and swigMethodTypes13
    // (OdDAI_Entity) let reflection test each one separately, so a subclass may override one
    // overload without the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf has two overloads, told apart by swigMethodTypes14 (string) and swigMethodTypes15
    // (OdDAI_Entity), and each gets its own delegate.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_17(SwigDirectorMethodgetAttr);
    // testAttr has two overloads, found through swigMethodTypes18 (string) and swigMethodTypes19
    // (OdDAI_Attribute). Their bridges are SwigDirectorMethodtestAttr and
    // SwigDirectorMethodtestAttr__SWIG_1.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_21(SwigDirectorMethodresetInverseCounterParts);
    // putAttr has two overloads that differ only in the first parameter, a string name or an
    // OdDAI_ExplicitAttribute; both take an OdRxValue as the second parameter.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Native code receives only function pointers made from these delegates. Keeping the delegates
    // in fields of this object keeps them from being collected while the object is alive.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by exact parameter types on the runtime type, public or non-public. If the
  /// most-derived declaration belongs to a subclass, the method counts as overridden. For example,
  /// a subclass that overrides isA() yields DeclaringType equal to that subclass, and IsSubclassOf
  /// gives true. For an instance of exactly this class, DeclaringType is this class or a base, and
  /// IsSubclassOf is false for the class itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ShapeFeatureDefinitionElement));
    return hasDerivedMethod;
  }

  /// <summary>
  /// A native-to-managed bridge. It wraps the incoming pointer as an OdRxClass and calls the
  /// virtual queryX, which dispatches to the subclass override. It then hands back the raw handle
  /// of the resulting object.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Calls the virtual isA, and so the subclass override, and returns the handle of the descriptor
  /// it gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not escape into native code. Each kind is caught here and reported through
  /// DOMAINMODEL_Globals: the three OdError-related kinds through throw_native_OdError, and
  /// anything else as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls drawableType through an OdGiDrawable cast and converts the result to int, the type
  /// SwigDelegate..._3 declares for native code.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Calls isPersistent through an OdGiDrawable cast and returns the bool unchanged to native code.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The try/catch sits inside a Func&lt;IntPtr&gt; so that each catch block can end in a throw
  /// while the lambda still returns an IntPtr on success. The error is reported to
  /// DOMAINMODEL_Globals before the managed exception is thrown.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((global::System.Func<IntPtr>)(() => {
      try {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return ret.Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
 throw e;     }
    }))();
  }

  /// <summary>
  /// Wraps the native OdGsCache pointer and passes it to setGsNode through an OdGiDrawable cast.
  /// Errors are reported in the same order as in the copyFrom bridge.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls gsNode through an OdGiDrawable cast and returns the cache's handle to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native OdGiViewportDraw pointer and calls this object's subViewportDraw. Exceptions
  /// are reported the same way as in the copyFrom bridge.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps vd as an OdGiViewportDraw and returns the uint flags from subViewportDrawLogicalFlags
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the uint from subRegenSupportFlags, called through an OdGiDrawable cast, unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls owningModel through an OdDAI_OdDAIObjectSDAI cast and returns the model's handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload of isInstanceOf. It passes entityName through unchanged and returns the
  /// bool as is.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity overload of isInstanceOf. It wraps entityDef as an OdDAI_Entity before the managed
  /// call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The string overload of isKindOf, called through an OdDAI_OdDAIObjectSDAI cast.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// The entity overload of isKindOf. It wraps entityDef as an OdDAI_Entity with the same
  /// GetRXObject flags as the isInstanceOf bridge.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Calls getInstanceType through an OdDAI_OdDAIObjectSDAI cast. Inside a subclass this reaches
  /// its override, and the entity's handle goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func&lt;IntPtr&gt; pattern as the id bridge. The handle of the OdRxValue that
  /// getAttr returns goes back on success, and errors are reported before being thrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((global::System.Func<IntPtr>)(() => {
      try {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
 throw e;     }
    }))();
  }

  /// <summary>
  /// The string overload of testAttr, called through an OdDAI_OdDAIObjectSDAI cast.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the entity and other-instance bridges, this one wraps the attribute pointer with the
  /// first GetRXObject flag set to true, the same flag value that createObject and cast use.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments and no result. Only errors cross back to native code, in the same order as in the
  /// copyFrom bridge.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors the setInverseCounterParts bridge, calling resetInverseCounterParts with the same
  /// error reporting.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// val is wrapped in a new OdRxValue with false as its second constructor argument, the value
  /// this class passes when it does not own the native memory.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps explicitAttr with the first GetRXObject flag true, as the testAttr attribute bridge
  /// does, and wraps val in the same way as the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the attribute name to unsetAttr. Errors are reported with the catch order of the
  /// copyFrom bridge.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance as an OdDAI_ApplicationInstance and converts the result of
  /// comparedToLateImpl to int for native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps otherInstance the same way as the comparedToLateImpl bridge. Errors are reported through
  /// DOMAINMODEL_Globals because this method returns nothing.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl directly. This bridge has no try/catch.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same Func&lt;IntPtr&gt; pattern as the id bridge, returning the handle of the
  /// OdDAI_AttributeKeyCollection from getDynamicAttributesKeyData.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((global::System.Func<IntPtr>)(() => {
      try {
      HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
      return ret.Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
 throw e;     }
    }))();
  }

  /// <summary>
  /// This class's pointer to the native object, separate from the upcast pointer that the base
  /// class holds. Dispose sets it to IntPtr.Zero, after which native calls receive a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  private object locker = new object();

  // Delegates
  public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_0(IntPtr protocolClass);
  /// <summary>
  /// The delegate type numbered N is the signature of swigDelegateN and of the matching
  /// SwigDirectorMethod bridge. It uses IntPtr, string, bool, int and uint so that the values can
  /// be marshaled to native code.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_1();
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_3();
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_4();
  public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_5();
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_7();
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_10();
  public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_11();
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_16();
  public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_20();
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_21();
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_28();

  /// <summary>
  /// Null unless the runtime type overrides the matching method. A non-null field also keeps its
  /// delegate alive for as long as this object lives.
  /// </summary>
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_0 swigDelegate0;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_1 swigDelegate1;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_2 swigDelegate2;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_3 swigDelegate3;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_4 swigDelegate4;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_5 swigDelegate5;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_6 swigDelegate6;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_7 swigDelegate7;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_8 swigDelegate8;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_9 swigDelegate9;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_10 swigDelegate10;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_11 swigDelegate11;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_12 swigDelegate12;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_13 swigDelegate13;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_14 swigDelegate14;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_15 swigDelegate15;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_16 swigDelegate16;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_17 swigDelegate17;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_18 swigDelegate18;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_19 swigDelegate19;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_20 swigDelegate20;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_21 swigDelegate21;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_22 swigDelegate22;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_23 swigDelegate23;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_24 swigDelegate24;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_25 swigDelegate25;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_26 swigDelegate26;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_27 swigDelegate27;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionElement_28 swigDelegate28;
  /// <summary>
  /// Parameter-type lists that SwigDerivedClassHasMethod passes to GetMethod to pick one exact
  /// overload. An empty array selects the parameterless overload, and index N belongs to delegate
  /// N.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  /// <summary>
  /// The two putAttr lists differ only in their first entry, which is what keeps swigDelegate22 and
  /// swigDelegate23 separate.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}
}
