namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;

    /// <summary>
    /// Native helpers the director callbacks use to reach the kernel's update functions (e.g. an id
    /// mapping's update callback) that are packed into one data pointer.
    /// </summary>
    public static class OdSwigDirectorHelper {
        public static void director_UnpackData(IntPtr data, out IntPtr proxy, out IntPtr updateMethod) {
            TD_RootIntegrated_GlobalsPINVOKE.OdSwigDirectorHelper_director_UnpackData(data, out proxy, out updateMethod);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void director_callUpdateFunction(IntPtr updateMethod, IntPtr argument) {
            TD_RootIntegrated_GlobalsPINVOKE.OdSwigDirectorHelper_director_callUpdateFunction(updateMethod, argument);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void director_freeData(IntPtr data) {
            TD_RootIntegrated_GlobalsPINVOKE.OdSwigDirectorHelper_director_freeData(data);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
