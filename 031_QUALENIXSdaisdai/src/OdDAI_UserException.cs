/*
 * Wraps a native user exception in a managed object that can create it, call into it and free it.
 * Each public constructor has the native side build the object, rethrows any exception the native
 * call left pending, then connects callbacks for errorId, description and functionId. A callback
 * is passed to native code only for a method that a subclass declares itself, found by reflection,
 * so native calls reach managed overrides. Dispose frees the native object only if this wrapper
 * owns it, clears the handle, then disposes the base under the same lock.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Sdai.sdai {

using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDAI_UserException : OdDAI_BaseException {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_UserException(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_UserException_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper so the wrapper stays alive for the length of any
    // native call made with it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_UserException obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer rather than a
    // managed error.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose cannot delete the native
          // object a second time.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_UserException(swigCPtr);
        }
        // The handle is zeroed even when it was not owned, so getCPtr later returns a null pointer
        // instead of one that may dangle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The four constructors differ only in which of minor, description and function id they pass;
  /// the pending-exception check runs first so a failed native construction is never wired to
  /// callbacks.
  /// </summary>
  public OdDAI_UserException(uint minor, string errorDescription, string functionId) : this(sdai_GlobalsPINVOKE.new_OdDAI_UserException__SWIG_0(minor, errorDescription, functionId), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager tmm = MemoryManager.GetMemoryManager();
    MemoryTransaction transact = tmm.GetCurrentTransaction(); 
  }

  public OdDAI_UserException(uint minor, string errorDescription) : this(sdai_GlobalsPINVOKE.new_OdDAI_UserException__SWIG_1(minor, errorDescription), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager tmm = MemoryManager.GetMemoryManager();
    MemoryTransaction transact = tmm.GetCurrentTransaction(); 
  }

  public OdDAI_UserException(uint minor) : this(sdai_GlobalsPINVOKE.new_OdDAI_UserException__SWIG_2(minor), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager tmm = MemoryManager.GetMemoryManager();
    MemoryTransaction transact = tmm.GetCurrentTransaction(); 
  }

  public OdDAI_UserException() : this(sdai_GlobalsPINVOKE.new_OdDAI_UserException__SWIG_3(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager tmm = MemoryManager.GetMemoryManager();
    MemoryTransaction transact = tmm.GetCurrentTransaction(); 
  }

  public delegate uint SwigDelegateOdDAI_UserException_0();
  public delegate string SwigDelegateOdDAI_UserException_1();
  public delegate string SwigDelegateOdDAI_UserException_2();

  /// <summary>
  /// Delegates for methods that are not overridden stay null; all three are passed in slot order 0,
  /// 1, 2 regardless.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("errorId", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_UserException_0(SwigDirectorMethoderrorId);
    if (SwigDerivedClassHasMethod("description", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_UserException_1(SwigDirectorMethoddescription);
    if (SwigDerivedClassHasMethod("functionId", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_UserException_2(SwigDirectorMethodfunctionId);
    sdai_GlobalsPINVOKE.OdDAI_UserException_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the method is declared below OdDAI_UserException, so the class's own methods
    // or those of its bases give false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_UserException));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callbacks land here and call the virtual method, so a subclass override runs.
  /// </summary>
  private uint SwigDirectorMethoderrorId() {
    return errorId();
  }

  private string SwigDirectorMethoddescription() {
    return description();
  }

  private string SwigDirectorMethodfunctionId() {
    return functionId();
  }

  /// <summary>
  /// Each empty type array makes the reflection lookup match only the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{  };
  private SwigDelegateOdDAI_UserException_0 swigDelegate0;
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private SwigDelegateOdDAI_UserException_1 swigDelegate1;
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private SwigDelegateOdDAI_UserException_2 swigDelegate2;
  private object locker = new Object();
}
}
