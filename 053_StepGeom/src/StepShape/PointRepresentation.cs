/*
 * Wraps a native point-representation object and adds no members beyond creation; all other
 * behaviour comes from ShapeRepresentation. The public constructor asks the native library for a
 * new instance and rethrows native faults as OpenCascade.Exception, while the internal constructor
 * adopts an existing pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepShape {
#region class PointRepresentation
    [SuppressUnmanagedCodeSecurity]
    public class PointRepresentation : ShapeRepresentation {

        #region DllImport
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_PointRepresentation_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr
            StepShape_PointRepresentation_Create_0 ();
        #endregion

        #region Constructors
        internal PointRepresentation (System.IntPtr h) : base(h) {
        }
        
        public PointRepresentation () : base(IntPtr.Zero) {
            try {
                handle = StepShape_PointRepresentation_Create_0 ();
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
