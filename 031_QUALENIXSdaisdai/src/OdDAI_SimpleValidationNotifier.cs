/*
 * Wraps a native validation notifier derived from OdDAI_ValidationNotifier. This class keeps its
 * own handle to the derived native pointer, and the base class holds the upcast one. Instances
 * come from createObject or cast, both wrapped through Helpers.GetRXObject, and m_result reads and
 * writes the notifier's logical result in native memory.
 */
namespace QUALENIX.Sdai.sdai {
public class OdDAI_SimpleValidationNotifier : OdDAI_ValidationNotifier {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives the pointer converted by the native upcast, while this class stores the
  /// original pointer for its own calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_SimpleValidationNotifier(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_SimpleValidationNotifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_SimpleValidationNotifier obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// When owned, the object is deleted through this class's native delete call. The inherited
  /// swigCMemOwn flag is cleared first and this handle is zeroed, and then the base class disposes
  /// its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_SimpleValidationNotifier(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts any OdRxObject to this type through the native cast; a null pObj is passed as a zero
  /// handle.
  /// </summary>
  public static OdDAI_SimpleValidationNotifier cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_SimpleValidationNotifier ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SimpleValidationNotifier>(sdai_GlobalsPINVOKE.OdDAI_SimpleValidationNotifier_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_SimpleValidationNotifier createObject() {
    OdDAI_SimpleValidationNotifier ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SimpleValidationNotifier>(sdai_GlobalsPINVOKE.OdDAI_SimpleValidationNotifier_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Logical m_result {
    set {
      sdai_GlobalsPINVOKE.OdDAI_SimpleValidationNotifier_m_result_set(swigCPtr, OdDAI_Logical.getCPtr(value));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Returns null for a zero pointer; otherwise it returns an OdDAI_Logical wrapper created
      // with ownership false.
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_SimpleValidationNotifier_m_result_get(swigCPtr);
      OdDAI_Logical ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDAI_Logical(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Hides the base version with new and returns the native class name for a raw pointer.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_SimpleValidationNotifier_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
