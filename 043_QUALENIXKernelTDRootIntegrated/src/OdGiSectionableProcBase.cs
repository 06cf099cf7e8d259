/*
 * Wraps a native sectionable processor behind a managed handle and lets a subclass override its
 * two virtual operations so that native code calls back into managed overrides. The default
 * constructor creates the native object and then connects callback delegates, but only for methods
 * that a subclass redeclares, which it detects by reflection. Each public call uses the same check
 * to choose between two native entry points. Any native error raised during a call is checked for
 * afterwards and rethrown. Disposal frees the native object only while this wrapper owns it, then
 * zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Kernel.TD_RootIntegrated {
  
public class OdGiSectionableProcBase : IDisposable {
  protected bool swigCMemOwn;
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// These fields keep the callback delegates reachable while the wrapper lives. Each stays null
  /// when the matching method is not overridden.
  /// </summary>
  private SwigDelegateOdGiSectionableProcBase_0 swigDelegate0;
  private SwigDelegateOdGiSectionableProcBase_1 swigDelegate1;

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdGiSectionableProcBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdGiSectionableProcBase obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  private object locker = new object();

  ~OdGiSectionableProcBase() {
    Dispose(false);
  }

  public void Dispose() { 
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means disposal already ran, so a second call does nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_RootIntegrated_GlobalsPINVOKE.delete_OdGiSectionableProcBase(swigCPtr);
        }
        // The handle is cleared even when the object is not owned, so a non-owning wrapper just
        // detaches without deleting.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void switchSectioning(bool arg0) {
    // When a subclass overrides this method, it calls the base native implementation directly
    // rather than the virtual dispatch, which would route back into the managed override.
    if (SwigDerivedClassHasMethod("switchSectioning", swigMethodTypes0))
      TD_RootIntegrated_GlobalsPINVOKE.OdGiSectionableProcBase_switchSectioningSwigExplicitOdGiSectionableProcBase(swigCPtr, arg0);
    else
      TD_RootIntegrated_GlobalsPINVOKE.OdGiSectionableProcBase_switchSectioning(swigCPtr, arg0);
        if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdGiConveyorNode sectioningNode() {
    OdGiConveyorNode ret = Helpers.GetRXObject<OdGiConveyorNode>(SwigDerivedClassHasMethod("sectioningNode", swigMethodTypes1) ? TD_RootIntegrated_GlobalsPINVOKE.OdGiSectionableProcBase_sectioningNodeSwigExplicitOdGiSectionableProcBase(swigCPtr) : TD_RootIntegrated_GlobalsPINVOKE.OdGiSectionableProcBase_sectioningNode(swigCPtr), false, true);
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public delegate void SwigDelegateOdGiSectionableProcBase_0(bool arg0);
  public delegate IntPtr SwigDelegateOdGiSectionableProcBase_1();

  /// <summary>
  /// The chained constructor creates the native object with ownership. A pending native error is
  /// checked before the callbacks are connected.
  /// </summary>
  public OdGiSectionableProcBase() : this(TD_RootIntegrated_GlobalsPINVOKE.new_OdGiSectionableProcBase(), true) {
        if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("switchSectioning", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdGiSectionableProcBase_0(SwigDirectorMethodswitchSectioning);
    if (SwigDerivedClassHasMethod("sectioningNode", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdGiSectionableProcBase_1(SwigDirectorMethodsectioningNode);
    // A delegate for a method that is not overridden is passed as null.
    TD_RootIntegrated_GlobalsPINVOKE.OdGiSectionableProcBase_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // On a plain OdGiSectionableProcBase the method's declaring type is this class, and
    // IsSubclassOf of the same type is false. For a subclass that overrides
    // switchSectioning(bool), the declaring type is that subclass, which yields true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdGiSectionableProcBase));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Each managed exception is turned into a native error, with any other exception passed as its
  /// text, so no managed exception unwinds through native frames.
  /// </summary>
  private void SwigDirectorMethodswitchSectioning(bool arg0) {
    try {
      switchSectioning(arg0);
    } catch (OdEdEmptyInput e) {
      TD_RootIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_RootIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_RootIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_RootIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodsectioningNode() {
    // Returns the raw native pointer of the override's node, or zero when it returns null.
    return OdGiConveyorNode.getCPtr(sectioningNode()).Handle;
  }

  /// <summary>
  /// These are the parameter lists used for the reflection lookup: a single bool for
  /// switchSectioning and none for sectioningNode.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
}

}
