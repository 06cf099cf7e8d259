/*
 * Wraps a native type-extractor object behind a handle, and deletes it on Dispose or finalization
 * only when this wrapper owns it. The three getters call into native code, wrap the returned
 * pointer as a managed object, and rethrow any exception the native side left pending. The
 * parameterless constructor creates an owned native object and then connects director callbacks.
 * Reflection finds which of the three getters a subclass overrides, and a delegate is built only
 * for those. Each delegate runs the managed override and hands back the native pointer of its
 * result, so native callers reach subclass logic.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;

public class OdDAI_Utils_ITypeExtractor : global::System.IDisposable {
  /// <summary>
  /// Native pointer; it is reset to zero after disposal, which marks the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; it is cleared before the delete so a second
  /// Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Held in fields so the delegates stay reachable for the garbage collector as long as this
  /// wrapper lives.
  /// </summary>
  private SwigDelegateOdDAI_Utils_ITypeExtractor_0 swigDelegate0;
  private SwigDelegateOdDAI_Utils_ITypeExtractor_1 swigDelegate1;
  private SwigDelegateOdDAI_Utils_ITypeExtractor_2 swigDelegate2;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_Utils_ITypeExtractor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);

  }
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_Utils_ITypeExtractor obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_Utils_ITypeExtractor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper is already released, so repeated Dispose calls do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_Utils_ITypeExtractor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual OdDAI_AggregationType aggregationType() {
      OdDAI_AggregationType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_AggregationType>(sdai_GlobalsPINVOKE.OdDAI_Utils_ITypeExtractor_aggregationType(swigCPtr), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public virtual OdDAI_SelectType selectType() {
      OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SelectType>(sdai_GlobalsPINVOKE.OdDAI_Utils_ITypeExtractor_selectType(swigCPtr), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public virtual OdDAI_Entity entityType() {
      OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.OdDAI_Utils_ITypeExtractor_entityType(swigCPtr), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Order matters: the owned native object is created and checked for a pending exception before
  /// the delegates are connected and handed to the delegate holder.
  /// </summary>
  public OdDAI_Utils_ITypeExtractor() : this(sdai_GlobalsPINVOKE.new_OdDAI_Utils_ITypeExtractor(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mm.GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    // For example, a subclass overriding only entityType leaves swigDelegate0 and swigDelegate1
    // null and sets swigDelegate2.
    if (SwigDerivedClassHasMethod("aggregationType", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_Utils_ITypeExtractor_0(SwigDirectorMethodaggregationType);
    if (SwigDerivedClassHasMethod("selectType", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_Utils_ITypeExtractor_1(SwigDirectorMethodselectType);
    if (SwigDerivedClassHasMethod("entityType", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_Utils_ITypeExtractor_2(SwigDirectorMethodentityType);
    sdai_GlobalsPINVOKE.OdDAI_Utils_ITypeExtractor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    Type derivedClass = this.GetType();
    Type baseClass = typeof(OdDAI_Utils_ITypeExtractor);
    // The empty type arrays select the parameterless overload, and the search includes non-public
    // instance methods.
    System.Reflection.MethodInfo methodInfo = derivedClass.GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Without an override the declaring type is this base class itself, so IsSubclassOf returns
    // false and no delegate is made.
    return methodInfo.DeclaringType.IsSubclassOf(baseClass);
  }

  private IntPtr SwigDirectorMethodaggregationType() {
    OdDAI_AggregationType tmpRet70 = aggregationType();
    // getCPtr turns a null result into IntPtr.Zero, so an override returning null gives native
    // code a null pointer.
    IntPtr retRawCpp = OdDAI_AggregationType.getCPtr(tmpRet70).Handle;
    return retRawCpp;
  }

  private IntPtr SwigDirectorMethodselectType() {
    OdDAI_SelectType tmpRet71 = selectType();
    IntPtr retRawCpp = OdDAI_SelectType.getCPtr(tmpRet71).Handle;
    return retRawCpp;
  }

  private IntPtr SwigDirectorMethodentityType() {
    OdDAI_Entity tmpRet72 = entityType();
    IntPtr retRawCpp = OdDAI_Entity.getCPtr(tmpRet72).Handle;
    return retRawCpp;
  }

  private static Type[] swigMethodTypes0 = new Type[] { };
  private static Type[] swigMethodTypes1 = new Type[] { };
  private static Type[] swigMethodTypes2 = new Type[] { };
  public delegate IntPtr SwigDelegateOdDAI_Utils_ITypeExtractor_0();
  public delegate IntPtr SwigDelegateOdDAI_Utils_ITypeExtractor_1();
  public delegate IntPtr SwigDelegateOdDAI_Utils_ITypeExtractor_2();

}

}
