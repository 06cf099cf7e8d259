/*
 * Wraps a native domain-model object in a managed class whose every call goes through
 * DOMAINMODEL_GlobalsPINVOKE on the pointer kept in swigCPtr, and then throws any exception that
 * the native call left pending. Static members look up the class descriptor, set up an entity
 * definition, create new native instances and cast existing objects to this type. When a managed
 * subclass overrides one of the bridged virtual methods, the public constructor hands native code
 * one delegate per override. Native code can then call back into managed code, with each pointer
 * argument rebuilt into a wrapper on the way in. Dispose releases the native object once, and only
 * when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Extends Domainmodel_DerivedShapeElement, whose constructor receives the upcast pointer and the
/// ownership flag that Dispose reads as swigCMemOwn.
/// </summary>
public class Domainmodel_CentreOfSymmetry : Domainmodel_DerivedShapeElement {
  /// <summary>
  /// Pointer to the native object as this exact type; it can differ from the upcast pointer kept by
  /// the base class, and it is zeroed once the object is released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcasts the raw pointer before passing it to the base, so each level of the hierarchy holds a
  /// pointer that suits its own type; cMemoryOwn says whether Dispose must delete the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CentreOfSymmetry(nint cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfSymmetry_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls, hiding the base version so that callers with this
  /// static type get this class's own pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(Domainmodel_CentreOfSymmetry obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
    // null-reference failure in managed code.
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Holds the lock on this instance for the whole release, so two threads disposing the same
  /// wrapper cannot both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object is already released, so a second Dispose skips straight to
      // the base class.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clears ownership before deleting, so even a repeated or re-entered call can never
          // reach the native delete twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CentreOfSymmetry(swigCPtr);
        }
        // Zeroes the handle even when the wrapper does not own the object, so later calls on it
        // pass a null pointer instead of a dangling one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path, including repeated calls, so the base class always gets to release its
      // own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Fetches the native class descriptor shared by all instances of this type; it needs no instance
  /// and works before any object exists.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfSymmetry_desc(), false, true);
    // The native side records a failure instead of raising it across the boundary, so each wrapper
    // checks for a pending exception right after the call and throws it here.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the Explicit entry point runs this class's native
  /// implementation directly. Otherwise the native virtual call would route back through the
  /// connected delegate into the same override and recurse.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfSymmetry_isASwigExplicitDomainmodel_CentreOfSymmetry(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfSymmetry_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice as isA: an overriding subclass leads to the Explicit native entry point, and a
  /// plain instance uses the ordinary one. A null protocolClass becomes a zero handle through
  /// getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfSymmetry_queryXSwigExplicitDomainmodel_CentreOfSymmetry(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfSymmetry_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the entity definition to native initialisation; it returns nothing, so failure shows
  /// only through the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity)
  {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfSymmetry_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model. The result is wrapped with the first
  /// GetRXObject flag set to true, unlike the lookups in desc, isA and queryX, and is then cast
  /// back to this class.
  /// </summary>
  public static Domainmodel_CentreOfSymmetry createObject(QUALENIX.Sdai.sdai.OdDAI_Model model)
  {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject retValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CentreOfSymmetry>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfSymmetry_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_CentreOfSymmetry)retValue;
  }

  /// <summary>
  /// Hands the object to the native cast and wraps whatever pointer comes back as this class, using
  /// the same flags as createObject; a null pObj reaches native code as a zero handle.
  /// </summary>
  public static Domainmodel_CentreOfSymmetry cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj)
  {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject retValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CentreOfSymmetry>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfSymmetry_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_CentreOfSymmetry)retValue;
  }

  /// <summary>
  /// Dispatches like isA, picking the Explicit native call when getInstanceType is overridden in a
  /// subclass, and returns the entity definition that describes this instance.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType()
  {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject retValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfSymmetry_getInstanceTypeSwigExplicitDomainmodel_CentreOfSymmetry(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfSymmetry_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Sdai.sdai.OdDAI_Entity)retValue;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can name the native class of an object before
  /// any managed wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(nint ptr)
  {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfSymmetry_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that creates an instance without a model; it differs from the other createObject only
  /// in the native entry point it calls.
  /// </summary>
  public static Domainmodel_CentreOfSymmetry createObject()
  {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject retValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CentreOfSymmetry>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfSymmetry_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_CentreOfSymmetry)retValue;
  }

  private object locker = new object();

  
  

    /// <summary>
    /// Allocates a new native object and takes ownership of it through the (pointer, owns)
    /// constructor, which sets swigCPtr before this body runs.
    /// </summary>
    public Domainmodel_CentreOfSymmetry() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CentreOfSymmetry(), true) {
  // Throws here if allocation left an exception pending, before any delegates are built or handed
  // to native code.
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool skipCreation = this.GetType() != typeof(Domainmodel_CentreOfSymmetry);
    // Must run after swigCPtr is set, because it passes that pointer to native code together with
    // the delegates built for this instance's runtime type.
    SwigDirectorConnect();
      // Passes this instance, with its delegate fields now filled, to DelegateHolder.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction trMgr = mm.GetCurrentTransaction();
    }


  /// <summary>
  /// Builds one delegate per bridged virtual method, 29 in all, but only for methods that the
  /// runtime type overrides. Slots that are not overridden stay null, and the null is passed to
  /// native code for them. Overloads such as isInstanceOf, isKindOf, testAttr and putAttr are told
  /// apart by their parameter-type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CentreOfSymmetry_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CentreOfSymmetry_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CentreOfSymmetry_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CentreOfSymmetry_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CentreOfSymmetry_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CentreOfSymmetry_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CentreOfSymmetry_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CentreOfSymmetry_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CentreOfSymmetry_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CentreOfSymmetry_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CentreOfSymmetry_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CentreOfSymmetry_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CentreOfSymmetry_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CentreOfSymmetry_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CentreOfSymmetry_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CentreOfSymmetry_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CentreOfSymmetry_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CentreOfSymmetry_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CentreOfSymmetry_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CentreOfSymmetry_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CentreOfSymmetry_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CentreOfSymmetry_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CentreOfSymmetry_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CentreOfSymmetry_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CentreOfSymmetry_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CentreOfSymmetry_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CentreOfSymmetry_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CentreOfSymmetry_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CentreOfSymmetry_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Hands native code all 29 slots in a fixed order, delegate 0 through 28, so the position of
    // each argument has to match the matching swigMethodTypes index.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CentreOfSymmetry_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the method by name and exact parameter types on the runtime type, across public and
  /// non-public instance members. It returns true only if the declaring type is a strict subclass
  /// of this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for a type compared with itself. On a plain instance, isA is declared
    // here and yields false. In a class Foo deriving from this one that overrides isA, the
    // declaring type is Foo, which yields true.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CentreOfSymmetry));
  }

  /// <summary>
  /// Called from native code: wraps the raw protocol-class pointer, runs the managed queryX (which
  /// may be overridden) and returns the raw handle of the result; a null result becomes a zero
  /// handle.
  /// </summary>
  private nint SwigDirectorMethodqueryX(nint protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor from the managed isA, which may be overridden.
  /// </summary>
  private nint SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native callers cannot receive managed exceptions. The specific OdError types are forwarded as
  /// native errors, and any other exception is sent as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Converts the enum result to int for the native callback. It calls base.drawableType(), so it
  /// runs the inherited implementation and does not go through virtual dispatch.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)base.drawableType();
  }

  /// <summary>
  /// Calls the inherited isPersistent directly, as drawableType does.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return base.isPersistent();
  }

  /// <summary>
  /// Wraps the inherited id lookup in a local function so that every path of it either returns a
  /// handle or throws.
  /// </summary>
  private nint SwigDirectorMethodid() {
  
        System.Func<nint> func = delegate() {
        try {
    
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(base.id()).Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    // Rethrows after forwarding, because the lambda must still return or throw on this path once
    // the native error has been raised.
    throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    throw error;
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    throw ex;
    }
        };
        return func();
    
  }

  /// <summary>
  /// Wraps the raw cache pointer and hands it to the inherited setGsNode, forwarding failures the
  /// same way copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(nint pGsNode) {
    try {
      base.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the inherited gsNode result; a null cache becomes a zero handle
  /// through getCPtr.
  /// </summary>
  private nint SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(base.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer for the inherited subViewportDraw; it catches and forwards
  /// failures because the callback returns nothing to native code.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(nint arg0) {
    try {
      base.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Unlike subViewportDraw, it has no exception handling; it passes the inherited flags straight
  /// back.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
    return base.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return base.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that owns this object, as found by the inherited
  /// owningModel.
  /// </summary>
  private nint SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(base.owningModel()).Handle;
  }

  /// <summary>
  /// The name-based overload of isInstanceOf; the string is passed as is to the inherited check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return base.isInstanceOf(entityName);
  }

  /// <summary>
  /// The overload taking an entity definition; the raw pointer is wrapped before the inherited
  /// check runs.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(nint entityDef) {
    return base.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return base.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(nint entityDef) {
    return base.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw entity-definition handle from the inherited getInstanceType; the managed
  /// override is reached through the public getInstanceType instead.
  /// </summary>
  private nint SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(base.getInstanceType()).Handle;
  }

  /// <summary>
  /// Calls the virtual getAttr, so a subclass override supplies the value. It uses the same
  /// local-function wrapping and rethrow as id, so that every path returns a handle or throws.
  /// </summary>
  private nint SwigDirectorMethodgetAttr(string attrName) {
  
        System.Func<nint> func = delegate() {
        try {
    
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    throw error;
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    throw ex;
    }
        };
        return func();
    
  }

  /// <summary>
  /// Name-based overload; it returns the inherited test result for the explicit attribute name.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return base.testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute pointer is wrapped with the first GetRXObject flag set to true, unlike most
  /// other callbacks here.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
    return base.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the virtual setInverseCounterParts and forwards any failure as a native error, since the
  /// callback returns nothing.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Counterpart of setInverseCounterParts, with the same exception forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the raw value pointer in a new OdRxValue and returns the virtual putAttr result;
  /// exceptions are not caught here.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, nint val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The overload taking an attribute definition: the attribute is wrapped with the first flag
  /// true, like testAttr__SWIG_1, and the value is wrapped the same way as in the name-based
  /// overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(nint explicitAttr, nint val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Removes the named attribute through the virtual unsetAttr and forwards any failure to native
  /// code.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Converts the comparison result to int for the native callback.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(nint otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and copies from it through the virtual copyFromLateImpl, forwarding
  /// failures because the callback returns nothing.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(nint otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from the virtual copyFromEarlyImpl directly, with no exception forwarding.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(nint otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection from the virtual getDynamicAttributesKeyData,
  /// with the same rethrow wrapping as getAttr.
  /// </summary>
  private nint SwigDirectorMethodgetDynamicAttributesKeyData() {
  
        System.Func<nint> func = delegate() {
        try {
    
    return global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    throw error;
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    throw ex;
    }
        };
        return func();
    
  }

  /// <summary>
  /// Callback signatures passed to native code, numbered to match the delegate fields and the
  /// swigMethodTypes arrays. Object arguments and results travel as raw nint pointers, while
  /// strings, bools and numbers stay as they are.
  /// </summary>
  public new delegate nint SwigDelegateDomainmodel_CentreOfSymmetry_0(nint protocolClass);
  public new delegate nint SwigDelegateDomainmodel_CentreOfSymmetry_1();
  public new delegate void SwigDelegateDomainmodel_CentreOfSymmetry_2(nint pSource);
  public new delegate int SwigDelegateDomainmodel_CentreOfSymmetry_3();
  public new delegate bool SwigDelegateDomainmodel_CentreOfSymmetry_4();
  public new delegate nint SwigDelegateDomainmodel_CentreOfSymmetry_5();
  public new delegate void SwigDelegateDomainmodel_CentreOfSymmetry_6(nint pGsNode);
  public new delegate nint SwigDelegateDomainmodel_CentreOfSymmetry_7();
  public new delegate void SwigDelegateDomainmodel_CentreOfSymmetry_8(nint arg0);
  public new delegate uint SwigDelegateDomainmodel_CentreOfSymmetry_9(nint vd);
  public new delegate uint SwigDelegateDomainmodel_CentreOfSymmetry_10();
  public new delegate nint SwigDelegateDomainmodel_CentreOfSymmetry_11();
  public new delegate bool SwigDelegateDomainmodel_CentreOfSymmetry_12(string entityName);
  public new delegate bool SwigDelegateDomainmodel_CentreOfSymmetry_13(nint entityDef);
  public new delegate bool SwigDelegateDomainmodel_CentreOfSymmetry_14(string entityName);
  public new delegate bool SwigDelegateDomainmodel_CentreOfSymmetry_15(nint entityDef);
  public new delegate nint SwigDelegateDomainmodel_CentreOfSymmetry_16();
  public new delegate nint SwigDelegateDomainmodel_CentreOfSymmetry_17(string attrName);
  public new delegate bool SwigDelegateDomainmodel_CentreOfSymmetry_18(string explicitAttrName);
  public new delegate bool SwigDelegateDomainmodel_CentreOfSymmetry_19(nint attribute);
  public new delegate void SwigDelegateDomainmodel_CentreOfSymmetry_20();
  public new delegate void SwigDelegateDomainmodel_CentreOfSymmetry_21();
  public new delegate bool SwigDelegateDomainmodel_CentreOfSymmetry_22(string explicitAttrName, nint val);
  public new delegate bool SwigDelegateDomainmodel_CentreOfSymmetry_23(nint explicitAttr, nint val);
  public new delegate void SwigDelegateDomainmodel_CentreOfSymmetry_24(string explicitAttrName);
  public new delegate int SwigDelegateDomainmodel_CentreOfSymmetry_25(nint otherInstance);
  public new delegate void SwigDelegateDomainmodel_CentreOfSymmetry_26(nint otherInstance);
  public new delegate bool SwigDelegateDomainmodel_CentreOfSymmetry_27(nint otherInstance);
  public new delegate nint SwigDelegateDomainmodel_CentreOfSymmetry_28();

  /// <summary>
  /// Parameter types used by the reflection check, one array per delegate slot with the same index.
  /// An empty array selects the parameterless overload, and two arrays with one name tell overloads
  /// apart.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };

    /// <summary>
    /// Kept in instance fields so that each delegate handed to native code stays reachable for as
    /// long as this wrapper does; a field stays null when its method is not overridden.
    /// </summary>
    private SwigDelegateDomainmodel_CentreOfSymmetry_0 swigDelegate0;
    private SwigDelegateDomainmodel_CentreOfSymmetry_1 swigDelegate1;
    private SwigDelegateDomainmodel_CentreOfSymmetry_2 swigDelegate2;
    private SwigDelegateDomainmodel_CentreOfSymmetry_3 swigDelegate3;
    private SwigDelegateDomainmodel_CentreOfSymmetry_4 swigDelegate4;
    private SwigDelegateDomainmodel_CentreOfSymmetry_5 swigDelegate5;
    private SwigDelegateDomainmodel_CentreOfSymmetry_6 swigDelegate6;
    private SwigDelegateDomainmodel_CentreOfSymmetry_7 swigDelegate7;
    private SwigDelegateDomainmodel_CentreOfSymmetry_8 swigDelegate8;
    private SwigDelegateDomainmodel_CentreOfSymmetry_9 swigDelegate9;
    private SwigDelegateDomainmodel_CentreOfSymmetry_10 swigDelegate10;
    private SwigDelegateDomainmodel_CentreOfSymmetry_11 swigDelegate11;
    private SwigDelegateDomainmodel_CentreOfSymmetry_12 swigDelegate12;
    private SwigDelegateDomainmodel_CentreOfSymmetry_13 swigDelegate13;
    private SwigDelegateDomainmodel_CentreOfSymmetry_14 swigDelegate14;
    private SwigDelegateDomainmodel_CentreOfSymmetry_15 swigDelegate15;
    private SwigDelegateDomainmodel_CentreOfSymmetry_16 swigDelegate16;
    private SwigDelegateDomainmodel_CentreOfSymmetry_17 swigDelegate17;
    private SwigDelegateDomainmodel_CentreOfSymmetry_18 swigDelegate18;
    private SwigDelegateDomainmodel_CentreOfSymmetry_19 swigDelegate19;
    private SwigDelegateDomainmodel_CentreOfSymmetry_20 swigDelegate20;
    private SwigDelegateDomainmodel_CentreOfSymmetry_21 swigDelegate21;
    private SwigDelegateDomainmodel_CentreOfSymmetry_22 swigDelegate22;
    private SwigDelegateDomainmodel_CentreOfSymmetry_23 swigDelegate23;
    private SwigDelegateDomainmodel_CentreOfSymmetry_24 swigDelegate24;
    private SwigDelegateDomainmodel_CentreOfSymmetry_25 swigDelegate25;
    private SwigDelegateDomainmodel_CentreOfSymmetry_26 swigDelegate26;
    private SwigDelegateDomainmodel_CentreOfSymmetry_27 swigDelegate27;
    private SwigDelegateDomainmodel_CentreOfSymmetry_28 swigDelegate28;

}
}
