/*
 * Gives managed code a wrapper around a native object, reached through the
 * DOMAINMODEL_GlobalsPINVOKE entry points; after each native call, the wrapper rethrows any
 * exception the native side left pending. An instance either adopts an existing native pointer,
 * optionally taking ownership, or creates a fresh native object through the parameterless
 * constructor and registers managed callbacks on it. Callbacks are bound only for virtual methods
 * that a managed subclass actually overrides, found by reflection against fixed parameter-type
 * lists, so native code calls into managed code just for that behaviour. Each callback turns raw
 * pointers into wrappers, runs the managed method and returns the result as a raw handle,
 * converting managed exceptions into native errors where it catches them. Dispose deletes the
 * native object at most once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Subclassing is what gives the callback machinery its effect: a managed subclass that overrides
/// one of the listed virtual methods, and is built with the parameterless constructor, has native
/// calls to that method land in its override.
/// </summary>
public class Domainmodel_StraightnessTolerance : Domainmodel_GeometricTolerance {
  /// <summary>
  /// Pointer to the native object as this type, kept apart from the base class's pointer, which
  /// receives the upcast address. Wrapping it in a HandleRef with this wrapper as owner keeps the
  /// wrapper from being collected while a native call that takes it is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// One field per overridable virtual method; indices match swigMethodTypes and the delegate types
  /// below. Holding the delegates in fields keeps them reachable while this wrapper lives. Native
  /// code keeps function pointers marshaled from them, and those pointers become invalid once a
  /// delegate is collected. A field stays null when the subclass does not override the matching
  /// method.
  /// </summary>
  private SwigDelegateDomainmodel_StraightnessTolerance_0 swigDelegate0;
  private SwigDelegateDomainmodel_StraightnessTolerance_1 swigDelegate1;
  private SwigDelegateDomainmodel_StraightnessTolerance_2 swigDelegate2;
  private SwigDelegateDomainmodel_StraightnessTolerance_3 swigDelegate3;
  private SwigDelegateDomainmodel_StraightnessTolerance_4 swigDelegate4;
  private SwigDelegateDomainmodel_StraightnessTolerance_5 swigDelegate5;
  private SwigDelegateDomainmodel_StraightnessTolerance_6 swigDelegate6;
  private SwigDelegateDomainmodel_StraightnessTolerance_7 swigDelegate7;
  private SwigDelegateDomainmodel_StraightnessTolerance_8 swigDelegate8;
  private SwigDelegateDomainmodel_StraightnessTolerance_9 swigDelegate9;
  private SwigDelegateDomainmodel_StraightnessTolerance_10 swigDelegate10;
  private SwigDelegateDomainmodel_StraightnessTolerance_11 swigDelegate11;
  private SwigDelegateDomainmodel_StraightnessTolerance_12 swigDelegate12;
  private SwigDelegateDomainmodel_StraightnessTolerance_13 swigDelegate13;
  private SwigDelegateDomainmodel_StraightnessTolerance_14 swigDelegate14;
  private SwigDelegateDomainmodel_StraightnessTolerance_15 swigDelegate15;
  private SwigDelegateDomainmodel_StraightnessTolerance_16 swigDelegate16;
  private SwigDelegateDomainmodel_StraightnessTolerance_17 swigDelegate17;
  private SwigDelegateDomainmodel_StraightnessTolerance_18 swigDelegate18;
  private SwigDelegateDomainmodel_StraightnessTolerance_19 swigDelegate19;
  private SwigDelegateDomainmodel_StraightnessTolerance_20 swigDelegate20;
  private SwigDelegateDomainmodel_StraightnessTolerance_21 swigDelegate21;
  private SwigDelegateDomainmodel_StraightnessTolerance_22 swigDelegate22;
  private SwigDelegateDomainmodel_StraightnessTolerance_23 swigDelegate23;
  private SwigDelegateDomainmodel_StraightnessTolerance_24 swigDelegate24;
  private SwigDelegateDomainmodel_StraightnessTolerance_25 swigDelegate25;
  private SwigDelegateDomainmodel_StraightnessTolerance_26 swigDelegate26;
  private SwigDelegateDomainmodel_StraightnessTolerance_27 swigDelegate27;
  private SwigDelegateDomainmodel_StraightnessTolerance_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native object. The base receives the address converted to the base type,
  /// which may differ from cPtr, so each layer keeps the pointer its own native calls expect.
  /// cMemoryOwn decides whether Dispose deletes the native object. This path never connects
  /// callbacks, so native calls on an adopted object do not reach managed overrides.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_StraightnessTolerance(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StraightnessTolerance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument becomes a zero handle,
  /// so native functions receive a null pointer instead of the call failing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_StraightnessTolerance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper so that two threads cannot both pass the checks and delete
  /// the same native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the ownership flag before the delete means a second Dispose finds nothing to
        // free. When the wrapper does not own the object, only the pointer is dropped and the
        // native object is left alone.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StraightnessTolerance(swigCPtr);
        }
        // Zeroing the handle makes later calls pass a null pointer instead of a freed address, and
        // makes repeated Dispose calls skip this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    // The base runs even when the handle was already zero, so it can still release its own
    // pointer.
    base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the native class descriptor for this type, so no instance is needed. The
  /// pending-exception check that follows each native call in this class turns an error recorded
  /// natively during the call into a managed exception once control is back.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StraightnessTolerance_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, a native virtual call would come back through the
  /// connected callback into that override, so an override that calls base would recurse without
  /// end. In that case the explicit entry point is chosen, which runs the native implementation
  /// directly; without an override, the ordinary virtual entry point is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StraightnessTolerance_isASwigExplicitDomainmodel_StraightnessTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StraightnessTolerance_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA, keyed on the queryX(OdRxClass) signature. A null protocolClass
  /// travels to native code as a zero handle.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StraightnessTolerance_queryXSwigExplicitDomainmodel_StraightnessTolerance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StraightnessTolerance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static pass-through that hands the entity definition to the native side. Nothing is returned,
  /// so a native failure shows only through the pending exception thrown afterwards.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StraightnessTolerance_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance through the given model and wraps it. createObject() below
  /// reaches a separate native overload that takes no model.
  /// </summary>
  public static Domainmodel_StraightnessTolerance createObject(OdDAI_Model model) {
    Domainmodel_StraightnessTolerance ret = Helpers.GetRXObject<Domainmodel_StraightnessTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StraightnessTolerance_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts on the native side rather than through a managed type check, so it accepts wrappers
  /// typed only as OdRxObject.
  /// </summary>
  public static Domainmodel_StraightnessTolerance cast(OdRxObject pObj) {
    Domainmodel_StraightnessTolerance ret = Helpers.GetRXObject<Domainmodel_StraightnessTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StraightnessTolerance_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same override check as isA, using the empty parameter list in swigMethodTypes16.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StraightnessTolerance_getInstanceTypeSwigExplicitDomainmodel_StraightnessTolerance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StraightnessTolerance_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called with a pointer that has no
  /// managed wrapper yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StraightnessTolerance_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Model-free counterpart of createObject(model), reaching its own native overload.
  /// </summary>
  public static Domainmodel_StraightnessTolerance createObject() {
    Domainmodel_StraightnessTolerance ret = Helpers.GetRXObject<Domainmodel_StraightnessTolerance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StraightnessTolerance_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only constructor that connects callbacks. The chained constructor must first set swigCPtr,
  /// and the pending-exception check must pass, before SwigDirectorConnect hands delegates for that
  /// pointer to native code. Connecting inside the constructor means any native call made on the
  /// object afterwards already reaches managed overrides.
  /// </summary>
  public Domainmodel_StraightnessTolerance() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StraightnessTolerance(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Runs after connecting, once every delegate field holds its final value.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    { MemoryManager mgr = MemoryManager.GetMemoryManager(); mgr.GetCurrentTransaction(); };
  }

  /// <summary>
  /// Builds the callback table in one pass. Each of the 29 slots gets a delegate only if the
  /// runtime type overrides the matching method, and the whole set, nulls included, goes to native
  /// code in a single call. For example, a subclass overriding only isA() gets swigDelegate1 set
  /// and the other 28 slots null. Overloads such as isInstanceOf(string) and
  /// isInstanceOf(OdDAI_Entity) are told apart only by their type arrays, slots 12 and 13.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_StraightnessTolerance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_StraightnessTolerance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_StraightnessTolerance_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_StraightnessTolerance_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_StraightnessTolerance_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_StraightnessTolerance_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_StraightnessTolerance_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_StraightnessTolerance_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_StraightnessTolerance_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_StraightnessTolerance_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_StraightnessTolerance_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_StraightnessTolerance_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_StraightnessTolerance_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_StraightnessTolerance_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_StraightnessTolerance_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_StraightnessTolerance_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_StraightnessTolerance_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_StraightnessTolerance_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_StraightnessTolerance_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_StraightnessTolerance_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_StraightnessTolerance_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_StraightnessTolerance_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_StraightnessTolerance_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_StraightnessTolerance_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_StraightnessTolerance_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_StraightnessTolerance_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_StraightnessTolerance_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_StraightnessTolerance_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_StraightnessTolerance_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Argument order is slot order, 0 to 28, and must match the native connect function; swapping
    // two delegates would bind native calls to the wrong managed methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StraightnessTolerance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the most derived instance method, public or not, with exactly the given name and
  /// parameter types, and reports whether it is declared below this class. IsSubclassOf is false
  /// for this class itself, so a plain instance, or a subclass without the override, yields false.
  /// A subclass B overriding isA yields true, because the method found is declared on B. The check
  /// runs on every isA, queryX and getInstanceType call as well as at construction.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_StraightnessTolerance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX. It wraps the incoming pointer, calls the virtual queryX so the
  /// subclass override runs, and hands back the raw pointer of the result, which is zero when the
  /// result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false))).Handle;
  }

  /// <summary>
  /// A null result from the override becomes a zero pointer, since getCPtr maps null to zero.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks like this one catch exceptions and hand them to the native side instead of
  /// letting them leave the managed frame. The library's error types go through
  /// throw_native_OdError; anything else is turned into a string with ToString and passed to
  /// throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result crosses to native code as its integer value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) ((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks that catch exceptions wrap their body in a lambda that is invoked at
  /// once. After the error is handed to the native side, each catch rethrows. That gives every path
  /// out of the lambda a return or a throw, so no placeholder pointer has to be invented for the
  /// failure case.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr ret = ((Func<IntPtr>)(() => { try {
          HandleRef rv = OdDbStub.getCPtr(((OdGiDrawable)this).id());
          return rv.Handle;
        } catch (OdEdEmptyInput e) {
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
        } })).Invoke();
    return ret;
  }

  /// <summary>
  /// Same catch-and-convert pattern as copyFrom, for a cache pointer that is wrapped before the
  /// call.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null cache from the override becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native draw context and forwards it; exceptions raised while drawing are converted
  /// as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags come back as an unsigned value, unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the model's raw pointer, which is zero when the override yields no model.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// One of two isInstanceOf callbacks, bound to slot 12 by its string signature; the
  /// entity-definition variant below is slot 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false));
  }

  /// <summary>
  /// isKindOf mirrors isInstanceOf: slot 14 takes a name and slot 15 takes an entity definition.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false));
  }

  /// <summary>
  /// Native getInstanceType reaches this only when the subclass overrides it. The managed
  /// getInstanceType above then calls the explicit native entry, so the two do not loop.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda pattern as id: returns the raw pointer of the attribute value, or converts the
  /// error and rethrows it.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr ret = ((Func<IntPtr>)(() => { try {
          HandleRef rv = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
          return rv.Handle;
        } catch (OdEdEmptyInput e) {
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
        } })).Invoke();
    return ret;
  }

  /// <summary>
  /// There are two testAttr callbacks, selected by slot: 18 tests by attribute name and 19 by
  /// attribute object.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Even parameterless void callbacks take the full catch chain, so a failure in the override
  /// reaches native code as an error rather than as a managed exception crossing into native
  /// frames.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of setInverseCounterParts, with the same error conversion.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value pointer is wrapped in a fresh OdRxValue rather than through GetRXObject,
  /// and the override's boolean result is returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return ((OdDAI_ApplicationInstance)this).putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 23 variant, keyed by attribute object instead of by name.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return ((OdDAI_ApplicationInstance)this).putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Same catch-and-convert pattern as copyFrom, so a failed unset reaches native code as an error.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      ((OdDAI_ApplicationInstance)this).unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is an enum and crosses to native code as its integer value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Converts exceptions from the copy as copyFrom does, since there is no return value to carry a
  /// failure.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike copyFromLateImpl, this returns a bool and has no catch chain.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false));
  }

  /// <summary>
  /// Same lambda pattern as id, returning the raw pointer of the key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr ret = ((Func<IntPtr>)(() => { try {
          HandleRef rv = OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
          return rv.Handle;
        } catch (OdEdEmptyInput e) {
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
        } })).Invoke();
    return ret;
  }

  /// <summary>
  /// Exact parameter lists for the reflection check; index n matches swigDelegate n. Being static,
  /// they are filled before any instance exists, so the constructor can use them. A subclass method
  /// whose parameters differ from these is not matched and leaves its slot null.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};

  /// <summary>
  /// Callback signatures, one per slot, declared in string order of their suffix (0, 1, 10, 11,
  /// ...). That order does not matter, because binding happens by name in SwigDirectorConnect. Each
  /// signature must match its SwigDirectorMethod and what the native slot expects, with pointers as
  /// IntPtr and enums as int.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_StraightnessTolerance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_StraightnessTolerance_1();
  public delegate uint SwigDelegateDomainmodel_StraightnessTolerance_10();
  public delegate IntPtr SwigDelegateDomainmodel_StraightnessTolerance_11();
  public delegate bool SwigDelegateDomainmodel_StraightnessTolerance_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_StraightnessTolerance_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_StraightnessTolerance_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_StraightnessTolerance_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_StraightnessTolerance_16();
  public delegate IntPtr SwigDelegateDomainmodel_StraightnessTolerance_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_StraightnessTolerance_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_StraightnessTolerance_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_StraightnessTolerance_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_StraightnessTolerance_20();
  public delegate void SwigDelegateDomainmodel_StraightnessTolerance_21();
  public delegate bool SwigDelegateDomainmodel_StraightnessTolerance_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_StraightnessTolerance_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_StraightnessTolerance_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_StraightnessTolerance_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_StraightnessTolerance_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_StraightnessTolerance_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_StraightnessTolerance_28();
  public delegate int SwigDelegateDomainmodel_StraightnessTolerance_3();
  public delegate bool SwigDelegateDomainmodel_StraightnessTolerance_4();
  public delegate IntPtr SwigDelegateDomainmodel_StraightnessTolerance_5();
  public delegate void SwigDelegateDomainmodel_StraightnessTolerance_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_StraightnessTolerance_7();
  public delegate void SwigDelegateDomainmodel_StraightnessTolerance_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_StraightnessTolerance_9(IntPtr vd);
}

}
