/*
 * Wraps a native protocol extension that collects and clones persistent-subentity naming data for
 * database objects, and lets managed subclasses override its virtual methods. Each managed call
 * forwards to a P/Invoke entry point and rethrows any pending native exception. The public
 * constructor creates an owned native object. Through SwigDirectorConnect, it registers a delegate
 * for each of the six overridable methods that a subclass actually overrides. Native code then
 * calls the private SwigDirectorMethod wrappers, which turn raw pointers into managed objects,
 * call the virtual method and return the result as a pointer or integer.
 */
namespace QUALENIX.Drawings.TD_3DSolidHistory {

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using global::System;
using global::System.Runtime.InteropServices;
using global::System.Reflection;
using global::System.ComponentModel;

public class OdDbAssocPersSubentManagerPE : OdRxObject {
  /// <summary>
  /// Pointer to this type's native object. The base class receives an upcast pointer from the
  /// constructor, so the two pointers may differ.
  /// </summary>
  private HandleRef swigCPtr;
  private SwigDelegateOdDbAssocPersSubentManagerPE_0 swigDelegate0;
  private SwigDelegateOdDbAssocPersSubentManagerPE_1 swigDelegate1;
  private SwigDelegateOdDbAssocPersSubentManagerPE_2 swigDelegate2;
  private SwigDelegateOdDbAssocPersSubentManagerPE_3 swigDelegate3;
  private SwigDelegateOdDbAssocPersSubentManagerPE_4 swigDelegate4;
  private SwigDelegateOdDbAssocPersSubentManagerPE_5 swigDelegate5;

  private object locker = new object();

  /// <summary>
  /// The pointer is upcast for OdRxObject while swigCPtr keeps the original. cMemoryOwn goes to the
  /// base class, whose swigCMemOwn flag Dispose reads.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbAssocPersSubentManagerPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_3DSolidHistory_GlobalsPINVOKE.OdDbAssocPersSubentManagerPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocPersSubentManagerPE obj) {
    // A null wrapper maps to a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
}

  /// <summary>
  /// Deletes the native object only if owned, clearing the flag first so a repeated call cannot
  /// delete twice. It then always calls base.Dispose inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_3DSolidHistory_GlobalsPINVOKE.delete_OdDbAssocPersSubentManagerPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbAssocPersSubentManagerPE cast(OdRxObject pObj) {
    OdDbAssocPersSubentManagerPE ret = Helpers.GetRXObject<OdDbAssocPersSubentManagerPE>(TD_3DSolidHistory_GlobalsPINVOKE.OdDbAssocPersSubentManagerPE_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TD_3DSolidHistory_GlobalsPINVOKE.OdDbAssocPersSubentManagerPE_desc(), false, true);
    if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When the runtime type overrides isA, the SwigExplicit entry point is used, so that
    // base.isA() from the override reaches the native implementation instead of dispatching back
    // into the override. Otherwise the ordinary entry point is called.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbAssocPersSubentManagerPE_isASwigExplicitOdDbAssocPersSubentManagerPE(swigCPtr) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbAssocPersSubentManagerPE_isA(swigCPtr), false, true);
    if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Makes the same choice as isA, keyed on an override of queryX(OdRxClass). A null
    // protocolClass is passed as a zero handle.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbAssocPersSubentManagerPE_queryXSwigExplicitOdDbAssocPersSubentManagerPE(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbAssocPersSubentManagerPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbAssocPersSubentManagerPE createObject() {
    OdDbAssocPersSubentManagerPE ret = Helpers.GetRXObject<OdDbAssocPersSubentManagerPE>(TD_3DSolidHistory_GlobalsPINVOKE.OdDbAssocPersSubentManagerPE_createObject(), true, true);
    if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a native object and checks for a native failure before connecting director
  /// delegates. It then hands the instance to DelegateHolder.
  /// </summary>
  public OdDbAssocPersSubentManagerPE() : this(TD_3DSolidHistory_GlobalsPINVOKE.new_OdDbAssocPersSubentManagerPE(), true) {
 if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<OdDbAssocPersSubentManagerPE>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  virtual public OdResult collectPersSubentNamingData(OdDbObject pObj, OdDbPersStepIdArray stepIds, OdDbPersSubentIdArray persSubentIds) {
    // Unlike isA and queryX, this always calls the plain native entry point. The object and both
    // arrays go across as their native pointers, with null becoming a zero handle.
    OdResult ret = (OdResult)TD_3DSolidHistory_GlobalsPINVOKE.OdDbAssocPersSubentManagerPE_collectPersSubentNamingData(swigCPtr, OdDbObject.getCPtr(pObj), OdDbPersStepIdArray.getCPtr(stepIds), OdDbPersSubentIdArray.getCPtr(persSubentIds));
    if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  virtual public OdResult clonePersSubentNamingData(OdDbObject pObj, OdDbAssocPersSubentManagerCloner apsmc) {
    // A null cloner reaches native code as a zero pointer.
    OdResult ret = (OdResult)TD_3DSolidHistory_GlobalsPINVOKE.OdDbAssocPersSubentManagerPE_clonePersSubentNamingData(swigCPtr, OdDbObject.getCPtr(pObj), OdDbAssocPersSubentManagerCloner.getCPtr(apsmc));
    if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  virtual public OdDbAssocPersSubentManagerPE getManagerInstance() {
    OdDbAssocPersSubentManagerPE ret = Helpers.GetRXObject<OdDbAssocPersSubentManagerPE>(SwigDerivedClassHasMethod("getManagerInstance", swigMethodTypes5) ? TD_3DSolidHistory_GlobalsPINVOKE.OdDbAssocPersSubentManagerPE_getManagerInstanceSwigExplicitOdDbAssocPersSubentManagerPE(swigCPtr) : TD_3DSolidHistory_GlobalsPINVOKE.OdDbAssocPersSubentManagerPE_getManagerInstance(swigCPtr), false, true);
    if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static helper that asks native code for the class name behind a raw pointer, without creating
  /// a wrapper for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_3DSolidHistory_GlobalsPINVOKE.OdDbAssocPersSubentManagerPE_getRealClassName(ptr);
    if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Each delegate is created only for a method that a subclass overrides. The rest go to native
    // code as null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocPersSubentManagerPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocPersSubentManagerPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocPersSubentManagerPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingData", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocPersSubentManagerPE_3(SwigDirectorMethodcollectPersSubentNamingData);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingData", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocPersSubentManagerPE_4(SwigDirectorMethodclonePersSubentNamingData);
    if (SwigDerivedClassHasMethod("getManagerInstance", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocPersSubentManagerPE_5(SwigDirectorMethodgetManagerInstance);
    TD_3DSolidHistory_GlobalsPINVOKE.OdDbAssocPersSubentManagerPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this exact type, so only overrides declared in a subclass count.
    // swigMethodTypes1 and swigMethodTypes5 are empty, matching the parameterless isA and
    // getManagerInstance.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocPersSubentManagerPE));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native callback for queryX. The class pointer is wrapped, the virtual queryX runs, and a
    // null result becomes a zero handle.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Managed exceptions are caught here and rethrown as native errors, so none unwinds through
    // the native caller. The two input-error types are matched first, and any other exception is
    // passed on as its ToString text.
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch(OdEdEmptyInput e) {
      TD_3DSolidHistory_Globals.throw_native_OdError(e);
    }
    catch(OdEdOtherInput e) {
      TD_3DSolidHistory_Globals.throw_native_OdError(e);
    }
    catch(OdError e) {
      TD_3DSolidHistory_Globals.throw_native_OdError(e);
    }
    catch(global::System.Exception e) {
      TD_3DSolidHistory_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcollectPersSubentNamingData(IntPtr pObj, IntPtr stepIds, IntPtr persSubentIds) {
    // The OdResult returned by the override goes back to native code as its integer value.
    return (int)collectPersSubentNamingData(Helpers.GetRXObject<OdDbObject>(pObj, false, false), new OdDbPersStepIdArray(stepIds, false), new OdDbPersSubentIdArray(persSubentIds, false));
  }

  private int SwigDirectorMethodclonePersSubentNamingData(IntPtr pObj, IntPtr apsmc) {
    // A zero pointer becomes a null cloner. Otherwise the wrapper is built with cMemoryOwn false,
    // so disposing it does not delete the native cloner.
    return (int)clonePersSubentNamingData(Helpers.GetRXObject<OdDbObject>(pObj, false, false), (apsmc == IntPtr.Zero) ? null : new OdDbAssocPersSubentManagerCloner(apsmc, false));
  }

  private IntPtr SwigDirectorMethodgetManagerInstance() {
    // A null result from the override becomes a zero handle through getCPtr.
    return OdDbAssocPersSubentManagerPE.getCPtr(getManagerInstance()).Handle;
  }

  /// <summary>
  /// Parameter lists, in delegate order, used to find each overridable method by exact signature.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbObject), typeof(OdDbPersStepIdArray), typeof(OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbObject), typeof(OdDbAssocPersSubentManagerCloner) };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  public delegate IntPtr SwigDelegateOdDbAssocPersSubentManagerPE_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocPersSubentManagerPE_1();
  public delegate void SwigDelegateOdDbAssocPersSubentManagerPE_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocPersSubentManagerPE_3(IntPtr pObj, IntPtr stepIds, IntPtr persSubentIds);
  public delegate int SwigDelegateOdDbAssocPersSubentManagerPE_4(IntPtr pObj, IntPtr apsmc);
  public delegate IntPtr SwigDelegateOdDbAssocPersSubentManagerPE_5();

}

}
