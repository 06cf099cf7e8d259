// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TDataStd
{
    [SuppressUnmanagedCodeSecurity]
    public partial class TreeNode : TDF.Attribute
    {
        /// <summary>
        /// Returns the pointer of a new native tree node, which the public constructor stores in
        /// the inherited handle.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDataStd_TreeNode_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TDataStd_TreeNode_Create_0();
        /// <summary>
        /// The bool result is marshalled as a 4-byte BOOL, with nonzero meaning true.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDataStd_TreeNode_HasFather_1")]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool TDataStd_TreeNode_HasFather_1(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDataStd_TreeNode_Father_2")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TDataStd_TreeNode_Father_2(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDataStd_TreeNode_HasFirst_3")]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool TDataStd_TreeNode_HasFirst_3(IntPtr handle);

        /// <summary>
        /// Wraps an existing native pointer without creating a new node.
        /// </summary>
        internal TreeNode(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// The base gets a zero pointer first; the handle holds the native node only once the
        /// create call returns.
        /// </summary>
        public TreeNode() : base(IntPtr.Zero)
        {
            try
            {
                handle = TDataStd_TreeNode_Create_0();
            }
            catch (SEHException)
            {
                // Native SEH failures become OpenCascade.Exception with no message, the same
                // translation that every member of this class uses.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual bool HasFather()
        {
            try
            {
                // Answers from the native node without building any wrapper object, unlike Father.
                bool _ret = TDataStd_TreeNode_HasFather_1(handle);
                return _ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual TDataStd.TreeNode Father()
        {
            try
            {
                // Wraps the parent pointer through Handle.Create, and the as cast yields null when
                // the resulting object is not a TreeNode. Callers that need a parent can test
                // HasFather first.
                TDataStd.TreeNode _ret = OpenCascade.Handle.Create(TDataStd_TreeNode_Father_2(handle)) as TDataStd.TreeNode;
                return _ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual bool HasFirst()
        {
            try
            {
                // Reports whether the native node has a first child. Like HasFather, it returns
                // only the flag and builds no wrapper.
                bool _ret = TDataStd_TreeNode_HasFirst_3(handle);
                return _ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
