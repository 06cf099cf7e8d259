/*
 * Wraps a native path object so managed code can create one, give it a name and optionally an edge
 * list, replace that list later, and read it back whole, one element at a time, or as a count.
 * Every public member passes the inherited handle to one of the imported native entry points
 * declared at the top, so all of the path's data lives on the native side and this class holds
 * only that pointer. Native faults that reach .NET as SEHException or AccessViolationException are
 * rethrown as OpenCascade.Exception, and any other exception passes through unchanged. Object
 * pointers returned by native code are turned back into managed wrappers through
 * OpenCascade.Handle.Create.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepShape {
#region class Path
    /// <summary>
    /// Derives from TopologicalRepresentationItem and declares no fields of its own. The attribute
    /// here and on each import lets calls into the native library skip the runtime's unmanaged-code
    /// permission stack walk.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public class Path : TopologicalRepresentationItem {

        #region DllImport
        /// <summary>
        /// Each extern binds one native export by its exact EntryPoint string. Renaming the C#
        /// method is harmless, but a wrong string or parameter list only fails when that method is
        /// first called, not when the class loads.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_Path_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr
            StepShape_Path_Create_0 ();
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_Path_Init_1")]
        [SuppressUnmanagedCodeSecurity]
        static extern void
            StepShape_Path_Init_1 (System.IntPtr handle,
                System.IntPtr aName);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_Path_Init_2")]
        [SuppressUnmanagedCodeSecurity]
        static extern void
            StepShape_Path_Init_2 (System.IntPtr handle,
                System.IntPtr aName,
                System.IntPtr aEdgeList);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_Path_SetEdgeList_3")]
        [SuppressUnmanagedCodeSecurity]
        static extern void
            StepShape_Path_SetEdgeList_3 (System.IntPtr handle,
                System.IntPtr aEdgeList);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_Path_EdgeList_4")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr
            StepShape_Path_EdgeList_4 (System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_Path_EdgeListValue_5")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr
            StepShape_Path_EdgeListValue_5 (System.IntPtr handle,
                int num);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_Path_NbEdgeList_6")]
        [SuppressUnmanagedCodeSecurity]
        static extern int
            StepShape_Path_NbEdgeList_6 (System.IntPtr handle);
        #endregion

        #region Constructors
        /// <summary>
        /// Wraps the given pointer as it is, without creating a native object. It is internal, so
        /// only code in this assembly can wrap raw pointers this way.
        /// </summary>
        internal Path (System.IntPtr h) : base(h) {
        }
        
        /// <summary>
        /// The base receives IntPtr.Zero, so the handle stays zero until the native create call
        /// returns. If that call faults, the constructor throws and no usable instance is produced.
        /// </summary>
        public Path () : base(IntPtr.Zero) {
            try {
                handle = StepShape_Path_Create_0 ();
            }catch (System.Runtime.InteropServices.SEHException) {
                // The new exception carries no message and no inner exception, so callers get only
                // the wrapper type and not the native detail. The same translation is repeated in
                // every method below.
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Sends only the name pointer, obtained through the wrapper's explicit IntPtr conversion.
        /// Edges can be supplied with the two-argument overload or with SetEdgeList.
        /// </summary>
        public virtual void Init (TCollection.HAsciiString aName) {
            try {
                StepShape_Path_Init_1(handle, (IntPtr) aName);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        public virtual void Init (TCollection.HAsciiString aName, HArray1OfOrientedEdge aEdgeList) {
            try {
                StepShape_Path_Init_2(handle, (IntPtr)aName, (IntPtr)aEdgeList);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        /// <summary>
        /// Passes the array's native pointer to the native object. The managed array wrapper is not
        /// stored anywhere in this class.
        /// </summary>
        public virtual void SetEdgeList (HArray1OfOrientedEdge aEdgeList) {
            try {
                StepShape_Path_SetEdgeList_3(handle, (IntPtr) aEdgeList);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        /// <summary>
        /// The 'as' cast returns null instead of throwing when the wrapper built from the pointer
        /// is not an HArray1OfOrientedEdge, so callers should check the result for null.
        /// </summary>
        public virtual HArray1OfOrientedEdge EdgeList () {
            try {
                HArray1OfOrientedEdge tmp = 
                    OpenCascade.Handle.Create (StepShape_Path_EdgeList_4(handle)) as HArray1OfOrientedEdge;
                return tmp;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        /// <summary>
        /// num goes to native code unchecked, so the valid range and the starting index are decided
        /// there. Bad indexes surface as whatever the native side raises; SEH and access-violation
        /// faults are translated below.
        /// </summary>
        public virtual OrientedEdge EdgeListValue (int num) {
            try {
                OrientedEdge tmp = 
                    OpenCascade.Handle.Create (StepShape_Path_EdgeListValue_5(handle, num)) as OrientedEdge;
                return tmp;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        /// <summary>
        /// Returns the native count without change. Use it as the bound when looping over
        /// EdgeListValue.
        /// </summary>
        public virtual int NbEdgeList () {
            try {
                int tmp = StepShape_Path_NbEdgeList_6(handle);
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
