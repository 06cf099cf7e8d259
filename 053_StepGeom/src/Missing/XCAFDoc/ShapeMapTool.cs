// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XCAFDoc
{
    [SuppressUnmanagedCodeSecurity]
    public partial class ShapeMapTool : TDF.Attribute
    {
        /// <summary>
        /// Wraps a native document attribute whose contents are read back as an indexed map of
        /// shapes. The public constructor creates the native object and stores its pointer in the
        /// inherited handle, while the internal one adopts a pointer that already exists. GetMap
        /// passes that handle to the native side and wraps the returned pointer as
        /// TopTools.IndexedMapOfShape. GetID needs no instance. Native faults are rethrown as
        /// OpenCascade.Exception.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_ShapeMapTool_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_ShapeMapTool_Create_0();
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_ShapeMapTool_GetID_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_ShapeMapTool_GetID_1();
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_ShapeMapTool_GetMap_2")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_ShapeMapTool_GetMap_2(IntPtr handle);

        internal ShapeMapTool(IntPtr h) : base(h)
        {
        }

        public ShapeMapTool() : base(IntPtr.Zero)
        {
            try
            {
                handle = XCAFDoc_ShapeMapTool_Create_0();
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

        public static Standard.GUID GetID()
        {
            try
            {
                Standard.GUID _ret = OpenCascade.Handle.Create(XCAFDoc_ShapeMapTool_GetID_1()) as Standard.GUID;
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

        public virtual TopTools.IndexedMapOfShape GetMap()
        {
            try
            {
                // The as cast yields null rather than throwing if Handle.Create builds a wrapper
                // of another type. Callers that index into the map straight away should therefore
                // be ready for null.
                TopTools.IndexedMapOfShape _ret = OpenCascade.Handle.Create(XCAFDoc_ShapeMapTool_GetMap_2(handle)) as TopTools.IndexedMapOfShape;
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
