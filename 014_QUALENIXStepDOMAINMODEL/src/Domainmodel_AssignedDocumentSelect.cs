/*
 * Wraps a native select value whose choices are a document, a document definition, a document
 * version or a file, with one type test and one setter for each choice. Every call goes through
 * DOMAINMODEL_GlobalsPINVOKE using the handle held in swigCPtr. Each call then checks
 * SWIGPendingException, so a native error is thrown as a managed exception at the call site. A
 * wrapper is built either from a raw pointer plus an ownership flag or from an existing
 * OdDAI_Select. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  
  public class Domainmodel_AssignedDocumentSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
    /// <summary>
    /// Holds the pointer as this class sees it; the base constructor receives the upcast pointer
    /// instead, so the two layers may hold different addresses for the same native object.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_AssignedDocumentSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedDocumentSelect_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_AssignedDocumentSelect obj) {
      // A null wrapper maps to a handle carrying IntPtr.Zero, so passing null yields a zero
      // pointer rather than a NullReferenceException here.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    private global::System.Object locker = new global::System.Object();
    
    protected override void Dispose(bool disposing) {
      // Locking the instance keeps two concurrent Dispose calls from both reaching the delete.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // Clearing the flag before deleting means a repeat call cannot delete twice: with
            // owned=true the first call deletes and zeroes the handle, and a second call sees Zero
            // and goes straight to base.Dispose.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AssignedDocumentSelect(swigCPtr);
          }
          // Zeroed even when the object was not owned, so later calls through swigCPtr carry a
          // zero pointer instead of a stale address.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

  public
	 Domainmodel_AssignedDocumentSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AssignedDocumentSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
      // Rethrows any native error pending from construction, so the constructor fails instead of
      // returning a wrapper around a failed object.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public
	 bool isDocument() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedDocumentSelect_isDocument(swigCPtr);
      // The result is returned only when no native error is pending; otherwise the exception
      // replaces it.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public
	 void setDocument(Domainmodel_Document valueToSet) {
      // The managed argument is turned into its native handle before the call; any error from the
      // native setter is rethrown on the next line.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedDocumentSelect_setDocument(swigCPtr, Domainmodel_Document.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public
	 bool isDocumentDefinition() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedDocumentSelect_isDocumentDefinition(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public
	 void setDocumentDefinition(Domainmodel_DocumentDefinition valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedDocumentSelect_setDocumentDefinition(swigCPtr, Domainmodel_DocumentDefinition.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public
	 bool isDocumentVersion() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedDocumentSelect_isDocumentVersion(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public
	 void setDocumentVersion(Domainmodel_DocumentVersion valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedDocumentSelect_setDocumentVersion(swigCPtr, Domainmodel_DocumentVersion.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public
	 bool isFile() {
      bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedDocumentSelect_isFile(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public
	 void setFile(Domainmodel_File valueToSet) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignedDocumentSelect_setFile(swigCPtr, Domainmodel_File.getCPtr(valueToSet));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

}

}
