/*
 * Exposes native library globals to managed code: static methods pass an error value or message to
 * native throw routines, and static readonly fields read native constants through getter calls.
 * After each native call, the wrapper checks a pending-exception flag. If it is set, the wrapper
 * retrieves that exception and throws it in C#, so a native failure becomes a managed exception.
 */
namespace QUALENIX.Step.StepCoreTools
{
    using global::System;
    using global::System.Runtime.InteropServices;

    public class StepCoreTools_Globals
    {
        public static void throw_native_exception_string(string msg)
        {
            StepCoreTools_GlobalsPINVOKE.throw_native_exception_string(msg);
            // The check must follow the native call directly, because an exception recorded during
            // that call is only thrown here.
            if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each overload passes the native pointer from getCPtr to its own native entry point. The
        /// compiler picks the overload by the argument's static type, so an OdEdEmptyInput held in
        /// an OdError variable calls the OdError variant.
        /// </summary>
        public static void throw_native_OdError(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err)
        {
            StepCoreTools_GlobalsPINVOKE.throw_native_OdError__SWIG_0(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
            if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void throw_native_OdError(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err)
        {
            StepCoreTools_GlobalsPINVOKE.throw_native_OdError__SWIG_1(global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
            if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public static void throw_native_OdError(global::QUALENIX.Kernel.TD_RootIntegrated.OdError err)
        {
            StepCoreTools_GlobalsPINVOKE.throw_native_OdError__SWIG_2(global::QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
            if (StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCoreTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// These fields get their values from the native getters when the class's static
        /// initializer runs, before any member is first used. If a getter call fails, the type
        /// cannot be initialized.
        /// </summary>
        public readonly static uint UINT_MAX = StepCoreTools_GlobalsPINVOKE.UINT_MAX_get();
        public readonly static uint ULONG_MAX = StepCoreTools_GlobalsPINVOKE.ULONG_MAX_get();
        public readonly static int _MSC_VER = StepCoreTools_GlobalsPINVOKE._MSC_VER_get();
        public readonly static int ODCHAR_IS_INT16LE = StepCoreTools_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
        public readonly static int OD_SIZEOF_INT = StepCoreTools_GlobalsPINVOKE.OD_SIZEOF_INT_get();
        public readonly static int OD_SIZEOF_LONG = StepCoreTools_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
        public readonly static string PERCENT18LONG = StepCoreTools_GlobalsPINVOKE.PERCENT18LONG_get();
        public readonly static string HANDLEFORMAT = StepCoreTools_GlobalsPINVOKE.HANDLEFORMAT_get();
        public readonly static string PRId64 = StepCoreTools_GlobalsPINVOKE.PRId64_get();
        public readonly static string PRIu64 = StepCoreTools_GlobalsPINVOKE.PRIu64_get();
        public readonly static string PRIx64 = StepCoreTools_GlobalsPINVOKE.PRIx64_get();
        public readonly static string PRIX64 = StepCoreTools_GlobalsPINVOKE.PRIX64_get();
        public readonly static int OD_SIZEOF_PTR = StepCoreTools_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
    }
}
