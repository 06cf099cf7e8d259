/*
 * Exposes three native orientation operations as static methods over the TopAbs.Orientation enum.
 * Arguments go down as 4-byte integers and the native integer result is read back as an
 * Orientation, so no handle or wrapper object is created. Native faults become
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace TopAbs {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class General {
        /// <summary>
        /// MarshalAs I4 fixes each argument at 32 bits. The return value has no such attribute, so
        /// it is marshalled by the enum's own underlying type.
        /// </summary>
        [DllImport("OCasToDotNet", EntryPoint="TopAbs_Compose_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern Orientation TopAbs_Compose_0([MarshalAs(UnmanagedType.I4)] Orientation Or1, [MarshalAs(UnmanagedType.I4)] Orientation Or2);

        [DllImport("OCasToDotNet", EntryPoint="TopAbs_Reverse_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern Orientation TopAbs_Reverse_1([MarshalAs(UnmanagedType.I4)] Orientation Or);

        [DllImport("OCasToDotNet", EntryPoint="TopAbs_Complement_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern Orientation TopAbs_Complement_2([MarshalAs(UnmanagedType.I4)] Orientation Or);

        /// <summary>
        /// Or1 and Or2 are forwarded in the given order. This is the only operation here that takes
        /// two orientations.
        /// </summary>
        public static Orientation Compose(Orientation Or1, Orientation Or2) {
            try {
                Orientation ret_val = TopAbs_Compose_0(Or1, Or2);
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// An integer cast to Orientation that matches no named member still passes without a
        /// managed check. Whatever integer the native side returns is returned unchanged.
        /// </summary>
        public static Orientation Reverse(Orientation Or) {
            try {
                Orientation ret_val = TopAbs_Reverse_1(Or);
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public static Orientation Complement(Orientation Or) {
            try {
                Orientation ret_val = TopAbs_Complement_2(Or);
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

    }
}
