/*
 * Wraps a native value type for enumeration pointers, derived from OdDAI_EnumPtrTypePOD. The
 * static createObject builds an instance from an OdDAI_EnumerationType, and releaseObject hands it
 * back to native code. Instance calls such as enumeration and subToValueType use this class's own
 * handle, while the base class holds the upcast pointer.
 */
namespace QUALENIX.Sdai.sdai {
public class OdDAI_SpecifiedEnumPtrValueType : OdDAI_EnumPtrTypePOD {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base gets the upcast pointer, and swigCPtr keeps the derived one that this class's calls
  /// use.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_SpecifiedEnumPtrValueType (global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_SpecifiedEnumPtrValueType_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_SpecifiedEnumPtrValueType obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An owned native object is deleted once: the flag is cleared before deletion, and the handle is
  /// zeroed before base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_SpecifiedEnumPtrValueType(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns null when native creation yields a zero pointer. Otherwise the wrapper has ownership
  /// false, so this class's Dispose does not delete it, and releaseObject is the native release
  /// path.
  /// </summary>
  public static OdDAI_SpecifiedEnumPtrValueType createObject(OdDAI_EnumerationType enumerationType) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_SpecifiedEnumPtrValueType_createObject(OdDAI_EnumerationType.getCPtr(enumerationType));
    OdDAI_SpecifiedEnumPtrValueType ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDAI_SpecifiedEnumPtrValueType(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the wrapper's handle to the native release; this method neither zeroes nor disposes the
  /// wrapper itself.
  /// </summary>
  public static void releaseObject(OdDAI_SpecifiedEnumPtrValueType enumerationType) {
    sdai_GlobalsPINVOKE.OdDAI_SpecifiedEnumPtrValueType_releaseObject(OdDAI_SpecifiedEnumPtrValueType.getCPtr(enumerationType));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base to return an IOdRxEnumeration created with ownership false, or null for a
  /// zero native pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.IOdRxEnumeration enumeration() {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_SpecifiedEnumPtrValueType_enumeration(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.IOdRxEnumeration ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.IOdRxEnumeration(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the value type, instance and sub-value handles to native code and returns its boolean
  /// result; null arguments become zero handles.
  /// </summary>
  public bool subToValueType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType vt, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue instance, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue subVal) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_SpecifiedEnumPtrValueType_subToValueType(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType.getCPtr(vt), QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(instance), QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(subVal));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
