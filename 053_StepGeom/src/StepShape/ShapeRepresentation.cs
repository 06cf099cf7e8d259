/*
 * Wraps a native shape-representation object and adds only construction to
 * StepRepr.Representation. The public constructor creates a native instance and rethrows SEH and
 * access-violation faults as OpenCascade.Exception. The internal constructor wraps an existing
 * pointer, and PointRepresentation builds on this class.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepShape {
#region class ShapeRepresentation
    [SuppressUnmanagedCodeSecurity]
    public class ShapeRepresentation : StepRepr.Representation {

        #region DllImport
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_ShapeRepresentation_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr
            StepShape_ShapeRepresentation_Create_0 ();
        #endregion

        #region Constructors
        internal ShapeRepresentation (System.IntPtr h) : base(h) {
        }
        
        public ShapeRepresentation () : base(IntPtr.Zero) {
            try {
                handle = StepShape_ShapeRepresentation_Create_0 ();
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        #endregion

        }
#endregion
}
