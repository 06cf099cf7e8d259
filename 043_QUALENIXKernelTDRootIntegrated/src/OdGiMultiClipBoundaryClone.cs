/*
 * Wraps a native object built from an array of clip boundaries. It extends the multi-boundary
 * wrapper with its own native pointer, its own delete call and its own director setup.
 * Construction passes the array's pointer to native code and rethrows any pending native error. It
 * then checks by reflection which of the five callback methods a further subclass overrides and
 * connects delegates for them. Members such as type and clone are inherited from
 * OdGiMultiClipBoundary.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {

using System;
using System.Runtime.InteropServices;

public class OdGiMultiClipBoundaryClone : OdGiMultiClipBoundary {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdGiMultiClipBoundaryClone(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdGiMultiClipBoundaryClone_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdGiMultiClipBoundaryClone obj) {
    // Null yields a zero handle, which native code sees as a null pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through this class's native delete only when owned, then clears its own pointer and
  /// lets OdGiMultiClipBoundary.Dispose clear the upcast one. swigCMemOwn is the same inherited
  /// field, already false when base runs, so base does not delete again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_RootIntegrated_GlobalsPINVOKE.delete_OdGiMultiClipBoundaryClone(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null array is passed as a null pointer. The new native object is owned, and any native
  /// failure is thrown before delegates are connected.
  /// </summary>
  public OdGiMultiClipBoundaryClone(OdGiMultiClipBoundary_AbstractClipBoundaryArray arrayOfClones) : this(TD_RootIntegrated_GlobalsPINVOKE.new_OdGiMultiClipBoundaryClone(OdGiMultiClipBoundary_AbstractClipBoundaryArray.getCPtr(arrayOfClones)), true) {
    if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
  
MemoryManager GcHandleManager = MemoryManager.GetMemoryManager();
GcHandleManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same five slots as OdGiMultiClipBoundary, but tests overrides against
  /// OdGiMultiClipBoundaryClone and hands the delegates to this class's director_connect.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("copyData", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdGiMultiClipBoundaryClone_0(SwigDirectorMethodcopyData);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdGiMultiClipBoundaryClone_1(SwigDirectorMethodtype);
    if (SwigDerivedClassHasMethod("hasGeometryOutputs", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdGiMultiClipBoundaryClone_2(SwigDirectorMethodhasGeometryOutputs);
    if (SwigDerivedClassHasMethod("geometryOutputs", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdGiMultiClipBoundaryClone_3(SwigDirectorMethodgeometryOutputs);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdGiMultiClipBoundaryClone_4(SwigDirectorMethodclone);
    TD_RootIntegrated_GlobalsPINVOKE.OdGiMultiClipBoundaryClone_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// Returns true only for a method declared in a subclass of OdGiMultiClipBoundaryClone. On an
  /// OdGiMultiClipBoundaryClone itself, type() is declared by OdGiMultiClipBoundary, which is not
  /// such a subclass, so the result is false and no delegate is made.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdGiMultiClipBoundaryClone));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callers reach a subclass's copyData here. A zero pNew becomes null, a null result
  /// becomes a zero handle, and exceptions are reported to native code before being rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodcopyData(IntPtr pNew) {
    return new Func<IntPtr>(() => { try {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdGiAbstractClipBoundary.getCPtr(copyData((pNew == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdGiAbstractClipBoundary(pNew, false))).Handle; } catch(OdEdEmptyInput e) { TD_RootIntegrated_Globals.throw_native_OdError(e); throw e; } catch(OdEdOtherInput e) { TD_RootIntegrated_Globals.throw_native_OdError(e); throw e; } catch(OdError e) { TD_RootIntegrated_Globals.throw_native_OdError(e); throw e; } catch(System.Exception e) { TD_RootIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; } } ).Invoke();
  }

  /// <summary>
  /// Casts the enum to the integer the native callback returns.
  /// </summary>
  private int SwigDirectorMethodtype() {
    return (int)type();
  }

  /// <summary>
  /// Returns the override's value directly, with no exception handling around it, unlike the
  /// pointer-returning callbacks.
  /// </summary>
  private bool SwigDirectorMethodhasGeometryOutputs() {
    return hasGeometryOutputs();
  }

  /// <summary>
  /// Hands native code the handle of the subclass's geometry outputs, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgeometryOutputs() {
    return new Func<IntPtr>(() => { try {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdGiClipBoundaryGeometryOutputs.getCPtr(geometryOutputs()).Handle; } catch(OdEdEmptyInput e) { TD_RootIntegrated_Globals.throw_native_OdError(e); throw e; } catch(OdEdOtherInput e) { TD_RootIntegrated_Globals.throw_native_OdError(e); throw e; } catch(OdError e) { TD_RootIntegrated_Globals.throw_native_OdError(e); throw e; } catch(System.Exception e) { TD_RootIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; } } ).Invoke();
  }

  /// <summary>
  /// Only the handle of the subclass's clone result is passed back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return new Func<IntPtr>(() => { try {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdGiAbstractClipBoundary.getCPtr(clone()).Handle; } catch(OdEdEmptyInput e) { TD_RootIntegrated_Globals.throw_native_OdError(e); throw e; } catch(OdEdOtherInput e) { TD_RootIntegrated_Globals.throw_native_OdError(e); throw e; } catch(OdError e) { TD_RootIntegrated_Globals.throw_native_OdError(e); throw e; } catch(System.Exception e) { TD_RootIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; } } ).Invoke();
  }

  /// <summary>
  /// Delegate types for slots 0 to 4, declared separately from the base class ones so they type
  /// this class's fields.
  /// </summary>
  public delegate IntPtr SwigDelegateOdGiMultiClipBoundaryClone_0(IntPtr pNew);
  public delegate int SwigDelegateOdGiMultiClipBoundaryClone_1();
  public delegate bool SwigDelegateOdGiMultiClipBoundaryClone_2();
  public delegate IntPtr SwigDelegateOdGiMultiClipBoundaryClone_3();
  public delegate IntPtr SwigDelegateOdGiMultiClipBoundaryClone_4();

  /// <summary>
  /// Parameter lists for the reflection lookups, one per slot, with copyData taking a single
  /// OdGiAbstractClipBoundary.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdGiAbstractClipBoundary) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };

  private SwigDelegateOdGiMultiClipBoundaryClone_0 swigDelegate0;
  private SwigDelegateOdGiMultiClipBoundaryClone_1 swigDelegate1;
  private SwigDelegateOdGiMultiClipBoundaryClone_2 swigDelegate2;
  private SwigDelegateOdGiMultiClipBoundaryClone_3 swigDelegate3;
  private SwigDelegateOdGiMultiClipBoundaryClone_4 swigDelegate4;
  /// <summary>
  /// This class's own native pointer; the base class keeps the upcast one.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private System.Object locker = new System.Object();
}

}
