/*
 * Wraps a native object that reads, replaces, adds and deletes EC class instances attached to a
 * DGN element, forwarding each call to TG_Db_GlobalsPINVOKE and rethrowing any error the native
 * side recorded as a managed exception. Each public virtual method chooses between two native
 * entry points, depending on whether a managed subclass overrides it; reflection on exact
 * parameter types decides. In the other direction, SwigDirectorConnect hands native code one
 * delegate per overridden method, so native callers reach the managed override through the
 * SwigDirectorMethod adapters. Those adapters turn raw pointers into wrappers and, in the void
 * callbacks and the class-reference getter, turn managed exceptions into native errors. The native
 * pointer lives in swigCPtr and is deleted in Dispose only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db {

/// <summary>
/// The native pointer is held twice: swigCPtr keeps it as given, while the base class receives the
/// upcast form. Every call in this class passes swigCPtr, so Dispose clears it before handing over
/// to base.Dispose.
/// </summary>
public class OdDgECClassInstanceElementPE : QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable during each
  /// platform-invoke call. Dispose resets it to a zero handle, which is how a later Dispose call
  /// sees that there is nothing left to release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These fields keep each callback delegate alive as long as this wrapper lives, because native
  /// code receives only function pointers in SwigDirectorConnect and the garbage collector would
  /// otherwise reclaim the delegates. The field number matches the swigMethodTypes index and the
  /// delegate type; fields for methods that are not overridden stay null.
  /// </summary>
  private SwigDelegateOdDgECClassInstanceElementPE_0 swigDelegate0;
  private SwigDelegateOdDgECClassInstanceElementPE_1 swigDelegate1;
  private SwigDelegateOdDgECClassInstanceElementPE_2 swigDelegate2;
  private SwigDelegateOdDgECClassInstanceElementPE_3 swigDelegate3;
  private SwigDelegateOdDgECClassInstanceElementPE_4 swigDelegate4;
  private SwigDelegateOdDgECClassInstanceElementPE_5 swigDelegate5;
  private SwigDelegateOdDgECClassInstanceElementPE_6 swigDelegate6;
  private SwigDelegateOdDgECClassInstanceElementPE_7 swigDelegate7;
  private SwigDelegateOdDgECClassInstanceElementPE_8 swigDelegate8;
  private SwigDelegateOdDgECClassInstanceElementPE_9 swigDelegate9;
  private SwigDelegateOdDgECClassInstanceElementPE_10 swigDelegate10;
  private SwigDelegateOdDgECClassInstanceElementPE_11 swigDelegate11;
  private SwigDelegateOdDgECClassInstanceElementPE_12 swigDelegate12;
  private SwigDelegateOdDgECClassInstanceElementPE_13 swigDelegate13;

  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgECClassInstanceElementPE(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECClassInstanceElementPE obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of this
    // line throwing. The director adapters rely on this when an override returns null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serialises Dispose calls on one wrapper. Ownership is cleared before the native
    // delete, so a repeated call skips the deletion, and the handle is zeroed whether or not the
    // wrapper owned the object. base.Dispose runs in every case, including when the handle was
    // already zero.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgECClassInstanceElementPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDgECClassInstanceElementPE cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The pointer the native cast returns is wrapped here. A null pObj reaches native code as a
    // zero pointer through getCPtr.
    OdDgECClassInstanceElementPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECClassInstanceElementPE>(TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code records errors instead of throwing across the boundary. This check after the
    // call turns a recorded error into a managed exception before any result is returned, and the
    // same check follows every native call in this class.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static, so the native class descriptor can be obtained without any wrapper instance.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // swigMethodTypes1 is empty, which matches the parameterless isA. A plain instance uses the
    // ordinary native entry. When a managed subclass overrides isA, the explicit entry is used
    // instead, so a base call from inside the override runs the native implementation rather than
    // dispatching back through the director to the override and recursing.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_isASwigExplicitOdDgECClassInstanceElementPE(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Dispatches the same way as isA, looked up with the single OdRxClass parameter in
    // swigMethodTypes0. A null protocolClass reaches native code as a null pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_queryXSwigExplicitOdDgECClassInstanceElementPE(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every get and set goes straight to the native field; nothing is cached on the managed side.
  /// </summary>
  public int m_references {
    set {
      TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_m_references_set(swigCPtr, value);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
        throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_m_references_get(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
        throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public virtual uint getECClassInstanceCount(OdDgElement obj) {
    // Returns the native count unchanged as a uint. An override of this method is also what native
    // callers reach through SwigDirectorMethodgetECClassInstanceCount.
    uint ret = SwigDerivedClassHasMethod("getECClassInstanceCount", swigMethodTypes3) ? TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_getECClassInstanceCountSwigExplicitOdDgECClassInstanceElementPE(swigCPtr, OdDgElement.getCPtr(obj)) : TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_getECClassInstanceCount(swigCPtr, OdDgElement.getCPtr(obj));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDgECClassInstance getECClassInstance(OdDgElement obj, uint uIndex) {
    // This overload is looked up with swigMethodTypes4 (element, uint) and the class-reference
    // overload with swigMethodTypes5. The two same-named methods are told apart only by those
    // parameter types.
    OdDgECClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECClassInstance>(SwigDerivedClassHasMethod("getECClassInstance", swigMethodTypes4) ? TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_getECClassInstanceSwigExplicitOdDgECClassInstanceElementPE__SWIG_0(swigCPtr, OdDgElement.getCPtr(obj), uIndex) : TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_getECClassInstance__SWIG_0(swigCPtr, OdDgElement.getCPtr(obj), uIndex), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdArray_OdSmartPtr_OdDgECClassInstance_OdObjectsAllocator getECClassInstance(OdDgElement obj, OdDgECClassReference classRef) {
    // The native result is wrapped in a new array object, with true passed in the position that
    // this class's own constructor uses for cMemoryOwn.
    OdArray_OdSmartPtr_OdDgECClassInstance_OdObjectsAllocator ret = new OdArray_OdSmartPtr_OdDgECClassInstance_OdObjectsAllocator(SwigDerivedClassHasMethod("getECClassInstance", swigMethodTypes5) ? TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_getECClassInstanceSwigExplicitOdDgECClassInstanceElementPE__SWIG_1(swigCPtr, OdDgElement.getCPtr(obj), OdDgECClassReference.getCPtr(classRef)) : TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_getECClassInstance__SWIG_1(swigCPtr, OdDgElement.getCPtr(obj), OdDgECClassReference.getCPtr(classRef)), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDgECClassInstance getECClassInstanceByLocalIndex(OdDgElement obj, uint uLocalIndex) {
    // Follows the same dispatch as the index getter but reaches a separate native entry keyed by
    // uLocalIndex. swigMethodTypes6 lists the same types as swigMethodTypes4; the lookup stays
    // distinct because it also matches on the method name.
    OdDgECClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECClassInstance>(SwigDerivedClassHasMethod("getECClassInstanceByLocalIndex", swigMethodTypes6) ? TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_getECClassInstanceByLocalIndexSwigExplicitOdDgECClassInstanceElementPE(swigCPtr, OdDgElement.getCPtr(obj), uLocalIndex) : TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_getECClassInstanceByLocalIndex(swigCPtr, OdDgElement.getCPtr(obj), uLocalIndex), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setECClassInstance(OdDgElement obj, uint uIndex, OdDgECClassInstance pClassInstance) {
    // Void methods use if/else instead of a conditional expression, but they choose between the
    // explicit and the ordinary entry in the same way. This overload is matched by (element, uint,
    // instance) in swigMethodTypes7.
    if (SwigDerivedClassHasMethod("setECClassInstance", swigMethodTypes7))
      TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_setECClassInstanceSwigExplicitOdDgECClassInstanceElementPE__SWIG_0(swigCPtr, OdDgElement.getCPtr(obj), uIndex, OdDgECClassInstance.getCPtr(pClassInstance));
    else
      TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_setECClassInstance__SWIG_0(swigCPtr, OdDgElement.getCPtr(obj), uIndex, OdDgECClassInstance.getCPtr(pClassInstance));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setECClassInstance(OdDgElement obj, OdDgECClassInstance pClassInstance) {
    // This overload has no index and is matched by swigMethodTypes8. It shares that type list with
    // addECClassInstance, and the method name separates the two.
    if (SwigDerivedClassHasMethod("setECClassInstance", swigMethodTypes8))
      TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_setECClassInstanceSwigExplicitOdDgECClassInstanceElementPE__SWIG_1(swigCPtr, OdDgElement.getCPtr(obj), OdDgECClassInstance.getCPtr(pClassInstance));
    else
      TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_setECClassInstance__SWIG_1(swigCPtr, OdDgElement.getCPtr(obj), OdDgECClassInstance.getCPtr(pClassInstance));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setECClassInstanceByLocalIndex(OdDgElement obj, uint uLocalIndex, OdDgECClassInstance pClassInstance) {
    // swigMethodTypes9 matches the same types as swigMethodTypes7; the name
    // setECClassInstanceByLocalIndex keeps the lookups apart.
    if (SwigDerivedClassHasMethod("setECClassInstanceByLocalIndex", swigMethodTypes9))
      TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_setECClassInstanceByLocalIndexSwigExplicitOdDgECClassInstanceElementPE(swigCPtr, OdDgElement.getCPtr(obj), uLocalIndex, OdDgECClassInstance.getCPtr(pClassInstance));
    else
      TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_setECClassInstanceByLocalIndex(swigCPtr, OdDgElement.getCPtr(obj), uLocalIndex, OdDgECClassInstance.getCPtr(pClassInstance));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint addECClassInstance(OdDgElement obj, OdDgECClassInstance pClassInstance) {
    // The uint from whichever native entry runs is returned unchanged.
    uint ret = SwigDerivedClassHasMethod("addECClassInstance", swigMethodTypes10) ? TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_addECClassInstanceSwigExplicitOdDgECClassInstanceElementPE(swigCPtr, OdDgElement.getCPtr(obj), OdDgECClassInstance.getCPtr(pClassInstance)) : TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_addECClassInstance(swigCPtr, OdDgElement.getCPtr(obj), OdDgECClassInstance.getCPtr(pClassInstance));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void deleteECClassInstance(OdDgElement obj, uint uIndex) {
    // The index overload here and the class-reference overload below are looked up with
    // swigMethodTypes11 and swigMethodTypes12 respectively.
    if (SwigDerivedClassHasMethod("deleteECClassInstance", swigMethodTypes11))
      TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_deleteECClassInstanceSwigExplicitOdDgECClassInstanceElementPE__SWIG_0(swigCPtr, OdDgElement.getCPtr(obj), uIndex);
    else
      TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_deleteECClassInstance__SWIG_0(swigCPtr, OdDgElement.getCPtr(obj), uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void deleteECClassInstance(OdDgElement obj, OdDgECClassReference classRef) {
    // classRef goes to native code through getCPtr, so a null reference arrives there as a zero
    // pointer.
    if (SwigDerivedClassHasMethod("deleteECClassInstance", swigMethodTypes12))
      TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_deleteECClassInstanceSwigExplicitOdDgECClassInstanceElementPE__SWIG_1(swigCPtr, OdDgElement.getCPtr(obj), OdDgECClassReference.getCPtr(classRef));
    else
      TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_deleteECClassInstance__SWIG_1(swigCPtr, OdDgElement.getCPtr(obj), OdDgECClassReference.getCPtr(classRef));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void deleteECClassInstanceByLocalIndex(OdDgElement obj, uint uIndex) {
    // Uses the same (element, uint) type list as the index delete, told apart by its name.
    if (SwigDerivedClassHasMethod("deleteECClassInstanceByLocalIndex", swigMethodTypes13))
      TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_deleteECClassInstanceByLocalIndexSwigExplicitOdDgECClassInstanceElementPE(swigCPtr, OdDgElement.getCPtr(obj), uIndex);
    else
      TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_deleteECClassInstanceByLocalIndex(swigCPtr, OdDgElement.getCPtr(obj), uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper, so no instance is needed to ask native code for
    // the class name. It is protected static, which lets subclasses call it.
    string ret = TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgECClassInstanceElementPE createObject() {
    // Asks native code to construct a new object and wraps the result, passing the same flags to
    // GetRXObject as cast does.
    OdDgECClassInstanceElementPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECClassInstanceElementPE>(TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // A delegate is created only for methods that the runtime subclass overrides; every other slot
    // is handed to native code as null. For example, a subclass that overrides only
    // addECClassInstance yields a non-null swigDelegate10 and thirteen null delegates. The
    // argument order in the connect call must match the delegate numbering.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgECClassInstanceElementPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgECClassInstanceElementPE_1(SwigDirectorMethodisA);
    // copyFrom is not declared in this class; the lookup finds whichever copyFrom(OdRxObject) the
    // runtime type exposes and checks where it was declared.
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgECClassInstanceElementPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getECClassInstanceCount", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgECClassInstanceElementPE_3(SwigDirectorMethodgetECClassInstanceCount);
    if (SwigDerivedClassHasMethod("getECClassInstance", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgECClassInstanceElementPE_4(SwigDirectorMethodgetECClassInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getECClassInstance", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgECClassInstanceElementPE_5(SwigDirectorMethodgetECClassInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("getECClassInstanceByLocalIndex", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgECClassInstanceElementPE_6(SwigDirectorMethodgetECClassInstanceByLocalIndex);
    if (SwigDerivedClassHasMethod("setECClassInstance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgECClassInstanceElementPE_7(SwigDirectorMethodsetECClassInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setECClassInstance", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgECClassInstanceElementPE_8(SwigDirectorMethodsetECClassInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setECClassInstanceByLocalIndex", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgECClassInstanceElementPE_9(SwigDirectorMethodsetECClassInstanceByLocalIndex);
    if (SwigDerivedClassHasMethod("addECClassInstance", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgECClassInstanceElementPE_10(SwigDirectorMethodaddECClassInstance);
    if (SwigDerivedClassHasMethod("deleteECClassInstance", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgECClassInstanceElementPE_11(SwigDirectorMethoddeleteECClassInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deleteECClassInstance", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgECClassInstanceElementPE_12(SwigDirectorMethoddeleteECClassInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deleteECClassInstanceByLocalIndex", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgECClassInstanceElementPE_13(SwigDirectorMethoddeleteECClassInstanceByLocalIndex);
    // The delegates are passed after they are stored in fields, so they stay reachable after this
    // method returns.
    TG_Db_GlobalsPINVOKE.OdDgECClassInstanceElementPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up an instance method of any visibility with exactly the given parameter types on the
    // runtime type, then checks whether its declaring type derives from this class. For a plain
    // OdDgECClassInstanceElementPE the declaring type is this class, and IsSubclassOf is false for
    // a type compared with itself, so the result is false. For a subclass overriding
    // getECClassInstanceCount(OdDgElement), the override is found and the result is true. The
    // reflection runs on every public call.
    return this.GetType().GetMethod(methodName, (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDgECClassInstanceElementPE));
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // This native callback wraps the incoming pointer and calls the virtual queryX, so the
    // override runs. It returns the raw handle of the result, which is zero when the override
    // returns null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of whichever OdRxClass the overriding isA produces.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // The catches pass any managed exception to TG_Db_Globals as a native error, so it does not
    // unwind out of this callback into native frames. OdError-family exceptions are passed as
    // objects and any other exception only as its ToString text. The specific types are caught
    // first and System.Exception last.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodgetECClassInstanceCount(IntPtr obj) {
    // The element pointer is wrapped for the duration of the call, and the override's uint goes
    // back to native code unchanged.
    return getECClassInstanceCount(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgElement>(obj, false, false));
  }

  private IntPtr SwigDirectorMethodgetECClassInstance__SWIG_0(IntPtr obj, uint uIndex) {
    // An override that returns null yields IntPtr.Zero through getCPtr, so native code sees a null
    // instance.
    return OdDgECClassInstance.getCPtr(getECClassInstance(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgElement>(obj, false, false), uIndex)).Handle;
  }

  private IntPtr SwigDirectorMethodgetECClassInstance__SWIG_1(IntPtr obj, IntPtr classRef) {
    try {
      // classRef is wrapped in a new OdDgECClassReference with false as the ownership flag,
      // matching the cMemoryOwn position in this class's constructor. The handle of the array
      // produced by the override is returned.
      return OdArray_OdSmartPtr_OdDgECClassInstance_OdObjectsAllocator.getCPtr(getECClassInstance(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgElement>(obj, false, false), new OdDgECClassReference(classRef, false))).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // Each catch reports the error natively and then rethrows. This method has to return an
      // IntPtr, and the throw gives every catch branch an exit the compiler accepts.
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private IntPtr SwigDirectorMethodgetECClassInstanceByLocalIndex(IntPtr obj, uint uLocalIndex) {
    return OdDgECClassInstance.getCPtr(getECClassInstanceByLocalIndex(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgElement>(obj, false, false), uLocalIndex)).Handle;
  }

  private void SwigDirectorMethodsetECClassInstance__SWIG_0(IntPtr obj, uint uIndex, IntPtr pClassInstance) {
    try {
      // The element and the class instance are wrapped with different first flags before the call.
      // Exceptions are converted as in the copyFrom adapter, after which the callback returns
      // normally to native code.
      setECClassInstance(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgElement>(obj, false, false), uIndex, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECClassInstance>(pClassInstance, true, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetECClassInstance__SWIG_1(IntPtr obj, IntPtr pClassInstance) {
    try {
      // The conversion is the same as in the indexed setter; only the uIndex argument is absent.
      setECClassInstance(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgElement>(obj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECClassInstance>(pClassInstance, true, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetECClassInstanceByLocalIndex(IntPtr obj, uint uLocalIndex, IntPtr pClassInstance) {
    try {
      // The conversion is the same as in the indexed setter, with uLocalIndex forwarded in place
      // of uIndex.
      setECClassInstanceByLocalIndex(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgElement>(obj, false, false), uLocalIndex, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECClassInstance>(pClassInstance, true, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodaddECClassInstance(IntPtr obj, IntPtr pClassInstance) {
    // The override's uint result goes back to native code unchanged; this adapter has no exception
    // conversion.
    return addECClassInstance(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgElement>(obj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECClassInstance>(pClassInstance, true, false));
  }

  private void SwigDirectorMethoddeleteECClassInstance__SWIG_0(IntPtr obj, uint uIndex) {
    try {
      // After a caught exception has been reported natively, the callback returns normally.
      deleteECClassInstance(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgElement>(obj, false, false), uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethoddeleteECClassInstance__SWIG_1(IntPtr obj, IntPtr classRef) {
    try {
      // classRef is wrapped with the ownership flag false, as in the class-reference getter
      // adapter.
      deleteECClassInstance(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgElement>(obj, false, false), new OdDgECClassReference(classRef, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethoddeleteECClassInstanceByLocalIndex(IntPtr obj, uint uIndex) {
    try {
      // The same conversion as the other void callbacks.
      deleteECClassInstanceByLocalIndex(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgElement>(obj, false, false), uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// These are the parameter-type lists for SwigDerivedClassHasMethod, indexed to match the
  /// delegate fields. Index 1 is empty for the parameterless isA. Some lists are identical: 4, 6,
  /// 11 and 13 are all (OdDgElement, uint); 7 and 9, 8 and 10, and 5 and 12 also match. Each pair
  /// or group is told apart by the method name passed with the list.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] { };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDgElement) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdDgElement), typeof(uint) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDgElement), typeof(OdDgECClassReference) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDgElement), typeof(uint) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDgElement), typeof(uint), typeof(OdDgECClassInstance) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDgElement), typeof(OdDgECClassInstance) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDgElement), typeof(uint), typeof(OdDgECClassInstance) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDgElement), typeof(OdDgECClassInstance) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDgElement), typeof(uint) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(OdDgElement), typeof(OdDgECClassReference) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgElement), typeof(uint) };

  /// <summary>
  /// These are the callback signatures native code sees: every wrapper parameter or result crosses
  /// as an IntPtr, while uint indices and counts cross unchanged. Delegate N wraps the adapter
  /// assigned to slot N in SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgECClassInstanceElementPE_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgECClassInstanceElementPE_1();
  public delegate void SwigDelegateOdDgECClassInstanceElementPE_2(IntPtr pSource);
  public delegate uint SwigDelegateOdDgECClassInstanceElementPE_3(IntPtr obj);
  public delegate IntPtr SwigDelegateOdDgECClassInstanceElementPE_4(IntPtr obj, uint uIndex);
  public delegate IntPtr SwigDelegateOdDgECClassInstanceElementPE_5(IntPtr obj, IntPtr classRef);
  public delegate IntPtr SwigDelegateOdDgECClassInstanceElementPE_6(IntPtr obj, uint uLocalIndex);
  public delegate void SwigDelegateOdDgECClassInstanceElementPE_7(IntPtr obj, uint uIndex, IntPtr pClassInstance);
  public delegate void SwigDelegateOdDgECClassInstanceElementPE_8(IntPtr obj, IntPtr pClassInstance);
  public delegate void SwigDelegateOdDgECClassInstanceElementPE_9(IntPtr obj, uint uLocalIndex, IntPtr pClassInstance);
  public delegate uint SwigDelegateOdDgECClassInstanceElementPE_10(IntPtr obj, IntPtr pClassInstance);
  public delegate void SwigDelegateOdDgECClassInstanceElementPE_11(IntPtr obj, uint uIndex);
  public delegate void SwigDelegateOdDgECClassInstanceElementPE_12(IntPtr obj, IntPtr classRef);
  public delegate void SwigDelegateOdDgECClassInstanceElementPE_13(IntPtr obj, uint uIndex);
}

}
