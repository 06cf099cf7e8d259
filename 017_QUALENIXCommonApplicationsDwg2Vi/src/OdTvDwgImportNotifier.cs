/*
 * Wraps a native import notifier derived from an empty notifier. Each method forwards to the
 * native object and then rethrows any error that native code left pending. Unlike the geometry
 * notifier, it connects no director delegates.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;

namespace QUALENIX.CommonApplications.Dwg2Visualize
{

  public class OdTvDwgImportNotifier : OdTvEmptyNotifier
  {
    /// <summary>
    /// Pointer to the native object for this type's view of it; the base class gets the upcast
    /// pointer.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdTvDwgImportNotifier(global::System.IntPtr cPtr, bool cMemoryOwn) : base(Dwg2Visualize_GlobalsPINVOKE.OdTvDwgImportNotifier_SWIGUpcast(cPtr), cMemoryOwn)
    {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvDwgImportNotifier obj)
    {
      // A null wrapper maps to a zero handle, which reaches native code as a null pointer.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // A second Dispose finds a zero handle and skips the delete. Ownership is cleared before the
      // delete, so the native object is freed at most once.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            Dwg2Visualize_GlobalsPINVOKE.delete_OdTvDwgImportNotifier(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The entity id and drawable are passed as raw handles, so a null drawable reaches native code
    /// as a null pointer.
    /// </summary>
    public override void viewportEntityCreated(OdTvEntityId entityId, OdGiDrawable pDrawable) {
      Dwg2Visualize_GlobalsPINVOKE.OdTvDwgImportNotifier_viewportEntityCreated(swigCPtr, OdTvEntityId.getCPtr(entityId), OdGiDrawable.getCPtr(pDrawable));
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void entityVectorizationDoneEx(OdTvEntityId entityId, OdGiDrawable pDrawable) {
      Dwg2Visualize_GlobalsPINVOKE.OdTvDwgImportNotifier_entityVectorizationDoneEx(swigCPtr, OdTvEntityId.getCPtr(entityId), OdGiDrawable.getCPtr(pDrawable));
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Nothing is stored on the managed side; only the native object receives the id.
    /// </summary>
    public virtual void setRegAppForDbPoint(OdTvRegAppId dbPointRegApp) {
      Dwg2Visualize_GlobalsPINVOKE.OdTvDwgImportNotifier_setRegAppForDbPoint(swigCPtr, OdTvRegAppId.getCPtr(dbPointRegApp));
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a native object owned by this wrapper, so Dispose deletes it.
    /// </summary>
    public OdTvDwgImportNotifier() : this(Dwg2Visualize_GlobalsPINVOKE.new_OdTvDwgImportNotifier(), true) {
      if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
