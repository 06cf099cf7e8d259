/*
 * Wraps a native header-section object through P/Invoke calls on sdai_GlobalsPINVOKE, keeping the
 * native pointer in swigCPtr. After every native call the code checks SWIGPendingException and
 * rethrows any exception the native side left pending. The parameterless constructor creates a
 * native object and wires director callbacks, so a C# subclass that overrides queryX, isA,
 * copyFrom or initialize has that override called from native code. In turn, the queryX, isA and
 * initialize overrides here call the explicit native entry point when a subclass declares the
 * method, and the plain entry point otherwise. Entities are appended and fetched by header entity
 * type, which is passed to native code as an int.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;

public class OdDAI_OdHeaderSection : QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Native pointer for this wrapper. Dispose resets it to a zero handle, so calls made after
  /// disposal pass IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Stays null unless a subclass overrides the matching method. All four are handed to
  /// director_connect, and the fields keep the delegates reachable while native code may call them.
  /// </summary>
  private SwigDelegateOdDAI_OdHeaderSection_0 swigDelegate0;
  private SwigDelegateOdDAI_OdHeaderSection_1 swigDelegate1;
  private SwigDelegateOdDAI_OdHeaderSection_2 swigDelegate2;
  private SwigDelegateOdDAI_OdHeaderSection_3 swigDelegate3;
  private object locker = new object();

  /// <summary>
  /// The base class gets the upcast pointer while swigCPtr keeps the original one. cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_OdHeaderSection(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_OdHeaderSection_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_OdHeaderSection obj) {
    // A null wrapper maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance. The native object is deleted only if this wrapper owns it.
  /// The pointer is cleared whether or not it is owned, and base.Dispose always runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before deleting, so a repeated Dispose can't delete the
          // same native object twice.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_OdHeaderSection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  public static new OdDAI_OdHeaderSection cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks native code to cast pObj to this class and wraps the returned pointer.
    OdDAI_OdHeaderSection ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_OdHeaderSection>(sdai_GlobalsPINVOKE.OdDAI_OdHeaderSection_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_OdHeaderSection_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If the runtime type declares its own isA, the explicit entry point is called so that native
    // code runs its own implementation rather than routing back through the director.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? sdai_GlobalsPINVOKE.OdDAI_OdHeaderSection_isASwigExplicitOdDAI_OdHeaderSection(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_OdHeaderSection_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? sdai_GlobalsPINVOKE.OdDAI_OdHeaderSection_queryXSwigExplicitOdDAI_OdHeaderSection(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_OdHeaderSection_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void appendEntity(OdDAI_OdHeaderEntityType headerEntityType, OdDAI_ApplicationInstance pEntity) {
    // The enum goes across as its int value.
    sdai_GlobalsPINVOKE.OdDAI_OdHeaderSection_appendEntity(swigCPtr, (int)headerEntityType, OdDAI_ApplicationInstance.getCPtr(pEntity));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ApplicationInstance getEntityByType(OdDAI_OdHeaderEntityType headerEntityType) {
    OdDAI_ApplicationInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(sdai_GlobalsPINVOKE.OdDAI_OdHeaderSection_getEntityByType(swigCPtr, (int)headerEntityType), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void initialize() {
    // Same dispatch rule as isA: a subclass override selects the explicit native initialize.
    if (SwigDerivedClassHasMethod("initialize", swigMethodTypes3)) sdai_GlobalsPINVOKE.OdDAI_OdHeaderSection_initializeSwigExplicitOdDAI_OdHeaderSection(swigCPtr); else sdai_GlobalsPINVOKE.OdDAI_OdHeaderSection_initialize(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_OdHeaderSection_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_OdHeaderSection createObject() {
    OdDAI_OdHeaderSection ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_OdHeaderSection>(sdai_GlobalsPINVOKE.OdDAI_OdHeaderSection_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_OdHeaderSection() : this(sdai_GlobalsPINVOKE.new_OdDAI_OdHeaderSection(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool SwigDirectorsEnabled = typeof(OdDAI_OdHeaderSection) != this.GetType() ;
    // Must run after the native object exists, because it passes swigCPtr to director_connect.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_OdHeaderSection>(this);
    var mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for each method the runtime type overrides, then registers all four
  /// slots with native code in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDAI_OdHeaderSection_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDAI_OdHeaderSection_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDAI_OdHeaderSection_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("initialize", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDAI_OdHeaderSection_3(SwigDirectorMethodinitialize);
    sdai_GlobalsPINVOKE.OdDAI_OdHeaderSection_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type. It returns true
  /// only when the declaring type is a strict subclass. For a plain OdDAI_OdHeaderSection, isA is
  /// found on that class itself, and IsSubclassOf returns false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_OdHeaderSection));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code: it wraps the incoming class pointer, calls the C# queryX, and returns
  /// the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Every exception is caught here, so none leaves the callback as a managed exception.
  /// OdEdEmptyInput, OdEdOtherInput and OdError are raised on the native side as OdError, and
  /// anything else as its string form.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eke) {
	    sdai_Globals.throw_native_OdError(eke);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eko) {
	    sdai_Globals.throw_native_OdError(eko);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
	    sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same exception translation as the copyFrom callback, applied to initialize.
  /// </summary>
  private void SwigDirectorMethodinitialize() {
    try {
      initialize();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eke) {
	    sdai_Globals.throw_native_OdError(eke);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eko) {
	    sdai_Globals.throw_native_OdError(eko);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
	    sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Signatures match the four director slots in order: queryX, isA, copyFrom, initialize.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_OdHeaderSection_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_OdHeaderSection_1();
  public delegate void SwigDelegateOdDAI_OdHeaderSection_2(IntPtr pSource);
  public delegate void SwigDelegateOdDAI_OdHeaderSection_3();

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod to pick the exact overload. Empty arrays
  /// match the parameterless isA and initialize.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
}
}
