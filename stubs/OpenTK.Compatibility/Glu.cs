// Stand-in for the GLU binding of OpenTK's compatibility library (not served; OpenTK 2.0.0 has no Glu).
// Calls the system's GLU library (glu32). Only the members this program calls.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace OpenTK.Graphics.OpenGL
{
    public enum TessWinding
    {
        TessWindingOdd = 100130,
        TessWindingNonzero = 100131,
        TessWindingPositive = 100132,
        TessWindingNegative = 100133,
        TessWindingAbsGeqTwo = 100134,
    }

    public enum TessParameter
    {
        TessWindingRule = 100140,
        TessBoundaryOnly = 100141,
        TessTolerance = 100142,
    }

    public enum TessCallback
    {
        TessBegin = 100100,
        TessVertex = 100101,
        TessEnd = 100102,
        TessError = 100103,
        TessEdgeFlag = 100104,
        TessCombine = 100105,
        TessBeginData = 100106,
        TessVertexData = 100107,
        TessEndData = 100108,
        TessErrorData = 100109,
        TessEdgeFlagData = 100110,
        TessCombineData = 100111,
    }

    public enum QuadricCallback
    {
        Error = 100103,
    }

    public enum QuadricDrawStyle
    {
        Point = 100010,
        Line = 100011,
        Fill = 100012,
        Silhouette = 100013,
    }

    public enum QuadricNormal
    {
        Smooth = 100000,
        Flat = 100001,
        None = 100002,
    }

    public enum QuadricOrientation
    {
        Outside = 100020,
        Inside = 100021,
    }

    public enum GluErrorCode
    {
        InvalidEnum = 100900,
        InvalidValue = 100901,
        OutOfMemory = 100902,
        InvalidOperation = 100904,
    }

    /// <summary>Errors that the tessellator reports to its error callback (GLU_TESS_ERROR1..8).</summary>
    public enum TessError
    {
        MissingBeginPolygon = 100151,
        MissingBeginContour = 100152,
        MissingEndPolygon = 100153,
        MissingEndContour = 100154,
        CoordTooLarge = 100155,
        NeedCombineCallback = 100156,
        TessError7 = 100157,
        TessError8 = 100158,
    }

    public static class Glu
    {
        private const string Library = "glu32.dll";

        // GLU keeps the vertex locations given to gluTessVertex until the polygon ends, so they stay pinned until then.
        private static readonly Dictionary<IntPtr, List<GCHandle>> pinnedVertexes = new Dictionary<IntPtr, List<GCHandle>>();

        [DllImport(Library, EntryPoint = "gluLookAt")]
        public static extern void LookAt(double eyeX, double eyeY, double eyeZ, double centerX, double centerY, double centerZ, double upX, double upY, double upZ);

        [DllImport(Library, EntryPoint = "gluPerspective")]
        public static extern void Perspective(double fovy, double aspect, double zNear, double zFar);

        [DllImport(Library, EntryPoint = "gluPickMatrix")]
        public static extern void PickMatrix(double x, double y, double width, double height, int[] viewport);

        [DllImport(Library, EntryPoint = "gluProject")]
        public static extern int Project(double objX, double objY, double objZ, double[] model, double[] proj, int[] view, out double winX, out double winY, out double winZ);

        [DllImport(Library, EntryPoint = "gluUnProject")]
        public static extern int UnProject(double winX, double winY, double winZ, double[] model, double[] proj, int[] view, out double objX, out double objY, out double objZ);

        // The form that passes each matrix by its first element and writes the point in place (065's pick commands).
        [DllImport(Library, EntryPoint = "gluUnProject")]
        public static extern int UnProject(double winX, double winY, double winZ, ref double model, ref double proj, ref int view, ref double objX, ref double objY, ref double objZ);

        [DllImport(Library, EntryPoint = "gluErrorString")]
        private static extern IntPtr ErrorStringCore(int errorCode);

        public static string ErrorString(ErrorCode errorCode)
        {
            return Marshal.PtrToStringAnsi(ErrorStringCore((int)errorCode));
        }

        [DllImport(Library, EntryPoint = "gluBuild2DMipmaps")]
        private static extern int Build2DMipmapsCore(int target, int internalFormat, int width, int height, int format, int type, IntPtr data);

        public static int Build2DMipmap(TextureTarget target, int internalFormat, int width, int height, PixelFormat format, PixelType type, Array data)
        {
            // gluBuild2DMipmaps reads the pixels only during the call, so the array is pinned just
            // for its length and unpinned in finally, even when the call throws.
            GCHandle handle = GCHandle.Alloc(data, GCHandleType.Pinned);
            try { return Build2DMipmapsCore((int)target, internalFormat, width, height, (int)format, (int)type, handle.AddrOfPinnedObject()); }
            finally { handle.Free(); }
        }

        [DllImport(Library, EntryPoint = "gluScaleImage")]
        private static extern int ScaleImageCore(int format, int wIn, int hIn, int typeIn, IntPtr dataIn, int wOut, int hOut, int typeOut, IntPtr dataOut);

        public static int ScaleImage(PixelFormat format, int widthIn, int heightIn, PixelType typeIn, Array dataIn, int widthOut, int heightOut, PixelType typeOut, Array dataOut)
        {
            GCHandle hIn = GCHandle.Alloc(dataIn, GCHandleType.Pinned);
            GCHandle hOut = GCHandle.Alloc(dataOut, GCHandleType.Pinned);
            try { return ScaleImageCore((int)format, widthIn, heightIn, (int)typeIn, hIn.AddrOfPinnedObject(), widthOut, heightOut, (int)typeOut, hOut.AddrOfPinnedObject()); }
            finally { hIn.Free(); hOut.Free(); }
        }

        // Quadrics
        [DllImport(Library, EntryPoint = "gluNewQuadric")]
        public static extern IntPtr NewQuadric();

        [DllImport(Library, EntryPoint = "gluDeleteQuadric")]
        public static extern void DeleteQuadric(IntPtr quad);

        [DllImport(Library, EntryPoint = "gluQuadricDrawStyle")]
        public static extern void QuadricDrawStyle(IntPtr quad, QuadricDrawStyle drawStyle);

        [DllImport(Library, EntryPoint = "gluQuadricNormals")]
        public static extern void QuadricNormal(IntPtr quad, QuadricNormal normal);

        [DllImport(Library, EntryPoint = "gluQuadricOrientation")]
        public static extern void QuadricOrientation(IntPtr quad, QuadricOrientation orientation);

        [DllImport(Library, EntryPoint = "gluQuadricTexture")]
        private static extern void QuadricTextureCore(IntPtr quad, byte texture);

        public static void QuadricTexture(IntPtr quad, bool texture)
        {
            // gluQuadricTexture takes a one-byte GLboolean, so the bool goes across as 1 or 0.
            QuadricTextureCore(quad, (byte)(texture ? 1 : 0));
        }

        [DllImport(Library, EntryPoint = "gluQuadricCallback")]
        private static extern void QuadricCallbackCore(IntPtr quad, int which, IntPtr fn);

        public static void QuadricCallback(IntPtr quad, QuadricCallback which, Delegate fn)
        {
            QuadricCallbackCore(quad, (int)which, fn == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(fn));
        }

        [DllImport(Library, EntryPoint = "gluCylinder")]
        public static extern void Cylinder(IntPtr quad, double baseRadius, double topRadius, double height, int slices, int stacks);

        [DllImport(Library, EntryPoint = "gluDisk")]
        public static extern void Disk(IntPtr quad, double inner, double outer, int slices, int loops);

        [DllImport(Library, EntryPoint = "gluPartialDisk")]
        public static extern void PartialDisk(IntPtr quad, double inner, double outer, int slices, int loops, double start, double sweep);

        [DllImport(Library, EntryPoint = "gluSphere")]
        public static extern void Sphere(IntPtr quad, double radius, int slices, int stacks);

        // Tessellation
        [DllImport(Library, EntryPoint = "gluNewTess")]
        public static extern IntPtr NewTess();

        [DllImport(Library, EntryPoint = "gluDeleteTess")]
        private static extern void DeleteTessCore(IntPtr tess);

        public static void DeleteTess(IntPtr tess)
        {
            DeleteTessCore(tess);
            // Unpins every array that TessVertex pinned for this tessellator, once the native
            // object is gone and no callback can read them.
            ReleasePinned(tess);
        }

        [DllImport(Library, EntryPoint = "gluTessBeginPolygon")]
        public static extern void TessBeginPolygon(IntPtr tess, IntPtr data);

        [DllImport(Library, EntryPoint = "gluTessBeginContour")]
        public static extern void TessBeginContour(IntPtr tess);

        [DllImport(Library, EntryPoint = "gluTessEndContour")]
        public static extern void TessEndContour(IntPtr tess);

        [DllImport(Library, EntryPoint = "gluTessEndPolygon")]
        private static extern void TessEndPolygonCore(IntPtr tess);

        public static void TessEndPolygon(IntPtr tess)
        {
            // The callbacks that read vertex data run inside gluTessEndPolygon, so the pins are
            // kept through that call and freed in finally, which unpins them even when the native
            // call throws.
            try { TessEndPolygonCore(tess); }
            finally { ReleasePinned(tess); }
        }

        [DllImport(Library, EntryPoint = "gluTessVertex")]
        private static extern void TessVertexCore(IntPtr tess, IntPtr location, IntPtr data);

        public static void TessVertex(IntPtr tess, double[] location, IntPtr data)
        {
            // The location array stays pinned under this tessellator until TessEndPolygon or
            // DeleteTess; data is passed through as given.
            TessVertexCore(tess, Pin(tess, location), data);
        }

        public static void TessVertex(IntPtr tess, double[] location, double[] data)
        {
            IntPtr loc = Pin(tess, location);
            // When one array serves as both location and data, it is pinned once and the one
            // address goes in twice; a null data array gives a null pointer.
            TessVertexCore(tess, loc, ReferenceEquals(location, data) ? loc : Pin(tess, data));
        }

        [DllImport(Library, EntryPoint = "gluTessNormal")]
        public static extern void TessNormal(IntPtr tess, double x, double y, double z);

        [DllImport(Library, EntryPoint = "gluTessProperty")]
        public static extern void TessProperty(IntPtr tess, TessParameter which, double value);

        [DllImport(Library, EntryPoint = "gluGetTessProperty")]
        public static extern void GetTessProperty(IntPtr tess, TessParameter which, out double value);

        [DllImport(Library, EntryPoint = "gluTessCallback")]
        private static extern void TessCallbackCore(IntPtr tess, int which, IntPtr fn);

        public static void TessCallback(IntPtr tess, TessCallback which, Delegate fn)
        {
            TessCallbackCore(tess, (int)which, fn == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(fn));
        }

        private static IntPtr Pin(IntPtr tess, double[] array)
        {
            if (array == null)
                return IntPtr.Zero;
            GCHandle handle = GCHandle.Alloc(array, GCHandleType.Pinned);
            lock (pinnedVertexes)
            {
                // Handles are grouped by tessellator handle, so each tessellator releases only its
                // own pins.
                if (!pinnedVertexes.TryGetValue(tess, out List<GCHandle> list))
                    pinnedVertexes[tess] = list = new List<GCHandle>();
                list.Add(handle);
            }
            return handle.AddrOfPinnedObject();
        }

        private static void ReleasePinned(IntPtr tess)
        {
            lock (pinnedVertexes)
            {
                // A tessellator with nothing pinned, or already released, returns at once, so a
                // second call frees no handle twice.
                if (!pinnedVertexes.TryGetValue(tess, out List<GCHandle> list))
                    return;
                foreach (GCHandle handle in list)
                    handle.Free();
                pinnedVertexes.Remove(tess);
            }
        }
    }
}
