/*
 * Exposes a native face builder from OCasToDotNet.dll to managed code through P/Invoke. Each
 * constructor picks one native Create entry point from the static types of its arguments: a face,
 * a gp primitive, a Geom.Surface, a wire, optional U and V bounds, or a surface with a wire. It
 * stores the returned pointer in the inherited handle. The instance methods pass that handle back:
 * Init and Add give the builder new input, Error reads a status as FaceError, and Face wraps the
 * result. Every call turns SEHException and AccessViolationException into OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace BRepLib
{
    /// <summary>
    /// Applied to the class as well as to each import, this attribute removes the runtime's
    /// unmanaged-code permission check on each native call made from the class.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public class MakeFace : MakeShape
    {
        /// <summary>
        /// Each Create_n import returns a pointer to a new native builder. The suffix number, not
        /// the parameter name, decides which native overload runs, since several imports share the
        /// parameter name C or S.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_0();

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_1(IntPtr F);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_2(IntPtr P);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_3(IntPtr C);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_4(IntPtr C);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_5(IntPtr S);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_6(IntPtr C);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_7(IntPtr S);

        /// <summary>
        /// The bounded imports take a shape pointer followed by four doubles, passed by value in
        /// the declared order, so swapping UMin and VMin in a declaration would silently swap the
        /// bounds sent across.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_8(
            IntPtr P,
            double UMin,
            double UMax,
            double VMin,
            double VMax);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_9(
            IntPtr C,
            double UMin,
            double UMax,
            double VMin,
            double VMax);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_10(
            IntPtr C,
            double UMin,
            double UMax,
            double VMin,
            double VMax);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_11(
            IntPtr S,
            double UMin,
            double UMax,
            double VMin,
            double VMax);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_12(
            IntPtr C,
            double UMin,
            double UMax,
            double VMin,
            double VMax);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_13(
            IntPtr S,
            double UMin,
            double UMax,
            double VMin,
            double VMax);

        /// <summary>
        /// These bool parameters use default P/Invoke bool marshalling, a four-byte Win32 BOOL,
        /// because no MarshalAs attribute is given.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_14(
            IntPtr W,
            bool OnlyPlane);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_15(
            IntPtr P,
            IntPtr W,
            bool Inside);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_16(
            IntPtr C,
            IntPtr W,
            bool Inside);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_17(
            IntPtr C,
            IntPtr W,
            bool Inside);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_18(
            IntPtr S,
            IntPtr W,
            bool Inside);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_19(
            IntPtr C,
            IntPtr W,
            bool Inside);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_20(
            IntPtr S,
            IntPtr W,
            bool Inside);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Create_21(
            IntPtr F,
            IntPtr W);

        /// <summary>
        /// The Init and Add imports take the existing handle first and return nothing, so they
        /// change the native builder in place instead of creating a new one.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void BRepLib_MakeFace_Init_22(
            IntPtr handle,
            IntPtr F);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void BRepLib_MakeFace_Init_23(
            IntPtr handle,
            IntPtr S,
            bool Bound);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void BRepLib_MakeFace_Init_24(
            IntPtr handle,
            IntPtr S,
            double UMin,
            double UMax,
            double VMin,
            double VMax);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void BRepLib_MakeFace_Add_25(
            IntPtr handle,
            IntPtr W);

        /// <summary>
        /// Declared to return FaceError directly, so the native integer result is read as that enum
        /// with no managed conversion step.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern FaceError BRepLib_MakeFace_Error_27(
            IntPtr handle);

        /// <summary>
        /// Returns a raw pointer that the managed Face method wraps.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepLib_MakeFace_Face_28(
            IntPtr handle);

        /// <summary>
        /// Adopts an existing native pointer as handle without calling a Create function; being
        /// internal, it can be reached only from within this assembly.
        /// </summary>
        internal MakeFace(IntPtr h) : base(h) { }

        /// <summary>
        /// Each public constructor passes IntPtr.Zero to the MakeShape base and then stores the
        /// pointer from its native Create call in handle. If that call throws, the translated
        /// exception leaves the constructor and no object reaches the caller.
        /// </summary>
        public MakeFace() : base(IntPtr.Zero)
        {
            try
            {
                handle = BRepLib_MakeFace_Create_0();
            }
            catch (SEHException)
            {
                // SEHException covers structured exceptions coming out of native code. It is
                // replaced by an OpenCascade.Exception with no message that does not keep the
                // original as inner exception, so the native details stop here.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                // Access violations are mapped to the same exception type and are told apart only
                // by this message text.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Takes an existing TopoDS.Face and hands its native pointer, obtained by the explicit
        /// IntPtr cast, to Create_1.
        /// </summary>
        public MakeFace(TopoDS.Face F) : base(IntPtr.Zero)
        {
            try {
            handle = BRepLib_MakeFace_Create_1((IntPtr)F);}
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
        /// The next six constructors differ only in argument type. Overload resolution on the
        /// static type picks the import, so a gp.Cone goes to Create_4 and a gp.Torus to Create_6,
        /// although both parameters are named C.
        /// </summary>
        public MakeFace(gp.Pln P) : base(IntPtr.Zero)
        {
            try {
            handle = BRepLib_MakeFace_Create_2((IntPtr)P);}
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public MakeFace(gp.Cylinder C) : base(IntPtr.Zero)
        {
            try {
            handle = BRepLib_MakeFace_Create_3((IntPtr)C);}
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public MakeFace(gp.Cone C) : base(IntPtr.Zero)
        {
            try {
            handle = BRepLib_MakeFace_Create_4((IntPtr)C);}
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public MakeFace(gp.Sphere S) : base(IntPtr.Zero)
        {
            try {
            handle = BRepLib_MakeFace_Create_5((IntPtr)S);}
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public MakeFace(gp.Torus C) : base(IntPtr.Zero)
        {
            try {
            handle = BRepLib_MakeFace_Create_6((IntPtr)C);}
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
        /// A Geom.Surface goes to Create_7; it is the only overload in this group that takes a Geom
        /// type rather than a gp type.
        /// </summary>
        public MakeFace(Geom.Surface S) : base(IntPtr.Zero)
        {
            try {
            handle = BRepLib_MakeFace_Create_7((IntPtr)S);}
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
        /// The bounded overloads forward all four doubles unchanged. For example, new MakeFace(pln,
        /// 0, 10, 0, 5) calls Create_8 with UMin 0, UMax 10, VMin 0 and VMax 5. Managed code does
        /// not check whether UMin exceeds UMax or whether any value is infinite.
        /// </summary>
        public MakeFace(gp.Pln P, double UMin, double UMax, double VMin, double VMax) : base(IntPtr.Zero)
        {
            try {
            handle = BRepLib_MakeFace_Create_8((IntPtr)P, UMin, UMax, VMin, VMax);}
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public MakeFace(gp.Cylinder C, double UMin, double UMax, double VMin, double VMax) : base(IntPtr.Zero)
        {
            try {
            handle = BRepLib_MakeFace_Create_9((IntPtr)C, UMin, UMax, VMin, VMax);}
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public MakeFace(gp.Cone C, double UMin, double UMax, double VMin, double VMax) : base(IntPtr.Zero)
        {
            try {
            handle = BRepLib_MakeFace_Create_10((IntPtr)C, UMin, UMax, VMin, VMax);}
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public MakeFace(gp.Sphere S, double UMin, double UMax, double VMin, double VMax) : base(IntPtr.Zero)
        {
            try {
            handle = BRepLib_MakeFace_Create_11((IntPtr)S, UMin, UMax, VMin, VMax);}
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public MakeFace(gp.Torus C, double UMin, double UMax, double VMin, double VMax) : base(IntPtr.Zero)
        {
            try {
            handle = BRepLib_MakeFace_Create_12((IntPtr)C, UMin, UMax, VMin, VMax);}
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
        /// Same pattern for an arbitrary Geom.Surface, forwarded to Create_13; the surface pointer
        /// and the four doubles reach native code together in one call.
        /// </summary>
        public MakeFace(Geom.Surface S, double UMin, double UMax, double VMin, double VMax) : base(IntPtr.Zero)
        {
            try {
            handle = BRepLib_MakeFace_Create_13((IntPtr)S, UMin, UMax, VMin, VMax);}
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
        /// Builds from a wire alone; OnlyPlane is passed straight through, and no managed logic
        /// depends on it.
        /// </summary>
        public MakeFace(TopoDS.Wire W, bool OnlyPlane) : base(IntPtr.Zero)
        {
            try {
            handle = BRepLib_MakeFace_Create_14((IntPtr)W, OnlyPlane);}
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
        /// The surface-plus-wire overloads pass two native pointers and the Inside flag. A plane
        /// goes to Create_15 and a Geom.Surface to Create_20, chosen as above by the static type of
        /// the first argument.
        /// </summary>
        public MakeFace(gp.Pln P, TopoDS.Wire W, bool Inside) : base(IntPtr.Zero)
        {
            try {
            handle = BRepLib_MakeFace_Create_15((IntPtr)P, (IntPtr)W, Inside);}
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public MakeFace(gp.Cylinder C, TopoDS.Wire W, bool Inside) : base(IntPtr.Zero)
        {
            try {
            handle = BRepLib_MakeFace_Create_16((IntPtr)C, (IntPtr)W, Inside);}
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public MakeFace(gp.Cone C, TopoDS.Wire W, bool Inside) : base(IntPtr.Zero)
        {
            try {
            handle = BRepLib_MakeFace_Create_17((IntPtr)C, (IntPtr)W, Inside);}
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public MakeFace(gp.Sphere S, TopoDS.Wire W, bool Inside) : base(IntPtr.Zero)
        {
            try {
            handle = BRepLib_MakeFace_Create_18((IntPtr)S, (IntPtr)W, Inside);}
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public MakeFace(gp.Torus C, TopoDS.Wire W, bool Inside) : base(IntPtr.Zero)
        {
            try {
            handle = BRepLib_MakeFace_Create_19((IntPtr)C, (IntPtr)W, Inside);}
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public MakeFace(Geom.Surface S, TopoDS.Wire W, bool Inside) : base(IntPtr.Zero)
        {
            try {
            handle = BRepLib_MakeFace_Create_20((IntPtr)S, (IntPtr)W, Inside);}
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
        /// Combines an existing face with a wire through Create_21, the only constructor that takes
        /// two TopoDS objects.
        /// </summary>
        public MakeFace(TopoDS.Face F, TopoDS.Wire W) : base(IntPtr.Zero)
        {
            try {
            handle = BRepLib_MakeFace_Create_21((IntPtr)F, (IntPtr)W);}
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
        /// Init acts on whatever native builder handle already holds instead of making a new one,
        /// so a constructor must have set handle first, for instance the parameterless one.
        /// </summary>
        public virtual void Init(TopoDS.Face F)
        {
            try {
            BRepLib_MakeFace_Init_22(handle, (IntPtr)F);}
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
        /// Bound is forwarded unchanged beside the surface pointer to Init_23.
        /// </summary>
        public virtual void Init(Geom.Surface S, bool Bound)
        {
            try {
            BRepLib_MakeFace_Init_23(handle, (IntPtr)S, (bool)Bound);}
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
        /// Unlike the constructors, this bounded Init accepts only a Geom.Surface and forwards it
        /// with the four doubles to Init_24, keeping the UMin, UMax, VMin, VMax order.
        /// </summary>
        public virtual void Init(Geom.Surface S, double UMin, double UMax, double VMin, double VMax)
        {
            try {
            BRepLib_MakeFace_Init_24(handle, (IntPtr)S, UMin, UMax, VMin, VMax);}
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
        /// Passes one more wire to the native builder held in handle. Each call makes its own
        /// native call, and nothing in managed code checks for duplicate wires.
        /// </summary>
        public virtual void Add(TopoDS.Wire W)
        {
            try {
            BRepLib_MakeFace_Add_25(handle, (IntPtr)W);}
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
        /// Asks the native builder for its status after construction, Init or Add; the value comes
        /// straight from Error_27 each time and is never cached.
        /// </summary>
        public virtual FaceError Error()
        {
            FaceError __ret;
            try {
            // The exception translation covers this status query too, so even reading Error can
            // throw OpenCascade.Exception.
            __ret = BRepLib_MakeFace_Error_27(handle);
            return __ret;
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
        /// Wraps the native result through OpenCascade.Handle.Create. The as cast yields null
        /// instead of throwing when the wrapper it builds is not a TopoDS.Face, so a null return
        /// means the wrapper had another type.
        /// </summary>
        public virtual TopoDS.Face Face()
        {
            TopoDS.Face __ret;
            try {
            __ret = OpenCascade.Handle.Create(BRepLib_MakeFace_Face_28(handle)) as TopoDS.Face;
            return __ret;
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
