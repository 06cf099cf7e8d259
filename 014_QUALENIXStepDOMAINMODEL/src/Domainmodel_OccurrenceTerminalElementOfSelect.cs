/*
 * Wraps a native select value that can hold either an occurrence or an occurrence terminal, with a
 * test and a setter for each. Every method forwards the stored handle to a
 * DOMAINMODEL_GlobalsPINVOKE call and then rethrows any pending native exception. Ownership
 * follows the constructor flag: only an owned native object is deleted, once, in Dispose.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using HandleRef = System.Runtime.InteropServices.HandleRef;

public class Domainmodel_OccurrenceTerminalElementOfSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Kept separate from the base's upcast pointer; every native call in this class uses this one.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_OccurrenceTerminalElementOfSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminalElementOfSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_OccurrenceTerminalElementOfSelect obj) {
    // Null gives a zero handle rather than a NullReferenceException.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is reset first so a second Dispose cannot delete the same native object.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OccurrenceTerminalElementOfSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds an owned native copy from the given select's pointer; the true flag makes Dispose
  /// responsible for deleting it.
  /// </summary>
  public Domainmodel_OccurrenceTerminalElementOfSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OccurrenceTerminalElementOfSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isOccurrence() {
    // The pending-exception check runs before returning, so a failed native query throws instead
    // of returning a stale result.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminalElementOfSelect_isOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOccurrence(Domainmodel_Occurrence valueToSet) {
    // The occurrence's native pointer is handed to the native select; errors surface right after
    // the call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminalElementOfSelect_setOccurrence(swigCPtr, Domainmodel_Occurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isOccurrenceTerminal() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminalElementOfSelect_isOccurrenceTerminal(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOccurrenceTerminal(Domainmodel_OccurrenceTerminal valueToSet) {
    // Same pattern as setOccurrence, but stores an occurrence terminal instead.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTerminalElementOfSelect_setOccurrenceTerminal(swigCPtr, Domainmodel_OccurrenceTerminal.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
