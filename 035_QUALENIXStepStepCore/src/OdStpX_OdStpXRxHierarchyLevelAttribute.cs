/*
 * Wraps a native hierarchy-level attribute in the same way: a reflection check picks the explicit
 * or plain native entry for isA, queryX and Value, and pending native exceptions are rethrown
 * after each call. The static cast, desc and createObject methods turn native pointers into
 * managed objects through Helpers.GetRXObject. The parameterless constructor connects director
 * delegates for overridden methods. copyFrom appears here only as a callback, and it forwards to
 * the inherited copyFrom.
 */
namespace QUALENIX.Step.StepCore {

using System;
using System.Runtime.InteropServices;

public class OdStpX_OdStpXRxHierarchyLevelAttribute : QUALENIX.Kernel.TD_RootIntegrated.OdRxHierarchyLevelAttribute {
  /// <summary>
  /// Pointer to the native object as this class sees it; it is set to zero on Dispose so the native
  /// delete never runs twice.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Slots 0 to 3 hold the callbacks for queryX, isA, copyFrom and Value, in that order; this is
  /// not the order in which the methods appear in the class. A slot stays null when no subclass
  /// overrides its method.
  /// </summary>
  private SwigDelegateOdStpX_OdStpXRxHierarchyLevelAttribute_0 swigDelegate0;
  private SwigDelegateOdStpX_OdStpXRxHierarchyLevelAttribute_1 swigDelegate1;
  private SwigDelegateOdStpX_OdStpXRxHierarchyLevelAttribute_2 swigDelegate2;
  private SwigDelegateOdStpX_OdStpXRxHierarchyLevelAttribute_3 swigDelegate3;
  private object locker = new object();

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStpX_OdStpXRxHierarchyLevelAttribute(IntPtr cPtr, bool cMemoryOwn) : base(StepCore_GlobalsPINVOKE.OdStpX_OdStpXRxHierarchyLevelAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStpX_OdStpXRxHierarchyLevelAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// The native delete runs only once and only when this wrapper owns the object. Clearing the flag
  /// first makes a repeated Dispose skip it, and base.Dispose still runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          StepCore_GlobalsPINVOKE.delete_OdStpX_OdStpXRxHierarchyLevelAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The pointer from the native cast goes through Helpers.GetRXObject with true, true. cast and
  /// createObject pass true as the first flag, while desc, isA and queryX pass false.
  /// </summary>
  public static OdStpX_OdStpXRxHierarchyLevelAttribute cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdStpX_OdStpXRxHierarchyLevelAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStpX_OdStpXRxHierarchyLevelAttribute>(StepCore_GlobalsPINVOKE.OdStpX_OdStpXRxHierarchyLevelAttribute_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(StepCore_GlobalsPINVOKE.OdStpX_OdStpXRxHierarchyLevelAttribute_desc(), false, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // isA is checked with swigMethodTypes1, not slot 0, because the slot numbers follow
    // SwigDirectorConnect rather than the order of the methods.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? StepCore_GlobalsPINVOKE.OdStpX_OdStpXRxHierarchyLevelAttribute_isASwigExplicitOdStpX_OdStpXRxHierarchyLevelAttribute(swigCPtr) : StepCore_GlobalsPINVOKE.OdStpX_OdStpXRxHierarchyLevelAttribute_isA(swigCPtr), false, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // queryX uses swigMethodTypes0 and hands the protocol class to native code as its raw pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? StepCore_GlobalsPINVOKE.OdStpX_OdStpXRxHierarchyLevelAttribute_queryXSwigExplicitOdStpX_OdStpXRxHierarchyLevelAttribute(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : StepCore_GlobalsPINVOKE.OdStpX_OdStpXRxHierarchyLevelAttribute_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string Value(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue value) {
    string ret = (SwigDerivedClassHasMethod("Value", swigMethodTypes3) ? StepCore_GlobalsPINVOKE.OdStpX_OdStpXRxHierarchyLevelAttribute_ValueSwigExplicitOdStpX_OdStpXRxHierarchyLevelAttribute(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(value)) : StepCore_GlobalsPINVOKE.OdStpX_OdStpXRxHierarchyLevelAttribute_Value(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(value)));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = StepCore_GlobalsPINVOKE.OdStpX_OdStpXRxHierarchyLevelAttribute_getRealClassName(ptr);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdStpX_OdStpXRxHierarchyLevelAttribute createObject() {
    OdStpX_OdStpXRxHierarchyLevelAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStpX_OdStpXRxHierarchyLevelAttribute>(StepCore_GlobalsPINVOKE.OdStpX_OdStpXRxHierarchyLevelAttribute_createObject(), true, true);
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created and owned here, and the pending-exception check comes before
  /// SwigDirectorConnect. The instance is then handed to
  /// DelegateHolder.OnHoldSwigDirectorDelegates, and the current transaction is requested from the
  /// memory manager.
  /// </summary>
  public OdStpX_OdStpXRxHierarchyLevelAttribute() : this(StepCore_GlobalsPINVOKE.new_OdStpX_OdStpXRxHierarchyLevelAttribute(), true) {
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool created = (this.GetType() != typeof(OdStpX_OdStpXRxHierarchyLevelAttribute));
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdStpX_OdStpXRxHierarchyLevelAttribute>(this);
    var mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mm.GetCurrentTransaction();
  }

  /// <summary>
  /// All four slots are passed together in slot order. A subclass that overrides only Value sends
  /// null for slots 0 to 2 and a delegate for slot 3.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStpX_OdStpXRxHierarchyLevelAttribute_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStpX_OdStpXRxHierarchyLevelAttribute_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStpX_OdStpXRxHierarchyLevelAttribute_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("Value", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStpX_OdStpXRxHierarchyLevelAttribute_3(SwigDirectorMethodValue);
    StepCore_GlobalsPINVOKE.OdStpX_OdStpXRxHierarchyLevelAttribute_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  /// <summary>
  /// The exact parameter types select one overload. The result is true only when that overload is
  /// declared on a strict subclass, and false for this class itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStpX_OdStpXRxHierarchyLevelAttribute));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The native class pointer is wrapped with false, false before the override is called. Only the
  /// raw handle of the returned object crosses back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The source is wrapped with false, false. The three Od error types go to throw_native_OdError,
  /// and any other exception goes to the native side as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      StepCore_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      StepCore_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The returned string is marshaled to native code as a UTF-16 pointer. The native value is
  /// wrapped without ownership, so the temporary OdRxValue does not delete it.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodValue(IntPtr value) {
    return Value(new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(value, false));
  }

  /// <summary>
  /// These are the exact signatures reflection matches, numbered to line up with the delegate slots
  /// and the SwigDelegate types below.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  public delegate IntPtr SwigDelegateOdStpX_OdStpXRxHierarchyLevelAttribute_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdStpX_OdStpXRxHierarchyLevelAttribute_1();
  public delegate void SwigDelegateOdStpX_OdStpXRxHierarchyLevelAttribute_2(IntPtr pSource);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStpX_OdStpXRxHierarchyLevelAttribute_3(IntPtr value);
}

}
