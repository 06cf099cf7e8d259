/*
 * Wraps a native select-type object whose value can be read back as one of six topology wrappers:
 * edge, path, face, face bound, closed shell or open shell. CaseNum passes any Standard.Transient
 * to native code and returns the integer computed there. Each typed accessor calls its own native
 * export and builds a managed wrapper from the pointer it returns. The class holds no managed
 * state and relies only on the inherited handle, and native SEH and access-violation faults are
 * rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepShape {
#region class ReversibleTopologyItem
    /// <summary>
    /// Only CaseNum and the typed readers are added here; everything else is inherited from
    /// StepData.SelectType.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public class ReversibleTopologyItem : StepData.SelectType {

        #region DllImport
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_ReversibleTopologyItem_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr
            StepShape_ReversibleTopologyItem_Create_0 ();
        
        /// <summary>
        /// Like every import in this file, this binds by its exact EntryPoint string, so the suffix
        /// numbers must match the native exports.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_ReversibleTopologyItem_CaseNum_1")]
        [SuppressUnmanagedCodeSecurity]
        static extern int
            StepShape_ReversibleTopologyItem_CaseNum_1 (System.IntPtr handle,
                System.IntPtr ent);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_ReversibleTopologyItem_Edge_2")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr
            StepShape_ReversibleTopologyItem_Edge_2 (System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_ReversibleTopologyItem_Path_3")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr
            StepShape_ReversibleTopologyItem_Path_3 (System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_ReversibleTopologyItem_Face_4")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr
            StepShape_ReversibleTopologyItem_Face_4 (System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_ReversibleTopologyItem_FaceBound_5")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr
            StepShape_ReversibleTopologyItem_FaceBound_5 (System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_ReversibleTopologyItem_ClosedShell_6")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr
            StepShape_ReversibleTopologyItem_ClosedShell_6 (System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_ReversibleTopologyItem_OpenShell_7")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr
            StepShape_ReversibleTopologyItem_OpenShell_7 (System.IntPtr handle);
        #endregion

        #region Constructors
        /// <summary>
        /// Adopts an existing native pointer without creating an object. It is internal, so only
        /// code in this assembly can use it.
        /// </summary>
        internal ReversibleTopologyItem (System.IntPtr h) : base(h) {
        }
        
        
        /// <summary>
        /// The handle is zero until the native create call returns; if that call faults,
        /// construction ends with OpenCascade.Exception.
        /// </summary>
        public ReversibleTopologyItem () : base(IntPtr.Zero) {
            try {
                handle = StepShape_ReversibleTopologyItem_Create_0 ();
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Converts the entity through its explicit IntPtr conversion and returns the native result
        /// unchanged. The numbers are defined natively, and this class does not map them to the
        /// accessors below.
        /// </summary>
        public virtual int CaseNum (Standard.Transient ent) {
            try {
                int tmp = StepShape_ReversibleTopologyItem_CaseNum_1(handle, (IntPtr)ent);
                return tmp;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        /// <summary>
        /// The return types Edge, Path, Face and the rest appear where C# expects a type, so they
        /// bind to the StepShape classes even though methods here have the same names. Each
        /// accessor uses an 'as' cast, so a pointer whose wrapper is of another type yields null
        /// rather than an exception.
        /// </summary>
        public virtual Edge Edge () {
            try {
                Edge tmp = 
                    OpenCascade.Handle.Create (StepShape_ReversibleTopologyItem_Edge_2(handle)) as Edge;
                return tmp;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        /// <summary>
        /// As with Edge, the result is null when the wrapper built from the native pointer is not a
        /// Path, so check it before use.
        /// </summary>
        public virtual Path Path () {
            try {
                Path tmp = OpenCascade.Handle.Create (StepShape_ReversibleTopologyItem_Path_3(handle)) as Path;
                return tmp;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        public virtual Face Face () {
            try {
                Face tmp = 
                    OpenCascade.Handle.Create (StepShape_ReversibleTopologyItem_Face_4(handle)) as Face;
                return tmp;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        /// <summary>
        /// Follows the same pattern as the other accessors, calling its own native export.
        /// </summary>
        public virtual FaceBound FaceBound () {
            try {
                FaceBound tmp = 
                    OpenCascade.Handle.Create (StepShape_ReversibleTopologyItem_FaceBound_5(handle)) as FaceBound;
                return tmp;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        public virtual ClosedShell ClosedShell () {
            try {
                ClosedShell tmp = 
                    OpenCascade.Handle.Create (StepShape_ReversibleTopologyItem_ClosedShell_6(handle)) as ClosedShell;
                return tmp;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        /// <summary>
        /// Shell exposes OpenShell and ClosedShell through separate native exports. The two classes
        /// share no code, so a change to the wrapping pattern has to be made in both.
        /// </summary>
        public virtual OpenShell OpenShell () {
            try {
                OpenShell tmp = 
                    OpenCascade.Handle.Create (StepShape_ReversibleTopologyItem_OpenShell_7(handle)) as OpenShell;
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
