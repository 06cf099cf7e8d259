/*
 * Wraps a native property-definition select value so managed code can test and set which kind of
 * value it holds: a property definition, an enumeration value or a string. Each instance keeps its
 * own native handle while the base wrapper receives an upcast pointer to the same object. Every
 * call passes that handle to a native function, then checks for an exception the native side left
 * pending and rethrows it in managed code.
 */
namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_PropertyDefinitionSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Pointer to the native object as this derived type; Dispose resets it to zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PropertyDefinitionSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_PropertyDefinitionSelect obj) {
    // A null wrapper yields a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
          // The native object is deleted only when owned, and the flag is cleared first, so a
          // repeated Dispose deletes nothing twice; the zeroed handle also skips the block on
          // later calls, while base disposal always runs.
          lock(this)
          {
            if(swigCPtr.Handle != global::System.IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PropertyDefinitionSelect(swigCPtr);
              }
              swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
            base.Dispose(disposing);
          }
  }

  /// <summary>
  /// Creates a new owned native object from the given select's pointer.
  /// </summary>
  public Domainmodel_PropertyDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PropertyDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPropertyDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionSelect_isPropertyDefinition(swigCPtr);
    // Any pending native exception is thrown before the result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyDefinition(Domainmodel_PropertyDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionSelect_setPropertyDefinition(swigCPtr, Domainmodel_PropertyDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPropertyDefinitionEnum() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionSelect_isPropertyDefinitionEnum(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyDefinitionEnum(Domainmodel_PropertyDefinitionEnum valueToSet) {
    // The enumeration crosses to native code as its integer value.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionSelect_setPropertyDefinitionEnum(swigCPtr, (int)valueToSet);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPropertyDefinitionString() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionSelect_isPropertyDefinitionString(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyDefinitionString(string valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionSelect_setPropertyDefinitionString(swigCPtr, valueToSet);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
