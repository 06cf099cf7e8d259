// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace BRepBuilderAPI
{
    [SuppressUnmanagedCodeSecurity]
    public partial class MakeWire : OpenCascade.Handle
    {
        /// <summary>
        /// Two native constructors back the two managed ones: _0 starts an empty builder, and _1
        /// seeds it with one edge.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "BRepBuilderAPI_MakeWire_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepBuilderAPI_MakeWire_Create_0();
        [DllImport("OCasToDotNet.dll", EntryPoint = "BRepBuilderAPI_MakeWire_Create_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepBuilderAPI_MakeWire_Create_1(IntPtr E);
        /// <summary>
        /// The builder pointer goes first and the wire to append second. The native call returns
        /// nothing to the managed side.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "BRepBuilderAPI_MakeWire_Add_2")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void BRepBuilderAPI_MakeWire_Add_2(IntPtr handle, IntPtr W);
        [DllImport("OCasToDotNet.dll", EntryPoint = "BRepBuilderAPI_MakeWire_Wire_3")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepBuilderAPI_MakeWire_Wire_3(IntPtr handle);

        /// <summary>
        /// Wraps an existing native wire builder pointer, with no kernel call.
        /// </summary>
        internal MakeWire(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Starts an empty builder. Add must give it something before Wire() has anything to
        /// assemble.
        /// </summary>
        public MakeWire() : base(IntPtr.Zero)
        {
            try
            {
                handle = BRepBuilderAPI_MakeWire_Create_0();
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
        /// Seeds the builder with the single edge E, so Wire() can be read straight away or more
        /// pieces can be added first.
        /// </summary>
        public MakeWire(TopoDS.Edge E) : base(IntPtr.Zero)
        {
            try
            {
                handle = BRepBuilderAPI_MakeWire_Create_1((IntPtr)(OpenCascade.Handle)E);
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
        /// Appends the edges of W to the wire under construction. Call it before Wire(), because
        /// Wire() reads the builder's current result.
        /// </summary>
        public virtual void Add(TopoDS.Wire W)
        {
            try
            {
                // W is converted to its raw pointer through the OpenCascade.Handle cast. The
                // managed object W is not kept by this wrapper.
                BRepBuilderAPI_MakeWire_Add_2(handle, (IntPtr)(OpenCascade.Handle)W);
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

        public virtual TopoDS.Wire Wire()
        {
            try
            {
                // Wraps the builder's current wire in a new TopoDS.Wire on every call. It gives
                // null if Create does not produce a TopoDS.Wire.
                TopoDS.Wire _ret = OpenCascade.Handle.Create(BRepBuilderAPI_MakeWire_Wire_3(handle)) as TopoDS.Wire;
                return _ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                // Access violations inside the kernel become OpenCascade.Exception with a fixed
                // message.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
