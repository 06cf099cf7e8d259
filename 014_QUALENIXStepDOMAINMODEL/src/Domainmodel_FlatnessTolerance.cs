/*
 * Wraps a native flatness-tolerance object held through a HandleRef, forwarding each call to an
 * entry point in DOMAINMODEL_GlobalsPINVOKE and then rethrowing in managed code any exception the
 * native call left pending. Instances come either from an existing native pointer, through the
 * (IntPtr, bool) constructor and the static createObject and cast helpers, or from the
 * parameterless constructor, which creates a new owned native object. Only the parameterless
 * constructor connects callbacks: it uses reflection to find which of 29 virtual methods a
 * subclass overrides, builds delegates for just those, and registers them with the native object
 * so native code can call the managed overrides. The same reflection test decides, in isA, queryX
 * and getInstanceType, which of two native entry points to call.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
using System.Runtime.InteropServices;

/// <summary>
/// Every instance keeps two views of one native object: the base class stores the pointer returned
/// by the upcast entry point, while swigCPtr here keeps the pointer as passed in, and Dispose
/// clears only the latter before handing on to the base.
/// </summary>
public class Domainmodel_FlatnessTolerance : Domainmodel_GeometricTolerance {
    /// <summary>
    /// Passes cMemoryOwn on to the base, which decides whether Dispose deletes the native object;
    /// the base receives the upcast pointer and this level records the original cPtr in swigCPtr.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Domainmodel_FlatnessTolerance(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FlatnessTolerance_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper yields a HandleRef with a zero handle, so static calls such as initEntity or
    /// cast can be handed a null argument without dereferencing it here.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_FlatnessTolerance obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The lock makes concurrent Dispose calls run one after another, and clearing the handle makes
    /// any later call a no-op at this level, though base.Dispose still runs each time.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // The native delete runs only when this wrapper owns the memory; a wrapper built with
          // cMemoryOwn false just drops its handle and leaves the native object alive.
          if (swigCMemOwn) {
            // Clearing the ownership flag before the delete call means a second pass can never
            // delete the same native object twice.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_FlatnessTolerance(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs on every call, including when the handle was already zero, so the base class can
        // release its own state whatever this level did.
        base.Dispose(disposing);
      }
    }

  /// <summary>
  /// Returns the class descriptor for this type from a static native entry point; no instance is
  /// needed.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FlatnessTolerance_desc(), false, true);
    // Native calls record failures instead of throwing across the boundary; checking Pending right
    // after the call turns a recorded failure into a managed exception, and every wrapper method
    // in this class repeats the check in the same way.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit entry point is used so that a base call made from
  /// the override runs the native base implementation instead of dispatching back to the managed
  /// override and looping; without an override, the ordinary virtual entry point is called.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FlatnessTolerance_isASwigExplicitDomainmodel_FlatnessTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FlatnessTolerance_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same explicit-or-virtual choice as isA, using swigMethodTypes0 so that only an
  /// override taking exactly one OdRxClass counts.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FlatnessTolerance_queryXSwigExplicitDomainmodel_FlatnessTolerance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FlatnessTolerance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and instance-free: it passes only the entity definition's pointer to the native
  /// initialiser for this type.
  /// </summary>
  public new static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FlatnessTolerance_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload creates the native object inside the given model through entry point __SWIG_0;
  /// the parameterless overload further down uses __SWIG_1 and takes no model.
  /// </summary>
  public new static Domainmodel_FlatnessTolerance createObject(OdDAI_Model model) {
    Domainmodel_FlatnessTolerance ret = Helpers.GetRXObject<Domainmodel_FlatnessTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FlatnessTolerance_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to convert pObj to this type and wraps whatever pointer comes back.
  /// </summary>
  public new static Domainmodel_FlatnessTolerance cast(OdRxObject pObj) {
    Domainmodel_FlatnessTolerance ret = Helpers.GetRXObject<Domainmodel_FlatnessTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FlatnessTolerance_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses swigMethodTypes16, the empty parameter list, to test for an override before picking the
  /// explicit or the virtual native entry point.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FlatnessTolerance_getInstanceTypeSwigExplicitDomainmodel_FlatnessTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FlatnessTolerance_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can report the native class name of an object
  /// for which no managed wrapper exists yet.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FlatnessTolerance_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the overload taking a model, this one passes nothing to the native factory.
  /// </summary>
  public new static Domainmodel_FlatnessTolerance createObject() {
    Domainmodel_FlatnessTolerance ret = Helpers.GetRXObject<Domainmodel_FlatnessTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FlatnessTolerance_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Holds the native pointer for this level of the hierarchy; Dispose sets it to a zero handle,
  /// after which calls through it reach native code with a null pointer.
  /// </summary>
  private HandleRef swigCPtr;

  private object locker = new object();
  /// <summary>
  /// Each delegate field keeps its callback reachable for as long as this wrapper lives, because
  /// the garbage collector does not track references held only by native code; a field stays null
  /// when the matching method is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_FlatnessTolerance_0 swigDelegate0;
  private SwigDelegateDomainmodel_FlatnessTolerance_1 swigDelegate1;
  private SwigDelegateDomainmodel_FlatnessTolerance_2 swigDelegate2;
  private SwigDelegateDomainmodel_FlatnessTolerance_3 swigDelegate3;
  private SwigDelegateDomainmodel_FlatnessTolerance_4 swigDelegate4;
  private SwigDelegateDomainmodel_FlatnessTolerance_5 swigDelegate5;
  private SwigDelegateDomainmodel_FlatnessTolerance_6 swigDelegate6;
  private SwigDelegateDomainmodel_FlatnessTolerance_7 swigDelegate7;
  private SwigDelegateDomainmodel_FlatnessTolerance_8 swigDelegate8;
  private SwigDelegateDomainmodel_FlatnessTolerance_9 swigDelegate9;
  private SwigDelegateDomainmodel_FlatnessTolerance_10 swigDelegate10;
  private SwigDelegateDomainmodel_FlatnessTolerance_11 swigDelegate11;
  private SwigDelegateDomainmodel_FlatnessTolerance_12 swigDelegate12;
  private SwigDelegateDomainmodel_FlatnessTolerance_13 swigDelegate13;
  private SwigDelegateDomainmodel_FlatnessTolerance_14 swigDelegate14;
  private SwigDelegateDomainmodel_FlatnessTolerance_15 swigDelegate15;
  private SwigDelegateDomainmodel_FlatnessTolerance_16 swigDelegate16;
  private SwigDelegateDomainmodel_FlatnessTolerance_17 swigDelegate17;
  private SwigDelegateDomainmodel_FlatnessTolerance_18 swigDelegate18;
  private SwigDelegateDomainmodel_FlatnessTolerance_19 swigDelegate19;
  private SwigDelegateDomainmodel_FlatnessTolerance_20 swigDelegate20;
  private SwigDelegateDomainmodel_FlatnessTolerance_21 swigDelegate21;
  private SwigDelegateDomainmodel_FlatnessTolerance_22 swigDelegate22;
  private SwigDelegateDomainmodel_FlatnessTolerance_23 swigDelegate23;
  private SwigDelegateDomainmodel_FlatnessTolerance_24 swigDelegate24;
  private SwigDelegateDomainmodel_FlatnessTolerance_25 swigDelegate25;
  private SwigDelegateDomainmodel_FlatnessTolerance_26 swigDelegate26;
  private SwigDelegateDomainmodel_FlatnessTolerance_27 swigDelegate27;
  private SwigDelegateDomainmodel_FlatnessTolerance_28 swigDelegate28;

  /// <summary>
  /// Chains to the (IntPtr, bool) constructor with an owned native object, so swigCPtr is already
  /// set when SwigDirectorConnect passes it to native code.
  /// </summary>
  public Domainmodel_FlatnessTolerance() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_FlatnessTolerance(), true) {
    // The pending-exception check comes before any callback is connected, so a failed native
    // construction never gets delegates registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Callbacks are connected here only, not in the (IntPtr, bool) constructor, so wrappers around
    // existing native pointers never receive managed overrides from native code.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, once the delegate fields have been filled, and passes this
    // instance under its exact declared type.
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_FlatnessTolerance>(this);
    // The result of this call is discarded.
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Walks all 29 callback slots in a fixed order; slot N uses swigMethodTypesN, swigDelegateN and
  /// the Nth delegate argument of the connect call, so adding or reordering a slot means changing
  /// all four together.
  /// </summary>
  private void SwigDirectorConnect() {
    // For example, a subclass that overrides only isA leaves swigDelegate0 null while
    // swigDelegate1 points at SwigDirectorMethodisA, so native code gets a callback for isA alone.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_FlatnessTolerance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_FlatnessTolerance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_FlatnessTolerance_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_FlatnessTolerance_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_FlatnessTolerance_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_FlatnessTolerance_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_FlatnessTolerance_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_FlatnessTolerance_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_FlatnessTolerance_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_FlatnessTolerance_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_FlatnessTolerance_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_FlatnessTolerance_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice; the two slots of each pair
    // are told apart only by their parameter-type arrays, one taking a string name and the other a
    // definition or attribute object.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_FlatnessTolerance_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_FlatnessTolerance_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_FlatnessTolerance_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_FlatnessTolerance_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_FlatnessTolerance_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_FlatnessTolerance_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_FlatnessTolerance_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_FlatnessTolerance_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_FlatnessTolerance_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_FlatnessTolerance_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_FlatnessTolerance_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_FlatnessTolerance_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_FlatnessTolerance_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_FlatnessTolerance_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_FlatnessTolerance_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_FlatnessTolerance_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_FlatnessTolerance_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates are passed on every call, with null in each slot that has no managed
    // override.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FlatnessTolerance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up, on the runtime type, the instance method with the given name and exact parameter
  /// types, and reports whether it is declared below this class in the hierarchy.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Both public and non-public instance methods are searched, and the type array must match the
    // parameter list exactly, so an override with different parameters is not found.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself, so for a plain instance, or a subclass that
    // does not override the method, DeclaringType is this class or an ancestor and the result is
    // false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_FlatnessTolerance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback path for native code: turns the incoming pointer into a wrapper, calls the virtual
  /// queryX (reaching the override), and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from the override are caught here and handed to the DOMAINMODEL_Globals helpers;
  /// more specific types come first, and any other exception is passed on only as its ToString
  /// text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result of drawableType is converted to int to fit the delegate's return type.
  /// </summary>
  private new int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private new bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The lambda lets a value-returning callback reuse the same catch chain: each catch hands the
  /// exception to the native helper and then rethrows it, so every path through the lambda either
  /// returns a handle or throws.
  /// </summary>
  private new IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => { try { HandleRef ret = OdDbStub.getCPtr(id()); return ret.Handle;} catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}).Invoke();
  }

  private new void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private new IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  private new void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the overridden flag value as is; no conversion is needed for uint.
  /// </summary>
  private new uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private new uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private new IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overload receives the entity name from native code as is; the pointer overload
  /// below wraps the entity definition first.
  /// </summary>
  private new bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private new bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private new bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private new bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow pattern as the id callback, returning the handle of the
  /// OdRxValue produced by the getAttr override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => { try { HandleRef ret = OdRxValue.getCPtr(getAttr(attrName)); return ret.Handle;} catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}).Invoke();
  }

  private new bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with true as its second flag, where most other callbacks here pass
  /// false; putAttr__SWIG_1 does the same for its attribute argument.
  /// </summary>
  private new bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private new void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private new void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native value pointer is wrapped in a new OdRxValue with false as its second argument
  /// before it reaches the override.
  /// </summary>
  private new bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private new bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private new void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is converted to int for the delegate's return type, as drawableType is.
  /// </summary>
  private new int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private new void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool as is; like the other callbacks that return a value without a
  /// lambda, it has no catch chain.
  /// </summary>
  private new bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Follows the same catch-and-rethrow lambda as getAttr and id, returning the handle of the key
  /// collection from the override.
  /// </summary>
  private new IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => { try { HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return ret.Handle;} catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}).Invoke();
  }

  /// <summary>
  /// Native signatures of the 29 callbacks, in slot order: pointers travel as IntPtr, names as
  /// string, and results as IntPtr, int, uint or bool.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_FlatnessTolerance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_FlatnessTolerance_1();
  public delegate void SwigDelegateDomainmodel_FlatnessTolerance_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_FlatnessTolerance_3();
  public delegate bool SwigDelegateDomainmodel_FlatnessTolerance_4();
  public delegate IntPtr SwigDelegateDomainmodel_FlatnessTolerance_5();
  public delegate void SwigDelegateDomainmodel_FlatnessTolerance_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_FlatnessTolerance_7();
  public delegate void SwigDelegateDomainmodel_FlatnessTolerance_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_FlatnessTolerance_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_FlatnessTolerance_10();
  public delegate IntPtr SwigDelegateDomainmodel_FlatnessTolerance_11();
  public delegate bool SwigDelegateDomainmodel_FlatnessTolerance_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_FlatnessTolerance_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_FlatnessTolerance_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_FlatnessTolerance_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_FlatnessTolerance_16();
  public delegate IntPtr SwigDelegateDomainmodel_FlatnessTolerance_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_FlatnessTolerance_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_FlatnessTolerance_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_FlatnessTolerance_20();
  public delegate void SwigDelegateDomainmodel_FlatnessTolerance_21();
  public delegate bool SwigDelegateDomainmodel_FlatnessTolerance_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_FlatnessTolerance_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_FlatnessTolerance_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_FlatnessTolerance_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_FlatnessTolerance_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_FlatnessTolerance_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_FlatnessTolerance_28();

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod, one per callback slot; isA, queryX
  /// and getInstanceType also use entries 1, 0 and 16 to choose their native entry point.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of a method.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  /// <summary>
  /// The two putAttr slots differ only in their first parameter type, a string name here and an
  /// OdDAI_ExplicitAttribute in the next entry.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
