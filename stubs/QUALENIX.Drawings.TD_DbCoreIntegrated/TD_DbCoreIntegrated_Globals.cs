// Stand-in wrapper type for the native CAD kernel's core (not part of this program's files): written from the callers, with only the members they call.
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
    using System;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;

    public class TD_DbCoreIntegrated_Globals {
        public static OdDbDatabaseSummaryInfo oddbGetSummaryInfo(OdDbDatabase pDb) {
            IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.oddbGetSummaryInfo(OdDbDatabase.getCPtr(pDb));
            OdDbDatabaseSummaryInfo ret = (cPtr == IntPtr.Zero) ? null : new OdDbDatabaseSummaryInfo(cPtr, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static void oddbPutSummaryInfo(OdDbDatabaseSummaryInfo pInfo) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.oddbPutSummaryInfo(OdDbDatabaseSummaryInfo.getCPtr(pInfo));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void odDbSetTDUCREATE(ref OdDbDatabase db, OdDbDate val) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.odDbSetTDUCREATE(OdDbDatabase.getCPtr(db), OdDbDate.getCPtr(val));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void odDbSetTDUUPDATE(ref OdDbDatabase db, OdDbDate val) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.odDbSetTDUUPDATE(OdDbDatabase.getCPtr(db), OdDbDate.getCPtr(val));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void oddbEvaluateFields(OdDbDatabase pDb, int nContext) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.oddbEvaluateFields(OdDbDatabase.getCPtr(pDb), nContext);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
