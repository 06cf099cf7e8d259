/*
 * Wraps one native domain-model object behind P/Invoke calls and lets C# subclasses override its
 * virtual methods. Each instance holds a handle to the native object, passes it to the native
 * entry points, and after each call rethrows any error the native side left pending. The public
 * constructor creates a native object owned by this wrapper. It then wires up callback delegates
 * only for the methods a derived C# type actually overrides, so native code calls back into those
 * overrides. The callbacks turn raw pointers into managed wrappers and turn managed exceptions
 * into native errors. Dispose deletes the native object only while this wrapper still owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// Extends Domainmodel_PropertyDefinition. The base class gets the upcast pointer and this class
/// keeps the pointer to the derived native object, so each level calls native code with the pointer
/// typed for it.
/// </summary>
public class Domainmodel_WireColourBasedIdentificationCode : Domainmodel_PropertyDefinition {
  /// <summary>
  /// Pointer to the native object as this type, used by every instance call below. It is reset to
  /// zero in Dispose, so a disposed wrapper can be told apart from a live one.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer. When cMemoryOwn is true, Dispose deletes the native object;
  /// when false, the native side keeps it alive. The base receives the upcast view of the same
  /// pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_WireColourBasedIdentificationCode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireColourBasedIdentificationCode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero-pointer HandleRef, so native calls get a null pointer instead of
  /// the caller throwing NullReferenceException. Otherwise it returns the stored handle unchanged.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_WireColourBasedIdentificationCode obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The whole teardown runs under a lock on the instance, so two threads disposing at once cannot
  /// both delete the native object. Example: a first call with an owning handle deletes and zeroes
  /// it. A second call finds a zero handle, skips deletion and only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so no later Dispose path can
        // issue a second delete for the same pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_WireColourBasedIdentificationCode(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so non-owning
        // wrappers also stop using the pointer after disposal.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base is disposed on every path, even when the handle was already zero, so base-held
      // state is released too.
      base.Dispose(disposing);
    }
  }


  /// <summary>
  /// Returns the native class descriptor for this type without needing an instance. The false
  /// second argument to GetRXObject here, as in isA and queryX, differs from the true passed by
  /// createObject and cast.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireColourBasedIdentificationCode_desc(), false, true);
    // Native calls report failure by leaving an exception pending rather than by throwing across
    // the boundary. The wrapper is built first, and then the pending exception is rethrown here so
    // the caller sees it.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a derived C# type overrides isA, native virtual dispatch would route back into that
  /// override. So the explicit entry point is called instead, and a base.isA() call from the
  /// override reaches the native implementation rather than looping. Without an override, the
  /// ordinary virtual entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireColourBasedIdentificationCode_isASwigExplicitDomainmodel_WireColourBasedIdentificationCode(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireColourBasedIdentificationCode_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same override check as isA, choosing the explicit native implementation when a C#
  /// subclass overrides queryX. The protocol class is passed as its raw handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireColourBasedIdentificationCode_queryXSwigExplicitDomainmodel_WireColourBasedIdentificationCode(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireColourBasedIdentificationCode_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base static of the same name and forwards the entity definition's handle to this
  /// type's native initialiser.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireColourBasedIdentificationCode_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it with the true flag, unlike
  /// the descriptor lookups above. Pending native errors are raised before the wrapper is returned.
  /// </summary>
  public new static Domainmodel_WireColourBasedIdentificationCode createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_WireColourBasedIdentificationCode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WireColourBasedIdentificationCode>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireColourBasedIdentificationCode_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to view pObj as this type and wraps whatever pointer comes back. The
  /// result depends on that native cast rather than on a C# type check.
  /// </summary>
  public new static Domainmodel_WireColourBasedIdentificationCode cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_WireColourBasedIdentificationCode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WireColourBasedIdentificationCode>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireColourBasedIdentificationCode_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The third method using the explicit-versus-virtual choice. The override test uses
  /// swigMethodTypes16, the same slot the constructor checks for getInstanceType.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireColourBasedIdentificationCode_getInstanceTypeSwigExplicitDomainmodel_WireColourBasedIdentificationCode(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireColourBasedIdentificationCode_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can name the native object's class before a
  /// managed wrapper of the right type exists.
  /// </summary>
  protected new static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireColourBasedIdentificationCode_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate native overload from the model-taking createObject. It creates an instance with no
  /// model argument and wraps it the same way.
  /// </summary>
  public new static Domainmodel_WireColourBasedIdentificationCode createObject() {
    Domainmodel_WireColourBasedIdentificationCode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WireColourBasedIdentificationCode>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireColourBasedIdentificationCode_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership true, so swigCPtr is set before anything
  /// below runs. The pending check comes first so a failed native construction throws before
  /// callbacks are wired to it.
  /// </summary>
  public Domainmodel_WireColourBasedIdentificationCode() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_WireColourBasedIdentificationCode(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs after the native object exists because the connect call needs swigCPtr. Overrides in a
    // derived type are only reachable from native code once this has run.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Walks all 29 callback slots, numbered 0 to 28. A delegate is created only where the runtime
  /// type overrides the method, and slots left null are passed as null to the native connect call.
  /// isInstanceOf, isKindOf, testAttr and putAttr each fill two slots, told apart by the parameter
  /// types in the matching swigMethodTypes array.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_WireColourBasedIdentificationCode_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Slot order in this argument list must match the native side's expectation. Swapping two
    // delegates would route one virtual method's calls into another's handler.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireColourBasedIdentificationCode_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the named method with exactly the given parameter types among public and non-public
  /// instance methods of the runtime type. It reports true only when the declaring type is a strict
  /// subclass. Example: for a plain instance of this class, isA is declared here or higher,
  /// IsSubclassOf returns false for the same type, so the result is false. For a subclass that
  /// overrides isA, the declaring type is that subclass and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_WireColourBasedIdentificationCode));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code when queryX is overridden. It wraps the incoming pointer, invokes the
  /// C# virtual method and hands back the raw handle of the result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks must not let a managed exception unwind into native frames. Each handler
  /// therefore reports the error to the native side through DOMAINMODEL_Globals and returns
  /// normally. Any other exception is reduced to its ToString text, which includes type, message
  /// and stack trace.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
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
  /// The managed result is converted to int because the native slot takes a plain integer, not the
  /// managed type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Like the other value-returning callbacks that catch errors, each handler reports the error
  /// natively and then throws. C# requires every path of a value-returning method to either return
  /// or throw.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    { try {return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }
  }

  /// <summary>
  /// Wraps the incoming cache pointer and forwards it to setGsNode. Errors are reported to the
  /// native side as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// Returns the raw handle of whatever gsNode yields, with no exception translation on this path.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Forwards the viewport-draw pointer, wrapped, to subViewportDraw and converts failures to
  /// native errors.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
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
  /// Converts the managed flags result to uint for the native slot. The viewport pointer is wrapped
  /// the same way as in subViewportDraw.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return (uint)this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Converts the managed result to uint, matching delegate slot 10.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's raw handle to the native caller.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload, slot 12. The entity-object overload below is slot 13, and reflection
  /// tells the two apart only by parameter type.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity pointer before calling the entity-typed overload of isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Same split as isInstanceOf: the string form is slot 14 and the entity form below is slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition that getInstanceType reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Translates errors the same way as the id callback and returns the raw handle of the OdRxValue
  /// that getAttr produces.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    { try {return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }
  }

  /// <summary>
  /// String-named attribute test, slot 18. The attribute-object form below is slot 19.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, the attribute pointer is wrapped with true as the second
  /// GetRXObject argument. putAttr's explicit-attribute form does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Parameterless void callback with the same exception translation as copyFrom, so failures reach
  /// the native caller as native errors.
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
  /// Mirrors setInverseCounterParts and uses its own slot, 21.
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
  /// The value pointer is wrapped by constructing an OdRxValue with false as its second argument,
  /// rather than through GetRXObject. The bool result goes straight back to the native caller.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute form of putAttr, slot 23. The attribute uses GetRXObject with true, and the
  /// value is wrapped as in the string form.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback, so failures from unsetAttr are reported natively instead of propagating.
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
  /// The comparison result is converted to int for the native slot, and the other instance's
  /// pointer is wrapped first.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the source instance and forwards it to copyFromLateImpl, translating any exception into
  /// a native error.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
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
  /// Returns copyFromEarlyImpl's bool unchanged and does no exception translation on this path.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Value-returning, so it reports and then rethrows on error, and otherwise returns the key
  /// collection's raw handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    { try {return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } }
  }

  /// <summary>
  /// Native-facing signatures, one per callback slot. The numeric suffix equals the swigDelegate
  /// field number, the swigMethodTypes index and the position in the connect call. Managed wrappers
  /// and enums appear here as IntPtr, int, uint, bool or string.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_WireColourBasedIdentificationCode_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_WireColourBasedIdentificationCode_1();
  public delegate void SwigDelegateDomainmodel_WireColourBasedIdentificationCode_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_WireColourBasedIdentificationCode_3();
  public delegate bool SwigDelegateDomainmodel_WireColourBasedIdentificationCode_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_WireColourBasedIdentificationCode_5();
  public delegate void SwigDelegateDomainmodel_WireColourBasedIdentificationCode_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_WireColourBasedIdentificationCode_7();
  public delegate void SwigDelegateDomainmodel_WireColourBasedIdentificationCode_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_WireColourBasedIdentificationCode_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_WireColourBasedIdentificationCode_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_WireColourBasedIdentificationCode_11();
  public delegate bool SwigDelegateDomainmodel_WireColourBasedIdentificationCode_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_WireColourBasedIdentificationCode_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_WireColourBasedIdentificationCode_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_WireColourBasedIdentificationCode_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_WireColourBasedIdentificationCode_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_WireColourBasedIdentificationCode_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_WireColourBasedIdentificationCode_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_WireColourBasedIdentificationCode_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_WireColourBasedIdentificationCode_20();
  public delegate void SwigDelegateDomainmodel_WireColourBasedIdentificationCode_21();
  public delegate bool SwigDelegateDomainmodel_WireColourBasedIdentificationCode_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_WireColourBasedIdentificationCode_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_WireColourBasedIdentificationCode_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_WireColourBasedIdentificationCode_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_WireColourBasedIdentificationCode_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_WireColourBasedIdentificationCode_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_WireColourBasedIdentificationCode_28();

  /// <summary>
  /// Keeps each connected delegate referenced by this instance. A delegate marshalled to native
  /// code must stay reachable from managed code, or the garbage collector may reclaim it while
  /// native code still holds its function pointer.
  /// </summary>
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_0 swigDelegate0;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_1 swigDelegate1;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_2 swigDelegate2;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_3 swigDelegate3;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_4 swigDelegate4;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_5 swigDelegate5;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_6 swigDelegate6;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_7 swigDelegate7;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_8 swigDelegate8;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_9 swigDelegate9;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_10 swigDelegate10;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_11 swigDelegate11;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_12 swigDelegate12;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_13 swigDelegate13;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_14 swigDelegate14;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_15 swigDelegate15;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_16 swigDelegate16;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_17 swigDelegate17;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_18 swigDelegate18;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_19 swigDelegate19;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_20 swigDelegate20;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_21 swigDelegate21;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_22 swigDelegate22;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_23 swigDelegate23;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_24 swigDelegate24;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_25 swigDelegate25;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_26 swigDelegate26;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_27 swigDelegate27;
  private SwigDelegateDomainmodel_WireColourBasedIdentificationCode_28 swigDelegate28;

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod to find each overload exactly. They are
  /// static because the lists are the same for every instance. An empty array matches the
  /// parameterless overload, and each index must stay aligned with its delegate slot.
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
  /// The two putAttr slots differ only in their first parameter type, string versus
  /// OdDAI_ExplicitAttribute. Without that, reflection could not tell which overload a subclass
  /// replaced.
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
