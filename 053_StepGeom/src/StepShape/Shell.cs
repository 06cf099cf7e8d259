/*
 * Wraps a native select-type object whose value can be read back as an open shell or a closed
 * shell. CaseNum hands any Standard.Transient to native code and returns the integer computed
 * there. Each of the two accessors calls its own export and rebuilds a managed wrapper with
 * OpenCascade.Handle.Create. No state is kept beyond the inherited handle, and native faults are
 * rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepShape {
#region class Shell
    /// <summary>
    /// Adds only the case check and the two typed readers to StepData.SelectType.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public class Shell : StepData.SelectType {

        #region DllImport
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_Shell_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr
            StepShape_Shell_Create_0 ();
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_Shell_CaseNum_1")]
        [SuppressUnmanagedCodeSecurity]
        static extern int
            StepShape_Shell_CaseNum_1 (System.IntPtr handle,
                System.IntPtr ent);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_Shell_OpenShell_2")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr
            StepShape_Shell_OpenShell_2 (System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_Shell_ClosedShell_3")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr
            StepShape_Shell_ClosedShell_3 (System.IntPtr handle);
        #endregion

        #region Constructors
        internal Shell (System.IntPtr h) : base(h) {
        }

        
        public Shell () : base(IntPtr.Zero) {
            try {
                handle = StepShape_Shell_Create_0 ();
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }


        #endregion

        #region Methods
        /// <summary>
        /// The entity is converted with its explicit IntPtr conversion, and the native number comes
        /// back unchanged; this class does not interpret it.
        /// </summary>
        public virtual int CaseNum (Standard.Transient ent) {
            try {
                int tmp = StepShape_Shell_CaseNum_1(handle, (IntPtr)ent);
                return tmp;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        /// <summary>
        /// The 'as' cast gives null instead of throwing if the wrapper built from the pointer is
        /// not an OpenShell.
        /// </summary>
        public virtual OpenShell OpenShell () {
            try {
                OpenShell tmp = 
                    OpenCascade.Handle.Create (StepShape_Shell_OpenShell_2(handle)) as OpenShell;
                return tmp;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        /// <summary>
        /// Same pattern as OpenShell. ReversibleTopologyItem has its own copies of both readers
        /// that call different exports.
        /// </summary>
        public virtual ClosedShell ClosedShell () {
            try {
                ClosedShell tmp = 
                    OpenCascade.Handle.Create (StepShape_Shell_ClosedShell_3(handle)) as ClosedShell;
                return tmp;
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
