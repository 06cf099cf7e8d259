/*
 * Wraps a native reference-validation sub-healer behind a managed handle so it can be used, and
 * subclassed, from C#. Managed calls to heal and isApplicable forward the handle and argument
 * pointers to native entry points, then rethrow any exception the native side left pending. The
 * parameterless constructor creates an owned native object and registers callback delegates for
 * whichever of the two methods a subclass overrides, so native calls reach the managed override.
 * Dispose and the finalizer share one release path that deletes the native object only while this
 * wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {

using global::System;
using global::System.Runtime.InteropServices;

public class OdDAI_ReferenceValidationTaskSubHealerBase : global::System.IDisposable {
  /// <summary>
  /// Native object pointer; it is reset to zero on dispose, so a later Dispose skips the delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on dispose.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ReferenceValidationTaskSubHealerBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_ReferenceValidationTaskSubHealerBase obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_ReferenceValidationTaskSubHealerBase() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that no second dispose path deletes the same
          // object again.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ReferenceValidationTaskSubHealerBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual OdDAI_Logical heal(OdDAI_Model model, OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams) {
    // The returned native value is wrapped with ownership set to true, so the OdDAI_Logical
    // wrapper is responsible for releasing it.
    OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTaskSubHealerBase_heal(swigCPtr, OdDAI_Model.getCPtr(model), OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams)), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isApplicable(OdDAI_Model model, OdDAI_ValidationTask.InvalidValidationParamsBase invalidParams) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTaskSubHealerBase_isApplicable(swigCPtr, OdDAI_Model.getCPtr(model), OdDAI_ValidationTask.InvalidValidationParamsBase.getCPtr(invalidParams));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created first and owned here; the callbacks can only be connected once
  /// swigCPtr holds its handle.
  /// </summary>
  public OdDAI_ReferenceValidationTaskSubHealerBase() : this(sdai_GlobalsPINVOKE.new_OdDAI_ReferenceValidationTaskSubHealerBase(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mangr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mangr.GetCurrentTransaction();
  }

	private void SwigDirectorConnect() {
	  // Each delegate is created only when the runtime type declares its own override, and an
	  // absent delegate is passed to the connect call as null.
	  if (SwigDerivedClassHasMethod("heal", swigMethodTypes0))
	    swigDelegate0 = new SwigDelegateOdDAI_ReferenceValidationTaskSubHealerBase_0(SwigDirectorMethodheal);
	  if (SwigDerivedClassHasMethod("isApplicable", swigMethodTypes1))
	    swigDelegate1 = new SwigDelegateOdDAI_ReferenceValidationTaskSubHealerBase_1(SwigDirectorMethodisApplicable);
	  sdai_GlobalsPINVOKE.OdDAI_ReferenceValidationTaskSubHealerBase_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
	}

	private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
	  // GetType returns the most-derived type, and the parameter-type array selects the exact
	  // overload; a plain base instance finds the base method, whose declaring type is not a
	  // subclass of itself, so the result is false.
	  System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null); System.Type declaringType = methodInfo.DeclaringType;
	  return declaringType.IsSubclassOf(typeof(OdDAI_ReferenceValidationTaskSubHealerBase));
	}

	private IntPtr SwigDirectorMethodheal(IntPtr model, IntPtr invalidParams) {
      try {
        // Native pointers are turned into managed wrappers without taking ownership, the virtual
        // heal runs, and only the handle of its result goes back.
        HandleRef __result = OdDAI_Logical.getCPtr(heal(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>(model, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_ValidationTask.InvalidValidationParamsBase>(invalidParams, false, false)));
        return __result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        sdai_Globals.throw_native_OdError(e);
        throw e;
      } catch(Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
	}

	private bool SwigDirectorMethodisApplicable(IntPtr model, IntPtr invalidParams) {
	  // Unlike the heal callback, this one has no catch, so exceptions are not passed to the
	  // native side as an error.
	  return isApplicable(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Model>(model, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_ValidationTask.InvalidValidationParamsBase>(invalidParams, false, false));
	}

  public delegate IntPtr SwigDelegateOdDAI_ReferenceValidationTaskSubHealerBase_0(IntPtr model, IntPtr invalidParams);
  public delegate bool SwigDelegateOdDAI_ReferenceValidationTaskSubHealerBase_1(IntPtr model, IntPtr invalidParams);

  private global::System.Object locker = new global::System.Object();
  private SwigDelegateOdDAI_ReferenceValidationTaskSubHealerBase_0 swigDelegate0;
  private SwigDelegateOdDAI_ReferenceValidationTaskSubHealerBase_1 swigDelegate1;
  /// <summary>
  /// Parameter types used for the override lookup of heal; the array that follows serves
  /// isApplicable.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {typeof(OdDAI_Model), typeof(OdDAI_ValidationTask.InvalidValidationParamsBase)}; 
  private static Type[] swigMethodTypes1 = new Type[] {typeof(OdDAI_Model), typeof(OdDAI_ValidationTask.InvalidValidationParamsBase)}; 
}
}
