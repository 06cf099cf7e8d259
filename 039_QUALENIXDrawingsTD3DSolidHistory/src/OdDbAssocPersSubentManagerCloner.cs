/*
 * Wraps a native persistent-subentity cloner so managed code can create one, call its two
 * ID-mapping methods, and override them in a subclass. Each managed call goes to a P/Invoke entry
 * point and then rethrows any pending native exception. When a subclass overrides cloneStepId or
 * clonePersSubentId, the public constructor registers delegates so that native code calls back
 * into the override. The native object is deleted on Dispose or finalization only when this
 * wrapper owns it.
 */
namespace QUALENIX.Drawings.TD_3DSolidHistory {

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using global::System;
using global::System.Runtime.InteropServices;
using global::System.Reflection;
using global::System.ComponentModel;

public class OdDbAssocPersSubentManagerCloner : IDisposable {
  /// <summary>
  /// Native object pointer. It is reset to a zero handle once disposed, so later Dispose calls skip
  /// the delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before the delete, so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private SwigDelegateOdDbAssocPersSubentManagerCloner_0 swigDelegate0;
  private SwigDelegateOdDbAssocPersSubentManagerCloner_1 swigDelegate1;

  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. Wrappers built around pointers
  /// that native code passes in use false.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbAssocPersSubentManagerCloner(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocPersSubentManagerCloner obj) {
    // A null wrapper maps to a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
}

  ~OdDbAssocPersSubentManagerCloner() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_3DSolidHistory_GlobalsPINVOKE.delete_OdDbAssocPersSubentManagerCloner(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// Creates and owns a new native object. The pending-exception check comes first, so a failed
  /// native construction throws before any director callback is connected.
  /// </summary>
  public OdDbAssocPersSubentManagerCloner() : this(TD_3DSolidHistory_GlobalsPINVOKE.new_OdDbAssocPersSubentManagerCloner(), true) {
 if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<OdDbAssocPersSubentManagerCloner>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Calls the native implementation. A subclass that overrides this method is reached from native
  /// code through the director delegate instead.
  /// </summary>
  public virtual uint cloneStepId(uint origStepId) {
    uint ret = TD_3DSolidHistory_GlobalsPINVOKE.OdDbAssocPersSubentManagerCloner_cloneStepId(swigCPtr, origStepId);
    if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint clonePersSubentId(uint origPersSubentId) {
    uint ret = TD_3DSolidHistory_GlobalsPINVOKE.OdDbAssocPersSubentManagerCloner_clonePersSubentId(swigCPtr, origPersSubentId);
    if (TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_3DSolidHistory_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Only methods overridden in a subclass get a delegate. The others stay null and go to native
    // code as null.
    if (SwigDerivedClassHasMethod("cloneStepId", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocPersSubentManagerCloner_0(SwigDirectorMethodcloneStepId);
    if (SwigDerivedClassHasMethod("clonePersSubentId", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocPersSubentManagerCloner_1(SwigDirectorMethodclonePersSubentId);
    TD_3DSolidHistory_GlobalsPINVOKE.OdDbAssocPersSubentManagerCloner_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself, so an instance of this exact type reports no
    // overrides. For example, a subclass that declares its own cloneStepId(uint) yields
    // DeclaringType equal to that subclass, giving true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocPersSubentManagerCloner));
    return hasDerivedMethod;
  }

  private uint SwigDirectorMethodcloneStepId(uint origStepId) {
    return cloneStepId(origStepId);
  }

  private uint SwigDirectorMethodclonePersSubentId(uint origPersSubentId) {
    return clonePersSubentId(origPersSubentId);
  }

  /// <summary>
  /// Exact parameter lists used to look up each overridable method, so GetMethod matches the
  /// single-uint signatures.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(uint) };
  public delegate uint SwigDelegateOdDbAssocPersSubentManagerCloner_0(uint origStepId);
  public delegate uint SwigDelegateOdDbAssocPersSubentManagerCloner_1(uint origPersSubentId);

}

}
