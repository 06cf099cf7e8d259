/*
 * Wraps a native composite group shape element so managed code can use it, holding its native
 * pointer and forwarding each call through DOMAINMODEL_GlobalsPINVOKE. Static factories and
 * queries (desc, createObject, cast, isA, queryX, getInstanceType) turn the returned native
 * pointers into managed objects through Helpers.GetRXObject, then rethrow any exception the native
 * side left pending. When a managed subclass is built through the parameterless constructor,
 * SwigDirectorConnect uses reflection to find which virtual methods that subclass overrides and
 * registers one delegate per override with the native object, so native calls to those methods run
 * the managed code. Each callback converts incoming native pointers to wrappers, calls the virtual
 * method and hands back a raw handle or plain value. Dispose deletes the native object only while
 * this wrapper still owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class receives the upcast pointer in the constructor, while swigCPtr keeps the pointer
/// as this type, so each level of the hierarchy calls native code with the pointer that matches its
/// own type.
/// </summary>
public class Domainmodel_CompositeGroupShapeElement : Domainmodel_CompositeShapeElement {
  /// <summary>
  /// Native pointer for this type; HandleRef keeps this wrapper reachable for the length of each
  /// native call that uses it. Dispose sets it to zero, so a nonzero handle means this wrapper has
  /// not yet released the native object.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CompositeGroupShapeElement(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeGroupShapeElement_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stored after the base constructor has run, so the base keeps the upcast pointer and this
    // field keeps the original one.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CompositeGroupShapeElement obj) {
    // A null wrapper becomes a HandleRef around IntPtr.Zero, so native entry points receive a null
    // pointer instead of managed code throwing on the dereference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock stops two threads that dispose at once from both passing the zero check and deleting
  /// the same native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; a wrapper built over a borrowed pointer just forgets it.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated Dispose cannot
          // delete again even if swigCPtr were still set.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CompositeGroupShapeElement(swigCPtr);
        }
        // Cleared whether or not this wrapper owned the object, so any later call through getCPtr
        // passes a null pointer rather than a dangling one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path, including when the handle was already zero, so the base level always
      // gets to release its own pointer and state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base class desc with this type's own class descriptor.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeGroupShapeElement_desc(), false, true);
    // The native side records an error here instead of throwing across the boundary, so it must be
    // checked right after the call; every wrapper in this file repeats this check before
    // returning.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a managed subclass overrides isA, its base.isA call lands here, and the explicit entry
    // point runs the native implementation directly; the plain entry point could dispatch back
    // into the managed override and recurse.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeGroupShapeElement_isASwigExplicitDomainmodel_CompositeGroupShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeGroupShapeElement_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same dispatch choice as isA, keyed on swigMethodTypes0; a null protocolClass reaches native
    // code as a null pointer through OdRxClass.getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeGroupShapeElement_queryXSwigExplicitDomainmodel_CompositeGroupShapeElement(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeGroupShapeElement_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // Static and stateless on the managed side: it only forwards the entity's pointer to the
    // native initializer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeGroupShapeElement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_CompositeGroupShapeElement createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Creates the native object inside the given model; the result is wrapped with true as the
    // second GetRXObject argument, as in cast and the parameterless createObject, where desc, isA
    // and queryX pass false.
    Domainmodel_CompositeGroupShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CompositeGroupShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeGroupShapeElement_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_CompositeGroupShapeElement cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks native code for a pointer of this type from any object; a null pObj is passed on as
    // IntPtr.Zero.
    Domainmodel_CompositeGroupShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CompositeGroupShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeGroupShapeElement_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Same override check as isA, here looking for a parameterless getInstanceType via
    // swigMethodTypes16.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeGroupShapeElement_getInstanceTypeSwigExplicitDomainmodel_CompositeGroupShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeGroupShapeElement_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can ask native code for the class name before
  /// any managed wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeGroupShapeElement_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Object locker = new object();

  /// <summary>
  /// Overload without a model; it calls the second native creation entry point.
  /// </summary>
  public static Domainmodel_CompositeGroupShapeElement createObject() {
    Domainmodel_CompositeGroupShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CompositeGroupShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeGroupShapeElement_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it through the chained constructor, which
  /// also sets swigCPtr before the callbacks are connected.
  /// </summary>
  public Domainmodel_CompositeGroupShapeElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CompositeGroupShapeElement(), true) {
    // Checked before SwigDirectorConnect, so a failed native construction is reported before any
    // callbacks are registered on the pointer.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the holder receives this wrapper with its delegate fields
    // already assigned.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager tm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = tm.GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 29 virtual methods, a delegate is built only when a subclass overrides it;
  /// fields for the others stay null and are passed to native code as null. For example, a subclass
  /// that overrides only isA ends up with swigDelegate1 set and the other 28 fields null. Overloads
  /// sharing a name (isInstanceOf, isKindOf, testAttr, putAttr) are told apart by their parameter
  /// type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_11(SwigDirectorMethodowningModel);
    // swigMethodTypes12 selects the string overload; swigMethodTypes13 on the next check selects
    // the OdDAI_Entity overload.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CompositeGroupShapeElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments are positional: delegate N must sit in position N, matching the order the native
    // connect function expects, so adding or reordering a callback means changing the delegate
    // type, field, type array, check and this call together.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompositeGroupShapeElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// GetMethod searches public and non-public instance methods by exact parameter types and returns
  /// the most-derived declaration. IsSubclassOf is false for the type itself, so the method returns
  /// true only when a strict subclass declares the method. For a plain instance of this class, isA
  /// is declared here and the answer is false; for a subclass that overrides isA, DeclaringType is
  /// that subclass and the answer is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CompositeGroupShapeElement));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: the incoming pointer is wrapped with both flags false, the virtual
  /// queryX runs, and the result's raw handle goes back, IntPtr.Zero when the override returns
  /// null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// The handle of the returned descriptor goes back to native code; a null result becomes
  /// IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from the override are caught here so they are reported through throw_native_OdError
  /// or throw_native_exception_string rather than propagating out of a callback that native code
  /// invoked.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because the delegate signature crosses the native boundary as a
  /// plain integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The body is a lambda invoked at once so the value-returning try can have catch blocks; each
  /// catch reports the error and then rethrows, because every path of a lambda returning IntPtr
  /// must return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        // A null id() result gives a HandleRef over IntPtr.Zero, so native code receives a null
        // stub pointer.
        HandleRef _swig_result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return _swig_result.Handle;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    })();
  }

  /// <summary>
  /// Same reporting pattern as the copyFrom callback; the native cache pointer is wrapped before
  /// the virtual setGsNode sees it.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of whatever cache the override reports, IntPtr.Zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport draw context and forwards it; exceptions are reported as in the
  /// other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags pass through unchanged as uint; only the viewport pointer needs wrapping.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Converts the owning model wrapper back to its raw handle for the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// Overload taking an entity name; the string crosses the boundary without any wrapping.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload taking an entity definition pointer, wrapped as OdDAI_Entity before the virtual call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Native-side entry for getInstanceType overrides; it returns the entity's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same immediately invoked lambda as the id callback so errors can be reported and
  /// rethrown while still returning a pointer on success.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef _swig_result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return _swig_result.Handle;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    })();
  }

  /// <summary>
  /// Forwards the attribute name straight to the string overload of testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike the other wrappers in these callbacks, the attribute pointer is wrapped with true as
    // the second GetRXObject argument.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments to convert; the catch blocks route any failure of the override to the native
  /// error functions.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value pointer is wrapped with the OdRxValue constructor directly, not through GetRXObject,
  /// and the boolean result goes straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // The explicit attribute is wrapped with true as the second argument, as in the
    // OdDAI_Attribute testAttr callback.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback for clearing an attribute by name; failures take the same reporting path as the
  /// other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native boundary, as with drawableType.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and lets the override copy from it, reporting any failure through the
  /// native error functions.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda and rethrow pattern as getAttr, returning the raw handle of the key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef _swig_result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return _swig_result.Handle;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    })();
  }

  /// <summary>
  /// Delegate N matches the native callback slot N: pointers cross as IntPtr, enum results as int,
  /// and names as string.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_CompositeGroupShapeElement_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_CompositeGroupShapeElement_1();
  public delegate void SwigDelegateDomainmodel_CompositeGroupShapeElement_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_CompositeGroupShapeElement_3();
  public delegate bool SwigDelegateDomainmodel_CompositeGroupShapeElement_4();
  public delegate IntPtr SwigDelegateDomainmodel_CompositeGroupShapeElement_5();
  public delegate void SwigDelegateDomainmodel_CompositeGroupShapeElement_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_CompositeGroupShapeElement_7();
  public delegate void SwigDelegateDomainmodel_CompositeGroupShapeElement_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CompositeGroupShapeElement_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_CompositeGroupShapeElement_10();
  public delegate IntPtr SwigDelegateDomainmodel_CompositeGroupShapeElement_11();
  public delegate bool SwigDelegateDomainmodel_CompositeGroupShapeElement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CompositeGroupShapeElement_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CompositeGroupShapeElement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CompositeGroupShapeElement_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_CompositeGroupShapeElement_16();
  public delegate IntPtr SwigDelegateDomainmodel_CompositeGroupShapeElement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CompositeGroupShapeElement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CompositeGroupShapeElement_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CompositeGroupShapeElement_20();
  public delegate void SwigDelegateDomainmodel_CompositeGroupShapeElement_21();
  public delegate bool SwigDelegateDomainmodel_CompositeGroupShapeElement_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CompositeGroupShapeElement_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_CompositeGroupShapeElement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CompositeGroupShapeElement_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CompositeGroupShapeElement_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CompositeGroupShapeElement_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_CompositeGroupShapeElement_28();

  /// <summary>
  /// Stored in instance fields so each delegate stays reachable as long as this wrapper does;
  /// native code keeps only a function pointer, which the garbage collector does not track.
  /// </summary>
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_0 swigDelegate0;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_1 swigDelegate1;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_2 swigDelegate2;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_3 swigDelegate3;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_4 swigDelegate4;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_5 swigDelegate5;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_6 swigDelegate6;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_7 swigDelegate7;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_8 swigDelegate8;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_9 swigDelegate9;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_10 swigDelegate10;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_11 swigDelegate11;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_12 swigDelegate12;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_13 swigDelegate13;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_14 swigDelegate14;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_15 swigDelegate15;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_16 swigDelegate16;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_17 swigDelegate17;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_18 swigDelegate18;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_19 swigDelegate19;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_20 swigDelegate20;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_21 swigDelegate21;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_22 swigDelegate22;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_23 swigDelegate23;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_24 swigDelegate24;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_25 swigDelegate25;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_26 swigDelegate26;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_27 swigDelegate27;
  private SwigDelegateDomainmodel_CompositeGroupShapeElement_28 swigDelegate28;

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod to pick the exact overload; an empty array
  /// selects the parameterless method. They are static because the lists are the same for every
  /// instance.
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
}

}
