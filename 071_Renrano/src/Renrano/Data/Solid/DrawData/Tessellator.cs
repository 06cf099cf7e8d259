/*
 * Turns polygon contours into either a triangle Mesh or a compiled OpenGL display list by driving
 * a native GLU tessellator and collecting what its callbacks report. Each public static Tessellate
 * overload creates a tessellator, sets the winding rule and front direction, and registers one set
 * of callbacks through the Callback properties. It then feeds every contour vertex between
 * TessBeginPolygon and TessEndPolygon and disposes the native object. Vertices travel to the
 * callbacks as pointers to pinned GCHandles, which are kept in gchCollection and freed only after
 * TessEndPolygon returns. BuildBottomAndSidePolygons and BuildSidePolygons then extrude a finished
 * mesh along negative z into a solid.
 */
using OpenTK;
using OpenTK.Graphics.OpenGL;
using Renrano.Data;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Renrano.Data.Solid.DrawData{
    public class Tessellator : IDisposable
    {
        /// <summary>
        /// Creates the native GLU tessellator object that every property setter and build step
        /// passes to Glu, so it must exist before anything else is configured.
        /// </summary>
        public Tessellator()
        {
            tessObj = Glu.NewTess();
        }

        /// <summary>
        /// Feeds all contours to GLU for the display-list path; with a null contour it makes no GLU
        /// calls at all, leaving the open display list empty.
        /// </summary>
        private void BuildDisplayList()
        {
            if (contour == null)
            {
                return;
            }

            gchCollection = new List<GCHandle>();

            Glu.TessBeginPolygon(tessObj, IntPtr.Zero);

            for (int i = 0; i < contour.Length; i++)
            {
                Glu.TessBeginContour(tessObj);
                for (int j = 0; j < contour[i].vertexes.Count; j++)
                {
                    double[] loc = contour[i].vertexes[j];
                    // Pinning keeps the coordinate array at a fixed place while GLU holds the
                    // pointer; the value handed over is the handle itself, which VertexGLDraw
                    // turns back into the array with FromIntPtr.
                    GCHandle gch = GCHandle.Alloc(loc, GCHandleType.Pinned);
                    gchCollection.Add(gch);
                    Glu.TessVertex(tessObj, loc, GCHandle.ToIntPtr(gch));
                }
                Glu.TessEndContour(tessObj);
            }

            Glu.TessEndPolygon(tessObj);

            // These handles come from the contour vertexes and the combine callback and must stay alive until
            // TessEndPolygon returns.
            for (int i = 0; i < gchCollection.Count; i++)
            {
                gchCollection[i].Free();
            }
            gchCollection = null;
        }

        /// <summary>
        /// Collects the tessellated triangles into a new Mesh whose vertex list mirrors the input
        /// order, so triangle indices can point straight into it. The callbacks are registered
        /// before any polygon data is sent, since registration happens inside the property setters.
        /// </summary>
        private Mesh BuildPrimitiveData(Material material)
        {
            // Assigning through the properties both stores each delegate in a field, which keeps
            // it reachable while native code holds its function pointer, and registers it with
            // GLU.
            CallbackBegin = new Tessellator.TessBeginCallback(BuildPrimitiveBeginCallback);
            CallbackEnd = new Tessellator.TessEndCallback(BuildPrimitiveEndCallback);
            CallbackVertex = new Tessellator.TessVertexCallback(BuildPrimitiveVertexCallbackVertex);
            CallbackError = new Tessellator.TessErrorCallback(Error);
            CallbackCombine = new Tessellator.TessCombineCallback(BuildPrimitiveCombineCallback);

            gchCollection = new List<GCHandle>();
            mesh = new Mesh();

            mesh.Materials.Add(material);

            // The method returns this local because the mesh field is reset to null before
            // returning.
            Mesh temp = mesh;

            if (material.texture != null)
            {
                // Textured materials give every primitive the same four UV pairs, (1,1), (0,1),
                // (0,0) and (1,0); untextured ones pass null.
                uv = new float[][] { new float[] { 1, 1 }, new float[] { 0, 1 }, new float[] { 0, 0 }, new float[] { 1, 0 } };
            }
            else
            {
                uv = null;
            }

            // A null contour still returns a mesh, holding only the material and no vertices or
            // primitives.
            if (contour == null)
            {
                mesh = null;
                return temp;
            }

            if (tessFaceFrontDirection != null)
            {
                Glu.TessNormal(tessObj, tessFaceFrontDirection[0], tessFaceFrontDirection[1], tessFaceFrontDirection[2]);
            }

            Glu.TessBeginPolygon(tessObj, IntPtr.Zero);

            // The counter runs across all contours, so contours of 4 and 3 vertices get indices 0
            // to 3 and 4 to 6, matching their positions in mesh.Vertexes.
            int vertexHandle = 0;

            for (int i = 0; i < contour.Length; i++)
            {
                Glu.TessBeginContour(tessObj);

                for (int j = 0; j < contour[i].vertexes.Count; j++)
                {
                    var d = contour[i].vertexes[j];
                    mesh.Vertexes.Add(new float[] { (float)d[0], (float)d[1], (float)d[2] });
                    // The handle boxes the vertex index, not the coordinates;
                    // BuildPrimitiveVertexCallbackVertex reads it back as an int.
                    GCHandle gch = GCHandle.Alloc(vertexHandle++, GCHandleType.Pinned);
                    gchCollection.Add(gch);
                    IntPtr ptr = GCHandle.ToIntPtr(gch);
                    Glu.TessVertex(tessObj, d, ptr);
                }
                Glu.TessEndContour(tessObj);
            }

            Glu.TessEndPolygon(tessObj);
            // Normals are generated here only when Tessellate received a null primitive normal.
            if (autoGenNormals)
            {
                mesh.GenNormals();
            }
            mesh = null;

            for (int i = 0; i < gchCollection.Count; i++)
            {
                gchCollection[i].Free();
            }
            gchCollection = null;

            return temp;
        }

        /// <summary>
        /// Opens a display list in compile mode so the GL.Begin, GL.Vertex3 and GL.End calls made
        /// by the callbacks during tessellation are recorded rather than drawn. The finally block
        /// closes the list even when the error callback throws, and the exception is then rethrown
        /// unchanged.
        /// </summary>
        private DisplayList BuildDisplayList(string name)
        {
            CallbackBegin = BeginGLDraw;
            CallbackEnd = EndGLDraw;
            CallbackVertex = VertexGLDraw;
            CallbackCombine = DisplayListCombineCallback;
            CallbackError = Error;

            DisplayList list = new DisplayList(name);
            list.NewList(ListMode.Compile);
            try
            {
                BuildDisplayList();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                list.EndList();
            }
            return list;
        }

        /// <summary>
        /// Kept between calls because GLU sends one vertex per callback; the begin callback stores
        /// the primitive type here.
        /// </summary>
        private int primitiveType;
        /// <summary>
        /// First vertex of the current triangle fan, shared by every triangle of that fan.
        /// </summary>
        private int fanIndex;
        /// <summary>
        /// The two most recent strip vertices, the older one in stripIndex1 and the newer in
        /// stripIndex2.
        /// </summary>
        private int stripIndex1;
        private int stripIndex2;
        /// <summary>
        /// Number of vertices received since the current primitive began; the begin and end
        /// callbacks reset it to zero.
        /// </summary>
        private int vCount;

        /// <summary>
        /// <para>各プリミティブの開始時に呼ばれます。</para>
        /// <para> glBegin() の引数に渡されたのと同じ意味のプリミティブ型が type で渡されます。 </para>
        /// </summary>
        /// <param name="type">glBegin() の引数と同じ意味のプリミティブ型</param>
        private void BuildPrimitiveBeginCallback(int type)
        {
            primitiveType = type;
            vCount = 0;
        }

        /// <summary>
        /// プリミティブの終了時に呼ばれます。 
        /// </summary>
        private void BuildPrimitiveEndCallback()
        {
            vCount = 0;
        }

        /// <summary>
        /// Builds a new three-component array on each call, so no two primitives share the same
        /// face normal array.
        /// </summary>
        private float[] GetPrimitiveFaceNormal()
        {
            if (faceNormal == null)
            {
                return null;
            }
            else
            {
                return new float[] { faceNormal[0], faceNormal[1], faceNormal[2] };
            }
        }

        /// <summary>
        /// Returns three separate copies of the face normal, one per triangle corner, or null when
        /// no face normal was given.
        /// </summary>
        private float[][] GetPrimitiveVertexNormal()
        {
            if (GetPrimitiveFaceNormal() == null)
            {
                return null;
            }
            else
            {
                return new float[][] { GetPrimitiveFaceNormal(), GetPrimitiveFaceNormal(), GetPrimitiveFaceNormal() };
            }
        }

        /// <summary>
        /// Rebuilds GLU's fans, strips and triangle lists as separate triangles in mesh.Primitives.
        /// A fan a,b,c,d,e gives (a,b,c), (a,c,d), (a,d,e). Any other primitive type returns
        /// without counting the vertex.
        /// </summary>
        private void BuildPrimitiveVertexCallbackVertex(IntPtr ptr)
        {
            GCHandle handle = GCHandle.FromIntPtr(ptr);
            // Target is the boxed vertex index pinned by BuildPrimitiveData or by the combine
            // callback.
            int index = (int)handle.Target;

            switch (primitiveType)
            {
                case (int)BeginMode.TriangleFan:
                    if (vCount == 0)
                    {
                        fanIndex = index;
                        // Slots 1 and 2 hold zero placeholders until the next two vertices of the
                        // primitive arrive.
                        mesh.Primitives.Add(new Primitive(new int[] { index, 0, 0 }, GetPrimitiveFaceNormal(), GetPrimitiveVertexNormal(), uv, mesh));
                    }
                    else if (vCount == 1)
                    {
                        mesh.Primitives[mesh.Primitives.Count - 1].vertexIndex[1] = index;
                    }
                    else if (vCount == 2)
                    {
                        mesh.Primitives[mesh.Primitives.Count - 1].vertexIndex[2] = index;
                    }
                    else if (vCount >= 3)
                    {
                        // The previous triangle's last slot is the vertex received just before
                        // this one, which a fan pairs with the hub and the new vertex.
                        var temp = mesh.Primitives[mesh.Primitives.Count - 1];
                        mesh.Primitives.Add(new Primitive(new int[] { fanIndex, temp.vertexIndex[2], index }, GetPrimitiveFaceNormal(), GetPrimitiveVertexNormal(), uv, mesh));
                    }
                    vCount++;
                    return;

                case (int)BeginMode.TriangleStrip:
                    if (vCount == 0)
                    {
                        mesh.Primitives.Add(new Primitive(new int[] { index, 0, 0 }, GetPrimitiveFaceNormal(), GetPrimitiveVertexNormal(), uv, mesh));
                    }
                    else if (vCount == 1)
                    {
                        mesh.Primitives[mesh.Primitives.Count - 1].vertexIndex[1] = index;
                    }
                    else if (vCount == 2)
                    {
                        mesh.Primitives[mesh.Primitives.Count - 1].vertexIndex[2] = index;
                    }
                    else if (vCount >= 3)
                    {
                        var temp = mesh.Primitives[mesh.Primitives.Count - 1];
                        // Only the parity of vCount is used here, and it alternates the order of
                        // the two earlier vertices. For strip v0 to v4 this gives (v0,v1,v2), then
                        // (v2,v1,v3) at vCount 3, then (v2,v3,v4) at vCount 4, keeping every
                        // triangle facing the same way.
                        Math.DivRem(vCount, 2, out int rem);
                        if (rem == 0)
                        {
                            mesh.Primitives.Add(new Primitive(new int[] { stripIndex1, stripIndex2, index }, GetPrimitiveFaceNormal(), GetPrimitiveVertexNormal(), uv, mesh));
                        }
                        else
                        {
                            mesh.Primitives.Add(new Primitive(new int[] { stripIndex2, stripIndex1, index }, GetPrimitiveFaceNormal(), GetPrimitiveVertexNormal(), uv, mesh));
                        }
                    }
                    // Shifts the pair of recent vertices on every strip vertex, including the
                    // first three, so the pair is already correct when vCount reaches 3.
                    stripIndex1 = stripIndex2;
                    stripIndex2 = index;
                    vCount++;
                    return;

                case (int)BeginMode.Triangles:
                    if (vCount == 0)
                    {
                        mesh.Primitives.Add(new Primitive(new int[] { index, 0, 0 }, GetPrimitiveFaceNormal(), GetPrimitiveVertexNormal(), uv, mesh));
                    }
                    else if (vCount == 1)
                    {
                        mesh.Primitives[mesh.Primitives.Count - 1].vertexIndex[1] = index;
                    }
                    else if (vCount == 2)
                    {
                        mesh.Primitives[mesh.Primitives.Count - 1].vertexIndex[2] = index;
                    }
                    // Plain triangles leave the switch so the shared code below can count the
                    // vertex and start a new triangle after every third one.
                    break;

                default:
                    return;
            }

            vCount++;

            if (vCount == 3)
            {
                vCount = 0;
            }
        }

        /// <summary>
        /// Handles the new vertex GLU creates where edges cross or vertices merge. It appends the
        /// coordinates to mesh.Vertexes and passes back a pinned handle to its index, so the vertex
        /// callback treats it like any input vertex.
        /// </summary>
        private void BuildPrimitiveCombineCallback([MarshalAs(UnmanagedType.LPArray, SizeConst = 3)] double[] coordinates, [MarshalAs(UnmanagedType.LPArray, SizeConst = 4)] double[] vertexData, [MarshalAs(UnmanagedType.LPArray, SizeConst = 4)] float[] weight, ref IntPtr outData)
        {
            var vd = mesh.Vertexes;
            vd.Add(new float[] { (float)coordinates[0], (float)coordinates[1], (float)coordinates[2] });
            // After the Add the new vertex is last, so its index is Count minus one.
            GCHandle gch = GCHandle.Alloc(mesh.Vertexes.Count - 1, GCHandleType.Pinned);
            gchCollection.Add(gch);
            IntPtr ptr = GCHandle.ToIntPtr(gch);
            outData = ptr;
        }

        public void BeginGLDraw(int mode)
        {
            GL.Begin((BeginMode)mode);
        }

        public void EndGLDraw()
        {
            GL.End();
        }

        public void VertexGLDraw(IntPtr data)
        {
            // The target must be a double array; this holds for the arrays pinned in
            // BuildDisplayList and for those pinned by DisplayListCombineCallback.
            double[] d = (double[])GCHandle.FromIntPtr(data).Target;
            GL.Vertex3(d);
        }

        private void DisplayListCombineCallback([MarshalAs(UnmanagedType.LPArray, SizeConst = 3)] double[] coordinates, [MarshalAs(UnmanagedType.LPArray, SizeConst = 4)] double[] vertexData, [MarshalAs(UnmanagedType.LPArray, SizeConst = 4)] float[] weight, ref IntPtr outData)
        {
            double[] c = coordinates;
            GL.Vertex3(c);

            // The pinned coordinates array becomes the vertex data that VertexGLDraw later reads;
            // it is freed with the other handles after TessEndPolygon.
            GCHandle gch = GCHandle.Alloc(coordinates, GCHandleType.Pinned);
            gchCollection.Add(gch);
            IntPtr ptr = GCHandle.ToIntPtr(gch);
            outData = ptr;
        }

        /// <summary>
        /// The exception message is the TessError enum name for the error code that GLU reports.
        /// </summary>
        public void Error(int err)
        {
            throw new Exception(((TessError)err).ToString());
        }

        /// <summary>
        /// <para> メッシュを生成します。 </para>
        /// </summary>
        /// <returns>生成されたメッシュ</returns>
        public static Mesh Tessellate(Contour[] contour, TessWinding windingRule, float[] faceFrontDirection, Material material, float[] primitiveNormal)
        {
            Tessellator tessellator = new Tessellator();
            tessellator.contour = contour;
            tessellator.Winding = windingRule;
            tessellator.FaceFrontDirection = faceFrontDirection;
            tessellator.faceNormal = primitiveNormal;
            tessellator.autoGenNormals = (primitiveNormal == null);
            Mesh mesh = null;
            using (tessellator)
            {
                try
                {
                    mesh = tessellator.BuildPrimitiveData(material);
                }
                catch (Exception)
                {
                    mesh = null;
                    throw;
                }
            }
            return mesh;
        }

        /// <summary>
        /// <para> ディスプレイリストを生成します。 </para>
        /// </summary>
        /// <returns>生成されたディスプレイリスト</returns>
        public static DisplayList Tessellate(Contour[] contour, TessWinding windingRule, float[] normal, string displayListName)
        {
            Tessellator tessellator = new Tessellator();
            tessellator.Winding = windingRule;
            tessellator.contour = contour;
            tessellator.FaceFrontDirection = normal;
            DisplayList list = null;
            using (tessellator)
            {
                try
                {
                    list = tessellator.BuildDisplayList(displayListName);
                }
                catch (Exception)
                {
                    list = null;
                    throw;
                }
            }
            return list;
        }

        /// <summary>
        /// Extrudes a tessellated front face into a solid: it copies every vertex shifted by
        /// negative extrusion on z, adds a reversed copy of each front triangle as the back face,
        /// and adds quads for the sides. The nested loops run once at most, and their breaks leave
        /// the mesh unchanged when it is null, has no vertices or has no primitives.
        /// </summary>
        public static void BuildBottomAndSidePolygons(Contour[] contour, Mesh mesh, float extrusion)
        {
            while (mesh != null)
            {
                int topVertexesCount = mesh.Vertexes.Count;
                if (topVertexesCount == 0)
                {
                    break;
                }

                while (true)
                {
                    if (mesh.Primitives.Count == 0)
                    {
                        break;
                    }
                    while (true)
                    {
                        int frontTopVertexesCount = mesh.Vertexes.Count;
                        int face = mesh.Primitives.Count;

                        float[][] uv = null;
                        if (mesh.Primitives[0].uv != null)
                        {
                            // The UVs of the first primitive are reused for every side quad.
                            uv = mesh.Primitives[0].uv.Clone() as float[][];
                        }

                        for (int i = 0; i < frontTopVertexesCount; i++)
                        {
                            // With N front vertices, back vertex i + N copies vertex i; for N = 4
                            // and extrusion 1, vertex 0 at (0,0,0) gives vertex 4 at (0,0,-1).
                            mesh.Vertexes.Add(new float[] { mesh.Vertexes[i][0], mesh.Vertexes[i][1], mesh.Vertexes[i][2] - extrusion });
                        }

                        for (int i = 0; i < face; i++)
                        {
                            // The corner order is reversed and the normals are negated so the back
                            // face points away from the front. With N = 4, triangle (0,1,2)
                            // becomes (6,5,4); the first and third vertex normals swap places to
                            // match the new order.
                            var temp = (Primitive)mesh.Primitives[i].Clone();
                            int tempInt = temp.vertexIndex[0];
                            temp.vertexIndex[0] = temp.vertexIndex[2] + frontTopVertexesCount;
                            temp.vertexIndex[1] += frontTopVertexesCount;
                            temp.vertexIndex[2] = tempInt + frontTopVertexesCount;
                            Vector.Scale(temp.faceNormal, -1);
                            (temp.vertexNormal[2], temp.vertexNormal[0]) = (temp.vertexNormal[0], temp.vertexNormal[2]);
                            Vector.Scale(temp.vertexNormal[0], -1);
                            Vector.Scale(temp.vertexNormal[1], -1);
                            Vector.Scale(temp.vertexNormal[2], -1);
                            mesh.Primitives.Add(temp);
                        }

                        int faceVertexCount = mesh.Primitives.Count;

                        // Walks the front vertices assuming each contour's vertices sit in
                        // mesh.Vertexes in contour order from index 0, the layout
                        // BuildPrimitiveData creates. Vertices added by the combine callback come
                        // after them and are never reached.
                        int index = 0;
                        for (int j = 0; j < contour.Length; j++)
                        {
                            for (int k = 0; k < contour[j].vertexes.Count - 1; k++)
                            {
                                int[] vertexIndex = new int[4];
                                // Each side quad joins one contour edge to its copy at the back;
                                // with N = 8, edge 2 to 3 gives (3, 2, 10, 11).
                                vertexIndex[0] = index + 1;
                                vertexIndex[1] = index;
                                vertexIndex[2] = vertexIndex[1] + frontTopVertexesCount;
                                vertexIndex[3] = vertexIndex[2] + 1;
                                var primitive = new Primitive(vertexIndex, uv, mesh);
                                mesh.Primitives.Add(primitive);
                                index++;
                            }
                            // Closes the ring by joining the contour's last vertex to its first. A
                            // 4-vertex contour starting at 0 with N = 8 ends with index 3 and
                            // gives (0, 3, 11, 8).
                            int[] vi = new int[4];
                            vi[0] = index - contour[j].vertexes.Count + 1;
                            vi[1] = index;
                            vi[2] = vi[1] + frontTopVertexesCount;
                            vi[3] = vi[0] + frontTopVertexesCount;
                            var pimitive = new Primitive(vi, uv, mesh);
                            mesh.Primitives.Add(pimitive);
                            index++;
                        }

                        break;
                    }
                    break;
                }

                break;

            }
        }

        /// <summary>
        /// Builds only the side walls of the extrusion: the front triangles are discarded, the
        /// vertices are duplicated at negative extrusion on z, and the same side quads as in
        /// BuildBottomAndSidePolygons are added.
        /// </summary>
        public static void BuildSidePolygons(Contour[] contour, Mesh mesh, float extrusion)
        {
            while (mesh != null)
            {
                int topVertexesCount = mesh.Vertexes.Count;
                if (topVertexesCount == 0)
                {
                    break;
                }

                while (true)
                {
                    if (mesh.Primitives.Count == 0)
                    {
                        break;
                    }
                    while (true)
                    {
                        int frontTopVertexesCount = mesh.Vertexes.Count;
                        int face = mesh.Primitives.Count;

                        float[][] uv = null;
                        if (mesh.Primitives[0].uv != null)
                        {
                            uv = mesh.Primitives[0].uv.Clone() as float[][];
                        }

                        // The UVs must be read from the first primitive before the list is
                        // cleared, or Primitives[0] would no longer exist.
                        mesh.Primitives.Clear();

                        for (int i = 0; i < frontTopVertexesCount; i++)
                        {
                            mesh.Vertexes.Add(new float[] { mesh.Vertexes[i][0], mesh.Vertexes[i][1], mesh.Vertexes[i][2] - extrusion });
                        }

                        int index = 0;
                        for (int j = 0; j < contour.Length; j++)
                        {
                            for (int k = 0; k < contour[j].vertexes.Count - 1; k++)
                            {
                                int[] vertexIndex = new int[4];
                                vertexIndex[0] = index + 1;
                                vertexIndex[1] = index;
                                vertexIndex[2] = vertexIndex[1] + frontTopVertexesCount;
                                vertexIndex[3] = vertexIndex[2] + 1;
                                var primitive = new Primitive(vertexIndex, uv, mesh);
                                mesh.Primitives.Add(primitive);
                                index++;
                            }
                            int[] vi = new int[4];
                            vi[0] = index - contour[j].vertexes.Count + 1;
                            vi[1] = index;
                            vi[2] = vi[1] + frontTopVertexesCount;
                            vi[3] = vi[0] + frontTopVertexesCount;
                            var pimitive = new Primitive(vi, uv, mesh);
                            mesh.Primitives.Add(pimitive);
                            index++;
                        }

                        break;
                    }
                    break;
                }

                break;

            }
        }
        
        private Tessellator.TessBeginCallback callbackBegin;
        private Tessellator.TessEndCallback callbackEnd;
        private Tessellator.TessVertexCallback callbackVertex;
        private Tessellator.TessErrorCallback callbackError;
        private Tessellator.TessCombineCallback callbackCombine;

        /// <summary>
        /// Exposes the native GLU tessellator handle.
        /// </summary>
        public IntPtr TessObject => tessObj;

        /// <summary>
        /// The winding rule is kept only in GLU as a double property; the getter reads it back and
        /// casts it to the enum.
        /// </summary>
        public OpenTK.Graphics.OpenGL.TessWinding Winding
        {
            set
            {
                Glu.TessProperty(tessObj, OpenTK.Graphics.OpenGL.TessParameter.TessWindingRule, (double)value);
            }
            get
            {
                double d;
                Glu.GetTessProperty(tessObj, OpenTK.Graphics.OpenGL.TessParameter.TessWindingRule, out d);
                return (OpenTK.Graphics.OpenGL.TessWinding)(int)d;
            }
        }

        /// <summary>
        /// The getter returns a copy of the stored three components. The setter stores the caller's
        /// array itself, and a null value sends a zero normal to GLU, which then works out the
        /// polygon normal itself.
        /// </summary>
        public float[] FaceFrontDirection
        {
            get
            {
                return new float[] { tessFaceFrontDirection[0], tessFaceFrontDirection[1], tessFaceFrontDirection[2] };
            }
            set
            {
                this.tessFaceFrontDirection = value;
                if (value == null)
                {
                    Glu.TessNormal(tessObj, 0, 0, 0);
                    return;
                }
                Vector.Normalize(value);
                Glu.TessNormal(tessObj, value[0], value[1], value[2]);
            }
        }
        
        /// <summary>
        /// Each setter registers its delegate with GLU at once, so assigning a property is what
        /// replaces the callback for later tessellations.
        /// </summary>
        public Tessellator.TessBeginCallback CallbackBegin
        {
            get
            {
                return this.callbackBegin;
            }
            set
            {
                this.callbackBegin = value;
                Glu.TessCallback(tessObj, OpenTK.Graphics.OpenGL.TessCallback.TessBegin, this.callbackBegin);
            }
        }
        public Tessellator.TessEndCallback CallbackEnd
        {
            get
            {
                return this.callbackEnd;
            }
            set
            {
                this.callbackEnd = value;
                Glu.TessCallback(tessObj, OpenTK.Graphics.OpenGL.TessCallback.TessEnd, this.callbackEnd);
            }
        }
        public Tessellator.TessVertexCallback CallbackVertex
        {
            get
            {
                return this.callbackVertex;
            }
            set
            {
                this.callbackVertex = value;
                Glu.TessCallback(tessObj, OpenTK.Graphics.OpenGL.TessCallback.TessVertex, this.callbackVertex);
            }
        }
        public Tessellator.TessErrorCallback CallbackError
        {
            get
            {
                return this.callbackError;
            }
            set
            {
                this.callbackError = value;
                Glu.TessCallback(tessObj, OpenTK.Graphics.OpenGL.TessCallback.TessError, this.callbackError);
            }
        }
        public Tessellator.TessCombineCallback CallbackCombine
        {
            get
            {
                return this.callbackCombine;
            }
            set
            {
                this.callbackCombine = value;
                Glu.TessCallback(tessObj, OpenTK.Graphics.OpenGL.TessCallback.TessCombine, this.callbackCombine);
            }
        }

        /// <summary>
        /// Must be set before a build; null makes both build methods produce empty results.
        /// </summary>
        public Contour[] contour;
        /// <summary>
        /// When true, BuildPrimitiveData calls Mesh.GenNormals after tessellation.
        /// </summary>
        public bool autoGenNormals;
        /// <summary>
        /// Defaults to +z; BuildPrimitiveData hands it to GLU again before each mesh build.
        /// </summary>
        private float[] tessFaceFrontDirection = new float[] { 0f, 0f, 1f };
        /// <summary>
        /// Normal copied into every mesh triangle; defaults to +z, and the mesh overload of
        /// Tessellate replaces it with primitiveNormal, which may be null.
        /// </summary>
        private float[] faceNormal = new float[] { 0f, 0f, 1f };
        /// <summary>
        /// Set only while BuildPrimitiveData runs, because the mesh callbacks write into it.
        /// </summary>
        private Mesh mesh;
        private float[][] uv;
        private IntPtr tessObj;
        /// <summary>
        /// Holds every handle pinned during one build, including those added by combine callbacks,
        /// so all of them can be freed after TessEndPolygon.
        /// </summary>
        private List<GCHandle> gchCollection;

        #region Delegation
        /// <summary>
        /// Managed signatures for the GLU tessellator callbacks; only the begin, end, vertex, error
        /// and combine forms are registered in this class.
        /// </summary>
        public delegate void TessBeginCallback(int type);
        public delegate void TessBeginDataCallback(int type, [In()] IntPtr polygonData);
        /// <summary>
        /// GLU passes the three new coordinates, the four neighbouring vertex data pointers and
        /// their four weights, and reads the new vertex data back through outData.
        /// </summary>
        public delegate void TessCombineCallback([In()][MarshalAs(UnmanagedType.LPArray, SizeConst = 3)] double[] coordinates, [In()][MarshalAs(UnmanagedType.LPArray, SizeConst = 4)] double[] vertexData, [In()][MarshalAs(UnmanagedType.LPArray, SizeConst = 4)] float[] weight, ref IntPtr outData);
        public delegate void TessCombineDataCallback([In()][MarshalAs(UnmanagedType.LPArray, SizeConst = 3)] double[] coordinates, [In()][MarshalAs(UnmanagedType.LPArray, SizeConst = 4)] double[] vertexData, [In()][MarshalAs(UnmanagedType.LPArray, SizeConst = 4)] float[] weight, ref IntPtr outData, [In()] IntPtr polygonData);
        public delegate void TessEdgeFlagCallback(int flag);
        public delegate void TessEdgeFlagDataCallback(int flag, [In()] IntPtr polygonData);
        public delegate void TessEndCallback();
        public delegate void TessEndDataCallback(IntPtr polygonData);
        public delegate void TessErrorCallback(int errorCode);
        public delegate void TessErrorDataCallback(int errorCode, [In()] IntPtr polygonData);
        public delegate void TessVertexCallback([In()] IntPtr vertexData);
        public delegate void TessVertexCallback1([In()] double[] vertexData);
        public delegate void TessVertexDataCallback([In()] IntPtr vertexData, [In()] IntPtr polygonData);
        #endregion Delegation

        public bool Disposed => disposed;

        private bool disposed = false;

        /// <summary>
        /// Deletes the native tessellator once; exceptions from the delete are discarded, and the
        /// flag is set in finally so later calls return at once.
        /// </summary>
        public void Dispose()
        {
            if (disposed)
            {
                return;
            }

            try
            {
                Glu.DeleteTess(tessObj);
            }
            catch
            {

            }
            finally
            {
                disposed = true;
            }
        }

        /// <summary>
        /// Frees the native tessellator if Dispose was never called.
        /// </summary>
        ~Tessellator()
        {
            Dispose();
        }
    }
}
