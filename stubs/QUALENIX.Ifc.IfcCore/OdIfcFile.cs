// Stand-in for a wrapper type of the native CAD kernel's module that this program's files call but do not
// hold (its native library is the host's): written from its callers, with only the members they call; each
// member calls the module's glue class.
namespace QUALENIX.Ifc.IfcCore {

public class OdIfcFile : global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdIfcFile(global::System.IntPtr cPtr, bool cMemoryOwn) : base(IfcCore_GlobalsPINVOKE.OdIfcFile_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdIfcFile obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IfcCore_GlobalsPINVOKE.delete_OdIfcFile(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
}

}
