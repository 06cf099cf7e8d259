/*
 * Wraps a native select value through DOMAINMODEL_GlobalsPINVOKE calls on a stored native pointer,
 * with paired is/set methods for activity and process operation occurrence. After each native
 * call, an exception left pending by the native side is rethrown here. Dispose deletes the native
 * object only when this wrapper owns it, then zeroes the pointer.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/**
 * @class Domainmodel_MeasureActivitySelect
 * @library OdSwig_DOMAINMODEL_Mgd.dll
 */
public class Domainmodel_MeasureActivitySelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper 
{
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class gets the pointer after Domainmodel_MeasureActivitySelect_SWIGUpcast, while
  /// swigCPtr keeps the original pointer for this class's own native calls.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_MeasureActivitySelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureActivitySelect_SWIGUpcast(cPtr), cMemoryOwn) 
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_MeasureActivitySelect obj) 
  {
    // A null wrapper maps to a zero handle, so callers can pass null straight into native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) 
  {
    lock (this) 
    {
      if (swigCPtr.Handle != IntPtr.Zero) 
      {
        if (swigCMemOwn) 
        {
          // The ownership flag is cleared before the delete, so a repeated Dispose skips the
          // delete, and the zeroed handle below skips the whole block.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_MeasureActivitySelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
   
  /// <summary>
  /// Passes true as cMemoryOwn, so this wrapper owns the new native object and Dispose deletes it.
  /// </summary>
  public Domainmodel_MeasureActivitySelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_MeasureActivitySelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isActivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureActivitySelect_isActivity(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null valueToSet reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public void setActivity(Domainmodel_Activity valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureActivitySelect_setActivity(swigCPtr, Domainmodel_Activity.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isProcessOperationOccurrence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureActivitySelect_isProcessOperationOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProcessOperationOccurrence(Domainmodel_ProcessOperationOccurrence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MeasureActivitySelect_setProcessOperationOccurrence(swigCPtr, Domainmodel_ProcessOperationOccurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
