/*
 * Wraps a native solid-model object and adds only construction to
 * StepGeom.GeometricRepresentationItem. The public constructor creates a native instance and
 * rethrows SEH and access-violation faults as OpenCascade.Exception. The internal constructor
 * adopts an existing pointer without creating one.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepShape {
#region class SolidModel
    [SuppressUnmanagedCodeSecurity]
    public class SolidModel : StepGeom.GeometricRepresentationItem {

        #region DllImport
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_SolidModel_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr
            StepShape_SolidModel_Create_0 ();
        #endregion

        #region Constructors
        internal SolidModel (System.IntPtr h) : base(h) {
        }
        
        public SolidModel () : base(IntPtr.Zero) {
            try {
                handle = StepShape_SolidModel_Create_0 ();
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
