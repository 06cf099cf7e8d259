// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XCAFDoc
{
    [SuppressUnmanagedCodeSecurity]
    public partial class ShapeTool : TDF.Attribute
    {
        /// <summary>
        /// Forwards label and shape queries on a native shape-table attribute to the native
        /// library. AddShape and GetFreeShapes are instance members and pass the handle set by a
        /// constructor. GetShape, GetReferredShape and GetComponents are static and work from
        /// labels alone. Labels, shapes and label sequences cross the boundary as native pointers
        /// taken through OpenCascade.Handle, and returned pointers are wrapped again by
        /// Handle.Create with an as cast. Methods that take a TDF.LabelSequence hand over the
        /// caller's own sequence object instead of returning a new one. Every native fault is
        /// rethrown as OpenCascade.Exception.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_ShapeTool_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_ShapeTool_Create_0();
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_ShapeTool_GetShape_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_ShapeTool_GetShape_1(IntPtr L);
        /// <summary>
        /// Both flags cross as 4-byte BOOL values per MarshalAs(UnmanagedType.Bool), not as
        /// one-byte values.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_ShapeTool_AddShape_2")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_ShapeTool_AddShape_2(IntPtr handle, IntPtr S, [MarshalAs(UnmanagedType.Bool)] bool makeAssembly, [MarshalAs(UnmanagedType.Bool)] bool makePrepare);
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_ShapeTool_GetReferredShape_3")]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool XCAFDoc_ShapeTool_GetReferredShape_3(IntPtr L, IntPtr Label);
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_ShapeTool_GetFreeShapes_4")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void XCAFDoc_ShapeTool_GetFreeShapes_4(IntPtr handle, IntPtr FreeLabels);
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_ShapeTool_GetComponents_5")]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool XCAFDoc_ShapeTool_GetComponents_5(IntPtr L, IntPtr Labels, [MarshalAs(UnmanagedType.Bool)] bool getsubchilds);

        internal ShapeTool(IntPtr h) : base(h)
        {
        }

        public ShapeTool() : base(IntPtr.Zero)
        {
            try
            {
                handle = XCAFDoc_ShapeTool_Create_0();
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
        /// The method is static because the native call needs only the label pointer, so no
        /// ShapeTool instance is required. A wrapper that is not a TopoDS.Shape comes back as null.
        /// </summary>
        public static TopoDS.Shape GetShape(TDF.Label L)
        {
            try
            {
                TopoDS.Shape _ret = OpenCascade.Handle.Create(XCAFDoc_ShapeTool_GetShape_1((IntPtr)(OpenCascade.Handle)L)) as TopoDS.Shape;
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
        /// Uses this instance's handle, so it needs an object built by a constructor. The two flags
        /// are passed through unchanged, and the returned pointer is wrapped as a TDF.Label.
        /// </summary>
        public virtual TDF.Label AddShape(TopoDS.Shape S, bool makeAssembly, bool makePrepare)
        {
            try
            {
                TDF.Label _ret = OpenCascade.Handle.Create(XCAFDoc_ShapeTool_AddShape_2(handle, (IntPtr)(OpenCascade.Handle)S, makeAssembly, makePrepare)) as TDF.Label;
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
        /// Both labels go to native code as pointers. The native boolean is returned as it is, with
        /// no further check here.
        /// </summary>
        public static bool GetReferredShape(TDF.Label L, TDF.Label Label)
        {
            try
            {
                bool _ret = XCAFDoc_ShapeTool_GetReferredShape_3((IntPtr)(OpenCascade.Handle)L, (IntPtr)(OpenCascade.Handle)Label);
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
        /// The method returns nothing, so whatever the native call produces can only reach the
        /// caller through the FreeLabels object passed in. The caller creates and owns that
        /// sequence.
        /// </summary>
        public virtual void GetFreeShapes(TDF.LabelSequence FreeLabels)
        {
            try
            {
                XCAFDoc_ShapeTool_GetFreeShapes_4(handle, (IntPtr)(OpenCascade.Handle)FreeLabels);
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
        /// Labels is handed over by pointer, so any components the native call collects arrive in
        /// the caller's sequence. getsubchilds crosses as a 4-byte BOOL, and the native result
        /// comes back as the return value.
        /// </summary>
        public static bool GetComponents(TDF.Label L, TDF.LabelSequence Labels, bool getsubchilds)
        {
            try
            {
                bool _ret = XCAFDoc_ShapeTool_GetComponents_5((IntPtr)(OpenCascade.Handle)L, (IntPtr)(OpenCascade.Handle)Labels, getsubchilds);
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
