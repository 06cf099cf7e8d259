namespace QUALENIX.Dgn.TG_Db {

    using System;
    using System.Runtime.InteropServices;

    public class OdDgGradientKey : IDisposable {
        /// <summary>
        /// Holds the native object's address; it is set to zero once released, so later Dispose
        /// calls do nothing.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object on dispose; false when the native
        /// side keeps ownership.
        /// </summary>
        protected bool swigCMemOwn;
private object locker = new object( );
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDgGradientKey(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDgGradientKey obj) {
            // A null wrapper maps to a zero handle, so native calls receive a null pointer instead
            // of this throwing.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

    /// <summary>
    /// Runs only if Dispose was not called, because Dispose suppresses finalization.
    /// </summary>
    ~OdDgGradientKey() {
        Dispose(false);
    }

    public void Dispose() {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

        protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a repeated call cannot delete the
          // same object twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgGradientKey(swigCPtr);
        }
        // Reset even for non-owning wrappers, so later property access passes a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double dKeyPosition {
    set {
      TG_Db_GlobalsPINVOKE.OdDgGradientKey_dKeyPosition_set(swigCPtr, value);
      // Errors raised during the native call are queued there and rethrown here as managed
      // exceptions after it returns.
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TG_Db_GlobalsPINVOKE.OdDgGradientKey_dKeyPosition_get(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint clrKeyColor {
    set {
      TG_Db_GlobalsPINVOKE.OdDgGradientKey_clrKeyColor_set(swigCPtr, value);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = TG_Db_GlobalsPINVOKE.OdDgGradientKey_clrKeyColor_get(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native key owned by this wrapper, so disposing it frees the native memory.
  /// </summary>
  public OdDgGradientKey() : this(TG_Db_GlobalsPINVOKE.new_OdDgGradientKey(), true) {
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
