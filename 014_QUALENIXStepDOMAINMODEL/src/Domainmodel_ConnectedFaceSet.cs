/*
 * Wraps a native connected-face-set entity in a managed object and lets managed subclasses
 * override its native virtual methods. Instances either adopt an existing native pointer, or
 * create a new native object and then register callback delegates with it. Static members (desc,
 * initEntity, createObject, cast, getRealClassName) call the native layer directly. The public
 * wrappers check for a pending native exception after each native call and rethrow it in managed
 * code. When native code calls a virtual method that a subclass overrides, it enters through a
 * SwigDirectorMethod member. That member converts raw pointers to wrapper objects, calls the
 * managed override, and converts the result back to a pointer.
 */
namespace QUALENIX.Step.DOMAINMODEL {
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Each public wrapper below follows the same pattern: make the native call, turn a returned
	/// pointer into a wrapper with Helpers.GetRXObject, then rethrow any exception the native side
	/// left pending before returning.
	/// </summary>
	public class Domainmodel_ConnectedFaceSet : Domainmodel_DetailedGeometricModelItem {
	  /// <summary>
	  /// Pointer to the native object as this class sees it. The base class gets the upcast pointer
	  /// instead. Wrapping it in a HandleRef keeps this managed object reachable for the duration
	  /// of each P/Invoke call that receives it.
	  /// </summary>
	  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field is set by SwigDirectorConnect only when the runtime type overrides the
  /// matching method; otherwise it stays null. Keeping the delegates in fields keeps them reachable
  /// while native code holds callbacks to them.
  /// </summary>
  private SwigDelegateDomainmodel_ConnectedFaceSet_0 swigDelegate0;
  private SwigDelegateDomainmodel_ConnectedFaceSet_1 swigDelegate1;
  private SwigDelegateDomainmodel_ConnectedFaceSet_2 swigDelegate2;
  private SwigDelegateDomainmodel_ConnectedFaceSet_3 swigDelegate3;
  private SwigDelegateDomainmodel_ConnectedFaceSet_4 swigDelegate4;
  private SwigDelegateDomainmodel_ConnectedFaceSet_5 swigDelegate5;
  private SwigDelegateDomainmodel_ConnectedFaceSet_6 swigDelegate6;
  private SwigDelegateDomainmodel_ConnectedFaceSet_7 swigDelegate7;
  private SwigDelegateDomainmodel_ConnectedFaceSet_8 swigDelegate8;
  private SwigDelegateDomainmodel_ConnectedFaceSet_9 swigDelegate9;
  private SwigDelegateDomainmodel_ConnectedFaceSet_10 swigDelegate10;
  private SwigDelegateDomainmodel_ConnectedFaceSet_11 swigDelegate11;
  private SwigDelegateDomainmodel_ConnectedFaceSet_12 swigDelegate12;
  private SwigDelegateDomainmodel_ConnectedFaceSet_13 swigDelegate13;
  private SwigDelegateDomainmodel_ConnectedFaceSet_14 swigDelegate14;
  private SwigDelegateDomainmodel_ConnectedFaceSet_15 swigDelegate15;
  private SwigDelegateDomainmodel_ConnectedFaceSet_16 swigDelegate16;
  private SwigDelegateDomainmodel_ConnectedFaceSet_17 swigDelegate17;
  private SwigDelegateDomainmodel_ConnectedFaceSet_18 swigDelegate18;
  private SwigDelegateDomainmodel_ConnectedFaceSet_19 swigDelegate19;
  private SwigDelegateDomainmodel_ConnectedFaceSet_20 swigDelegate20;
  private SwigDelegateDomainmodel_ConnectedFaceSet_21 swigDelegate21;
  private SwigDelegateDomainmodel_ConnectedFaceSet_22 swigDelegate22;
  private SwigDelegateDomainmodel_ConnectedFaceSet_23 swigDelegate23;
  private SwigDelegateDomainmodel_ConnectedFaceSet_24 swigDelegate24;
  private SwigDelegateDomainmodel_ConnectedFaceSet_25 swigDelegate25;
  private SwigDelegateDomainmodel_ConnectedFaceSet_26 swigDelegate26;
  private SwigDelegateDomainmodel_ConnectedFaceSet_27 swigDelegate27;
  private SwigDelegateDomainmodel_ConnectedFaceSet_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer. The base constructor receives the pointer after it has
  /// passed through the native upcast, while this class keeps the original. cMemoryOwn tells
  /// Dispose whether it must delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ConnectedFaceSet(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedFaceSet_SWIGUpcast(cPtr), cMemoryOwn) {
    // This assignment runs after the base constructor. The default constructor below relies on it,
    // because SwigDirectorConnect passes swigCPtr to native code.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle used when passing an instance to native calls. For a null argument it
  /// returns a zero handle, so native code receives a null pointer instead of the call failing in
  /// managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ConnectedFaceSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Idempotent release. The first call deletes the native object only if it is owned, and then
  /// zeroes the pointer. Any later call finds a zero handle and skips the delete, but base.Dispose
  /// still runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so the native object is not
          // deleted twice, even if the delete re-enters Dispose.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ConnectedFaceSet(swigCPtr);
        }
        // The pointer is reset even when the object was not owned, so this wrapper never touches
        // the native object again after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs inside the same lock, so base cleanup cannot interleave with another thread's
      // Dispose of this instance.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor from the native side. GetRXObject is called with false as its second
  /// flag here, as in isA and queryX, whereas createObject and cast pass true.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedFaceSet_desc(), false, true);    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass declares its own isA, the call goes to the SwigExplicit native entry, which runs
  /// this class's native implementation instead of dispatching virtually. Otherwise a subclass
  /// override that calls base.isA() would go native, come back through the director delegate, and
  /// call the override again.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // SwigDerivedClassHasMethod runs a reflection lookup on every call, not just once per
    // instance.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedFaceSet_isASwigExplicitDomainmodel_ConnectedFaceSet(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedFaceSet_isA(swigCPtr)), false, true);    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA, with swigMethodTypes0 matching the single
  /// OdRxClass parameter. A null protocolClass is passed as a zero handle by OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedFaceSet_queryXSwigExplicitDomainmodel_ConnectedFaceSet(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedFaceSet_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static pass-through that lets the native side initialise the entity definition passed in. A
  /// null entity reaches native code as a zero handle.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedFaceSet_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance by way of the given model and wraps it. Unlike the queries
  /// above, it passes true as GetRXObject's second flag.
  /// </summary>
  public new static Domainmodel_ConnectedFaceSet createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ConnectedFaceSet ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConnectedFaceSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedFaceSet_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native cast of an arbitrary object to this type. The result is wrapped with the same flags as
  /// createObject.
  /// </summary>
  public new static Domainmodel_ConnectedFaceSet cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ConnectedFaceSet ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConnectedFaceSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedFaceSet_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the isA pattern. swigMethodTypes16 is empty, so only a parameterless getInstanceType
  /// override in a subclass selects the explicit entry.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedFaceSet_getInstanceTypeSwigExplicitDomainmodel_ConnectedFaceSet(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedFaceSet_getInstanceType(swigCPtr)), false, true);    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can query the native class name before any
  /// managed object exists for that pointer.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedFaceSet_getRealClassName(ptr);    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory. It differs from the model overload only in the native entry point it
  /// calls.
  /// </summary>
  public new static Domainmodel_ConnectedFaceSet createObject() {
    Domainmodel_ConnectedFaceSet ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ConnectedFaceSet>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedFaceSet_createObject__SWIG_1(), true, true);    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created first and owned by this wrapper, through the IntPtr constructor.
  /// Only after the pending-exception check are the director callbacks connected, so a failed
  /// native construction never registers delegates.
  /// </summary>
  public Domainmodel_ConnectedFaceSet() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ConnectedFaceSet(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This must come after swigCPtr is set, because it hands that pointer and the delegates to
    // native code.
    SwigDirectorConnect();
    // The instance is handed to DelegateHolder only after all delegates have been created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Checks all 29 overridable methods in a fixed order. Slot n uses swigMethodTypesn and the
  /// delegate type with suffix n, and the native connect call receives the delegates in that same
  /// order. For example, a subclass that overrides only isA() gets swigDelegate1 set, and the other
  /// 28 arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ConnectedFaceSet_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ConnectedFaceSet_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ConnectedFaceSet_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ConnectedFaceSet_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ConnectedFaceSet_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ConnectedFaceSet_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ConnectedFaceSet_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ConnectedFaceSet_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ConnectedFaceSet_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ConnectedFaceSet_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ConnectedFaceSet_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ConnectedFaceSet_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each fill two slots with different parameter
    // types. Overriding one overload connects only that overload's slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ConnectedFaceSet_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ConnectedFaceSet_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ConnectedFaceSet_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ConnectedFaceSet_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ConnectedFaceSet_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ConnectedFaceSet_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ConnectedFaceSet_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ConnectedFaceSet_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ConnectedFaceSet_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ConnectedFaceSet_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ConnectedFaceSet_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ConnectedFaceSet_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ConnectedFaceSet_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ConnectedFaceSet_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ConnectedFaceSet_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ConnectedFaceSet_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ConnectedFaceSet_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Every delegate is passed, including the null ones. Changing the order here or in the
    // delegate declarations breaks the pairing with the native side.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ConnectedFaceSet_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method, public or non-public, whose parameter types match methodTypes
  /// exactly, starting from the runtime type. IsSubclassOf is false for this class itself and for
  /// its bases, so the result is true only when a strictly derived type declares the method. Called
  /// on a plain instance of this class, it returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ConnectedFaceSet));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed bridge for queryX. The raw pointer is wrapped, the virtual queryX is called
  /// (which reaches the subclass override), and the returned object's handle is passed back. A null
  /// result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  } 

  /// <summary>
  /// No try/catch, so a managed exception thrown by the override does not pass through the native
  /// error helpers.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  } 

  /// <summary>
  /// The catch clauses are tried in order, so OdEdEmptyInput and OdEdOtherInput are matched before
  /// the general OdError. Any other exception is reported to native code only as its ToString text.
  /// Nothing is rethrown, so the method returns normally after signalling the native error.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  } 

  /// <summary>
  /// The result of drawableType is cast to int for the native signature in
  /// SwigDelegateDomainmodel_ConnectedFaceSet_3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  } 

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  } 

  /// <summary>
  /// This bridge must return a value, so after raising the native error each catch also rethrows.
  /// That way no path ends without a return value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      IntPtr __result =  QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
      return __result;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  } 

  /// <summary>
  /// Same error routing as copyFrom. The node pointer is wrapped with both GetRXObject flags false.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  } 

  /// <summary>
  /// A null cache returned by the override becomes a zero pointer for native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  } 

  /// <summary>
  /// Forwards to subViewportDraw with a wrapper around the native viewport-draw pointer. Exceptions
  /// are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  } 

  /// <summary>
  /// Returns the flags unchanged as uint. Like the other value-returning bridges without a try
  /// block, exceptions are not converted here.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  } 

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  } 

  /// <summary>
  /// A null model returned by the override reaches native code as a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  } 

  /// <summary>
  /// The string overload. The entity-definition overload below has its own slot, swigMethodTypes13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  } 

  /// <summary>
  /// The native entity pointer is wrapped with both flags false, the same as in the isKindOf
  /// overload below.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  } 

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  } 

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  } 

  /// <summary>
  /// Director path for getInstanceType. This is distinct from the public override above, which
  /// decides whether to call the explicit native entry.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  } 

  /// <summary>
  /// Like id, this rethrows after signalling native code, because it must otherwise return a
  /// pointer. A null value from getAttr becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      IntPtr __result =  QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      return __result;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  } 

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  } 

  /// <summary>
  /// Unlike most wrappers here, the attribute pointer is wrapped with true as the first flag, as it
  /// also is for the explicit attribute in putAttr__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  } 

  /// <summary>
  /// This bridge and resetInverseCounterParts take no arguments and return nothing. They only route
  /// exceptions the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  } 

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  } 

  /// <summary>
  /// Each callback creates a new OdRxValue around the native value pointer, using false as the
  /// constructor's second argument.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  } 

  /// <summary>
  /// Wraps the explicit attribute with true as the first flag and the value as in the string
  /// overload, then calls the ExplicitAttribute overload of putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  } 

  /// <summary>
  /// Same error routing as copyFrom. The attribute name is passed through as a string with no
  /// conversion.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  } 

  /// <summary>
  /// The comparison result is cast to int for SwigDelegateDomainmodel_ConnectedFaceSet_25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  } 

  /// <summary>
  /// The other instance is wrapped with both flags false. Exceptions are converted as in copyFrom
  /// and are not rethrown.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  } 

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl with no exception conversion, unlike the void
  /// copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  } 

  /// <summary>
  /// Rethrows after signalling native code, as getAttr does. A null collection becomes a zero
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      IntPtr __result =  QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      return __result;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  } 

  /// <summary>
  /// Parameter-type signatures used by SwigDerivedClassHasMethod. Index n goes with delegate slot
  /// n, and an empty array selects the parameterless overload. An override whose parameter types
  /// differ from these entries is not detected.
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
  /// Native-facing callback signatures. Wrapped objects cross as IntPtr, names stay string, and
  /// values returned as enums in the managed methods cross as int. Slot numbers must stay aligned
  /// with swigMethodTypes and the connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ConnectedFaceSet_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ConnectedFaceSet_1();
  public delegate void SwigDelegateDomainmodel_ConnectedFaceSet_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ConnectedFaceSet_3();
  public delegate bool SwigDelegateDomainmodel_ConnectedFaceSet_4();
  public delegate IntPtr SwigDelegateDomainmodel_ConnectedFaceSet_5();
  public delegate void SwigDelegateDomainmodel_ConnectedFaceSet_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ConnectedFaceSet_7();
  public delegate void SwigDelegateDomainmodel_ConnectedFaceSet_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ConnectedFaceSet_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ConnectedFaceSet_10();
  public delegate IntPtr SwigDelegateDomainmodel_ConnectedFaceSet_11();
  public delegate bool SwigDelegateDomainmodel_ConnectedFaceSet_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ConnectedFaceSet_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ConnectedFaceSet_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ConnectedFaceSet_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ConnectedFaceSet_16();
  public delegate IntPtr SwigDelegateDomainmodel_ConnectedFaceSet_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ConnectedFaceSet_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ConnectedFaceSet_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ConnectedFaceSet_20();
  public delegate void SwigDelegateDomainmodel_ConnectedFaceSet_21();
  public delegate bool SwigDelegateDomainmodel_ConnectedFaceSet_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ConnectedFaceSet_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ConnectedFaceSet_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ConnectedFaceSet_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ConnectedFaceSet_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ConnectedFaceSet_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ConnectedFaceSet_28();
}
}
