/*
 * Wraps the native BRepLib_MakeEdge builder for .NET through platform invoke into
 * OCasToDotNet.dll. Each public constructor picks one numbered Create entry point according to the
 * managed argument types and stores the returned native pointer in the inherited handle field.
 * Every later call (the Init overloads, Error, Edge, Vertex1, Vertex2) passes that same handle
 * back as its first argument. Each public member turns SEHException and AccessViolationException
 * into OpenCascade.Exception, so callers see one exception type. Results come back as raw
 * pointers, which Handle.Create turns into managed shape wrappers.
 */
namespace BRepLib {
    using System;
    using System.Runtime.InteropServices;
    using OpenCascade;

    /// <summary>
    /// SuppressUnmanagedCodeSecurity tells the runtime to skip the security stack walk it would
    /// otherwise do on each transition to unmanaged code. That lowers the cost of the many small
    /// native calls this class makes.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class MakeEdge : MakeShape {
        /// <summary>
        /// Each import is bound by an explicit EntryPoint with a unique numeric suffix, so
        /// overloads that look the same on the managed side still reach distinct native functions.
        /// Create_0 takes nothing and returns a new native builder pointer, which the parameterless
        /// constructor stores as handle.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_0();
        /// <summary>
        /// Vertices cross the boundary as IntPtr. The constructor passes TopoDS.Vertex objects
        /// here, which compiles only because of an implicit conversion from the wrapper type to its
        /// native pointer.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_1(IntPtr V1, IntPtr V2);
        /// <summary>
        /// Points are passed by ref, so the native function receives a reference to each gp.Pnt
        /// rather than the bare values. The managed layout of gp.Pnt therefore has to match what
        /// the native side reads.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_2(ref gp.Pnt P1, ref gp.Pnt P2);
        /// <summary>
        /// Create_3, _7, _11, _15, _19 and _23 all share this one-IntPtr signature, so the compiler
        /// cannot tell them apart. Only the entry-point name tells the native side whether the
        /// pointer is a line, circle, ellipse, hyperbola, parabola or general curve. If the gp.Circ
        /// constructor called Create_3, it would still compile, but a circle pointer would reach
        /// the line routine.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_3")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_3(IntPtr L);
        /// <summary>
        /// The two doubles are forwarded untouched. Nothing on the managed side checks their order
        /// or finiteness, so p1 greater than p2, or a NaN, reaches native code as given.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_4")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_4(IntPtr L, double p1, double p2);
        /// <summary>
        /// Both points share one type, so only argument position separates P1 from P2. Swapping
        /// them compiles silently and changes which point the native side treats as first.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_5")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_5(IntPtr L, ref gp.Pnt P1, ref gp.Pnt P2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_6")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_6(IntPtr L, IntPtr V1, IntPtr V2);
        /// <summary>
        /// The same four variants (geometry alone, with two doubles, with two points, with two
        /// vertices) repeat for each geometry kind up to Create_26. Each kind's block starts at 3,
        /// 7, 11, 15, 19 or 23, and a variant is that start plus 0, 1, 2 or 3. For example, an
        /// ellipse with two points is 11 + 2 = 13.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_7")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_7(IntPtr L);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_8")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_8(IntPtr L, double p1, double p2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_9")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_9(IntPtr L, ref gp.Pnt P1, ref gp.Pnt P2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_10")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_10(IntPtr L, IntPtr V1, IntPtr V2);
        /// <summary>
        /// Ellipse block: 11 plain, 12 with doubles, 13 with points, 14 with vertices.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_11")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_11(IntPtr L);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_12")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_12(IntPtr L, double p1, double p2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_13")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_13(IntPtr L, ref gp.Pnt P1, ref gp.Pnt P2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_14")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_14(IntPtr L, IntPtr V1, IntPtr V2);
        /// <summary>
        /// Hyperbola block: 15, 16, 17, 18 in the same variant order as the line block.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_15")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_15(IntPtr L);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_16")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_16(IntPtr L, double p1, double p2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_17")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_17(IntPtr L, ref gp.Pnt P1, ref gp.Pnt P2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_18")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_18(IntPtr L, IntPtr V1, IntPtr V2);
        /// <summary>
        /// Parabola block: 19, 20, 21, 22 in the same variant order.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_19")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_19(IntPtr L);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_20")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_20(IntPtr L, double p1, double p2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_21")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_21(IntPtr L, ref gp.Pnt P1, ref gp.Pnt P2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_22")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_22(IntPtr L, IntPtr V1, IntPtr V2);
        /// <summary>
        /// General curve block: 23, 24, 25, 26. Only this kind has the two combined variants that
        /// follow.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_23")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_23(IntPtr L);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_24")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_24(IntPtr L, double p1, double p2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_25")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_25(IntPtr L, ref gp.Pnt P1, ref gp.Pnt P2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_26")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_26(IntPtr L, IntPtr V1, IntPtr V2);
        /// <summary>
        /// Create_27 and Create_28 combine endpoints with the two doubles. The points or vertices
        /// come before p1 and p2, matching the argument order of the managed overloads that call
        /// them.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_27")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_27(IntPtr L, ref gp.Pnt P1, ref gp.Pnt P2, double p1, double p2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_28")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_28(IntPtr L, IntPtr V1, IntPtr V2, double p1, double p2);
        /// <summary>
        /// Create_29 to Create_34 take a second pointer S after L. They repeat six variants for a
        /// 2D curve paired with a surface: plain, with doubles, with points, with vertices, points
        /// plus doubles, and vertices plus doubles.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_29")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_29(IntPtr L, IntPtr S);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_30")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_30(IntPtr L, IntPtr S, double p1, double p2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_31")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_31(IntPtr L, IntPtr S, ref gp.Pnt P1, ref gp.Pnt P2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_32")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_32(IntPtr L, IntPtr S, IntPtr V1, IntPtr V2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_33")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_33(IntPtr L, IntPtr S, ref gp.Pnt P1, ref gp.Pnt P2, double p1, double p2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Create_34")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Create_34(IntPtr L, IntPtr S, IntPtr V1, IntPtr V2, double p1, double p2);
        /// <summary>
        /// The Init imports return nothing and take the existing builder pointer first, so they act
        /// on the native object already held in handle instead of returning a new one. They mirror
        /// Create_23 to Create_34 but cover only Geom.Curve and the 2D-curve-with-surface forms: 35
        /// to 40 for the former, 41 to 46 for the latter.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Init_35")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void BRepLib_MakeEdge_Init_35(IntPtr handle, IntPtr C);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Init_36")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void BRepLib_MakeEdge_Init_36(IntPtr handle, IntPtr C, double p1, double p2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Init_37")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void BRepLib_MakeEdge_Init_37(IntPtr handle, IntPtr C, ref gp.Pnt P1, ref gp.Pnt P2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Init_38")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void BRepLib_MakeEdge_Init_38(IntPtr handle, IntPtr C, IntPtr V1, IntPtr V2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Init_39")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void BRepLib_MakeEdge_Init_39(IntPtr handle, IntPtr C, ref gp.Pnt P1, ref gp.Pnt P2, double p1, double p2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Init_40")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void BRepLib_MakeEdge_Init_40(IntPtr handle, IntPtr C, IntPtr V1, IntPtr V2, double p1, double p2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Init_41")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void BRepLib_MakeEdge_Init_41(IntPtr handle, IntPtr C, IntPtr S);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Init_42")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void BRepLib_MakeEdge_Init_42(IntPtr handle, IntPtr C, IntPtr S, double p1, double p2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Init_43")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void BRepLib_MakeEdge_Init_43(IntPtr handle, IntPtr C, IntPtr S, ref gp.Pnt P1, ref gp.Pnt P2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Init_44")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void BRepLib_MakeEdge_Init_44(IntPtr handle, IntPtr C, IntPtr S, IntPtr V1, IntPtr V2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Init_45")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void BRepLib_MakeEdge_Init_45(IntPtr handle, IntPtr C, IntPtr S, ref gp.Pnt P1, ref gp.Pnt P2, double p1, double p2);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Init_46")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void BRepLib_MakeEdge_Init_46(IntPtr handle, IntPtr C, IntPtr S, IntPtr V1, IntPtr V2, double p1, double p2);
        /// <summary>
        /// The return value is marshalled straight into the EdgeError enum. The managed enum's
        /// numeric values must match the native ones one for one, or a status would be read as a
        /// different error.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Error_47")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern EdgeError BRepLib_MakeEdge_Error_47(IntPtr handle);
        /// <summary>
        /// Edge_48, Vertex1_49 and Vertex2_50 return raw native pointers. The managed accessors
        /// wrap these through Handle.Create.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Edge_48")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Edge_48(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Vertex1_49")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Vertex1_49(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="BRepLib_MakeEdge_Vertex2_50")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeEdge_Vertex2_50(IntPtr handle);

        /// <summary>
        /// Adopts a native pointer made elsewhere, without calling any Create entry point and
        /// without the exception translation the public constructors add. The pointer goes to the
        /// base constructor as is.
        /// </summary>
        internal MakeEdge (IntPtr h) : base(h) {
        }
    
        /// <summary>
        /// base(IntPtr.Zero) runs before the body, so the object holds a zero handle until the
        /// native call returns. If Create_0 throws, the constructor throws too and no instance
        /// reaches the caller. No geometry is given here, so in this class an Init overload is the
        /// only way to supply one before Edge, Vertex1 or Vertex2 are read.
        /// </summary>
        public MakeEdge ()
            : base(IntPtr.Zero) {
            // The try covers only the native call. The two catch clauses below appear in the same
            // form in every public member of this class.
            try {
                // handle is the inherited field. Assigning it after the base constructor has run
                // is what ties this managed object to the new native builder.
                handle = BRepLib_MakeEdge_Create_0();

            }
            catch (SEHException)
            {
                // A native exception that crosses the boundary arrives in .NET as SEHException. It
                // is replaced by an OpenCascade.Exception with no message, so callers only need to
                // catch that one type.
                throw new OpenCascade.Exception();
            }

            catch (AccessViolationException)
            {

                // An access violation raised inside the native call is rethrown with a fixed
                // message, which lets it be told apart from the message-less SEH case above.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }

        }
    
        /// <summary>
        /// No managed check is made on V1 or V2 before the call. Whatever the implicit conversions
        /// yield is handed to Create_1 as the two endpoint pointers.
        /// </summary>
        public MakeEdge (TopoDS.Vertex V1, TopoDS.Vertex V2)
            : base(IntPtr.Zero) {
            try {
                // V1 and V2 are TopoDS.Vertex objects passed where the import expects IntPtr, so
                // this line depends on the wrapper's implicit conversion.
                handle = BRepLib_MakeEdge_Create_1(V1, V2);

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
        /// Because the points are ref parameters, the caller must pass assignable gp.Pnt variables,
        /// not expressions or constants. Those same variables flow on to Create_2.
        /// </summary>
        public MakeEdge (ref gp.Pnt P1, ref gp.Pnt P2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_2(ref P1, ref P2);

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
        /// gp.Lin is passed where Create_3 expects an IntPtr, relying on its implicit conversion.
        /// Entry number 3 is what marks the pointer as a line on the native side.
        /// </summary>
        public MakeEdge (gp.Lin L)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_3(L);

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
        /// Line block start 3 plus 1 for the variant with doubles. p1 and p2 go to Create_4 in the
        /// order the caller gives them.
        /// </summary>
        public MakeEdge (gp.Lin L, double p1, double p2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_4(L, p1, p2);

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
        /// Line block start 3 plus 2 for the point-pair variant gives Create_5. L stays first,
        /// followed by the two point references.
        /// </summary>
        public MakeEdge (gp.Lin L, ref gp.Pnt P1, ref gp.Pnt P2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_5(L, ref P1, ref P2);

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
        /// Line with two vertices is the last variant of the line block, 3 + 3 = 6. The three
        /// pointers must keep the L, V1, V2 order.
        /// </summary>
        public MakeEdge (gp.Lin L, TopoDS.Vertex V1, TopoDS.Vertex V2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_6(L, V1, V2);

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
        /// The circle block starts at 7, and this plain form is 7 + 0. The parameter keeps the name
        /// L and converts to IntPtr just like gp.Lin.
        /// </summary>
        public MakeEdge (gp.Circ L)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_7(L);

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
        /// 7 + 1 = 8: the circle with the two doubles, forwarded unchecked.
        /// </summary>
        public MakeEdge (gp.Circ L, double p1, double p2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_8(L, p1, p2);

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
        /// 7 + 2 = 9: the circle with a ref point pair, so the caller must pass variables.
        /// </summary>
        public MakeEdge (gp.Circ L, ref gp.Pnt P1, ref gp.Pnt P2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_9(L, ref P1, ref P2);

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
        /// 7 + 3 = 10: the circle with two vertices, each converted to IntPtr before the call.
        /// </summary>
        public MakeEdge (gp.Circ L, TopoDS.Vertex V1, TopoDS.Vertex V2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_10(L, V1, V2);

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
        /// The ellipse block starts at 11. Only the entry number separates this call from the plain
        /// line and circle forms.
        /// </summary>
        public MakeEdge (gp.Elips L)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_11(L);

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
        /// 11 + 1 = 12: the ellipse with the two doubles.
        /// </summary>
        public MakeEdge (gp.Elips L, double p1, double p2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_12(L, p1, p2);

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
        /// 11 + 2 = 13: the ellipse with a ref point pair.
        /// </summary>
        public MakeEdge (gp.Elips L, ref gp.Pnt P1, ref gp.Pnt P2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_13(L, ref P1, ref P2);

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
        /// 11 + 3 = 14: the ellipse with two vertices.
        /// </summary>
        public MakeEdge (gp.Elips L, TopoDS.Vertex V1, TopoDS.Vertex V2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_14(L, V1, V2);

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
        /// The hyperbola block starts at 15, and this plain form is 15 + 0.
        /// </summary>
        public MakeEdge (gp.Hypr L)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_15(L);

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
        /// 15 + 1 = 16: the hyperbola with the two doubles, passed through in the given order.
        /// </summary>
        public MakeEdge (gp.Hypr L, double p1, double p2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_16(L, p1, p2);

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
        /// 15 + 2 = 17: the hyperbola with a ref point pair.
        /// </summary>
        public MakeEdge (gp.Hypr L, ref gp.Pnt P1, ref gp.Pnt P2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_17(L, ref P1, ref P2);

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
        /// 15 + 3 = 18: the hyperbola with two vertices.
        /// </summary>
        public MakeEdge (gp.Hypr L, TopoDS.Vertex V1, TopoDS.Vertex V2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_18(L, V1, V2);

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
        /// The parabola block starts at 19, and this plain form is 19 + 0.
        /// </summary>
        public MakeEdge (gp.Parab L)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_19(L);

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
        /// 19 + 1 = 20: the parabola with the two doubles.
        /// </summary>
        public MakeEdge (gp.Parab L, double p1, double p2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_20(L, p1, p2);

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
        /// 19 + 2 = 21: the parabola with a ref point pair.
        /// </summary>
        public MakeEdge (gp.Parab L, ref gp.Pnt P1, ref gp.Pnt P2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_21(L, ref P1, ref P2);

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
        /// 19 + 3 = 22: the parabola with two vertices.
        /// </summary>
        public MakeEdge (gp.Parab L, TopoDS.Vertex V1, TopoDS.Vertex V2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_22(L, V1, V2);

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
        /// Any object typed as Geom.Curve, including instances of derived types, reaches Create_23
        /// through the same implicit conversion. The native side receives a pointer with no managed
        /// type information attached.
        /// </summary>
        public MakeEdge (Geom.Curve L)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_23(L);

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
        /// 23 + 1 = 24: the general curve with the two doubles, forwarded unchecked.
        /// </summary>
        public MakeEdge (Geom.Curve L, double p1, double p2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_24(L, p1, p2);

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
        /// 23 + 2 = 25: the general curve with a ref point pair.
        /// </summary>
        public MakeEdge (Geom.Curve L, ref gp.Pnt P1, ref gp.Pnt P2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_25(L, ref P1, ref P2);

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
        /// 23 + 3 = 26: the general curve with two vertices.
        /// </summary>
        public MakeEdge (Geom.Curve L, TopoDS.Vertex V1, TopoDS.Vertex V2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_26(L, V1, V2);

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
        /// Create_27 takes the points before the doubles: L, P1, P2, p1, p2. A caller swapping the
        /// doubles, or mixing up which pair is which, is not detected here.
        /// </summary>
        public MakeEdge (Geom.Curve L, ref gp.Pnt P1, ref gp.Pnt P2, double p1, double p2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_27(L, ref P1, ref P2, p1, p2);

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
        /// Same ordering as the point version, with vertex pointers in place of point references,
        /// giving Create_28.
        /// </summary>
        public MakeEdge (Geom.Curve L, TopoDS.Vertex V1, TopoDS.Vertex V2, double p1, double p2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_28(L, V1, V2, p1, p2);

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
        /// The 2D curve comes first and the surface second, matching Create_29's L, S order.
        /// Distinct managed types for L and S keep this overload apart from the Geom.Curve ones.
        /// </summary>
        public MakeEdge (Geom2d.Curve L, Geom.Surface S)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_29(L, S);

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
        /// Create_30 puts the doubles after both pointers: L, S, p1, p2.
        /// </summary>
        public MakeEdge (Geom2d.Curve L, Geom.Surface S, double p1, double p2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_30(L, S, p1, p2);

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
        /// Create_31 passes the surface before the ref point pair.
        /// </summary>
        public MakeEdge (Geom2d.Curve L, Geom.Surface S, ref gp.Pnt P1, ref gp.Pnt P2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_31(L, S, ref P1, ref P2);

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
        /// Create_32 takes four pointers in the order L, S, V1, V2, all converted implicitly.
        /// </summary>
        public MakeEdge (Geom2d.Curve L, Geom.Surface S, TopoDS.Vertex V1, TopoDS.Vertex V2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_32(L, S, V1, V2);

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
        /// Create_33 is the longest point form: two pointers, two point references, then two
        /// doubles.
        /// </summary>
        public MakeEdge (Geom2d.Curve L, Geom.Surface S, ref gp.Pnt P1, ref gp.Pnt P2, double p1, double p2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_33(L, S, ref P1, ref P2, p1, p2);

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
        /// Create_34 is the vertex counterpart of Create_33, with six arguments in L, S, V1, V2,
        /// p1, p2 order.
        /// </summary>
        public MakeEdge (Geom2d.Curve L, Geom.Surface S, TopoDS.Vertex V1, TopoDS.Vertex V2, double p1, double p2)
            : base(IntPtr.Zero) {
            try {
                handle = BRepLib_MakeEdge_Create_34(L, S, V1, V2, p1, p2);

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
        /// new hides any inherited member with the same signature rather than overriding it, so a
        /// call made through a MakeShape-typed reference does not reach this method. virtual opens
        /// a fresh slot that subclasses of MakeEdge can override.
        /// </summary>
        new public virtual void Init (Geom.Curve C)
        {
            try {
                // Init_35 reuses handle, so the object must already hold a native builder. If it
                // was built by the internal constructor, Init_35 receives whatever pointer that
                // constructor was given.
                BRepLib_MakeEdge_Init_35(handle, C);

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
        /// Same reuse of handle as above, with p1 and p2 forwarded without checks.
        /// </summary>
        new public virtual void Init (Geom.Curve C, double p1, double p2)
        {
            try {
                BRepLib_MakeEdge_Init_36(handle, C, p1, p2);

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
        /// Reuses handle and passes the caller's point variables by reference, as the constructors
        /// do.
        /// </summary>
        new public virtual void Init (Geom.Curve C, ref gp.Pnt P1, ref gp.Pnt P2)
        {
            try {
                BRepLib_MakeEdge_Init_37(handle, C, ref P1, ref P2);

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
        /// Acts on the existing builder with two vertex pointers, in the C, V1, V2 order of
        /// Init_38.
        /// </summary>
        new public virtual void Init (Geom.Curve C, TopoDS.Vertex V1, TopoDS.Vertex V2)
        {
            try {
                BRepLib_MakeEdge_Init_38(handle, C, V1, V2);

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
        /// Init_39 takes the points before the doubles, like Create_27.
        /// </summary>
        new public virtual void Init (Geom.Curve C, ref gp.Pnt P1, ref gp.Pnt P2, double p1, double p2)
        {
            try {
                BRepLib_MakeEdge_Init_39(handle, C, ref P1, ref P2, p1, p2);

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
        /// Init_40 takes the vertices before the doubles, like Create_28.
        /// </summary>
        new public virtual void Init (Geom.Curve C, TopoDS.Vertex V1, TopoDS.Vertex V2, double p1, double p2)
        {
            try {
                BRepLib_MakeEdge_Init_40(handle, C, V1, V2, p1, p2);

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
        /// The Geom2d.Curve overloads from here mirror Create_29 to Create_34 but work on the
        /// existing handle instead of making a new builder.
        /// </summary>
        new public virtual void Init (Geom2d.Curve C, Geom.Surface S)
        {
            try {
                BRepLib_MakeEdge_Init_41(handle, C, S);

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
        /// Init_42 passes handle, C, S, then the two doubles.
        /// </summary>
        new public virtual void Init (Geom2d.Curve C, Geom.Surface S, double p1, double p2)
        {
            try {
                BRepLib_MakeEdge_Init_42(handle, C, S, p1, p2);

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
        /// Init_43 passes the surface before the ref point pair.
        /// </summary>
        new public virtual void Init (Geom2d.Curve C, Geom.Surface S, ref gp.Pnt P1, ref gp.Pnt P2)
        {
            try {
                BRepLib_MakeEdge_Init_43(handle, C, S, ref P1, ref P2);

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
        /// Init_44 passes the vertex pointers after C and S.
        /// </summary>
        new public virtual void Init (Geom2d.Curve C, Geom.Surface S, TopoDS.Vertex V1, TopoDS.Vertex V2)
        {
            try {
                BRepLib_MakeEdge_Init_44(handle, C, S, V1, V2);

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
        /// Init_45 takes seven arguments: handle, two pointers, two point references, two doubles.
        /// </summary>
        new public virtual void Init (Geom2d.Curve C, Geom.Surface S, ref gp.Pnt P1, ref gp.Pnt P2, double p1, double p2)
        {
            try {
                BRepLib_MakeEdge_Init_45(handle, C, S, ref P1, ref P2, p1, p2);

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
        /// Init_46 is the vertex form of Init_45, with the doubles last.
        /// </summary>
        new public virtual void Init (Geom2d.Curve C, Geom.Surface S, TopoDS.Vertex V1, TopoDS.Vertex V2, double p1, double p2)
        {
            try {
                BRepLib_MakeEdge_Init_46(handle, C, S, V1, V2, p1, p2);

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
        /// Reads the native builder's status through handle and returns it as EdgeError. The value
        /// gets no managed translation, and nothing here throws on a failure status.
        /// </summary>
        public virtual EdgeError Error ()
        {
            try {
                BRepLib.EdgeError __result;
                // The enum value comes straight from the marshalled return. Only the two catch
                // clauses can turn this call into an exception.
                __result = BRepLib_MakeEdge_Error_47(handle);
                return __result;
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
        /// Handle.Create turns the pointer from Edge_48 into a managed wrapper. The as cast gives
        /// null instead of throwing when that wrapper is not a TopoDS.Edge, so callers can receive
        /// null here.
        /// </summary>
        public virtual TopoDS.Edge Edge ()
        {
            try {
                TopoDS.Edge __result;
                // The cast is what narrows Handle.Create's result to the edge type this method
                // promises.
                __result = Handle.Create(BRepLib_MakeEdge_Edge_48(handle)) as TopoDS.Edge;
                return __result;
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
        /// Follows the same path as Edge with Vertex1_49 and a TopoDS.Vertex cast, so a wrapper of
        /// any other type also becomes null.
        /// </summary>
        public virtual TopoDS.Vertex Vertex1 ()
        {
            try {
                TopoDS.Vertex __result;
                // The pointer from Vertex1_49 is wrapped and narrowed in one step, just as in
                // Edge.
                __result = Handle.Create(BRepLib_MakeEdge_Vertex1_49(handle)) as TopoDS.Vertex;
                return __result;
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
        /// Identical to Vertex1 except that it calls Vertex2_50. The two are separate native
        /// entries, so the native side decides which end each one returns.
        /// </summary>
        public virtual TopoDS.Vertex Vertex2 ()
        {
            try {
                TopoDS.Vertex __result;
                // Vertex2_50's pointer is wrapped and cast exactly as in Vertex1.
                __result = Handle.Create(BRepLib_MakeEdge_Vertex2_50(handle)) as TopoDS.Vertex;
                return __result;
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
