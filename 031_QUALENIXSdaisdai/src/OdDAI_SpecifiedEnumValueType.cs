/*
 * Wraps a native value type for enumerations, derived from OdDAI_EnumTypePOD. The static
 * createObject builds an instance from an OdDAI_EnumerationType, and releaseObject hands it back
 * to native code. Instance calls use this class's own handle, while the base class holds the
 * upcast pointer. Together, count and getAt give indexed access to the enumeration's tags.
 */
namespace QUALENIX.Sdai.sdai {
public class OdDAI_SpecifiedEnumValueType : OdDAI_EnumTypePOD {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base gets the upcast pointer, and swigCPtr keeps the derived one that this class's calls
  /// use.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_SpecifiedEnumValueType(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_SpecifiedEnumValueType_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_SpecifiedEnumValueType obj) {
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
          sdai_GlobalsPINVOKE.delete_OdDAI_SpecifiedEnumValueType(swigCPtr);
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
  public static OdDAI_SpecifiedEnumValueType createObject(OdDAI_EnumerationType enumerationType) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_SpecifiedEnumValueType_createObject(OdDAI_EnumerationType.getCPtr(enumerationType));
    OdDAI_SpecifiedEnumValueType ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDAI_SpecifiedEnumValueType(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the wrapper's handle to the native release; this method neither zeroes nor disposes the
  /// wrapper itself.
  /// </summary>
  public static void releaseObject(OdDAI_SpecifiedEnumValueType enumerationType) {
    sdai_GlobalsPINVOKE.OdDAI_SpecifiedEnumValueType_releaseObject(OdDAI_SpecifiedEnumValueType.getCPtr(enumerationType));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the entry count reported by native code.
  /// </summary>
  public int count() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_SpecifiedEnumValueType_count(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdRxEnumTag getAt(int i) {
    // Passes i to native code unchanged, with no range check on the managed side, and wraps the
    // resulting tag through Helpers.GetRXObject.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxEnumTag ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxEnumTag>(sdai_GlobalsPINVOKE.OdDAI_SpecifiedEnumValueType_getAt(swigCPtr, i), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the value type, instance and sub-value handles to native code and returns its boolean
  /// result; null arguments become zero handles.
  /// </summary>
  public bool subToValueType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType vt, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue instance, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue subVal) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_SpecifiedEnumValueType_subToValueType(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType.getCPtr(vt), QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(instance), QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(subVal));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
