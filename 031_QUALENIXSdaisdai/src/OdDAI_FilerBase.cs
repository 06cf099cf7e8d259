/*
 * Wraps a native filer object behind a handle and forwards model reading and writing, type queries
 * and casts to native entry points in sdai_GlobalsPINVOKE. After each native call it checks for a
 * pending native exception and throws it as a managed one. Subclassing is supported through
 * callbacks: the protected constructor creates the native object, finds which of six virtual
 * methods the derived type overrides, and registers delegates for them with the native side.
 * Native code can then reach those managed overrides through the SwigDirectorMethod* adapters. The
 * adapters convert pointers to wrappers and back, and they pass managed exceptions back to native
 * code rather than letting them escape.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_FilerBase : QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
/// <summary>
/// The base class gets the upcast pointer while this class keeps the original one in swigCPtr;
/// cMemoryOwn decides whether Dispose deletes the native object.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_FilerBase(System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_FilerBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_FilerBase obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
    // method failing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The ownership flag is cleared before the native delete, so a second Dispose call skips
    // deletion. The handle is zeroed whether or not this object owned it, and the base class is
    // disposed in every case.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_FilerBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Callback signatures as native code sees them: objects travel as raw IntPtr values and OdResult
  /// travels as int.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_FilerBase_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_FilerBase_1();
  public delegate void SwigDelegateOdDAI_FilerBase_2(IntPtr pSource);
  public delegate void SwigDelegateOdDAI_FilerBase_3();
  public delegate int SwigDelegateOdDAI_FilerBase_4();
  public delegate int SwigDelegateOdDAI_FilerBase_5();

  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field stays null unless the runtime type overrides the matching method, and a
  /// null entry tells native code to keep its own implementation.
  /// </summary>
  private SwigDelegateOdDAI_FilerBase_0 swigDelegate0;
  private SwigDelegateOdDAI_FilerBase_1 swigDelegate1;
  private SwigDelegateOdDAI_FilerBase_2 swigDelegate2;
  private SwigDelegateOdDAI_FilerBase_3 swigDelegate3;
  private SwigDelegateOdDAI_FilerBase_4 swigDelegate4;
  private SwigDelegateOdDAI_FilerBase_5 swigDelegate5;
  private object locker = new object ();
  /// <summary>
  /// Each of the six virtual methods is checked by name and parameter types, and all six delegate
  /// fields, null or not, are passed in a fixed order to the native connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_FilerBase_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_FilerBase_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_FilerBase_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("calcInverseAttributes", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_FilerBase_3(SwigDirectorMethodcalcInverseAttributes);
    if (SwigDerivedClassHasMethod("doReadModel", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_FilerBase_4(SwigDirectorMethoddoReadModel);
    if (SwigDerivedClassHasMethod("doWriteModel", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_FilerBase_5(SwigDirectorMethoddoWriteModel);
    sdai_GlobalsPINVOKE.OdDAI_FilerBase_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// Looks up the instance method, public or not, with exactly these parameter types. For an object
  /// whose type overrides doReadModel, DeclaringType is that subclass and the result is true. For a
  /// plain OdDAI_FilerBase the result is false, because a type is not a subclass of itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_FilerBase));
    return hasDerivedMethod;
  }

  /// <summary>
  /// These arrays select the overload that SwigDerivedClassHasMethod looks up; an empty array means
  /// the parameterless one.
  /// </summary>
  static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Wraps the incoming native class pointer, runs the managed queryX, and returns the native
  /// handle of the result; a null result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// Exceptions are caught here so none crosses into native code. The catch clauses go from most to
  /// least specific: OdError-based ones are rethrown natively as errors, and any other exception is
  /// passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  /// <summary>
  /// Same exception bridging as the copyFrom callback, for a method with no arguments.
  /// </summary>
  private void SwigDirectorMethodcalcInverseAttributes() {
    try {
      calcInverseAttributes();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  /// <summary>
  /// The OdResult from the override is returned to native code as its integer value.
  /// </summary>
  private int SwigDirectorMethoddoReadModel() {
    return (int)doReadModel();
  }

  static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private int SwigDirectorMethoddoWriteModel() {
    return (int)doWriteModel();
  }

  /// <summary>
  /// Only derived types or this class can call this constructor; it creates a native object that
  /// this wrapper owns.
  /// </summary>
  protected OdDAI_FilerBase() : this(sdai_GlobalsPINVOKE.new_OdDAI_FilerBase(), true) {
    // The pending-exception check runs before the callbacks are connected, so a failed native
    // construction never gets to register delegates.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool director = this.GetType()!=typeof(OdDAI_FilerBase);
    SwigDirectorConnect();
// A delegate handed to native code must stay reachable for as long as native code may call it, and
// this object, which holds the six delegates, is passed to DelegateHolder.
QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();  }

  protected virtual void calcInverseAttributes() {
    // When a subclass overrides this method, the explicit native entry runs the native
    // implementation directly. A base call from the override therefore does not dispatch back into
    // the managed override again.
    if (SwigDerivedClassHasMethod("calcInverseAttributes", swigMethodTypes3)) sdai_GlobalsPINVOKE.OdDAI_FilerBase_calcInverseAttributesSwigExplicitOdDAI_FilerBase(swigCPtr); else sdai_GlobalsPINVOKE.OdDAI_FilerBase_calcInverseAttributes(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult doReadModel() {
    // The native integer result is cast to OdResult, and a native exception is thrown here only
    // after the call returns.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)sdai_GlobalsPINVOKE.OdDAI_FilerBase_doReadModel(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult doWriteModel() {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)sdai_GlobalsPINVOKE.OdDAI_FilerBase_doWriteModel(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_FilerBase cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native cast result is wrapped into an OdDAI_FilerBase, or a pending native exception is
    // thrown.
    OdDAI_FilerBase ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_FilerBase>(sdai_GlobalsPINVOKE.OdDAI_FilerBase_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the class descriptor from a static native call, with no instance needed.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_FilerBase_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Uses the same explicit-versus-virtual choice as calcInverseAttributes, so an overriding isA
    // can call the base version without re-entering itself.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? sdai_GlobalsPINVOKE.OdDAI_FilerBase_isASwigExplicitOdDAI_FilerBase(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_FilerBase_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The protocol class goes through getCPtr, so a null argument reaches native code as a zero
    // pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? sdai_GlobalsPINVOKE.OdDAI_FilerBase_queryXSwigExplicitOdDAI_FilerBase(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_FilerBase_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_FilerBase createObject() {
    // Creates a new native instance through the native factory and wraps it.
    OdDAI_FilerBase ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_FilerBase>(sdai_GlobalsPINVOKE.OdDAI_FilerBase_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult readModel(OdDAI_Model model, QUALENIX.Kernel.TD_RootIntegrated.OdDbHostAppProgressMeter meter) {
    // Null model or meter arguments reach native code as zero pointers. Failure is reported
    // through the returned OdResult, and only pending native exceptions are thrown.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)sdai_GlobalsPINVOKE.OdDAI_FilerBase_readModel(swigCPtr, OdDAI_Model.getCPtr(model), QUALENIX.Kernel.TD_RootIntegrated.OdDbHostAppProgressMeter.getCPtr(meter));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult writeModel(OdDAI_Model model, QUALENIX.Kernel.TD_RootIntegrated.OdDbHostAppProgressMeter meter) {
    // Mirrors readModel for writing, using the same argument conversion and exception check.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)sdai_GlobalsPINVOKE.OdDAI_FilerBase_writeModel(swigCPtr, OdDAI_Model.getCPtr(model), QUALENIX.Kernel.TD_RootIntegrated.OdDbHostAppProgressMeter.getCPtr(meter));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(System.IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper and returns the string produced by the native side
    // for it.
    string ret = sdai_GlobalsPINVOKE.OdDAI_FilerBase_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
