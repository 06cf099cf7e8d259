/*
 * Wraps a native exception object reached through P/Invoke and lets C# subclasses override its
 * three accessors. The constructors create the native object, then check by reflection which of
 * errorId, description and functionId a subclass overrides, and hand delegates for those methods
 * to the native side. Each accessor calls the native entry point and then rethrows any exception
 * left pending during the call. Dispose releases the native object at most once and clears the
 * pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Sdai.sdai {
public class OdDAI_DaiException : OdDAI_BaseException {
  /// <summary>
  /// Pointer to the native object, paired with this wrapper so the wrapper stays reachable during
  /// each native call; Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates are kept in fields so they stay reachable while the native side holds them; each
  /// stays null when the subclass has no matching override.
  /// </summary>
  private SwigDelegateOdDAI_DaiException_0 swigDelegate0;
  private SwigDelegateOdDAI_DaiException_1 swigDelegate1;
  private SwigDelegateOdDAI_DaiException_2 swigDelegate2;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_DaiException(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_DaiException_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_DaiException obj) {
    // A null wrapper yields a zero handle, so the native call receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a second Dispose never deletes the
        // same native object again; the handle is zeroed and the base class is disposed whether or
        // not this wrapper owned the object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_DaiException(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// The wrapper owns the new native object; a pending native error is thrown before any director
  /// delegates are connected.
  /// </summary>
  public OdDAI_DaiException(uint minor, string errorDescription, string functionId) : this(sdai_GlobalsPINVOKE.new_OdDAI_DaiException__SWIG_0(minor, errorDescription, functionId), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		SwigDirectorConnect();
		QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
		QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Copy constructor: the native object is copied from arg0's pointer, and the wrapper owns the
  /// copy.
  /// </summary>
  public OdDAI_DaiException(OdDAI_DaiException arg0) : this(sdai_GlobalsPINVOKE.new_OdDAI_DaiException__SWIG_1(OdDAI_DaiException.getCPtr(arg0)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		SwigDirectorConnect();
		QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
		QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public OdDAI_DaiException Assign(OdDAI_DaiException arg0) {
    // The result is built with ownership false, so disposing it does not delete the native object
    // it points to.
    OdDAI_DaiException ret = new OdDAI_DaiException(sdai_GlobalsPINVOKE.OdDAI_DaiException_Assign(swigCPtr, OdDAI_DaiException.getCPtr(arg0)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint Minor() {
    uint ret = sdai_GlobalsPINVOKE.OdDAI_DaiException_Minor(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint errorId() {
    // When a subclass overrides errorId, the explicit entry point is called instead of the
    // ordinary one.
    uint ret = (SwigDerivedClassHasMethod("errorId", swigMethodTypes0)) ? sdai_GlobalsPINVOKE.OdDAI_DaiException_errorIdSwigExplicitOdDAI_DaiException(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_DaiException_errorId(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string description() {
    string ret = (SwigDerivedClassHasMethod("description", swigMethodTypes1)) ? sdai_GlobalsPINVOKE.OdDAI_DaiException_descriptionSwigExplicitOdDAI_DaiException(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_DaiException_description(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string functionId() {
    string ret = (SwigDerivedClassHasMethod("functionId", swigMethodTypes2)) ? sdai_GlobalsPINVOKE.OdDAI_DaiException_functionIdSwigExplicitOdDAI_DaiException(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_DaiException_functionId(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("errorId", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_DaiException_0(SwigDirectorMethoderrorId);
    if (SwigDerivedClassHasMethod("description", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_DaiException_1(SwigDirectorMethoddescription);
    if (SwigDerivedClassHasMethod("functionId", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_DaiException_2(SwigDirectorMethodfunctionId);
    sdai_GlobalsPINVOKE.OdDAI_DaiException_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// The empty type arrays select the parameterless overload; the result is true only when the
  /// method is declared below this class, e.g. false for a plain OdDAI_DaiException.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_DaiException));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code through the delegate; the virtual call reaches the C# override.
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
  /// Each array is empty, so the reflection lookup matches only the overload with no parameters.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };

  /// <summary>
  /// Callback signatures for the delegates handed to the native side: no arguments, returning the
  /// error id, the description and the function id.
  /// </summary>
  public delegate uint SwigDelegateOdDAI_DaiException_0();
  public delegate string SwigDelegateOdDAI_DaiException_1();
  public delegate string SwigDelegateOdDAI_DaiException_2();
}

}
