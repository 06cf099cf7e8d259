/*
 * Wraps a native type extractor built from an entity, with the same lifecycle as its sibling
 * wrappers: construct natively, rethrow any pending native exception, connect callbacks, and free
 * the native object on Dispose only when owned. Callbacks for aggregationType, selectType and
 * entityType are connected only for methods a subclass declares. Each callback hands native code
 * the raw pointer of the managed result rather than the wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Sdai.sdai {

using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDAI_Utils_TypeExtractorEntity : OdDAI_Utils_ITypeExtractor {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_Utils_TypeExtractorEntity(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_Utils_TypeExtractorEntity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_Utils_TypeExtractorEntity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_Utils_TypeExtractorEntity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }


  /// <summary>
  /// The entity is passed as its native pointer, and the new native object is owned by this
  /// wrapper.
  /// </summary>
  public OdDAI_Utils_TypeExtractorEntity(OdDAI_Entity type) : this(sdai_GlobalsPINVOKE.new_OdDAI_Utils_TypeExtractorEntity(OdDAI_Entity.getCPtr(type)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager tmm = MemoryManager.GetMemoryManager();
    MemoryTransaction transact = tmm.GetCurrentTransaction(); 
  }

  public delegate IntPtr SwigDelegateOdDAI_Utils_TypeExtractorEntity_0();
  public delegate IntPtr SwigDelegateOdDAI_Utils_TypeExtractorEntity_1();
  public delegate IntPtr SwigDelegateOdDAI_Utils_TypeExtractorEntity_2();

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("aggregationType", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_Utils_TypeExtractorEntity_0(SwigDirectorMethodaggregationType);
    if (SwigDerivedClassHasMethod("selectType", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_Utils_TypeExtractorEntity_1(SwigDirectorMethodselectType);
    if (SwigDerivedClassHasMethod("entityType", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_Utils_TypeExtractorEntity_2(SwigDirectorMethodentityType);
    // Delegates for methods that are not overridden stay null; all three are always passed in slot
    // order 0, 1, 2.
    sdai_GlobalsPINVOKE.OdDAI_Utils_TypeExtractorEntity_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the method is declared in a class below OdDAI_Utils_TypeExtractorEntity.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_Utils_TypeExtractorEntity));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodaggregationType() {
    // The managed result is turned back into the native pointer it wraps, because the native
    // caller expects a raw pointer.
    return OdDAI_AggregationType.getCPtr(aggregationType()).Handle;
  }

  private IntPtr SwigDirectorMethodselectType() {
    return OdDAI_SelectType.getCPtr(selectType()).Handle;
  }

  private IntPtr SwigDirectorMethodentityType() {
    return OdDAI_Entity.getCPtr(entityType()).Handle;
  }

  /// <summary>
  /// Each empty type array limits the lookup to the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{  };
  private SwigDelegateOdDAI_Utils_TypeExtractorEntity_0 swigDelegate0;
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private SwigDelegateOdDAI_Utils_TypeExtractorEntity_1 swigDelegate1;
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private SwigDelegateOdDAI_Utils_TypeExtractorEntity_2 swigDelegate2;
  private object locker = new Object();
}
}
