/*
 * Wraps a native condition object for managed code and lets managed subclasses override its native
 * virtual methods. Each public method forwards to a native entry point through the pointer held in
 * swigCPtr, wraps the returned pointer in a managed object, and rethrows any error the native call
 * left pending. When the public constructor runs, SwigDirectorConnect uses reflection to find
 * which virtual methods a subclass overrides. It hands one delegate per overridden method to the
 * native object, so native calls to those methods land in the private SwigDirectorMethod wrappers
 * and from there in the override. Several of those wrappers catch exceptions from the override and
 * report them to the native side through DOMAINMODEL_Globals.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own pointer to the native object alongside the base class's pointer; the two can
/// differ because the base receives an upcast pointer.
/// </summary>
public class Domainmodel_AndCondition : Domainmodel_Condition {
  /// <summary>
  /// Native pointer typed as this class; Dispose zeroes it, after which calls through it pass a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable method, with an index that matches swigMethodTypesN and the order in
  /// SwigDirectorConnect; a field stays null unless a subclass overrides the matching method.
  /// Holding the delegates in fields keeps them reachable from managed code while native code calls
  /// them through function pointers, which the garbage collector does not track.
  /// </summary>
  private SwigDelegateDomainmodel_AndCondition_0 swigDelegate0;
  private SwigDelegateDomainmodel_AndCondition_1 swigDelegate1;
  private SwigDelegateDomainmodel_AndCondition_2 swigDelegate2;
  private SwigDelegateDomainmodel_AndCondition_3 swigDelegate3;
  private SwigDelegateDomainmodel_AndCondition_4 swigDelegate4;
  private SwigDelegateDomainmodel_AndCondition_5 swigDelegate5;
  private SwigDelegateDomainmodel_AndCondition_6 swigDelegate6;
  private SwigDelegateDomainmodel_AndCondition_7 swigDelegate7;
  private SwigDelegateDomainmodel_AndCondition_8 swigDelegate8;
  private SwigDelegateDomainmodel_AndCondition_9 swigDelegate9;
  private SwigDelegateDomainmodel_AndCondition_10 swigDelegate10;
  private SwigDelegateDomainmodel_AndCondition_11 swigDelegate11;
  private SwigDelegateDomainmodel_AndCondition_12 swigDelegate12;
  private SwigDelegateDomainmodel_AndCondition_13 swigDelegate13;
  private SwigDelegateDomainmodel_AndCondition_14 swigDelegate14;
  private SwigDelegateDomainmodel_AndCondition_15 swigDelegate15;
  private SwigDelegateDomainmodel_AndCondition_16 swigDelegate16;
  private SwigDelegateDomainmodel_AndCondition_17 swigDelegate17;
  private SwigDelegateDomainmodel_AndCondition_18 swigDelegate18;
  private SwigDelegateDomainmodel_AndCondition_19 swigDelegate19;
  private SwigDelegateDomainmodel_AndCondition_20 swigDelegate20;
  private SwigDelegateDomainmodel_AndCondition_21 swigDelegate21;
  private SwigDelegateDomainmodel_AndCondition_22 swigDelegate22;
  private SwigDelegateDomainmodel_AndCondition_23 swigDelegate23;
  private SwigDelegateDomainmodel_AndCondition_24 swigDelegate24;
  private SwigDelegateDomainmodel_AndCondition_25 swigDelegate25;
  private SwigDelegateDomainmodel_AndCondition_26 swigDelegate26;
  private SwigDelegateDomainmodel_AndCondition_27 swigDelegate27;
  private SwigDelegateDomainmodel_AndCondition_28 swigDelegate28;
  private object locker = new object();


  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer converted by the native
  /// upcast, because the base part of a native object can sit at a different address than the
  /// derived object. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AndCondition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AndCondition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AndCondition obj) {
    // A null wrapper maps to a zero handle, so passing null to a native entry point sends a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases this level's native object, then lets the base class release its own state, with both
  /// steps under the same lock on this instance.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; wrappers created with cMemoryOwn false
        // just drop the pointer.
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a later Dispose call cannot delete the same
          // object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AndCondition(swigCPtr);
        }
        // Zeroing the handle makes repeated Dispose calls skip this whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base class gets its own Dispose call
      // every time.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class description for this type; it is static, so no object pointer is
  /// needed.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AndCondition_desc(), false, true);
    // Native calls record errors instead of throwing across the boundary. This check turns a
    // recorded error into a managed exception before the result is used, and the same check
    // follows the native calls in the methods below.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There are two native entry points for isA. When a subclass overrides isA, this method is
  /// normally reached through base.isA() from that override. The explicit entry point then runs the
  /// native class's own isA instead of dispatching back through the director to the managed
  /// override, which would recurse without end. Without an override, the ordinary virtual entry
  /// point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AndCondition_isASwigExplicitDomainmodel_AndCondition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AndCondition_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses its entry point the same way isA does: the explicit one when a subclass overrides
  /// queryX, the virtual one otherwise.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AndCondition_queryXSwigExplicitDomainmodel_AndCondition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AndCondition_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the entity definition's pointer to the native static initialiser for this class.
  /// Nothing is returned; the only result is a possible pending error.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AndCondition_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload bound to the native createObject that takes a model; the parameterless overload
  /// further down binds to a separate native entry point.
  /// </summary>
  public new static Domainmodel_AndCondition createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_AndCondition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AndCondition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AndCondition_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to view pObj as this class, then wraps the resulting pointer.
  /// </summary>
  public new static Domainmodel_AndCondition cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_AndCondition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AndCondition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AndCondition_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the explicit native entry point when a subclass overrides getAttr, as isA does; attrName
  /// crosses to native code as a string.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The attribute value is wrapped with ownership false, and native errors are surfaced as
    // managed exceptions.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AndCondition_getAttrSwigExplicitDomainmodel_AndCondition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AndCondition_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, choosing the entry point by override as isA
  /// does.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AndCondition_getInstanceTypeSwigExplicitDomainmodel_AndCondition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AndCondition_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer, so no wrapper is needed to ask the native side for the class name.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AndCondition_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject, bound to a second native entry point.
  /// </summary>
  public new static Domainmodel_AndCondition createObject() {
    Domainmodel_AndCondition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AndCondition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AndCondition_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, then wires up the director callbacks. The
  /// pending-error check runs first, so callbacks are never connected after a failed creation.
  /// </summary>
  public Domainmodel_AndCondition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AndCondition(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because it passes swigCPtr to the native connect
    // call. Wrappers built from an existing pointer through the other constructor do not connect
    // callbacks.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder once its delegate fields have been filled by
    // SwigDirectorConnect.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager MemMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction trans = MemMgr.GetCurrentTransaction();
}
  /// <summary>
  /// Builds a callback only for each virtual method a subclass overrides, leaving the other fields
  /// null, then passes all 29 fields to the native object in one call. The field index, the
  /// swigMethodTypes index and the delegate type index must stay aligned, and the argument order
  /// must match the native connect call. For a plain Domainmodel_AndCondition no method is declared
  /// in a subclass, so every check is false and every argument is null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_AndCondition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_AndCondition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_AndCondition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_AndCondition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_AndCondition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_AndCondition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_AndCondition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_AndCondition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_AndCondition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_AndCondition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_AndCondition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_AndCondition_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, which swigMethodTypes12 (string) and swigMethodTypes13
    // (OdDAI_Entity) tell apart. Overriding only the string form sets swigDelegate12 and leaves
    // swigDelegate13 null.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_AndCondition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_AndCondition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf is split the same way: index 14 for the string name, index 15 for the entity
    // definition.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_AndCondition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_AndCondition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_AndCondition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_AndCondition_17(SwigDirectorMethodgetAttr);
    // testAttr is split the same way: index 18 for the string name, index 19 for the
    // OdDAI_Attribute form.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_AndCondition_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_AndCondition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_AndCondition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_AndCondition_21(SwigDirectorMethodresetInverseCounterParts);
    // putAttr is split by its first parameter: index 22 for a string name, index 23 for an
    // OdDAI_ExplicitAttribute.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_AndCondition_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_AndCondition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_AndCondition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_AndCondition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_AndCondition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_AndCondition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_AndCondition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Null arguments leave the matching native virtual methods without a managed callback.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AndCondition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given name and parameter types, public or not,
  /// on the runtime type, and reports whether its most-derived declaration lies in a subclass.
  /// Example: for class MyCond : Domainmodel_AndCondition overriding isA, GetMethod returns
  /// MyCond.isA and the result is true. For a plain instance, the declaring type is
  /// Domainmodel_AndCondition or one of its bases, and IsSubclassOf is false because a type is not
  /// a subclass of itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AndCondition));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX calls. It wraps the incoming class pointer, calls queryX virtually
  /// so the subclass override runs, and hands back the raw native pointer of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the class description produced by the isA override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Each exception from the override is caught and reported to the native side through
  /// DOMAINMODEL_Globals, so it does not leave the callback as a managed exception. Catch clauses
  /// are tried in order: the OdEdEmptyInput and OdEdOtherInput handlers come before OdError, and
  /// System.Exception takes whatever is left.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput EmptyInputEx) {
      DOMAINMODEL_Globals.throw_native_OdError(EmptyInputEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput OdEdOtherInputEx) {
      DOMAINMODEL_Globals.throw_native_OdError(OdEdOtherInputEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError OdErrorEx) {
      DOMAINMODEL_Globals.throw_native_OdError(OdErrorEx);
    } catch (System.Exception SystemEx) {
      // Any other exception reaches the native side only as its ToString text.
      DOMAINMODEL_Globals.throw_native_exception_string(SystemEx.ToString());
    }
  }

  /// <summary>
  /// The enum result of drawableType is converted to int, the type the native callback declares.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }


  /// <summary>
  /// The body runs as a Func&lt;IntPtr&gt; that is invoked at once at the end, with the same catch
  /// order as SwigDirectorMethodcopyFrom.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr> ldrFun = () =>
    {
      try {
        HandleRef tmpRet = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return tmpRet.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput EmptyInputEx) {
        DOMAINMODEL_Globals.throw_native_OdError(EmptyInputEx);
        // The rethrow after reporting is needed because the lambda must return an IntPtr or throw
        // on every path; unlike the void wrappers, it cannot just fall through after a catch.
        throw EmptyInputEx;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput OdEdOtherInputEx) {
        DOMAINMODEL_Globals.throw_native_OdError(OdEdOtherInputEx);
        throw OdEdOtherInputEx;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError OdErrorEx) {
        DOMAINMODEL_Globals.throw_native_OdError(OdErrorEx);
        throw OdErrorEx;
      } catch (System.Exception SystemEx) {
        DOMAINMODEL_Globals.throw_native_exception_string(SystemEx.ToString());
        throw SystemEx;
      }
    };
      return (IntPtr)(ldrFun());
  }

  /// <summary>
  /// Wraps the cache pointer and passes it to setGsNode, reporting exceptions as
  /// SwigDirectorMethodcopyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput EmptyInputEx) {
      DOMAINMODEL_Globals.throw_native_OdError(EmptyInputEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput OdEdOtherInputEx) {
      DOMAINMODEL_Globals.throw_native_OdError(OdEdOtherInputEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError OdErrorEx) {
      DOMAINMODEL_Globals.throw_native_OdError(OdErrorEx);
    } catch (System.Exception SystemEx) {
      DOMAINMODEL_Globals.throw_native_exception_string(SystemEx.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the cache object from gsNode.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// arg0 is the native viewport-draw context, wrapped before subViewportDraw is called; exceptions
  /// are reported as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput EmptyInputEx) {
      DOMAINMODEL_Globals.throw_native_OdError(EmptyInputEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput OdEdOtherInputEx) {
      DOMAINMODEL_Globals.throw_native_OdError(OdEdOtherInputEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError OdErrorEx) {
      DOMAINMODEL_Globals.throw_native_OdError(OdErrorEx);
    } catch (System.Exception SystemEx) {
      DOMAINMODEL_Globals.throw_native_exception_string(SystemEx.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the flags from subViewportDrawLogicalFlags
  /// unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw pointer of the model that owns this instance.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Callback for the string overload of isInstanceOf, connected through swigDelegate12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return ret;
  }

  /// <summary>
  /// Callback for the OdDAI_Entity overload, connected through swigDelegate13; the native entity
  /// pointer is wrapped first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// String overload of isKindOf, connected through swigDelegate14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return ret;
  }

  /// <summary>
  /// Entity overload of isKindOf, connected through swigDelegate15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the raw pointer of the entity definition given by getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same report-then-rethrow Func pattern as SwigDirectorMethodid and passes back the raw
  /// pointer of the getAttr result.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr> ldrFun = () =>
    {
      try {
        HandleRef tmpRet = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return tmpRet.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput EmptyInputEx) {
        DOMAINMODEL_Globals.throw_native_OdError(EmptyInputEx);
        throw EmptyInputEx;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput OdEdOtherInputEx) {
        DOMAINMODEL_Globals.throw_native_OdError(OdEdOtherInputEx);
        throw OdEdOtherInputEx;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError OdErrorEx) {
        DOMAINMODEL_Globals.throw_native_OdError(OdErrorEx);
        throw OdErrorEx;
      } catch (System.Exception SystemEx) {
        DOMAINMODEL_Globals.throw_native_exception_string(SystemEx.ToString());
        throw SystemEx;
      }
    };
      return (IntPtr)(ldrFun());
  }

  /// <summary>
  /// String form of testAttr, connected through swigDelegate18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return ret;
  }

  /// <summary>
  /// OdDAI_Attribute form, connected through swigDelegate19. The attribute is wrapped with true as
  /// the second GetRXObject argument, where most wrappers here pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return ret;
  }

  /// <summary>
  /// Takes no arguments, so only exceptions from the override need handling, in the same catch
  /// order as SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput EmptyInputEx) {
      DOMAINMODEL_Globals.throw_native_OdError(EmptyInputEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput OdEdOtherInputEx) {
      DOMAINMODEL_Globals.throw_native_OdError(OdEdOtherInputEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError OdErrorEx) {
      DOMAINMODEL_Globals.throw_native_OdError(OdErrorEx);
    } catch (System.Exception SystemEx) {
      DOMAINMODEL_Globals.throw_native_exception_string(SystemEx.ToString());
    }
  }

  /// <summary>
  /// Mirrors SwigDirectorMethodsetInverseCounterParts for resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput EmptyInputEx) {
      DOMAINMODEL_Globals.throw_native_OdError(EmptyInputEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput OdEdOtherInputEx) {
      DOMAINMODEL_Globals.throw_native_OdError(OdEdOtherInputEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError OdErrorEx) {
      DOMAINMODEL_Globals.throw_native_OdError(OdErrorEx);
    } catch (System.Exception SystemEx) {
      DOMAINMODEL_Globals.throw_native_exception_string(SystemEx.ToString());
    }
  }

  /// <summary>
  /// The value is wrapped with ownership false, so the wrapper does not take over the native value.
  /// putAttr is called virtually, so a subclass override receives it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool ret = putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Explicit-attribute overload of putAttr, connected through swigDelegate23. The attribute is
  /// wrapped with true as the second GetRXObject argument, and the value is wrapped with ownership
  /// false.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool ret = putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// unsetAttr returns nothing, so after an exception is reported the callback simply returns.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput EmptyInputEx) {
      DOMAINMODEL_Globals.throw_native_OdError(EmptyInputEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput OdEdOtherInputEx) {
      DOMAINMODEL_Globals.throw_native_OdError(OdEdOtherInputEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError OdErrorEx) {
      DOMAINMODEL_Globals.throw_native_OdError(OdErrorEx);
    } catch (System.Exception SystemEx) {
      DOMAINMODEL_Globals.throw_native_exception_string(SystemEx.ToString());
    }
  }

  /// <summary>
  /// The comparison result of comparedToLateImpl is converted to int for the native callback.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int ret = (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Exceptions from copyFromLateImpl are reported as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput EmptyInputEx) {
      DOMAINMODEL_Globals.throw_native_OdError(EmptyInputEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput OdEdOtherInputEx) {
      DOMAINMODEL_Globals.throw_native_OdError(OdEdOtherInputEx);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError OdErrorEx) {
      DOMAINMODEL_Globals.throw_native_OdError(OdErrorEx);
    } catch (System.Exception SystemEx) {
      DOMAINMODEL_Globals.throw_native_exception_string(SystemEx.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the bool from copyFromEarlyImpl unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool ret = this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }


  /// <summary>
  /// Uses the same Func pattern as SwigDirectorMethodid and passes back the raw pointer of the key
  /// collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    Func<IntPtr> ldrFun = () =>
    {
      try {
        HandleRef tmpRet = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return tmpRet.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput EmptyInputEx) {
        DOMAINMODEL_Globals.throw_native_OdError(EmptyInputEx);
        throw EmptyInputEx;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput OdEdOtherInputEx) {
        DOMAINMODEL_Globals.throw_native_OdError(OdEdOtherInputEx);
        throw OdEdOtherInputEx;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError OdErrorEx) {
        DOMAINMODEL_Globals.throw_native_OdError(OdErrorEx);
        throw OdErrorEx;
      } catch (System.Exception SystemEx) {
        DOMAINMODEL_Globals.throw_native_exception_string(SystemEx.ToString());
        throw SystemEx;
      }
    };
      return (IntPtr)(ldrFun());
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to pick one overload; index N pairs with
  /// swigDelegateN and SwigDelegateDomainmodel_AndCondition_N. An empty array matches only a
  /// parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{ };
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
  /// <summary>
  /// The string list here and the OdDAI_Entity list at index 13 separate the two isInstanceOf
  /// overloads.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  /// <summary>
  /// OdDAI_Attribute separates this testAttr overload from the string one at index 18.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  /// <summary>
  /// Both putAttr lists share OdRxValue as the second parameter, so only the first parameter type
  /// tells them apart.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };

  /// <summary>
  /// Signatures of the native callbacks: object arguments and results cross as IntPtr, strings as
  /// string, and enum results as int. Each signature must stay in step with the SwigDirectorMethod
  /// wrapper that SwigDirectorConnect binds to it.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_AndCondition_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_AndCondition_1();
  public delegate void SwigDelegateDomainmodel_AndCondition_2(IntPtr pSource);
  /// <summary>
  /// int because SwigDirectorMethoddrawableType converts the drawableType enum before returning it.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_AndCondition_3();
  public delegate bool SwigDelegateDomainmodel_AndCondition_4();
  public delegate IntPtr SwigDelegateDomainmodel_AndCondition_5();
  public delegate void SwigDelegateDomainmodel_AndCondition_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AndCondition_7();
  public delegate void SwigDelegateDomainmodel_AndCondition_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AndCondition_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AndCondition_10();
  public delegate IntPtr SwigDelegateDomainmodel_AndCondition_11();
  public delegate bool SwigDelegateDomainmodel_AndCondition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AndCondition_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AndCondition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AndCondition_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AndCondition_16();
  public delegate IntPtr SwigDelegateDomainmodel_AndCondition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AndCondition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AndCondition_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AndCondition_20();
  public delegate void SwigDelegateDomainmodel_AndCondition_21();
  public delegate bool SwigDelegateDomainmodel_AndCondition_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AndCondition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_AndCondition_24(string explicitAttrName);
  /// <summary>
  /// int carries the comparison result that SwigDirectorMethodcomparedToLateImpl converts.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_AndCondition_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AndCondition_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AndCondition_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AndCondition_28();

}

}
