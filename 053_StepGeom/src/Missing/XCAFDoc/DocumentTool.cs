// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XCAFDoc
{
    [SuppressUnmanagedCodeSecurity]
    public partial class DocumentTool : TDF.Attribute
    {
        /// <summary>
        /// Each entry point here takes a label of the document, named acces, and returns a native
        /// pointer; no DocumentTool instance is involved.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_DocumentTool_ShapeTool_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_DocumentTool_ShapeTool_0(IntPtr acces);
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_DocumentTool_ColorTool_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_DocumentTool_ColorTool_1(IntPtr acces);
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_DocumentTool_ShapesLabel_2")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_DocumentTool_ShapesLabel_2(IntPtr acces);
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_DocumentTool_ColorsLabel_3")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_DocumentTool_ColorsLabel_3(IntPtr acces);
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_DocumentTool_DGTsLabel_4")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_DocumentTool_DGTsLabel_4(IntPtr acces);
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_DocumentTool_LayersLabel_5")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_DocumentTool_LayersLabel_5(IntPtr acces);
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_DocumentTool_MaterialsLabel_6")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_DocumentTool_MaterialsLabel_6(IntPtr acces);

        /// <summary>
        /// Wraps an existing native pointer. All the public methods are static and so never use
        /// this handle.
        /// </summary>
        internal DocumentTool(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Looks up the shape tool from the label passed as acces and wraps the result with
        /// Handle.Create. The as cast yields null if the object made is not a ShapeTool.
        /// </summary>
        public static XCAFDoc.ShapeTool ShapeTool(TDF.Label acces)
        {
            try
            {
                // The pointer from native code goes straight to Handle.Create, with no null or
                // type check made before the as cast.
                XCAFDoc.ShapeTool _ret = OpenCascade.Handle.Create(XCAFDoc_DocumentTool_ShapeTool_0((IntPtr)(OpenCascade.Handle)acces)) as XCAFDoc.ShapeTool;
                return _ret;
            }
            catch (SEHException)
            {
                // A native SEH failure is reported as OpenCascade.Exception with no message; every
                // method here translates failures the same way.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                // Access violations keep a fixed message, so they can still be told apart from
                // other native failures.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Returns the ColorTool whose AddColor and SetColor attach colors to shapes. The tool is
        /// found from acces, so it belongs to that label's document.
        /// </summary>
        public static XCAFDoc.ColorTool ColorTool(TDF.Label acces)
        {
            try
            {
                XCAFDoc.ColorTool _ret = OpenCascade.Handle.Create(XCAFDoc_DocumentTool_ColorTool_1((IntPtr)(OpenCascade.Handle)acces)) as XCAFDoc.ColorTool;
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

        /// <summary>
        /// Returns the label under which shapes are stored, found from acces. Like the other label
        /// getters, it passes the native pointer of acces and wraps the returned pointer as a
        /// TDF.Label.
        /// </summary>
        public static TDF.Label ShapesLabel(TDF.Label acces)
        {
            try
            {
                TDF.Label _ret = OpenCascade.Handle.Create(XCAFDoc_DocumentTool_ShapesLabel_2((IntPtr)(OpenCascade.Handle)acces)) as TDF.Label;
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

        /// <summary>
        /// Returns the label for colors, found from acces and wrapped the same way as in
        /// ShapesLabel.
        /// </summary>
        public static TDF.Label ColorsLabel(TDF.Label acces)
        {
            try
            {
                TDF.Label _ret = OpenCascade.Handle.Create(XCAFDoc_DocumentTool_ColorsLabel_3((IntPtr)(OpenCascade.Handle)acces)) as TDF.Label;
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

        /// <summary>
        /// Follows the same path as ShapesLabel, for the label named DGTs.
        /// </summary>
        public static TDF.Label DGTsLabel(TDF.Label acces)
        {
            try
            {
                TDF.Label _ret = OpenCascade.Handle.Create(XCAFDoc_DocumentTool_DGTsLabel_4((IntPtr)(OpenCascade.Handle)acces)) as TDF.Label;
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

        /// <summary>
        /// Returns the layers label by the same path: native pointer in, wrapper out.
        /// </summary>
        public static TDF.Label LayersLabel(TDF.Label acces)
        {
            try
            {
                TDF.Label _ret = OpenCascade.Handle.Create(XCAFDoc_DocumentTool_LayersLabel_5((IntPtr)(OpenCascade.Handle)acces)) as TDF.Label;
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

        /// <summary>
        /// Returns the materials label by the same path. Each call asks native code again, so
        /// nothing is cached between calls.
        /// </summary>
        public static TDF.Label MaterialsLabel(TDF.Label acces)
        {
            try
            {
                TDF.Label _ret = OpenCascade.Handle.Create(XCAFDoc_DocumentTool_MaterialsLabel_6((IntPtr)(OpenCascade.Handle)acces)) as TDF.Label;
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
