/*
 * Wraps a native select value that can hold a contact feature definition, an occurrence terminal
 * or a part terminal, and gives a test and a setter for each kind. Each call passes the stored
 * native handle to a matching DOMAINMODEL_GlobalsPINVOKE entry point, then rethrows any exception
 * the native side left pending. The base wrapper receives an upcast pointer, while this class
 * keeps the pointer as passed and releases it in Dispose.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using HandleRef = System.Runtime.InteropServices.HandleRef;

public class Domainmodel_OccurrenceTerminalDefinitionSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Native pointer used by every call in this class; Dispose zeroes it so later calls to Dispose
  /// skip deletion.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_OccurrenceTerminalDefinitionSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminalDefinitionSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base was built from the upcast result, but this class stores the pointer exactly as
    // passed for its own native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_OccurrenceTerminalDefinitionSelect obj) {
    // A null wrapper maps to a zero handle, so a native call receives a null pointer instead of
    // this method throwing.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Once the handle is zero, repeated Dispose calls skip native deletion and go straight to
      // the base.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete keeps the native object from being freed twice,
          // and nothing is freed unless this wrapper owns it.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OccurrenceTerminalDefinitionSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native select from the given select's pointer and passes true, so this wrapper
  /// owns it and Dispose deletes it.
  /// </summary>
  public Domainmodel_OccurrenceTerminalDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OccurrenceTerminalDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // If the native constructor reported an error, it is thrown here after the wrapper is built.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isContactFeatureDefinition() {
    // Reads which kind the native select holds; the check that follows turns a native error into a
    // .NET exception before the result is returned.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminalDefinitionSelect_isContactFeatureDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setContactFeatureDefinition(Domainmodel_ContactFeatureDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminalDefinitionSelect_setContactFeatureDefinition(swigCPtr, Domainmodel_ContactFeatureDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isOccurrenceTerminal() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminalDefinitionSelect_isOccurrenceTerminal(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOccurrenceTerminal(Domainmodel_OccurrenceTerminal valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminalDefinitionSelect_setOccurrenceTerminal(swigCPtr, Domainmodel_OccurrenceTerminal.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartTerminal() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminalDefinitionSelect_isPartTerminal(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPartTerminal(Domainmodel_PartTerminal valueToSet) {
    // The part terminal's native pointer is stored into the native select, and any error is thrown
    // immediately afterwards.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminalDefinitionSelect_setPartTerminal(swigCPtr, Domainmodel_PartTerminal.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
