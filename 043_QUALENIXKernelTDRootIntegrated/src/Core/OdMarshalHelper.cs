namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;

    /// <summary>Moves wrappers across delegate boundaries as raw native pointers and back.</summary>
    public static class OdMarshalHelper {
        /// <summary>A wrapper over ptr that does not own it; a zero pointer gives null.</summary>
        public static T PtrToObject<T>(IntPtr ptr) where T : class {
            return ptr == IntPtr.Zero ? null : (T)Helpers.CreateWrapper(typeof(T), ptr, false);
        }

        public static IntPtr ObjectToPtr(object obj) {
            return Helpers.NativePointer(obj);
        }

        public static IntPtr ObjectToPtr<T>(T obj) where T : class {
            return Helpers.NativePointer(obj);
        }
    }

    /// <summary>Converts between managed strings and the kernel's native OdString objects.</summary>
    public static class OdString2StringConvHelper {
        public static string OdStringToString(IntPtr odString) {
            if (odString == IntPtr.Zero) return null;
            string ret = TD_RootIntegrated_GlobalsPINVOKE.OdString2StringConvHelper_OdStringToString(odString);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>A new native OdString holding value; the receiver frees it.</summary>
        public static IntPtr StringToOdString(string value) {
            IntPtr ret = TD_RootIntegrated_GlobalsPINVOKE.OdString2StringConvHelper_StringToOdString(value);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static void AssignStringToOdString(IntPtr odString, string value) {
            TD_RootIntegrated_GlobalsPINVOKE.OdString2StringConvHelper_AssignStringToOdString(odString, value);
            if (TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_RootIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
