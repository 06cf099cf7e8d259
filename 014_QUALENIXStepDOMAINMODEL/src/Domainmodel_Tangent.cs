/*
 * Wraps a native tangent domain-model object for .NET. Each instance holds a handle to the native
 * object and forwards its public calls through DOMAINMODEL_GlobalsPINVOKE. After every native call
 * it rethrows any exception the native side left pending. Ownership of the native object follows
 * the flag given at construction, and Dispose deletes the object only when that flag is set. When
 * a managed class derives from this one, the parameterless constructor uses reflection to find
 * which of the 29 virtual methods the subclass overrides, and registers a delegate for each with
 * the native object so native calls to those virtuals reach managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Every director callback below converts raw native pointers into wrapper objects and calls the
/// matching virtual member, so a managed override in a subclass runs. Results go back to native
/// code as raw handles or plain values.
/// </summary>
public class Domainmodel_Tangent : Domainmodel_DerivedShapeElement {
  /// <summary>
  /// Handle to the native object as this class sees it. The base class receives the upcast pointer
  /// instead, so the two can differ in address.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Delegate k is registered for virtual method k, and its parameter signature is swigMethodTypes
  /// k. Keeping the delegates in instance fields keeps them reachable for as long as this wrapper
  /// lives, which matters because native code keeps them as callbacks.
  /// </summary>
  private SwigDelegateDomainmodel_Tangent_0 swigDelegate0;
  private SwigDelegateDomainmodel_Tangent_1 swigDelegate1;
  private SwigDelegateDomainmodel_Tangent_2 swigDelegate2;
  private SwigDelegateDomainmodel_Tangent_3 swigDelegate3;
  private SwigDelegateDomainmodel_Tangent_4 swigDelegate4;
  private SwigDelegateDomainmodel_Tangent_5 swigDelegate5;
  private SwigDelegateDomainmodel_Tangent_6 swigDelegate6;
  private SwigDelegateDomainmodel_Tangent_7 swigDelegate7;
  private SwigDelegateDomainmodel_Tangent_8 swigDelegate8;
  private SwigDelegateDomainmodel_Tangent_9 swigDelegate9;
  private SwigDelegateDomainmodel_Tangent_10 swigDelegate10;
  private SwigDelegateDomainmodel_Tangent_11 swigDelegate11;
  private SwigDelegateDomainmodel_Tangent_12 swigDelegate12;
  private SwigDelegateDomainmodel_Tangent_13 swigDelegate13;
  private SwigDelegateDomainmodel_Tangent_14 swigDelegate14;
  private SwigDelegateDomainmodel_Tangent_15 swigDelegate15;
  private SwigDelegateDomainmodel_Tangent_16 swigDelegate16;
  private SwigDelegateDomainmodel_Tangent_17 swigDelegate17;
  private SwigDelegateDomainmodel_Tangent_18 swigDelegate18;
  private SwigDelegateDomainmodel_Tangent_19 swigDelegate19;
  private SwigDelegateDomainmodel_Tangent_20 swigDelegate20;
  private SwigDelegateDomainmodel_Tangent_21 swigDelegate21;
  private SwigDelegateDomainmodel_Tangent_22 swigDelegate22;
  private SwigDelegateDomainmodel_Tangent_23 swigDelegate23;
  private SwigDelegateDomainmodel_Tangent_24 swigDelegate24;
  private SwigDelegateDomainmodel_Tangent_25 swigDelegate25;
  private SwigDelegateDomainmodel_Tangent_26 swigDelegate26;
  private SwigDelegateDomainmodel_Tangent_27 swigDelegate27;
  private SwigDelegateDomainmodel_Tangent_28 swigDelegate28;

  /// <summary>
  /// Wraps an existing native pointer without creating anything. cMemoryOwn decides whether Dispose
  /// later deletes the native object, so pass true only when this wrapper is the sole owner.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Tangent(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Tangent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the handle of a wrapper. A null wrapper yields a zero handle instead of
  /// throwing, so null can be passed through to native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Tangent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so concurrent Dispose calls cannot both delete the native
  /// object. A second Dispose finds a zero handle, skips the delete and goes straight to
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete so this object can never issue
          // a second delete for the same pointer.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Tangent(swigCPtr);
        }
        // The handle is zeroed even when this wrapper does not own the memory, so a disposed
        // wrapper never passes a stale pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed last and under the same lock, because it holds its own upcast
      // view of the same native object.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type. It takes no instance, so it works before
  /// any object exists. The wrapper is requested with a false first flag, while createObject and
  /// cast pass true.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // The native side records an exception instead of letting it cross into managed code. This
    // check turns that record into a managed throw before ret is used, and every native call in
    // this class is followed by the same check.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Tangent_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type overrides isA, the explicit entry point is used. It runs the native
  /// class's own implementation directly, instead of dispatching virtually back into the managed
  /// override, which would loop. Other instances take the ordinary virtual native call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Tangent_isASwigExplicitDomainmodel_Tangent(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Tangent_isA(swigCPtr), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA, keyed on whether a subclass declares
  /// queryX(OdRxClass). protocolClass goes to native code as a handle from OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Tangent_queryXSwigExplicitDomainmodel_Tangent(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Tangent_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: it passes only the entity handle to the native routine for this type, and no instance
  /// is involved.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Tangent_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object inside the given model and wraps it. This overload and the
  /// parameterless one both pass true as the first GetRXObject flag.
  /// </summary>
  public static Domainmodel_Tangent createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_Tangent ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Tangent>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Tangent_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to cast pObj to this type and wraps the result. pObj is passed as a handle
  /// from OdRxObject.getCPtr.
  /// </summary>
  public static Domainmodel_Tangent cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_Tangent ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Tangent>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Tangent_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's DerivedFrom collection in place instead of returning a new one. Only the
  /// raw Handle is passed, so the HandleRef does not keep DerivedFrom alive during the call and the
  /// caller must keep it referenced.
  /// </summary>
  public void getDerivedFrom(QUALENIX.Sdai.sdai.OdDAIObjectIds DerivedFrom) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Tangent_getDerivedFrom(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(DerivedFrom).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native set with the ownership flag false, so disposing the returned wrapper
  /// does not delete the set.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId derivedFrom() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Tangent_derivedFrom(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native object. The pending-exception check must come before
  /// SwigDirectorConnect, because connecting needs a valid swigCPtr from a successful construction.
  /// </summary>
  public Domainmodel_Tangent() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Tangent(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Wires callbacks only for the methods the runtime type overrides. For a plain
    // Domainmodel_Tangent every check fails and all 29 delegates passed to native code are null.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder right after the delegates are created, so they are
    // held while native code may call them.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var memManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Same explicit-or-virtual choice as isA, here for getInstanceType with no parameters
  /// (swigMethodTypes16).
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Tangent_getInstanceTypeSwigExplicitDomainmodel_Tangent(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Tangent_getInstanceType(swigCPtr), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than an instance, so it can report the native class name of any
  /// object before a wrapper type is chosen for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Tangent_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless variant of createObject that calls a different native factory and passes no
  /// model. The pending check follows the wrap, as in the other factories.
  /// </summary>
  public static Domainmodel_Tangent createObject() {
    var temp_this = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Tangent>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Tangent_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();;
    return temp_this;
  }

  /// <summary>
  /// The order of the checks and of the arguments to director_connect is fixed: slot k of the
  /// native call must receive the delegate built for method k. Reordering a single line would route
  /// native calls to the wrong managed method.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Tangent_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Tangent_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Tangent_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Tangent_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Tangent_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Tangent_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Tangent_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Tangent_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Tangent_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Tangent_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Tangent_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Tangent_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each occupy two slots. The overloads are told
    // apart only by their Type arrays, for example string versus OdDAI_Entity for slots 12 and 13.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Tangent_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Tangent_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Tangent_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Tangent_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Tangent_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Tangent_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Tangent_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Tangent_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Tangent_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Tangent_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Tangent_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Tangent_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Tangent_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Tangent_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Tangent_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Tangent_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Tangent_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 delegates at once. Null entries belong to methods the subclass did not
    // override.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Tangent_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up methodName on the runtime type with exactly the given parameter types, public or
  /// non-public, instance only. For a MyTangent subclass that overrides isA(), the declaring type
  /// is MyTangent, so the method returns true. For a plain Domainmodel_Tangent the declaring type
  /// is this class or an ancestor, and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is strict, so a method declared on Domainmodel_Tangent itself does not count as
    // overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Tangent));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The incoming pointer is wrapped with both flags false, then the virtual queryX runs and
  /// reaches the subclass override. The result goes back through OdRxObject.getCPtr as a raw
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Director callbacks that return void catch every exception and hand it to native code, so no
  /// managed exception unwinds through native frames. The specific types are caught before OdError
  /// and Exception so each reaches throw_native_OdError typed as it was caught.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result of drawableType is cast to int because the native callback signature
  /// (SwigDelegate 3) returns int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Wrapped in a Func so the handle can be returned from inside try/catch. Each catch hands the
  /// exception to native code and then rethrows, which gives every path out of the lambda a return
  /// or a throw, as C# requires.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>) (() => {
  try {
    HandleRef cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
    return cPtr.Handle;
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e);
  throw e;
}
catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e);
  throw e;
}
catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
  DOMAINMODEL_Globals.throw_native_OdError(e);
  throw e;
}
catch (Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  throw e; }
}))();
  }

  /// <summary>
  /// The pointer is wrapped as OdGsCache with both flags false and passed to setGsNode through the
  /// OdGiDrawable view of this object. Failures are handed to native code like the other void
  /// callbacks.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
  /// Callbacks with plain value results, such as this uint, have no try/catch, so an exception from
  /// the managed method propagates out of the callback unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls owningModel through the OdDAI_OdDAIObjectSDAI view of this object and returns the
  /// model's raw handle to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overloads of isInstanceOf and isKindOf receive the entity name as a marshalled
  /// string and need no wrapper conversion.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func-with-rethrow shape as SwigDirectorMethodid, returning the handle of the
  /// OdRxValue that getAttr produced for attrName.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>) (() => {
  try {
    HandleRef cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
    return cPtr.Handle;
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e);
  throw e;
}
catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e);
  throw e;
}
catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
  DOMAINMODEL_Globals.throw_native_OdError(e);
  throw e;
}
catch (Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  throw e; }
}))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, this wrap passes true as the first GetRXObject flag, as does
  /// putAttr's attribute overload.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// setInverseCounterParts and resetInverseCounterParts take no arguments, so these callbacks only
  /// forward the call and translate exceptions.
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
  /// val is wrapped as an OdRxValue with the ownership flag false, so the temporary wrapper does
  /// not delete the value that native code passed in. The bool result returns unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Both arguments arrive as pointers. The attribute is wrapped as OdDAI_ExplicitAttribute and the
  /// value as a non-owning OdRxValue before the managed putAttr overload is called.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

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
  /// The comparison result is cast to int to match SwigDelegate 25's return type. Exceptions are
  /// not caught here.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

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

  /// <summary>
  /// Returns copyFromEarlyImpl's bool directly and has no exception translation, unlike
  /// copyFromLateImpl above.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same Func-with-rethrow shape as SwigDirectorMethodid and returns the handle of the
  /// key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>) (() => {
  try {
    HandleRef cPtr = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
    return cPtr.Handle;
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e);
  throw e;
}
catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e);
  throw e;
}
catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
  DOMAINMODEL_Globals.throw_native_OdError(e);
  throw e;
}
catch (Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  throw e; }
}))();
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod. Entry k matches slot k in
  /// SwigDirectorConnect. The arrays are static and shared by all instances.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Empty arrays select the parameterless overload, so only an override taking no arguments
  /// counts.
  /// </summary>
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
  /// <summary>
  /// Entries 12 and 14 (string) and 13 and 15 (OdDAI_Entity) separate the two overloads of
  /// isInstanceOf and isKindOf.
  /// </summary>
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
  /// Callback signatures registered with native code. Object arguments and results travel as
  /// IntPtr, and slot k's signature must match what the native side expects for that slot.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Tangent_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Tangent_1();
  public delegate void SwigDelegateDomainmodel_Tangent_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Tangent_3();
  public delegate bool SwigDelegateDomainmodel_Tangent_4();
  public delegate IntPtr SwigDelegateDomainmodel_Tangent_5();
  public delegate void SwigDelegateDomainmodel_Tangent_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Tangent_7();
  public delegate void SwigDelegateDomainmodel_Tangent_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Tangent_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Tangent_10();
  public delegate IntPtr SwigDelegateDomainmodel_Tangent_11();
  public delegate bool SwigDelegateDomainmodel_Tangent_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Tangent_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Tangent_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Tangent_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Tangent_16();
  public delegate IntPtr SwigDelegateDomainmodel_Tangent_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Tangent_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Tangent_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Tangent_20();
  public delegate void SwigDelegateDomainmodel_Tangent_21();
  public delegate bool SwigDelegateDomainmodel_Tangent_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Tangent_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_Tangent_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Tangent_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Tangent_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Tangent_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Tangent_28();

}

}
