/*
 * Wraps a native select object in a managed class. Each query or setter passes the held native
 * pointer to a DOMAINMODEL_GlobalsPINVOKE entry point, then rethrows any exception that
 * SWIGPendingException reports as pending. The class keeps its own HandleRef to the pointer, while
 * the base class gets an upcast pointer from the same call. Dispose releases native memory only
 * when this object owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_EdgeBasedWeightedGraphRepresentationItemsSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Handle to the native object. Dispose resets it to a zero handle, and later Dispose calls test
  /// for that before doing anything.
  /// </summary>
  private HandleRef swigCPtr;
  object locker = new object();

  /// <summary>
  /// The base gets the upcast pointer, while swigCPtr keeps the pointer as passed in. cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_EdgeBasedWeightedGraphRepresentationItemsSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedWeightedGraphRepresentationItemsSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null through to native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_EdgeBasedWeightedGraphRepresentationItemsSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) 
    {
        if(swigCPtr.Handle != IntPtr.Zero)
        {
            if(swigCMemOwn)
            {
                // Ownership is cleared before the delete call, so a repeated Dispose cannot delete
                // the same native object twice.
                swigCMemOwn = false;
                DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_EdgeBasedWeightedGraphRepresentationItemsSelect(swigCPtr);
            }
            // The handle is zeroed whether or not it was owned, so getCPtr returns a zero handle
            // after disposal.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object from select and takes ownership of it (true), so Dispose will
  /// delete it. A native failure shows up as a thrown pending exception once construction finishes.
  /// </summary>
  public Domainmodel_EdgeBasedWeightedGraphRepresentationItemsSelect(QUALENIX.Sdai.sdai.OdDAI_Select select)
    : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_EdgeBasedWeightedGraphRepresentationItemsSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isConnectedEdgeSet() {
    // The pending-exception check after each native call turns an error recorded natively into a
    // managed exception before ret is returned.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedWeightedGraphRepresentationItemsSelect_isConnectedEdgeSet(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setConnectedEdgeSet(Domainmodel_ConnectedEdgeSet valueToSet) {
    // A null valueToSet is passed on as a zero handle through getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedWeightedGraphRepresentationItemsSelect_setConnectedEdgeSet(swigCPtr, Domainmodel_ConnectedEdgeSet.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPath() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedWeightedGraphRepresentationItemsSelect_isPath(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPath(Domainmodel_Path valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedWeightedGraphRepresentationItemsSelect_setPath(swigCPtr, Domainmodel_Path.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isVertexPoint() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedWeightedGraphRepresentationItemsSelect_isVertexPoint(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVertexPoint(Domainmodel_VertexPoint valueToSet) {
    // Only the argument's handle is read. This wrapper keeps no managed reference to valueToSet.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeBasedWeightedGraphRepresentationItemsSelect_setVertexPoint(swigCPtr, Domainmodel_VertexPoint.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
