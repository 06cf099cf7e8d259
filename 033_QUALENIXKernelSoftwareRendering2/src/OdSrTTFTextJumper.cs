/*
 * Wraps a native record whose play and recordSize can be overridden by managed subclasses. The
 * public constructor connects callbacks: for each of the two methods a subclass overrides, a
 * delegate is handed to native code so that native calls reach the managed override. At call time,
 * the same reflection test decides whether play and recordSize call the native implementation
 * directly or through virtual dispatch. bRestoreTail and pPlaceToRestore are native fields read
 * and written through the pointer.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

using System;
using System.Runtime.InteropServices;

public class OdSrTTFTextJumper : OdSrRecord {
  private HandleRef swigCPtr;
  /// <summary>
  /// These fields keep the callback delegates reachable as long as this wrapper lives; a null field
  /// means the method was not overridden, and native code gets no callback for it.
  /// </summary>
  private SwigDelegateOdSrTTFTextJumper_0 swigDelegate0;
  private SwigDelegateOdSrTTFTextJumper_1 swigDelegate1;

  private object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrTTFTextJumper(IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdSrTTFTextJumper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrTTFTextJumper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is given up before the delete, so a second Dispose cannot delete the native
        // object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrTTFTextJumper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public bool bRestoreTail {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrTTFTextJumper_bRestoreTail_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrTTFTextJumper_bRestoreTail_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdSrRecord pPlaceToRestore {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrTTFTextJumper_pPlaceToRestore_set(swigCPtr, OdSrRecord.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrTTFTextJumper_pPlaceToRestore_get(swigCPtr);
      // Returns a non-owning OdSrRecord wrapper, or null when the native field is null.
      OdSrRecord ret = (cPtr == IntPtr.Zero) ? null : new OdSrRecord(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdSrTTFTextJumper() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrTTFTextJumper(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connecting needs swigCPtr, so it runs only after the native object exists; the instance is
    // then registered with DelegateHolder, and the memory manager's current transaction is fetched
    // with the result discarded.
    SwigDirectorConnect();
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdSrTTFTextJumper>(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override void play(OdSrFrameContext pContext) {
    // When a subclass overrides play, its base.play call lands here; the explicit entry point runs
    // the native implementation without virtual dispatch, whereas the plain one would route back
    // through the delegate into the override again.
    if (SwigDerivedClassHasMethod("play", swigMethodTypes0))
      SoftwareRendering2D_GlobalsPINVOKE.OdSrTTFTextJumper_playSwigExplicitOdSrTTFTextJumper(swigCPtr, OdSrFrameContext.getCPtr(pContext));
    else
      SoftwareRendering2D_GlobalsPINVOKE.OdSrTTFTextJumper_play(swigCPtr, OdSrFrameContext.getCPtr(pContext));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong recordSize() {
    ulong ret = SwigDerivedClassHasMethod("recordSize", swigMethodTypes1) ? SoftwareRendering2D_GlobalsPINVOKE.OdSrTTFTextJumper_recordSizeSwigExplicitOdSrTTFTextJumper(swigCPtr) : SoftwareRendering2D_GlobalsPINVOKE.OdSrTTFTextJumper_recordSize(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("play", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdSrTTFTextJumper_0(SwigDirectorMethodplay);
    if (SwigDerivedClassHasMethod("recordSize", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdSrTTFTextJumper_1(SwigDirectorMethodrecordSize);
    SoftwareRendering2D_GlobalsPINVOKE.OdSrTTFTextJumper_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup matches the exact parameter types and also includes non-public instance methods.
    // It is true only when the found declaration lies in a subclass: false for a plain
    // OdSrTTFTextJumper, true for a subclass overriding play(OdSrFrameContext).
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdSrTTFTextJumper));
    return hasDerivedMethod;
  }

  private void SwigDirectorMethodplay(global::System.IntPtr pContext) {
    try {
      // Native code passes a raw pointer, which is wrapped without ownership so the managed
      // wrapper never deletes the caller's context.
      play(new OdSrFrameContext(pContext, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) {
      SoftwareRendering2D_Globals.throw_native_OdError(__ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) {
      SoftwareRendering2D_Globals.throw_native_OdError(__ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) {
      SoftwareRendering2D_Globals.throw_native_OdError(__ex);
    } catch (System.Exception __ex) {
      SoftwareRendering2D_Globals.throw_native_exception_string(__ex.ToString());
    }
  }

  private ulong SwigDirectorMethodrecordSize() {
    // Calls the virtual recordSize, which reaches the subclass override; unlike
    // SwigDirectorMethodplay, no exception translation happens here.
    return recordSize();
  }

  /// <summary>
  /// These are the parameter lists for the reflection lookups: one OdSrFrameContext for play, none
  /// for recordSize.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdSrFrameContext) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  public delegate void SwigDelegateOdSrTTFTextJumper_0(global::System.IntPtr pContext);
  public delegate ulong SwigDelegateOdSrTTFTextJumper_1();
}

}
