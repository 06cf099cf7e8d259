/*
 * Wraps a native enumeration of enum tags and lets a managed subclass override count and getAt so
 * that native callers reach those overrides. The default constructor creates and owns the native
 * object, then connects the director callbacks. Reflection decides which of the two methods the
 * runtime type overrides, and only those get delegates passed to the native side. The m_emptyTag
 * property reads and writes a native field through the stored handle.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;
using global::System.Collections;
using global::System.Collections.Generic;

public class OdDAI_EmptyEnumPtrEnumeration : QUALENIX.Kernel.TD_RootIntegrated.IOdRxEnumeration {
  /// <summary>
  /// This class's own native pointer, kept separately from the upcast pointer held by the base.
  /// </summary>
  private HandleRef swigCPtr;
  public new delegate int SwigDelegateOdDAI_EmptyEnumPtrEnumeration_0();
  public new delegate IntPtr SwigDelegateOdDAI_EmptyEnumPtrEnumeration_1(int index);
  private OdDAI_EmptyEnumPtrEnumeration.SwigDelegateOdDAI_EmptyEnumPtrEnumeration_0 swigDelegate0;
  private OdDAI_EmptyEnumPtrEnumeration.SwigDelegateOdDAI_EmptyEnumPtrEnumeration_1 swigDelegate1;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_EmptyEnumPtrEnumeration(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_EmptyEnumPtrEnumeration_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  /// <summary>
  /// Internally used in TD .NET API to retrieve a handle
  /// </summary>
  public static HandleRef getCPtr(OdDAI_EmptyEnumPtrEnumeration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag comes from the base; it is cleared before the delete, so a second
        // call cannot delete the object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_EmptyEnumPtrEnumeration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs after this class's handle is cleared, still inside the same lock.
      base.Dispose(disposing);
    }
  }

  public OdDAI_EmptyEnumPtrEnumeration() : this(sdai_GlobalsPINVOKE.new_OdDAI_EmptyEnumPtrEnumeration(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connecting needs the handle created just above, so it must come after the constructor chain.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdRxEnumTag m_emptyTag {
    set {
      // A null tag is sent as a zero pointer.
      IntPtr cPtr = value == null ? IntPtr.Zero : QUALENIX.Kernel.TD_RootIntegrated.OdRxEnumTag.getCPtr(value).Handle;
      sdai_GlobalsPINVOKE.OdDAI_EmptyEnumPtrEnumeration_m_emptyTag_set(swigCPtr, ref cPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxEnumTag ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxEnumTag>(sdai_GlobalsPINVOKE.OdDAI_EmptyEnumPtrEnumeration_m_emptyTag_get(swigCPtr), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private void SwigDirectorConnect() {
    // A delegate stays null for any method the subclass does not override, and null delegates are
    // passed to the connect call.
    if (SwigDerivedClassHasMethod("count", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_EmptyEnumPtrEnumeration_0(SwigDirectorMethodcount);
    if (SwigDerivedClassHasMethod("getAt", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_EmptyEnumPtrEnumeration_1(SwigDirectorMethodgetAt);
    sdai_GlobalsPINVOKE.OdDAI_EmptyEnumPtrEnumeration_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For example, a subclass declaring count() yields that subclass as DeclaringType, so the
    // result is true. Without an override, DeclaringType is this class or an ancestor;
    // IsSubclassOf returns false for both.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_EmptyEnumPtrEnumeration));
    return hasDerivedMethod;
  }

  private int SwigDirectorMethodcount() {
    return count();
  }

  private IntPtr SwigDirectorMethodgetAt(int index) {
    // Hands the native caller the handle of the managed getAt result.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxEnumTag.getCPtr(getAt(index)).Handle;
  }

  /// <summary>
  /// Parameter lists used in the reflection lookup: count takes none, and getAt takes one int.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{  };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(int) };
}
}
