/*
 * Wraps a native display-as attribute object for managed code and lets a managed subclass override
 * its virtual methods. Each public method forwards through StepCore_GlobalsPINVOKE using the
 * native pointer in swigCPtr, then rethrows any exception the native call left pending. The
 * parameterless constructor connects delegates for the methods a subclass overrides. Native calls
 * to isA, queryX, copyFrom or getDisplayValue then reach the managed override through the
 * SwigDirectorMethod members. Dispose releases the native object only while this wrapper still
 * owns it.
 */
namespace QUALENIX.Step.StepCore {
using QUALENIX.Kernel.TD_RootIntegrated;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
public class OdStepRxDisplayAsAttribute : OdRxDisplayAsAttribute {
  /// <summary>
  /// Pointer to the native object as this type, kept apart from the upcast pointer held by the base
  /// wrapper; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

   [EditorBrowsable(EditorBrowsableState.Never)]
  public OdStepRxDisplayAsAttribute(IntPtr cPtr, bool cMemoryOwn) : base(StepCore_GlobalsPINVOKE.OdStepRxDisplayAsAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStepRxDisplayAsAttribute obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // the call failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The native object is deleted only when the handle is nonzero and this wrapper owns it. The
    // owning flag is cleared before the delete, so a second Dispose cannot delete twice.
    // base.Dispose runs in every case, even after an earlier Dispose zeroed the handle.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          StepCore_GlobalsPINVOKE.delete_OdStepRxDisplayAsAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdStepRxDisplayAsAttribute cast(OdRxObject pObj) {
    OdStepRxDisplayAsAttribute ret = Helpers.GetRXObject<OdStepRxDisplayAsAttribute>(StepCore_GlobalsPINVOKE.OdStepRxDisplayAsAttribute_cast(OdRxObject.getCPtr(pObj)), true, true);if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(StepCore_GlobalsPINVOKE.OdStepRxDisplayAsAttribute_desc(), false, true);if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a subclass overrides isA, the explicit entry point is used, so a base call from that
    // override reaches the native implementation instead of coming back through the connected
    // delegate. Otherwise the ordinary native call is made. queryX and getDisplayValue make the
    // same choice.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? StepCore_GlobalsPINVOKE.OdStepRxDisplayAsAttribute_isASwigExplicitOdStepRxDisplayAsAttribute(swigCPtr) : StepCore_GlobalsPINVOKE.OdStepRxDisplayAsAttribute_isA(swigCPtr)), false, true);if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? StepCore_GlobalsPINVOKE.OdStepRxDisplayAsAttribute_queryXSwigExplicitOdStepRxDisplayAsAttribute(swigCPtr, OdRxClass.getCPtr(protocolClass)) : StepCore_GlobalsPINVOKE.OdStepRxDisplayAsAttribute_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the new object typed as the base attribute class; the parameterless overload returns
  /// it typed as this class.
  /// </summary>
  public static OdRxAttribute createObject(bool bShowIndex, bool bShowObjectType) {
    OdRxAttribute ret = Helpers.GetRXObject<OdRxAttribute>(StepCore_GlobalsPINVOKE.OdStepRxDisplayAsAttribute_createObject__SWIG_0(bShowIndex, bShowObjectType), true, true);if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string getDisplayValue(OdRxValue value, bool useDynamicProperties) {
    string ret = ((SwigDerivedClassHasMethod("getDisplayValue", swigMethodTypes3)) ? StepCore_GlobalsPINVOKE.OdStepRxDisplayAsAttribute_getDisplayValueSwigExplicitOdStepRxDisplayAsAttribute(swigCPtr, OdRxValue.getCPtr(value), useDynamicProperties) : StepCore_GlobalsPINVOKE.OdStepRxDisplayAsAttribute_getDisplayValue(swigCPtr, OdRxValue.getCPtr(value), useDynamicProperties));if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShowObjectType(bool val) {
    StepCore_GlobalsPINVOKE.OdStepRxDisplayAsAttribute_setShowObjectType(swigCPtr, val); if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setShowIndex(bool val) {
    StepCore_GlobalsPINVOKE.OdStepRxDisplayAsAttribute_setShowIndex(swigCPtr, val); if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = StepCore_GlobalsPINVOKE.OdStepRxDisplayAsAttribute_getRealClassName(ptr);if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdStepRxDisplayAsAttribute createObject() {
    OdStepRxDisplayAsAttribute ret = Helpers.GetRXObject<OdStepRxDisplayAsAttribute>(StepCore_GlobalsPINVOKE.OdStepRxDisplayAsAttribute_createObject__SWIG_1(), true, true);if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order matters: the native object must exist and any pending exception must be thrown
  /// before SwigDirectorConnect hands delegates to that object.
  /// </summary>
  public OdStepRxDisplayAsAttribute() : this(StepCore_GlobalsPINVOKE.new_OdStepRxDisplayAsAttribute(), true) {
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
		MemoryManager currentMemoryManager = MemoryManager.GetMemoryManager();
		currentMemoryManager.GetCurrentTransaction();
  }

  public delegate IntPtr SwigDelegateOdStepRxDisplayAsAttribute_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdStepRxDisplayAsAttribute_1();
  public delegate void SwigDelegateOdStepRxDisplayAsAttribute_2(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepRxDisplayAsAttribute_3(IntPtr value, bool useDynamicProperties);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdStepRxDisplayAsAttribute_4(IntPtr value);

  private SwigDelegateOdStepRxDisplayAsAttribute_0 swigDelegate0;
  private SwigDelegateOdStepRxDisplayAsAttribute_1 swigDelegate1;
  private SwigDelegateOdStepRxDisplayAsAttribute_2 swigDelegate2;
  private SwigDelegateOdStepRxDisplayAsAttribute_3 swigDelegate3;
  private SwigDelegateOdStepRxDisplayAsAttribute_4 swigDelegate4;

  /// <summary>
  /// A delegate is created only for a method a subclass declares; for a plain instance all five
  /// stay null and are passed as null. The two getDisplayValue delegates are told apart by their
  /// parameter type lists.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdStepRxDisplayAsAttribute_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdStepRxDisplayAsAttribute_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdStepRxDisplayAsAttribute_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getDisplayValue", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdStepRxDisplayAsAttribute_3(SwigDirectorMethodgetDisplayValue);
    if (SwigDerivedClassHasMethod("getDisplayValue", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdStepRxDisplayAsAttribute_4(SwigDirectorMethodgetDisplayValue__SWIG_1);
    StepCore_GlobalsPINVOKE.OdStepRxDisplayAsAttribute_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// Finds the method with exactly these parameter types on the runtime type and checks whether a
  /// proper subclass declares it. Example: on a plain OdStepRxDisplayAsAttribute, isA is declared
  /// by this class itself, and IsSubclassOf is false for the same type, so the result is false; on
  /// a subclass overriding isA it is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStepRxDisplayAsAttribute));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The incoming class pointer is wrapped without ownership, so the wrapper never deletes it;
    // only the raw handle of the result goes back.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
  // Managed exceptions are not let out to the native caller: OdError-family exceptions are passed
  // on as native errors, and any other exception as its ToString text.
  try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
  } catch (OdEdEmptyInput e) {
    StepCore_Globals.throw_native_OdError(e);
  } catch (OdEdOtherInput e) {
    StepCore_Globals.throw_native_OdError(e);
  } catch (OdError e) {
    StepCore_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    StepCore_Globals.throw_native_exception_string(e.ToString());
  }

  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDisplayValue(IntPtr value, bool useDynamicProperties) {
    // The value wrapper is created without ownership because the native caller keeps the value.
    return getDisplayValue(new OdRxValue(value, false), useDynamicProperties);
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDisplayValue__SWIG_1(IntPtr value) {
    return getDisplayValue(new OdRxValue(value, false));
  }

  /// <summary>
  /// Parameter type lists for the reflection lookups; the number in each name matches the delegate
  /// and director method with that number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdRxValue), typeof(bool) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdRxValue) };
}
}
