/*
 * Wraps a native complex clip boundary and lets a managed subclass override type and clone, so
 * that native code calls back into managed code. The public constructor creates and owns a native
 * object, then creates director delegates only for the methods a subclass overrides. Reflection on
 * the runtime type decides both which delegates exist and which native entry point type and clone
 * use.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvComplexClipBoundary : OdTvExtendedClipBoundary {
  private HandleRef swigCPtr;
  private SwigDelegateOdTvComplexClipBoundary_0 swigDelegate0;
  private SwigDelegateOdTvComplexClipBoundary_1 swigDelegate1;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvComplexClipBoundary(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvComplexClipBoundary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvComplexClipBoundary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvComplexClipBoundary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object is created and owned first. The director is connected only after the
  /// pending-exception check passes, and then this instance is handed to DelegateHolder.
  /// </summary>
  public OdTvComplexClipBoundary() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvComplexClipBoundary(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var __mgbldr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    var __mgbldrtr = __mgbldr.GetCurrentTransaction();
  }

  /// <summary>
  /// When a subclass overrides type, this version calls the explicit native implementation. A plain
  /// virtual call would dispatch through the director back into the override, so a subclass calling
  /// base.type() would recurse without end.
  /// </summary>
  public override OdTvClipBoundary_BoundaryType type() {
    int ret = (SwigDerivedClassHasMethod("type", swigMethodTypes0) ? TV_Visualize_GlobalsPINVOKE.OdTvComplexClipBoundary_typeSwigExplicitOdTvComplexClipBoundary(swigCPtr) : TV_Visualize_GlobalsPINVOKE.OdTvComplexClipBoundary_type(swigCPtr));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvClipBoundary_BoundaryType)ret;
  }

  /// <summary>
  /// Chooses between the two entry points the same way type does. The result wraps cPtr without
  /// ownership, so disposing it never deletes the native clone; a zero pointer gives null.
  /// </summary>
  public override OdTvClipBoundary clone() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("clone", swigMethodTypes1) ? TV_Visualize_GlobalsPINVOKE.OdTvComplexClipBoundary_cloneSwigExplicitOdTvComplexClipBoundary(swigCPtr) : TV_Visualize_GlobalsPINVOKE.OdTvComplexClipBoundary_clone(swigCPtr));
    OdTvClipBoundary ret = (cPtr == IntPtr.Zero) ? null : new OdTvClipBoundary(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only an overridden method gets a delegate; the field for the other stays null when both fields
  /// are passed to director_connect.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("type", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvComplexClipBoundary_0(SwigDirectorMethodtype);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvComplexClipBoundary_1(SwigDirectorMethodclone);
    TV_Visualize_GlobalsPINVOKE.OdTvComplexClipBoundary_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  /// <summary>
  /// Looks up a parameterless method, public or not, on the runtime type, because both type arrays
  /// are empty. IsSubclassOf excludes the class itself, so for a plain OdTvComplexClipBoundary the
  /// method's declaring type is this class and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
	
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvComplexClipBoundary));	
	
    return hasDerivedMethod;
  }

  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  public delegate int SwigDelegateOdTvComplexClipBoundary_0();
  public delegate IntPtr SwigDelegateOdTvComplexClipBoundary_1();
  
  private int SwigDirectorMethodtype() {
    return (int) type();
  }

  /// <summary>
  /// Runs the managed clone and returns its raw pointer to native code. Each caught exception is
  /// first reported to the native side and then rethrown. The specific catches come before OdError
  /// and System.Exception because C# rejects a catch placed after one for its base type.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    try {
    return (IntPtr) new System.Func<IntPtr>(() => { {
        global::System.Runtime.InteropServices.HandleRef __ref = global::QUALENIX.Visualize.TV_Visualize.OdTvClipBoundary.getCPtr(clone());
        global::System.IntPtr __ret = __ref.Handle;
        return __ret;
      }
    }
) ();
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Visualize.TV_Visualize.TV_Visualize_Globals.throw_native_OdError(e); throw e;
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Visualize.TV_Visualize.TV_Visualize_Globals.throw_native_OdError(e); throw e;
    }
    catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Visualize.TV_Visualize.TV_Visualize_Globals.throw_native_OdError(e); throw e;
    }
    catch(System.Exception e) {
      global::QUALENIX.Visualize.TV_Visualize.TV_Visualize_Globals.throw_native_exception_string((e).ToString()); throw e;
    }
  }

}

}
