/*
 * Pairs each callback signature with a Native twin that takes raw pointers, and converts an error
 * object or a message into a thrown exception, falling back to a message-less one on null.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;

    /// <summary>
    /// Module-level functions and callback types of the root module. The throw_native_* helpers are
    /// called from director callbacks' catch blocks and always throw.
    /// </summary>
    public class TD_RootIntegrated_Globals {
        /// <summary>
        /// Each Native delegate mirrors the one above it with IntPtr in place of wrapper types, the
        /// form native code can call; AppNameChangeFuncPtrDelegateNative, for instance, passes the
        /// class and the new name as pointers.
        /// </summary>
        public delegate OdRxObject OdPseudoConstructorTypeDelegate();
        public delegate IntPtr OdPseudoConstructorTypeDelegateNative();
        public delegate void AppNameChangeFuncPtrDelegate(OdRxClass classObj, ref string newAppName, int saveVer);
        public delegate void AppNameChangeFuncPtrDelegateNative(IntPtr classObj, IntPtr newAppName, int saveVer);
        public delegate void OdRxMemberCollectionConstructorPtrDelegate(OdRxMemberCollectionBuilder collectionBuilder, IntPtr data);
        public delegate void OdRxMemberCollectionConstructorPtrDelegateNative(IntPtr collectionBuilder, IntPtr data);

        public static void throw_native_OdError(OdError value) {
            // Hands over the native pointer of the error, taken with getCPtr, rather than the
            // managed wrapper.
            if (value != null)
                throw new Helpers.UnhandledExceptionException(OdError.getCPtr(value));
            else throw new Helpers.UnhandledExceptionException();
        }

        public static void throw_native_exception_string(string value) {
            if (value != null)
                throw new Helpers.UnhandledExceptionException(value);
            else throw new Helpers.UnhandledExceptionException();
        }
    }
}
