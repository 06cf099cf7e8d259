/*
 * Wraps a native STEP entity resolver behind a managed object that owns or borrows the native
 * pointer. The parameterless constructor creates the native object, connects a callback so a
 * derived class's override of resolve is invoked when native code resolves an instance, and
 * registers the object with the root's delegate holder. Calls to setFile and resolve pass the held
 * pointer to native code and rethrow any pending native exception. Dispose deletes the native
 * object only when this wrapper owns it.
 */
namespace QUALENIX.Step.StepCore {
  using System;
  using System.Runtime.InteropServices;
  using TD_RootIntegrated = QUALENIX.Kernel.TD_RootIntegrated;
  using sdai = QUALENIX.Sdai.sdai;
  
  public class OdStepEntResolver : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the native object; wrappers built over a borrowed pointer pass
    /// false and leave it alive.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Keeps the delegate handed to native code referenced for this object's lifetime; it stays
    /// null when no derived class overrides resolve.
    /// </summary>
    private SwigDelegateOdStepEntResolver_0 swigDelegate0;
    private object locker = new object();
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdStepEntResolver(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdStepEntResolver obj) {
      // A null wrapper maps to a zero handle, so native calls receive a null pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdStepEntResolver() {
      Dispose(false);
    }
    
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before deleting, so a repeated Dispose or the finalizer cannot
            // delete the same native object twice.
            swigCMemOwn = false;
            StepCore_GlobalsPINVOKE.delete_OdStepEntResolver(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public OdStepEntResolver() : this(StepCore_GlobalsPINVOKE.new_OdStepEntResolver(), true) {
      if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must run after the native object exists, because the connect call needs its pointer.
      SwigDirectorConnect();
      TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    public void setFile(sdai.OdStepFile file) {
      StepCore_GlobalsPINVOKE.OdStepEntResolver_setFile(swigCPtr, sdai.OdStepFile.getCPtr(file));
      if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual OdStep_OdStepCompound resolve(sdai.OdDAI_ApplicationInstance inst) {
      OdStep_OdStepCompound ret = TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepCompound>(StepCore_GlobalsPINVOKE.OdStepEntResolver_resolve(swigCPtr, sdai.OdDAI_ApplicationInstance.getCPtr(inst)), true, true);
      if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("resolve", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdStepEntResolver_0(SwigDirectorMethodresolve);
      StepCore_GlobalsPINVOKE.OdStepEntResolver_director_connect(swigCPtr, swigDelegate0);
    }

    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // For a plain OdStepEntResolver the method is declared on the base class itself, so this is
      // false; a subclass overriding resolve makes it true.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdStepEntResolver));
      return hasDerivedMethod;
    }

    private IntPtr SwigDirectorMethodresolve(IntPtr inst) {
      // Native code calls this: the raw instance pointer is wrapped, the virtual resolve
      // dispatches to the override, and the result's raw handle is returned.
      return OdStep_OdStepCompound.getCPtr(resolve(TD_RootIntegrated.Helpers.GetRXObject<sdai.OdDAI_ApplicationInstance>(inst, false, false))).Handle;
    }
    
    private static Type[] swigMethodTypes0 = new Type[] { typeof(sdai.OdDAI_ApplicationInstance) };
    public delegate IntPtr SwigDelegateOdStepEntResolver_0(IntPtr inst);
  }
}
