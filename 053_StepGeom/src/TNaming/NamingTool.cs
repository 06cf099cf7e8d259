/*
 * Gives managed code static access to three native naming routines and a constructor for a native
 * instance. Every static call is void, and all its arguments go down as native pointers, so any
 * result can appear only as changes in the objects the caller passes in. Failures inside the
 * native code surface as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace TNaming {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class NamingTool : OpenCascade.Handle {
        [DllImport("OCasToDotNet", EntryPoint="TNaming_NamingTool_CurrentShape_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void TNaming_NamingTool_CurrentShape_0(IntPtr Valid, IntPtr Forbiden, IntPtr NS, IntPtr MS);

        [DllImport("OCasToDotNet", EntryPoint="TNaming_NamingTool_CurrentShapeFromShape_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void TNaming_NamingTool_CurrentShapeFromShape_1(IntPtr Valid, IntPtr Forbiden, IntPtr Acces, IntPtr S, IntPtr MS);

        [DllImport("OCasToDotNet", EntryPoint="TNaming_NamingTool_BuildDescendants_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void TNaming_NamingTool_BuildDescendants_2(IntPtr NS, IntPtr Labels);
    
        [DllImport("OCasToDotNet", EntryPoint="TNaming_NamingTool_Create_3")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern IntPtr TNaming_NamingTool_Create_3();

        internal NamingTool(IntPtr h) : base(h) {
        }

        /// <summary>
        /// Valid and Forbiden have the same type and are forwarded in the given order. Swapping
        /// them still compiles and runs, but hands the native code the other map in each role.
        /// </summary>
        public static void CurrentShape(TDF.LabelMap Valid, TDF.LabelMap Forbiden, TNaming.NamedShape NS, TopTools.MapOfShape MS) {
            try {
                TNaming_NamingTool_CurrentShape_0(Valid, Forbiden, NS, MS);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Differs from CurrentShape by taking a starting label Acces and a shape S instead of a
        /// named shape. MS is again forwarded by pointer.
        /// </summary>
        public static void CurrentShapeFromShape(TDF.LabelMap Valid, TDF.LabelMap Forbiden, TDF.Label Acces, TopoDS.Shape S, TopTools.MapOfShape MS) {
            try {
                TNaming_NamingTool_CurrentShapeFromShape_1(Valid, Forbiden, Acces, S, MS);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Returns nothing, so the caller sees the outcome only in the NS or Labels objects after
        /// the call.
        /// </summary>
        public static void BuildDescendants(TNaming.NamedShape NS, TDF.LabelMap Labels) {
            try {
                TNaming_NamingTool_BuildDescendants_2(NS, Labels);
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Follows the zero-then-assign pattern: handle is set only if the native create returns
        /// without a translated fault.
        /// </summary>
        public NamingTool() : base(IntPtr.Zero) {
            try {
                handle = TNaming_NamingTool_Create_3();
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

    }
}
