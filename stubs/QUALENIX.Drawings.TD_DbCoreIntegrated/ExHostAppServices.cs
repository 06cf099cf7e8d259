// Stand-in wrapper type for the native CAD kernel's core (not part of this program's files): written from the callers, with only the members they call.
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
    using System;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;

    /// <summary>
    /// The drawing database's host app services, as Renrano.QualenixInitialize creates them for the DXF reader and writer.
    /// </summary>
    public class ExHostAppServices : OdDbBaseHostAppServices {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public ExHostAppServices(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.ExHostAppServices_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(ExHostAppServices obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_DbCoreIntegrated_GlobalsPINVOKE.delete_ExHostAppServices(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public ExHostAppServices() : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_ExHostAppServices(), true) {
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public void disableOutput(bool disable) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.ExHostAppServices_disableOutput(swigCPtr, disable);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdDbDatabase createDatabase(bool defaultData, MeasurementValue measurement) {
            IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.ExHostAppServices_createDatabase(swigCPtr, defaultData, (int)measurement);
            OdDbDatabase ret = (cPtr == IntPtr.Zero) ? null : new OdDbDatabase(cPtr, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OdDbDatabase readFile(string fileName, bool allowCPConversion, bool partialLoad, Qualenix_FileShareMode shareMode, string password) {
            IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.ExHostAppServices_readFile(swigCPtr, fileName, allowCPConversion, partialLoad, (int)shareMode, password);
            OdDbDatabase ret = (cPtr == IntPtr.Zero) ? null : new OdDbDatabase(cPtr, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
