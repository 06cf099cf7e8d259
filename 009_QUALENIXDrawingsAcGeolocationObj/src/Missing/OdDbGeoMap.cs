// Missing from the first commit: the part of OdDbGeoMap that wraps its native object and lists the
// parameter types by which SwigDerivedClassHasMethod finds a managed override, in the form of the
// wrapper classes of the other parts.
namespace QUALENIX.Drawings.AcGeolocationObj {

using System;
using System.Runtime.InteropServices;

public partial class OdDbGeoMap {
  /// <summary>
  /// Holds the native pointer exactly as passed in. The base constructor gets a different value:
  /// the same pointer after OdDbGeoMap_SWIGUpcast. The HandleRef keeps this wrapper reachable while
  /// a native call uses it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes the native
  /// object. The pointer is stored twice: upcast for the base, unchanged here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbGeoMap(IntPtr cPtr, bool cMemoryOwn) : base(AcGeolocationObj_GlobalsPINVOKE.OdDbGeoMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so a native call receives a null pointer instead of this
  /// method throwing NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbGeoMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing the same wrapper at once delete the native
  /// object only once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before delete_OdDbGeoMap runs, so a second Dispose never deletes
        // again. A wrapper that does not own the object only forgets its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AcGeolocationObj_GlobalsPINVOKE.delete_OdDbGeoMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs even when the handle was already zero, and it runs inside the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each array lists parameter types in order. An empty array stands for no parameters, and
  /// MakeByRefType in swigMethodTypes50 marks a bool passed by reference.
  /// </summary>
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes50 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  private static Type[] swigMethodTypes108 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat) };
  private static Type[] swigMethodTypes151 = new Type[] {  };
  private static Type[] swigMethodTypes155 = new Type[] {  };
  private static Type[] swigMethodTypes156 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray) };
  private static Type[] swigMethodTypes159 = new Type[] { typeof(sbyte) };
  private static Type[] swigMethodTypes160 = new Type[] {  };
  private static Type[] swigMethodTypes161 = new Type[] { typeof(sbyte) };
  private static Type[] swigMethodTypes162 = new Type[] {  };
  private static Type[] swigMethodTypes163 = new Type[] { typeof(sbyte) };
  private static Type[] swigMethodTypes164 = new Type[] {  };
  private static Type[] swigMethodTypes167 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes168 = new Type[] {  };
  private static Type[] swigMethodTypes170 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes171 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes174 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes175 = new Type[] {  };
}

}
