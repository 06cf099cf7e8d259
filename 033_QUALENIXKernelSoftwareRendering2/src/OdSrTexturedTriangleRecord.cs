/*
 * Wraps a native textured-triangle record derived from OdSrRecord, keeping its own pointer
 * alongside the upcast pointer held by the base. A record can be played against a frame context
 * through the instance method or a static overload that takes points directly. createObject builds
 * a record from triangle points and an alpha byte.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
  using System;
  using System.Runtime.InteropServices;
  using QUALENIX.Kernel.TD_RootIntegrated;
  
  public class OdSrTexturedTriangleRecord : OdSrRecord {
    private HandleRef swigCPtr;
    private object locker = new object();
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdSrTexturedTriangleRecord(IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdSrTexturedTriangleRecord_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdSrTexturedTriangleRecord obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // The owner flag, which lives in the base, is cleared before this delete, so
            // base.Dispose runs afterwards with the flag already false.
            SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrTexturedTriangleRecord(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
    
    public override void play(OdSrFrameContext context) {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrTexturedTriangleRecord_play__SWIG_0(swigCPtr, OdSrFrameContext.getCPtr(context));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The static overload uses no instance, so it only needs a context and points.
    /// </summary>
    static public void play(OdSrFrameContext context, OdGePoint3d points) {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrTexturedTriangleRecord_play__SWIG_1(OdSrFrameContext.getCPtr(context), OdGePoint3d.getCPtr(points));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    static public OdSrTexturedTriangleRecord createObject(OdGePoint3d triPoints, byte alpha) {
      IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrTexturedTriangleRecord_createObject(OdGePoint3d.getCPtr(triPoints), alpha);
      // The new record is wrapped with cMemoryOwn false, so disposing this wrapper does not delete
      // it, and a zero pointer gives null.
      OdSrTexturedTriangleRecord ret = (cPtr == IntPtr.Zero) ? null : new OdSrTexturedTriangleRecord(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public OdSrTexturedTriangleRecord() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrTexturedTriangleRecord(), true) {
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
  }

}
