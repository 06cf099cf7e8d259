/*
 * Wraps a native select-type object whose value can be read back as a precision qualifier or a
 * type qualifier. CaseNum passes any Standard.Transient to native code and returns the integer
 * computed there. Each typed accessor calls its own export and rebuilds a managed wrapper from the
 * returned pointer with OpenCascade.Handle.Create. The class keeps no managed state beyond the
 * inherited handle, and native SEH and access-violation faults are rethrown as
 * OpenCascade.Exception without their original detail.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepShape {
#region class ValueQualifier
    /// <summary>
    /// Adds only the case check and the two typed readers to StepData.SelectType.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public class ValueQualifier : StepData.SelectType {

        #region DllImport
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_ValueQualifier_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr
            StepShape_ValueQualifier_Create_0 ();
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_ValueQualifier_CaseNum_1")]
        [SuppressUnmanagedCodeSecurity]
        static extern int
            StepShape_ValueQualifier_CaseNum_1 (System.IntPtr handle,
                System.IntPtr ent);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_ValueQualifier_PrecisionQualifier_2")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr
            StepShape_ValueQualifier_PrecisionQualifier_2 (System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_ValueQualifier_TypeQualifier_3")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr
            StepShape_ValueQualifier_TypeQualifier_3 (System.IntPtr handle);
        #endregion

        #region Constructors
        internal ValueQualifier (System.IntPtr h) : base(h) {
        }

        
        public ValueQualifier () : base(IntPtr.Zero) {
            try {
                handle = StepShape_ValueQualifier_Create_0 ();
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }


        #endregion

        #region Methods
        /// <summary>
        /// The entity is converted through its explicit IntPtr conversion, and the native number is
        /// returned as is; this class does not map it to the readers below.
        /// </summary>
        public virtual int CaseNum (Standard.Transient ent) {
            try {
                int tmp = StepShape_ValueQualifier_CaseNum_1(handle, (IntPtr)ent);
                return tmp;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        /// <summary>
        /// The return type name is written in a type position, so it binds to the StepShape class
        /// rather than to this method. The 'as' cast yields null when the wrapper built from the
        /// pointer is of another type.
        /// </summary>
        public virtual PrecisionQualifier PrecisionQualifier () {
            try {
                PrecisionQualifier tmp = 
                    OpenCascade.Handle.Create (StepShape_ValueQualifier_PrecisionQualifier_2(handle)) as PrecisionQualifier;
                return tmp;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        /// <summary>
        /// Follows the same pattern as PrecisionQualifier, so the result can also be null and
        /// should be checked.
        /// </summary>
        public virtual TypeQualifier TypeQualifier () {
            try {
                TypeQualifier tmp = 
                    OpenCascade.Handle.Create (StepShape_ValueQualifier_TypeQualifier_3(handle)) as TypeQualifier;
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
