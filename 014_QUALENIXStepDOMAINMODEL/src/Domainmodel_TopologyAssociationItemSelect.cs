/*
 * Wraps a native select value that can hold an edge, a path or a vertex, with type tests and
 * setters that forward to native functions through DOMAINMODEL_GlobalsPINVOKE. After each native
 * call the wrapper checks for a pending native exception and rethrows it in .NET. Building from an
 * OdDAI_Select creates a native object that this wrapper owns, and Dispose deletes it at most
 * once.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

public class Domainmodel_TopologyAssociationItemSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Pointer to this derived type, kept apart from the upcast pointer the base class holds.
  /// </summary>
  private HandleRef swigCPtr;

  private readonly object locker = new object ();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_TopologyAssociationItemSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyAssociationItemSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_TopologyAssociationItemSelect obj) {
    // A null wrapper becomes a zero handle, so native calls get a null pointer rather than a .NET
    // exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose cannot free the same
          // object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TopologyAssociationItemSelect(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the native part, though the base
        // Dispose still runs each time.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Domainmodel_TopologyAssociationItemSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TopologyAssociationItemSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // Errors from native code are stored, not thrown, so without this check they would go
    // unnoticed.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isEdge() {
    // Each is/set pair follows this same pattern of a native call, then the pending-exception
    // check.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyAssociationItemSelect_isEdge(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEdge(Domainmodel_Edge valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyAssociationItemSelect_setEdge(swigCPtr, Domainmodel_Edge.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPath() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyAssociationItemSelect_isPath(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPath(Domainmodel_Path valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyAssociationItemSelect_setPath(swigCPtr, Domainmodel_Path.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isVertex() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyAssociationItemSelect_isVertex(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVertex(Domainmodel_Vertex valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologyAssociationItemSelect_setVertex(swigCPtr, Domainmodel_Vertex.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
