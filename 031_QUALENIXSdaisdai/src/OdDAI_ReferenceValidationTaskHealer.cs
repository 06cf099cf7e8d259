/*
 * Wraps a native reference-validation healer and lets a managed subclass override queryX, isA,
 * copyFrom and heal so that native code calls back into the override. The public constructor
 * creates the native object and then connects callbacks. Reflection finds which of those methods
 * the runtime type overrides, and only those get delegates passed to the native side. Managed
 * calls to isA, queryX and heal use the same reflection test to choose between two native entry
 * points. Sub-healers sit in a native array exposed as m_pSubHealers and are passed to
 * addSubHealer and deleteSubhealer.
 */
using System;

namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_ReferenceValidationTaskHealer : OdDAI_ValidationHealer {
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates are kept in fields so they stay reachable as long as this wrapper while native code
  /// holds them; a field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateOdDAI_ReferenceValidationTaskHealer_0 swigDelegate0;
  private SwigDelegateOdDAI_ReferenceValidationTaskHealer_1 swigDelegate1;
  private SwigDelegateOdDAI_ReferenceValidationTaskHealer_2 swigDelegate2;
  private SwigDelegateOdDAI_ReferenceValidationTaskHealer_3 swigDelegate3;
  private object locker = new Object();

  /// <summary>
  /// The base class receives the upcast pointer; cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ReferenceValidationTaskHealer(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTaskHealer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_ReferenceValidationTaskHealer obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before the native delete so it runs at most once, then disposes the base
  /// class under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ReferenceValidationTaskHealer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDAI_ReferenceValidationTaskHealer cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_ReferenceValidationTaskHealer ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ReferenceValidationTaskHealer>(sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTaskHealer_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); 
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTaskHealer_desc(), false, true); 
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If the runtime type overrides isA, the explicitly named native entry is called instead of
    // the plain one; the reflection test looks for a method with an empty parameter list.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTaskHealer_isASwigExplicitOdDAI_ReferenceValidationTaskHealer(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTaskHealer_isA(swigCPtr)), false, true); 
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same choice as isA, made by looking up queryX with a single OdRxClass parameter.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTaskHealer_queryXSwigExplicitOdDAI_ReferenceValidationTaskHealer(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTaskHealer_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true); 
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_ReferenceValidationTaskHealer createObject() {
    OdDAI_ReferenceValidationTaskHealer ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ReferenceValidationTaskHealer>(sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTaskHealer_createObject(), true, true); 
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setter hands the array's pointer to the native field. The getter wraps the native array
  /// afresh on each read, or returns null for a zero pointer.
  /// </summary>
  public OdArray_OdDAI_ReferenceValidationTaskSubHealerBase__p_OdObjectsAllocator m_pSubHealers {
    set {
      sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTaskHealer_m_pSubHealers_set(swigCPtr, OdArray_OdDAI_ReferenceValidationTaskSubHealerBase__p_OdObjectsAllocator.getCPtr(value));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTaskHealer_m_pSubHealers_get(swigCPtr);
      OdArray_OdDAI_ReferenceValidationTaskSubHealerBase__p_OdObjectsAllocator ret = (cPtr == IntPtr.Zero) ? null : new OdArray_OdDAI_ReferenceValidationTaskSubHealerBase__p_OdObjectsAllocator(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public override OdDAI_Logical heal(OdDAI_Model model, OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams) {
    // The native entry is chosen by whether a subclass declares heal(OdDAI_Model,
    // InvalidValidationParamsBase); the native result is then wrapped as an OdDAI_Logical.
    OdDAI_Logical ret = new OdDAI_Logical(SwigDerivedClassHasMethod("heal", swigMethodTypes3) ? sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTaskHealer_healSwigExplicitOdDAI_ReferenceValidationTaskHealer(swigCPtr, OdDAI_Model.getCPtr(model), OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams)) : sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTaskHealer_heal(swigCPtr, OdDAI_Model.getCPtr(model), OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams)), true); 
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addSubHealer(OdDAI_ReferenceValidationTaskSubHealerBase pHealer) {
    sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTaskHealer_addSubHealer(swigCPtr, OdDAI_ReferenceValidationTaskSubHealerBase.getCPtr(pHealer));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void deleteSubhealer(OdDAI_ReferenceValidationTaskSubHealerBase pHealer) {
    sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTaskHealer_deleteSubhealer(swigCPtr, OdDAI_ReferenceValidationTaskSubHealerBase.getCPtr(pHealer));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected new static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTaskHealer_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters here. The native object must exist, and any pending native error must be raised,
  /// before SwigDirectorConnect hands swigCPtr and the delegates to the native side.
  /// </summary>
  public OdDAI_ReferenceValidationTaskHealer() : this(sdai_GlobalsPINVOKE.new_OdDAI_ReferenceValidationTaskHealer(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDAI_ReferenceValidationTaskHealer>(this); 
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Each reflection test decides whether its delegate is created. All four fields are passed
  /// together, null ones included, so the native side gets one slot per overridable method.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_ReferenceValidationTaskHealer_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_ReferenceValidationTaskHealer_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_ReferenceValidationTaskHealer_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("heal", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_ReferenceValidationTaskHealer_3(SwigDirectorMethodheal);
    sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTaskHealer_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method on the runtime type by name and exact parameter types, including
    // non-public instance methods. It returns true only when the declaring type is a strict
    // subclass, so this class's own methods give false. Example: a subclass that overrides only
    // heal makes the heal test true while isA stays false.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_ReferenceValidationTaskHealer));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this. It wraps the incoming class pointer, calls the managed queryX, which
  /// reaches the override, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns only the raw handle, so the native side receives a plain pointer to the class object
    // from the override.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from the override are caught here rather than left to cross into native code.
  /// OdError types are reported through throw_native_OdError, and any other exception passes its
  /// text to throw_native_exception_string. The catches run from the most specific type down to
  /// System.Exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodheal(IntPtr model, IntPtr invalidParams) {
    // The lambda lets each catch both report the error to the native side and then rethrow, so
    // every path either returns a handle or throws. Reporting comes before the rethrow.
    return ((System.Func<IntPtr>)(() => {
      try {
        HandleRef ret = OdDAI_Logical.getCPtr(heal(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>(model, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_ValidationTask.InvalidValidationParamsBase>(invalidParams, false, false)));
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e); throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e); throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e); throw e;
      }
      catch (global::System.Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
    }))();
  }

  /// <summary>
  /// Parameter lists for the reflection lookups. Index n matches delegate type n and swigDelegate
  /// n, in the order queryX, isA, copyFrom, heal.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(OdDAI_Model), typeof(OdDAI_ValidationTask.InvalidValidationParamsBase) };
  /// <summary>
  /// Native callback signatures: objects come in as raw pointers and results go back as pointers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_ReferenceValidationTaskHealer_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDAI_ReferenceValidationTaskHealer_1();
  public delegate void SwigDelegateOdDAI_ReferenceValidationTaskHealer_2(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDAI_ReferenceValidationTaskHealer_3(IntPtr model, IntPtr invalidParams);
}

}
