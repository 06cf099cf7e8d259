// ! \file
//   \date   Since 2011-07-08
//   \overview Meshクラスの記述
//   \language C#3.5

using OpenTK.Graphics.OpenGL;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// Holds a mesh as one shared list of vertex positions and a list of primitives that refer to
    /// those positions by index, and draws it with OpenGL immediate-mode calls. A primitive with 1,
    /// 2, 3 or 4 indices is drawn as a point, a line, a triangle or a quad. Editing methods such as
    /// normal generation, flipping, back faces, mirroring and the transforms change the list and
    /// the primitives in place. The draw methods read them again on every call, so edits show on
    /// the next frame.
    /// </summary>
    public class Mesh : ICloneable
    {
        /// <summary>
        /// Tag for the kind of solid the mesh stands for; the constructor sets it to Entity_NONE,
        /// and nothing else in this class changes it.
        /// </summary>
        public enum SolidEntityType
        {
            Entity_NONE = 0,
            Entity_BOX = 1,
            Entity_CYLINDER = 2,
            Entity_SPHERE = 3,
            Entity_CONE = 4
        }
        /// <summary>
        /// Chooses where vertex positions come from while drawing. VertexList calls GL.Vertex3 on a
        /// list entry. VertexPointer and VertexBuffer go through the VertexArray object and
        /// GL.ArrayElement; BeginVertexSource sets this up.
        /// </summary>
        public enum VertexDataMode
        {
            VertexList = 0,
            VertexPointer = 1,
            VertexBuffer = 2
        }

        /// <summary>
        /// Each entry is read as x, y and z at indices 0 to 2, and primitives refer to entries by
        /// their position in this list. Removing or reordering entries therefore changes which
        /// points every primitive's vertexIndex names.
        /// </summary>
        private List<float[]> vertexes = new List<float[]>();
        /// <summary>
        /// Emits one vertex given its index into the vertex data. The draw loops call through this
        /// delegate so the same loop body serves list, pointer and buffer sources.
        /// </summary>
        private delegate void GlVertex3dv(int index);
        /// <summary>
        /// Holds the copied vertex data for the pointer and buffer modes. It stays null until
        /// CreateVertexArray, CreateVertexBuffer or the VertexArray setter supplies one.
        /// </summary>
        private VertexArray vertexArray = null;
        private VertexDataMode vertexDataMode = VertexDataMode.VertexList;
        /// <summary>
        /// Only the VertexDataSource setter keeps this in step with vertexDataMode; it is true for
        /// both array modes.
        /// </summary>
        private bool useVertexArray = false;
        private List<Material> materials = new List<Material>();
        private List<Primitive> primitives = new List<Primitive>();
        private SolidEntityType solidEntity = SolidEntityType.Entity_NONE;
        private int materialindex = 0;
        private float smoothingAngle = 59.5f;
        /// <summary>
        /// Cosine of smoothingAngle, kept beside it so GenNormals compares dot products without a
        /// trigonometric call per face pair. 1.038470904936626 is 59.5 degrees in radians, which
        /// matches the starting value of smoothingAngle.
        /// </summary>
        private float smoothingBound = (float)Math.Cos(1.038470904936626);
        private ShadingModel shadingModel = ShadingModel.Flat;
        /// <summary>
        /// Filled by MeasureAABB. It is null until then and is not refreshed when vertices change.
        /// </summary>
        private AABB aabb = null;
        public float lineWidth = 1f;
        public float pointSize = 4f;
        public bool showWireFrame = false;
        public bool wireframeLighting = false;
        public bool hiddenByFaces = false;
        public bool wireframeUseFaceMaterial = false;
        public float wireframeLineWidth = 1f;
        /// <summary>
        /// Static and shared: every new mesh's wireframeMaterial refers to this same object until
        /// it is reassigned or the mesh is cloned. Changing its properties through one mesh
        /// therefore changes it for every mesh still using the default.
        /// </summary>
        public static Material DefaultWireframeMaterial = new Material("Default wireframe material", 0f, 1f, 0f, 1f);
        public Material wireframeMaterial = DefaultWireframeMaterial;
        public bool showVertexPoints = false;
        public bool vertexPointsUseFaceMaterial = false;
        public float vertexPointSize = 4f;
        /// <summary>
        /// Shared the same way as DefaultWireframeMaterial, through vertexMaterial.
        /// </summary>
        public static Material DefaultVertexMaterial = new Material("Vertex", Color.Blue, 1f);
        public Material vertexMaterial = DefaultVertexMaterial;
        public bool vertexPointsLighting = false;
        public bool showVertexNormals = false;
        public float vertexNormalLength = 1f;
        public float vertexNormalWidth = 1f;
        /// <summary>
        /// Shared the same way, through vertexNormalMaterial.
        /// </summary>
        public static Material DefaultVertexNormalMaterial = new Material("VertexNormal", Color.Orange, 1f);
        public Material vertexNormalMaterial = DefaultVertexNormalMaterial;
        public bool showFaceNormals = false;
        public float faceNormalLength = 1f;
        public float faceNormalWidth = 1f;
        /// <summary>
        /// Unlike the other overlay materials, this one is created for each instance and is not
        /// shared.
        /// </summary>
        public Material faceNormalMaterial = new Material("FaceNormal", Color.Crimson, 1f);
        public bool showFaces = true;
        /// <summary>
        /// Draw passes these to GL.PolygonOffset while wireframe or vertex points are shown. The
        /// offset pushes filled faces slightly back in depth, so the lines and points drawn over
        /// them afterwards pass the depth test instead of flickering against the faces.
        /// </summary>
        public float polygonOffsetUnits = 0.5f;
        public float polygonOffsetFactor = 0.5f;
        /// <summary>
        /// All-zero material that Draw uses for a depth-only pass with colour writes off; only the
        /// depth the faces leave behind matters there.
        /// </summary>
        private static readonly Material clearMaterial = new Material("Dummy Clear", 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 1f);
        /// <summary>
        /// Set only while DrawVertexes runs, so that two-index primitives are drawn as points
        /// instead of lines.
        /// </summary>
        private bool lineAsPoints = false;
        private GlVertex3dv glVertex3fvFunc = null;
        /// <summary>
        /// Array-mode emitter. GL.ArrayElement fetches index i from whatever array or buffer
        /// BeginVertexSource has bound.
        /// </summary>
        private GlVertex3dv glArrayElement = new GlVertex3dv(GL.ArrayElement);
        public Mesh()
        {
            // The list-mode emitter is bound to this instance's GetVertex3, so it reads this
            // mesh's vertex list.
            glVertex3fvFunc = new GlVertex3dv(GetVertex3);
            SolidEntity = SolidEntityType.Entity_NONE;
        }

        //vertexes,primitives,materialsプロパティをpublicで！データ出力等で使うよるけん！

        public List<float[]> Vertexes
        {
            // Returns the live list, not a copy. After callers edit it, they must rebuild any
            // vertex array, normals and AABB that depend on it.
            get { return vertexes; }
        }
        public VertexArray VertexArray
        {
            // A replacement must already hold Data and report Enabled, or DrawSmooth returns
            // without drawing in the array modes.
            get { return vertexArray; }
            set { vertexArray = value; }
        }
        public VertexDataMode VertexDataSource
        {
            get { return vertexDataMode; }
            set
            {
                // Switching mode does not build any array. CreateVertexArray or CreateVertexBuffer
                // has to run before the array modes can draw anything.
                vertexDataMode = value;
                switch (vertexDataMode)
                {
                    case VertexDataMode.VertexPointer:
                    case VertexDataMode.VertexBuffer:
                        useVertexArray = true;
                        break;
                    default:
                        useVertexArray = false;
                        break;
                }
            }
        }
        public SolidEntityType SolidEntity
        {
            get { return solidEntity; }
            set { solidEntity = value; }
        }
        public List<Material> Materials
        {
            // Primitive.material is an index into this list; SelectMaterial treats any index
            // outside it as no material.
            get { return materials; }
        }
        public int MaterialIndex
        {
            get { return materialindex; }
            set { materialindex = value; }
        }
        public List<Primitive> Primitives
        {
            // Order matters when drawing, because runs of neighbouring primitives with the same
            // material and corner count share one GL.Begin/End (see SortPrimitives).
            get { return primitives; }
        }
        public float SmoothingAngle
        {
            get { return smoothingAngle; }
            set
            {
                smoothingAngle = value;
                // Converts degrees to radians, then takes the cosine. At 60 the bound is cos(pi/3)
                // = 0.5, so GenNormals blends faces whose normals have a dot product above 0.5. At
                // 0 the bound is 1, which unit-length normals can never exceed.
                smoothingBound = (float)Math.Cos(value * Math.PI / 180d);
            }
        }
        public float SmoothingBound
        {
            get { return smoothingBound; }
        }
        public ShadingModel ShadingModel
        {
            get { return shadingModel; }
            set { shadingModel = value; }
        }
        public AABB AABB
        {
            get { return aabb; }
            set { aabb = value; }
        }

        /// <summary>
        /// Copies the list row by row into an n by 3 array and drops any components past index 2.
        /// Two vertices (1,2,3) and (4,5,6) become rows {1,2,3} and {4,5,6}.
        /// </summary>
        private float[,] GetFloat2d()
        {
            int len = vertexes.Count;
            float[,] result = new float[len, 3];
            for (int i = 0; i < len; i++)
            {
                float[] v = vertexes[i];
                result[i, 0] = v[0];
                result[i, 1] = v[1];
                result[i, 2] = v[2];
            }
            return result;
        }

        //機能メソッド
        public void CreateVertexArray()
        {
            // Reuses an existing VertexArray object and replaces its Data with a fresh copy of the
            // list. Later edits to the list are not seen by pointer-mode drawing until this runs
            // again, and VertexDataSource is left unchanged.
            if (vertexArray == null)
                vertexArray = new VertexArray();
            vertexArray.Data = GetFloat2d();
        }
        public void CreateVertexBuffer(BufferUsageHint usage)
        {
            if (vertexArray == null)
                vertexArray = new VertexArray();
            // When the array object already holds Data, the overload without data is used;
            // otherwise a fresh copy of the list is passed in.
            if (vertexArray.Data == null)
                vertexArray.CreateBufferObject(GetFloat2d(), usage);
            else vertexArray.CreateBufferObject(usage);
            // Leaves no buffer bound to ArrayBuffer once creation is done.
            GL.BindBuffer(BufferTarget.ArrayBuffer, 0);
        }
        public void GenNormals()
        {
            // Covers every primitive. With an empty list, to is -1, and the called method returns
            // at its empty check.
            GenNormals(0, primitives.Count - 1);
        }
        public void GenNormals(int from, int to)
        {
            // Builds a face normal for each triangle and quad in from..to, both inclusive, and a
            // normal for each corner that blends in neighbouring faces lying within the smoothing
            // angle. It runs in five passes: face normals with zeroed corner normals, a count of
            // faces per vertex, adjacency rows of exact size, pairwise blending around each
            // vertex, then adding each face's own normal and normalising. from and to must be
            // valid primitive indices, and every vertexIndex entry must be a valid vertex index.
            float b = SmoothingBound;

            if (vertexes.Count == 0)
                return;

            if (primitives.Count == 0)
                return;

            for (int i = from; i <= to; i++)
            {
                // Pass one: a fresh face normal and fresh zeroed corner normals for each face. Any
                // corner normals left by an earlier run are replaced.
                switch (primitives[i].vertexIndex.Length)
                {
                    case 3:
                        Primitive p = primitives[i];
                        float[] faceNormal = Vector.FaceNormal(vertexes[primitives[i].vertexIndex[0]], vertexes[primitives[i].vertexIndex[1]], vertexes[primitives[i].vertexIndex[2]]);
                        // The corner arrays must start at zero, because the blending pass only
                        // adds into them.
                        p.vertexNormal = new float[3][];
                        for (int j = 0; j < 3; j++)
                            p.vertexNormal[j] = new float[3];
                        p.faceNormal = faceNormal;
                        break;
                    case 4:
                        primitives[i].faceNormal = Vector.FaceNormal(vertexes[primitives[i].vertexIndex[0]], vertexes[primitives[i].vertexIndex[1]], vertexes[primitives[i].vertexIndex[2]], vertexes[primitives[i].vertexIndex[3]]);
                        primitives[i].vertexNormal = new float[4][];
                        for (int j = 0; j < 4; j++)
                            primitives[i].vertexNormal[j] = new float[3];
                        break;
                    // Points and lines get a zero face normal, so code that reads faceNormal on
                    // every primitive, such as DrawFaceNormals, finds an array. The later passes
                    // skip these primitives.
                    default:
                        primitives[i].faceNormal = new float[3];
                        break;
                }
            }

            // Adjacency table from each vertex index to the primitives in from..to that use it. It
            // is built in three steps: count, allocate each row at its exact size, fill. For faces
            // 0=[0,1,2] and 1=[2,1,3] the counts are [1,2,2,1] and the rows are 0:{0}, 1:{0,1},
            // 2:{0,1}, 3:{1}.
            int[][] index = new int[vertexes.Count][];
            int[] count = new int[vertexes.Count];
            // Faces with 1 or 2 indices are skipped here and when the table is filled.
            for (int i = from; i <= to; i++)
                for (int j = 0; primitives[i].vertexIndex.Length >= 3 && j < primitives[i].vertexIndex.Length; j++)
                {
                    int k = primitives[i].vertexIndex[j];
                    count[k]++;
                }
            // Resets count so it can serve as each row's fill position in the next pass.
            for (int i = 0; i < index.Length; i++)
            {
                index[i] = new int[count[i]];
                count[i] = 0;
            }
            // The fill visits faces in the same order as the counting pass, so each row fills
            // exactly to its allocated length.
            for (int i = from; i <= to; i++)
            {
                int p = primitives[i].vertexIndex.Length;
                if (p < 3)
                    continue;
                for (int j = 0; j < p; j++)
                {
                    int k = primitives[i].vertexIndex[j];
                    index[k][count[k]++] = i;
                }
            }
            // Pass four: for each unordered pair of faces around a vertex, each face adds the
            // other's face normal to its own corner at that vertex. This happens only when the dot
            // product of their face normals is above b. With the default bound of about 0.507,
            // normals (0,0,1) and (0,0.6,0.8) have a dot of 0.8 and blend, while (0,0,1) and
            // (0,1,0) have a dot of 0 and keep a hard edge.
            for (int preVertexIdx = 0; preVertexIdx < index.Length; preVertexIdx++)
            {
                for (int preface = 0; preface < index[preVertexIdx].Length; preface++)
                {
                    int faceIdx1 = index[preVertexIdx][preface];
                    Primitive primitive1 = primitives[faceIdx1];
                    // Starting at preface+1 visits each pair once. Both faces are updated inside
                    // the loop, so the pair never has to be visited the other way round.
                    for (int sufface = preface + 1; sufface < index[preVertexIdx].Length; sufface++)
                    {
                        Primitive primitive2 = primitives[index[preVertexIdx][sufface]];
                        if (Vector.Dot(primitive1.faceNormal, primitive2.faceNormal) > b)
                        {
                            // Corners are matched by vertex index rather than by position, because
                            // the shared vertex can sit at any corner of either face. A face that
                            // lists the same vertex twice gets the addition at both corners.
                            for (int j = 0; j < primitive1.vertexIndex.Length; j++)
                            {
                                if (primitive1.vertexIndex[j] == preVertexIdx)
                                {
                                    primitive1.vertexNormal[j][0] += primitive2.faceNormal[0];
                                    primitive1.vertexNormal[j][1] += primitive2.faceNormal[1];
                                    primitive1.vertexNormal[j][2] += primitive2.faceNormal[2];
                                }
                            }

                            for (int j = 0; j < primitive2.vertexIndex.Length; j++)
                            {
                                if (primitive2.vertexIndex[j] == preVertexIdx)
                                {
                                    primitive2.vertexNormal[j][0] += primitive1.faceNormal[0];
                                    primitive2.vertexNormal[j][1] += primitive1.faceNormal[1];
                                    primitive2.vertexNormal[j][2] += primitive1.faceNormal[2];
                                }
                            }
                        }
                    }
                }
            }

            // Pass five adds each face's own normal to all of its corners. f is taken before that
            // addition and shows whether any neighbour contributed; only then is the sum
            // normalised. A corner with no neighbours ends up with the face normal exactly as
            // Vector.FaceNormal returned it. In the example above, the corner of (0,0,1) becomes
            // (0,0.6,1.8) before normalising.
            for (int i = from; i <= to; i++)
            {
                if (primitives[i].vertexIndex.Length < 3)
                    continue;
                Primitive p = primitives[i];
                for (int j = 0; j < p.vertexNormal.Length; j++)
                {
                    float f = Vector.Length2(p.vertexNormal[j]);
                    p.vertexNormal[j][0] += p.faceNormal[0];
                    p.vertexNormal[j][1] += p.faceNormal[1];
                    p.vertexNormal[j][2] += p.faceNormal[2];
                    if (f != 0)
                        Vector.Normalize(p.vertexNormal[j]);
                }
            }
        }
        public void FlipFaces(int from, int to)
        {
            // Reverses the winding of primitives from..to, inclusive, so their front and back
            // sides swap. Per-corner arrays are reversed along with the indices so each corner's
            // data stays with its vertex: [0,1,2] with uv [a,b,c] becomes [2,1,0] with [c,b,a].
            // Stored normals are negated in place, not recomputed. Primitives with other than 3 or
            // 4 indices are left as they are.
            if (vertexes.Count == 0)
                return;

            if (primitives.Count == 0)
                return;

            for (int i = from; i <= to; i++)
            {
                int c = primitives[i].vertexIndex.Length;
                switch (c)
                {
                    case 3:
                        {
                            int[] vertexIndex = primitives[i].vertexIndex;
                            Array.Reverse(vertexIndex);
                            float[] fn = primitives[i].faceNormal;
                            if (fn != null)
                                Vector.Scale(primitives[i].faceNormal, -1f);
                            // Corner normals are both reversed in order and negated, so corner i
                            // still holds the normal of vertex i, now pointing the other way.
                            if (primitives[i].vertexNormal != null)
                            {
                                Array.Reverse(primitives[i].vertexNormal);
                                for (int j = 0; j < 3; j++)
                                    Vector.Scale(primitives[i].vertexNormal[j], -1f);
                            }
                            if (primitives[i].uv != null)
                                Array.Reverse(primitives[i].uv);
                            if (primitives[i].vertexColor != null)
                                Array.Reverse(primitives[i].vertexColor);
                        }
                        break;
                    case 4:
                        // Same steps as the triangle case, applied to four corners.
                        Array.Reverse(primitives[i].vertexIndex);
                        if (primitives[i].faceNormal != null)
                            Vector.Scale(primitives[i].faceNormal, -1f);
                        if (primitives[i].vertexNormal != null)
                        {
                            Array.Reverse(primitives[i].vertexNormal);
                            for (int j = 0; j < 4; j++)
                                Vector.Scale(primitives[i].vertexNormal[j], -1f);
                        }
                        if (primitives[i].uv != null)
                            Array.Reverse(primitives[i].uv);
                        if (primitives[i].vertexColor != null)
                            Array.Reverse(primitives[i].vertexColor);
                        break;
                    default:
                        break;
                }
            }
        }
        public void FlipFaces()
        {
            // Covers every primitive. With an empty list, to is -1, and the called method returns
            // at its empty check.
            FlipFaces(0, primitives.Count - 1);
        }
        public void FlipFaces(int from, int to, float[] direction)
        {
            // Flips only faces that point away from direction. The decision uses a normal freshly
            // computed from the face's vertices, not the stored faceNormal, so it works before
            // GenNormals has run.
            Vector.Normalize(direction);

            if (vertexes.Count == 0)
                return;

            if (primitives.Count == 0)
                return;

            float[] faceNormal;
            for (int i = from; i <= to; i++)
            {
                int c = primitives[i].vertexIndex.Length;
                switch (c)
                {
                    case 3:
                        faceNormal = Vector.FaceNormal(vertexes[primitives[i].vertexIndex[0]], vertexes[primitives[i].vertexIndex[1]], vertexes[primitives[i].vertexIndex[2]]);
                        // A face is reversed only when the dot product is negative. With direction
                        // (0,0,1), a face whose computed normal is (0,0,-1) gives -1 and is
                        // flipped; a face edge-on to direction gives 0 and stays as it is.
                        if (Vector.Dot(direction, faceNormal) < 0f)
                        {
                            Array.Reverse(primitives[i].vertexIndex);
                            if (primitives[i].faceNormal != null)
                                Vector.Scale(primitives[i].faceNormal, -1f);
                            if (primitives[i].vertexNormal != null)
                            {
                                Array.Reverse(primitives[i].vertexNormal);
                                for (int j = 0; j < 3; j++)
                                    Vector.Scale(primitives[i].vertexNormal[j], -1f);
                            }
                            if (primitives[i].uv != null)
                                Array.Reverse(primitives[i].uv);
                            if (primitives[i].vertexColor != null)
                                Array.Reverse(primitives[i].vertexColor);
                        }
                        break;
                    case 4:
                        faceNormal = Vector.FaceNormal(vertexes[primitives[i].vertexIndex[0]], vertexes[primitives[i].vertexIndex[1]], vertexes[primitives[i].vertexIndex[2]], vertexes[primitives[i].vertexIndex[3]]);
                        if (Vector.Dot(direction, faceNormal) < 0f)
                        {
                            Array.Reverse(primitives[i].vertexIndex);
                            if (primitives[i].faceNormal != null)
                                Vector.Scale(primitives[i].faceNormal, -1f);
                            if (primitives[i].vertexNormal != null)
                            {
                                Array.Reverse(primitives[i].vertexNormal);
                                for (int j = 0; j < 4; j++)
                                    Vector.Scale(primitives[i].vertexNormal[j], -1f);
                            }
                            if (primitives[i].uv != null)
                                Array.Reverse(primitives[i].uv);
                            if (primitives[i].vertexColor != null)
                                Array.Reverse(primitives[i].vertexColor);
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        public void FlipFaces(float[] direction)
        {
            // Covers every primitive. With an empty list, to is -1, and the called method returns
            // at its empty check.
            FlipFaces(0, primitives.Count - 1, direction);
        }
        public void CreateBackFace(int from, int to)
        {
            // Appends a reversed copy of each primitive in from..to that has three or more
            // corners, giving double-sided faces over the same vertices. Copies are added at the
            // end while the loop bound stays at to, so no copy is copied again.
            if (vertexes.Count == 0)
                return;

            if (primitives.Count == 0)
                return;

            for (int k = from; k <= to; k++)
            {
                Primitive p = primitives[k];
                if (p.vertexIndex.Length < 3)
                    continue;

                // Only the indices, normals, uv and colours are set here; any other field of the
                // copy comes from the Primitive(this) constructor.
                Primitive q = new Primitive(this) { vertexIndex = new int[p.vertexIndex.Length] };
                // Writes the indices in reverse order into a new array. Corners [0,1,2,3] give
                // [3,2,1,0], and the original array is left as it was.
                for (int j = p.vertexIndex.Length - 1, i = 0; j >= 0; j--, i++)
                    q.vertexIndex[i] = p.vertexIndex[j];

                if (p.faceNormal != null)
                    q.faceNormal = Vector.GetScaled(p.faceNormal, -1f);
                if (p.vertexNormal != null)
                {
                    q.vertexNormal = new float[p.vertexNormal.Length][];
                    // Negated normals are stored in the same reversed order, so each copied corner
                    // faces away from the original's matching corner.
                    for (int j = p.vertexNormal.Length - 1, i = 0; j >= 0; j--, i++)
                        q.vertexNormal[i] = Vector.GetScaled(p.vertexNormal[j], -1f);
                }
                if (p.uv != null)
                {
                    q.uv = new float[p.uv.Length][];
                    // Per-corner uv and colour arrays are cloned, so editing the back face's
                    // values leaves the front face's values unchanged.
                    for (int j = p.uv.Length - 1, i = 0; j >= 0; j--, i++)
                        q.uv[i] = (float[])p.uv[j].Clone();
                }
                if (p.vertexColor != null)
                {
                    q.vertexColor = new float[p.vertexColor.Length][];
                    for (int j = p.vertexColor.Length - 1, i = 0; j >= 0; j--, i++)
                        q.vertexColor[i] = (float[])p.vertexColor[j].Clone();
                }

                Primitives.Add(q);
            }
        }
        public void CreateBackFace()
        {
            // Count-1 is taken before any face is added, so each existing face gets exactly one
            // back face.
            CreateBackFace(0, Primitives.Count - 1);
        }
        public void Mirror(Axis mirrorAxis, bool connect, float connectionDistance)
        {
            // Reflects the mesh across each plane selected in mirrorAxis and appends the reflected
            // vertices and primitives. For each selected axis, in X, Y, Z order, the whole current
            // vertex set, earlier reflections included, is copied with that coordinate negated. X
            // and Y together give four copies: original, X, Y and XY. When connect is true, open
            // edges of the original faces are bridged to their mirror images by new quads.
            bool ax = (mirrorAxis & Axis.X) == Axis.X;
            bool ay = (mirrorAxis & Axis.Y) == Axis.Y;
            bool az = (mirrorAxis & Axis.Z) == Axis.Z;
            if (!ax && !ay && !az) return;

            // A connectionDistance of zero or more bridges only edges whose two ends both lie
            // within that distance of the mirror plane. A negative value bridges every open edge.
            bool connect_distance = connectionDistance >= 0f;
            int n = 0;
            // Primitive count before mirroring; only these original faces feed the edge table.
            int preC = primitives.Count;
            // Start index of each reflected copy in the vertex list, or -1 when that axis is not
            // selected. With n vertices and X and Z selected, indexOffsetX is n and indexOffsetZ
            // is 2n.
            int indexOffsetX = -1;
            int indexOffsetY = -1;
            int indexOffsetZ = -1;
            switch (this.VertexDataSource)
            {
                case Mesh.VertexDataMode.VertexList:
                    {
                        n = vertexes.Count;
                        if (n != 0)
                        {
                            #region Mirroring
                            // The final vertex count is n doubled once per selected axis, so 100
                            // vertices with all three axes become 800. Reserving that capacity up
                            // front avoids repeated growth while AddRange runs.
                            int mergeNumber = n;
                            if (ax)
                                mergeNumber *= 2;
                            if (ay)
                                mergeNumber *= 2;
                            if (az)
                                mergeNumber *= 2;
                            vertexes.Capacity = mergeNumber;
                            if (ax)
                            {
                                // c is read after earlier axes have appended their copies, so this
                                // copy includes their reflections. The recorded offset is where
                                // this copy begins.
                                int c = vertexes.Count;
                                indexOffsetX = c;
                                float[][] mv = new float[c][];
                                for (int i = 0; i < c; i++)
                                {
                                    float[] v = vertexes[i];
                                    mv[i] = new[] { v[0] * (-1), v[1], v[2] };
                                }
                                vertexes.AddRange(mv);
                            }
                            if (ay)
                            {
                                int c = vertexes.Count;
                                indexOffsetY = c;
                                float[][] mv = new float[c][];
                                for (int i = 0; i < c; i++)
                                {
                                    float[] v = vertexes[i];
                                    mv[i] = new[] { v[0], v[1] * (-1), v[2] };
                                }
                                vertexes.AddRange(mv);
                            }
                            if (az)
                            {
                                int c = vertexes.Count;
                                indexOffsetZ = c;
                                float[][] mv = new float[c][];
                                for (int i = 0; i < c; i++)
                                {
                                    float[] v = vertexes[i];
                                    mv[i] = new[] { v[0], v[1], v[2] * (-1) };
                                }
                                vertexes.AddRange(mv);
                            }
                            #endregion
                        }
                    }
                    break;
                case Mesh.VertexDataMode.VertexPointer:
                    {
                        // Pointer mode mirrors the n by 3 array rather than the list, using the
                        // same doubling layout.
                        float[,] verarr = vertexArray.Data;
                        if (verarr != null)
                        {
                            n = verarr.GetLength(0);
                            int mergeNumber = n;
                            if (ax)
                                mergeNumber *= 2;
                            if (ay)
                                mergeNumber *= 2;
                            if (az)
                                mergeNumber *= 2;
                            float[,] merged = new float[mergeNumber, 3];
                            // Array.Copy on two-dimensional arrays copies in row-major order, so
                            // the original rows fill rows 0 to n-1 of the larger array.
                            Array.Copy(verarr, merged, verarr.Length);
                            verarr = merged;
                            int c = n;
                            // Each axis writes rows c to 2c-1 from rows 0 to c-1 and then doubles
                            // c, the same layout as the list branch.
                            if (ax)
                            {
                                int ii = 0, j = c;
                                while (ii < c)
                                {
                                    verarr[j, 0] = verarr[ii, 0] * (-1);
                                    verarr[j, 1] = verarr[ii, 1];
                                    verarr[j, 2] = verarr[ii, 2];
                                    ii++;
                                    j++;
                                }
                                c *= 2;
                            }
                            if (ay)
                            {
                                int ii = 0, j = c;
                                while (ii < c)
                                {
                                    verarr[j, 0] = verarr[ii, 0];
                                    verarr[j, 1] = verarr[ii, 1] * (-1);
                                    verarr[j, 2] = verarr[ii, 2];
                                    ii++;
                                    j++;
                                }
                                c *= 2;
                            }
                            if (az)
                            {
                                int ii = 0, j = c;
                                while (ii < c)
                                {
                                    verarr[j, 0] = verarr[ii, 0];
                                    verarr[j, 1] = verarr[ii, 1];
                                    verarr[j, 2] = verarr[ii, 2] * (-1);
                                    ii++;
                                    j++;
                                }
                                c *= 2;
                            }
                            // The enlarged array replaces Data; the vertex list is not touched in
                            // this mode.
                            vertexArray.Data = verarr;
                        }
                    }
                    break;
                case Mesh.VertexDataMode.VertexBuffer:
                    {
                        // Buffer mode throws before anything has been changed.
                        throw new NotImplementedException("Not implemented : Mirroring vertex buffer data of mesh");
                    }
            }

            #region Mirroring
            // Primitive capacity doubles per selected axis, in step with the vertex count.
            int mergeNumberC = primitives.Count;
            if (ax)
                mergeNumberC *= 2;
            if (ay)
                mergeNumberC *= 2;
            if (az)
                mergeNumberC *= 2;
            primitives.Capacity = mergeNumberC;

            // nn starts at the original vertex count, and MirrorPrimitives doubles it after each
            // axis, so it always matches where the next vertex copy begins. With n=10 and X and Y
            // selected, the X pass adds 10 to the indices of the original primitives, and the Y
            // pass adds 20 to the indices of all twice-as-many primitives.
            int nn = n;
            if (ax)
                MirrorPrimitives(Axis.X, ref nn);
            if (ay)
                MirrorPrimitives(Axis.Y, ref nn);
            if (az)
                MirrorPrimitives(Axis.Z, ref nn);
            #endregion

            #region Connecting split faces by mirroring

            if (connect)
            {
                // Per-vertex mask for the original n vertices: 0x1 when x is within plus or minus
                // connectionDistance and X is selected, 0x2 for y, 0x4 for z. With a distance of
                // 0.01 and all axes selected, vertex (0.005, 0.3, -0.008) gets 0x1|0x4 = 5.
                byte[] substance = null;

                if (connect_distance)
                {
                    substance = new byte[n];
                    float check, under = -connectionDistance, over = connectionDistance;

                    if (ax)
                        for (int i = 0; i < n; i++)
                        {
                            check = vertexes[i][0];
                            if (under <= check && check <= over)
                                substance[i] |= 0x1;
                        }

                    if (ay)
                        for (int i = 0; i < n; i++)
                        {
                            check = vertexes[i][1];
                            if (under <= check && check <= over)
                                substance[i] |= 0x2;
                        }

                    if (az)
                        for (int i = 0; i < n; i++)
                        {
                            check = vertexes[i][2];
                            if (under <= check && check <= over)
                                substance[i] |= 0x4;
                        }
                }

                #region creation of polygon table

                // Edge table keyed by (smaller index, larger index), so both directions of an edge
                // share one entry. Each value holds: [0] the number of faces using the edge, [1]
                // +1 or -1 from the index order, [2] the first face seen with the edge, [3] and
                // [4] the corner positions of the edge's two ends in that face.
                Dictionary<Point, int[]> polygonTable = new Dictionary<Point, int[]>();

                bool connect_based_vertexdistance = !connect_distance;
                for (int index = 0; index < preC; index++)
                {
                    int[] vindex = primitives[index].vertexIndex;
                    int length = vindex.Length;
                    // A face is skipped when it has fewer than three corners, or, in distance
                    // mode, when its first two vertices share no plane bit.
                    if (length < 3 || !(connect_based_vertexdistance || (substance[vindex[0]] & substance[vindex[1]]) != 0))
                        continue;

                    // For triangle [5,2,7] the edges become keys (2,5), (2,7) and (5,7), with
                    // corner pairs (0,1), (1,2) and (2,0).
                    Point key;
                    int dp;
                    if (vindex[0] < vindex[1])
                    {
                        key = new Point(vindex[0], vindex[1]);
                        dp = 1;
                    }
                    else
                    {
                        key = new Point(vindex[1], vindex[0]);
                        dp = -1;
                    }
                    int[] value;
                    // A repeated edge only raises the count; the face and corner positions of the
                    // first face seen are kept.
                    if (polygonTable.TryGetValue(key, out value))
                    {
                        value[0] += 1;
                    }
                    else
                    {
                        polygonTable.Add(key, new[] { 1, dp, index, 0, 1 });
                    }
                    if (vindex[1] < vindex[2])
                    {
                        key = new Point(vindex[1], vindex[2]);
                        dp = 1;
                    }
                    else
                    {
                        key = new Point(vindex[2], vindex[1]);
                        dp = -1;
                    }
                    if (polygonTable.TryGetValue(key, out value))
                    {
                        value[0] += 1;
                    }
                    else
                    {
                        polygonTable.Add(key, new[] { 1, dp, index, 1, 2 });
                    }
                    // A triangle closes with edge 2 to 0; a quad adds edge 2 to 3 and closes with
                    // 3 to 0. The continue after a repeated closing edge just ends this face's
                    // work, since nothing follows it in the loop body.
                    if (length == 3)
                    {
                        if (vindex[2] < vindex[0])
                        {
                            key = new Point(vindex[2], vindex[0]);
                        }
                        else
                        {
                            key = new Point(vindex[0], vindex[2]);
                        }
                        if (polygonTable.TryGetValue(key, out value))
                        {
                            value[0] += 1;
                            continue;
                        }
                        else
                        {
                            polygonTable.Add(key, new[] { 1, dp, index, 2, 0 });
                        }
                    }
                    else
                    {
                        if (vindex[2] < vindex[3])
                        {
                            key = new Point(vindex[2], vindex[3]);
                        }
                        else
                        {
                            key = new Point(vindex[3], vindex[2]);
                        }
                        if (polygonTable.TryGetValue(key, out value))
                        {
                            value[0] += 1;
                        }
                        else
                        {
                            polygonTable.Add(key, new[] { 1, dp, index, 2, 3 });
                        }
                        if (vindex[3] < vindex[0])
                        {
                            key = new Point(vindex[3], vindex[0]);
                        }
                        else
                        {
                            key = new Point(vindex[0], vindex[3]);
                        }
                        if (polygonTable.TryGetValue(key, out value))
                        {
                            value[0] += 1;
                            continue;
                        }
                        else
                        {
                            polygonTable.Add(key, new[] { 1, dp, index, 3, 0 });
                        }
                    }
                }
                #endregion

                foreach (var kPair in polygonTable)
                {
                    int[] vs = kPair.Value;
                    // An edge counted once belongs to only one original face, so it is an open
                    // border. Edges shared by two or more faces get no bridge.
                    if (vs[0] >= 2)
                        continue;

                    Point cpoint = kPair.Key;
                    Primitive faceRefer = primitives[vs[2]];
                    int[] vindexes = faceRefer.vertexIndex;
                    int cindex = vs[3];
                    int gindex = vs[4];
                    float[] cvertex = vertexes[vindexes[cindex]], gvertex = vertexes[vindexes[gindex]];
                    // In distance mode both ends must carry the axis bit; without a distance, 7
                    // allows all three axes.
                    int subIndex = connect_distance ? substance[cpoint.X] & substance[cpoint.Y] : 7;

                    // Also skips edges with an end whose coordinate is exactly 0, because such a
                    // vertex lies on the plane and coincides with its reflection.
                    if (ax && (subIndex & 0x1) == 1 && cvertex[0] != 0 && gvertex[0] != 0)
                    {
                        // The quad runs from g to c along the original edge, then from reflected c
                        // to reflected g. For an edge with c at vertex 4 and g at vertex 9, and
                        // indexOffsetX 100, it is [9,4,104,109].
                        Primitive fillFaceX = new Primitive(this)
                        {
                            vertexIndex = new[] {
                                vindexes[gindex],
                                vindexes[cindex],
                                indexOffsetX + vindexes[cindex],
                                indexOffsetX + vindexes[gindex],
                            }
                        };
                        // The reflected corners reuse the uv of their original corners. Each value
                        // is cloned, so the quad and the reference face do not share arrays.
                        if (faceRefer.uv != null)
                        {
                            float[][] referUV = faceRefer.uv;
                            fillFaceX.uv = new float[][] {
                                (float[])referUV[gindex].Clone(),
                                (float[])referUV[cindex].Clone(),
                                (float[])referUV[cindex].Clone(),
                                (float[])referUV[gindex].Clone() };
                        }

                        // Vertex colours follow the same corner mapping as the uv above.
                        if (faceRefer.vertexColor != null)
                        {
                            float[][] referVC = faceRefer.vertexColor;
                            fillFaceX.vertexColor = new float[][] {
                                (float[])referVC[gindex].Clone(),
                                (float[])referVC[cindex].Clone(),
                                (float[])referVC[cindex].Clone(),
                                (float[])referVC[gindex].Clone() };
                        }

                        primitives.Add(fillFaceX);
                    }

                    // Same bridge as for X, across the Y plane, using indexOffsetY.
                    if (ay && (subIndex & 0x2) == 2 && cvertex[1] != 0 && gvertex[1] != 0)
                    {
                        Primitive fillFaceY = new Primitive(this)
                        {
                            vertexIndex = new[] {
                                vindexes[gindex],
                                vindexes[cindex],
                                indexOffsetY + vindexes[cindex],
                                indexOffsetY + vindexes[gindex],
                            }
                        };
                        if (faceRefer.uv != null)
                        {
                            float[][] referUV = faceRefer.uv;
                            fillFaceY.uv = new float[][] {
                                (float[])referUV[gindex].Clone(),
                                (float[])referUV[cindex].Clone(),
                                (float[])referUV[cindex].Clone(),
                                (float[])referUV[gindex].Clone() };
                        }

                        if (faceRefer.vertexColor != null)
                        {
                            float[][] referVC = faceRefer.vertexColor;
                            fillFaceY.vertexColor = new float[][] {
                                (float[])referVC[gindex].Clone(),
                                (float[])referVC[cindex].Clone(),
                                (float[])referVC[cindex].Clone(),
                                (float[])referVC[gindex].Clone() };
                        }
                        primitives.Add(fillFaceY);
                    }

                    // Same bridge as for X, across the Z plane, using indexOffsetZ.
                    if (az && (subIndex & 0x4) == 4 && cvertex[2] != 0 && gvertex[2] != 0)
                    {
                        Primitive fillFaceZ = new Primitive(this)
                        {
                            vertexIndex = new[] {
                                vindexes[gindex],
                                vindexes[cindex],
                                indexOffsetZ + vindexes[cindex],
                                indexOffsetZ + vindexes[gindex],
                            }
                        };
                        if (faceRefer.uv != null)
                        {
                            float[][] referUV = faceRefer.uv;
                            fillFaceZ.uv = new float[][] {
                                (float[])referUV[gindex].Clone(),
                                (float[])referUV[cindex].Clone(),
                                (float[])referUV[cindex].Clone(),
                                (float[])referUV[gindex].Clone() };
                        }

                        if (faceRefer.vertexColor != null)
                        {
                            float[][] referVC = faceRefer.vertexColor;
                            fillFaceZ.vertexColor = new float[][] {
                                (float[])referVC[gindex].Clone(),
                                (float[])referVC[cindex].Clone(),
                                (float[])referVC[cindex].Clone(),
                                (float[])referVC[gindex].Clone() };
                        }
                        primitives.Add(fillFaceZ);
                    }
                }
            }

            #endregion
        }
        private void MirrorPrimitives(Axis axis, ref int n)
        {
            // Appends a reflected clone of every current primitive for one axis. The clone's
            // indices are shifted by n, the start of the matching vertex copy, component c of its
            // normals is negated, and its corner order is reversed, because a reflection turns
            // front-facing windings into back-facing ones. Then n doubles for the next axis. axis
            // must be exactly X, Y or Z; combined flags throw ArgumentException.
            int c;
            switch (axis)
            {
                case Axis.X: c = 0; break;
                case Axis.Y: c = 1; break;
                case Axis.Z: c = 2; break;
                default: throw new ArgumentException("Invalid value.", "axis");
            }

            // The count is taken before AddRange, so clones made in this call are not cloned again
            // in the same call.
            int count = primitives.Count;
            Primitive[] ps = new Primitive[count];
            int i = 0;
            while (i < count)
            {
                Primitive p = (Primitive)primitives[i].Clone();
                int[] indx = p.vertexIndex;
                int len = indx.Length;
                bool nrmlv = p.vertexNormal != null;
                // Every size shifts each index by n. Points and lines still get their normal
                // negated but have no winding to speak of; the reversal below leaves a single
                // index unchanged.
                switch (len)
                {
                    case 1:
                        indx[0] += n;
                        if (nrmlv)
                            p.vertexNormal[0][c] *= -1;
                        break;
                    case 2:
                        indx[0] += n;
                        indx[1] += n;
                        if (nrmlv)
                        {
                            float[][] vn = p.vertexNormal;
                            vn[0][c] *= -1;
                            vn[1][c] *= -1;
                        }
                        break;
                    case 3:
                        indx[0] += n;
                        indx[1] += n;
                        indx[2] += n;
                        if (nrmlv)
                        {
                            float[][] vn = p.vertexNormal;
                            for (int j = 0; j < len; j++)
                                vn[j][c] *= -1;
                        }
                        break;
                    case 4:
                        indx[0] += n;
                        indx[1] += n;
                        indx[2] += n;
                        indx[3] += n;
                        if (nrmlv)
                        {
                            float[][] vn = p.vertexNormal;
                            for (int j = 0; j < len; j++)
                                vn[j][c] *= -1;
                        }
                        break;
                    default:
                        for (int j = 0; j < len; j++)
                            indx[j] += n;
                        if (nrmlv)
                        {
                            float[][] vn = p.vertexNormal;
                            foreach (float[] v in vn)
                                v[c] *= -1;
                        }
                        break;
                }
                // Negating one component reflects the normal. Reflecting (0.6,0,0.8) across X
                // gives (-0.6,0,0.8).
                if (p.faceNormal != null)
                    p.faceNormal[c] *= -1;
                // Corner order is reversed together with normals, uv and colours, so each corner
                // keeps its own data. [0,1,2] with n=10 ends as [12,11,10].
                Array.Reverse(p.vertexIndex);
                if (nrmlv)
                    Array.Reverse(p.vertexNormal);
                if (p.uv != null)
                    Array.Reverse(p.uv);
                if (p.vertexColor != null)
                    Array.Reverse(p.vertexColor);
                ps[i] = p;
                i++;
            }
            primitives.AddRange(ps);
            // The next axis's copies start after both the originals and this axis's copies, so the
            // offset doubles.
            n *= 2;
        }
        public void TranslateVertices(float[] translation)
        {
            // Only the vertex list moves. A vertex array built earlier, stored normals and the
            // AABB are not updated here.
            for (int i = 0; i < vertexes.Count; i++)
                Vector.Add(vertexes[i], translation);
        }
        public void ScaleVertexes(float scale_x, float scale_y, float scale_z)
        {
            // A negative factor reflects the positions, but winding and stored normals are left as
            // they were.
            for (int i = 0; i < vertexes.Count; i++)
            {
                vertexes[i][0] *= scale_x;
                vertexes[i][1] *= scale_y;
                vertexes[i][2] *= scale_z;
            }
        }
        public void TransformVertices(float[] rotationMatrix)
        {
            // Each vertex is passed with the matrix array to Matrix.TransformCoord; normals,
            // vertex array data and the AABB are not updated.
            for (int i = 0; i < vertexes.Count; i++)
                Matrix.TransformCoord(vertexes[i], rotationMatrix);
        }
        public void SortPrimitives()
        {
            // Sorts by material index, with every negative index treated as -1, then by corner
            // count. The draw loops batch runs of neighbouring primitives with the same material
            // and corner count into one GL.Begin/End and switch materials only on change, so
            // sorting cuts both. Pairs (material, corners) [(1,3),(0,4),(0,3)] become
            // [(0,3),(0,4),(1,3)]. List.Sort is not stable, so ties can change order.
            primitives.Sort(delegate (Primitive a, Primitive b)
            {
                int i = a.material < 0 ? -1 : a.material;
                int j = b.material < 0 ? -1 : b.material;
                return i != j ? i.CompareTo(j) : a.vertexIndex.Length.CompareTo(b.vertexIndex.Length);
            });
        }
        private static void SetMaterialState(Material material, ref TexCoordFunc texCoordFunc,
        ref bool enableVertexColor, ref bool enableTexture)
        {
            // A null material turns off texture and vertex colours and leaves ColorMaterial as it
            // was.
            if (material == null)
            {
                enableTexture = false;
                enableVertexColor = false;
                return;
            }
            enableTexture = material.texture != null;
            if (enableTexture)
                texCoordFunc = material.texture.TexCoordFunc;
            enableVertexColor = material.vertexColor;
            // With ColorMaterial on, each GL.Color4 that EmitVertex sends sets the ambient and
            // diffuse colour on both faces.
            if (enableVertexColor)
            {
                GL.Enable(EnableCap.ColorMaterial);
                GL.ColorMaterial(MaterialFace.FrontAndBack, ColorMaterialParameter.AmbientAndDiffuse);
            }
            else
            {
                GL.Disable(EnableCap.ColorMaterial);
            }
        }
        private void SelectMaterial(int materialIndex, ref Material currentMaterial,
        ref TexCoordFunc currentTexCoordFunc, ref bool enableVertexColor, ref bool enableTexture)
        {
            // Any index outside materials, -1 included, gives a null material: no texture, no
            // vertex colours, and whatever GL material was applied last.
            if (materialIndex >= 0 && materialIndex < materials.Count)
                currentMaterial = materials[materialIndex];
            else
                currentMaterial = null;
            SetMaterialState(currentMaterial, ref currentTexCoordFunc, ref enableVertexColor, ref enableTexture);
        }
        private void GetVertex3(int a)
        {
            // List-mode emitter: passes the stored float array straight to GL.Vertex3.
            GL.Vertex3(vertexes[a]);
        }
        private GlVertex3dv BeginVertexSource()
        {
            // Must be paired with EndVertexSource after drawing. In the array modes it enables
            // client arrays and sets the pointer or buffer, so vertexArray must be non-null.
            if (!useVertexArray)
                return glVertex3fvFunc;
            vertexArray.EnableClientState();
            switch (vertexDataMode)
            {
                case VertexDataMode.VertexPointer:
                    vertexArray.SetPointer();
                    break;
                case VertexDataMode.VertexBuffer:
                    vertexArray.SetBuffer();
                    break;
            }
            return glArrayElement;
        }
        private void EndVertexSource(bool enableVertexColor)
        {
            // Undoes BeginVertexSource: unbinds ArrayBuffer and disables client arrays. It also
            // turns ColorMaterial off when the last material used vertex colours.
            if (useVertexArray)
            {
                GL.BindBuffer(BufferTarget.ArrayBuffer, 0);
                vertexArray.DisableClientState();
            }
            if (enableVertexColor)
                GL.Disable(EnableCap.ColorMaterial);
        }
        private static void EmitVertex(Primitive p, int k, bool useColor, bool useTexture, bool useNormal,
        TexCoordFunc texCoordFunc, GlVertex3dv glVertex3dv)
        {
            // Colour, texture coordinate and normal are set before the vertex call, because in
            // immediate mode the vertex takes whatever attributes are current at that moment. k is
            // the corner position, and each array used needs an entry for it.
            if (useColor)
                GL.Color4(p.vertexColor[k]);
            if (useTexture)
                texCoordFunc(p.uv[k]);
            if (useNormal)
                GL.Normal3(p.vertexNormal[k]);
            glVertex3dv(p.vertexIndex[k]);
        }
        public void DrawSmooth(IRenderingParams renderingParams)
        {
            // Draws every primitive with its own material, using corner normals on triangles and
            // quads. Their vertexNormal must be set, for example by GenNormals.
            if (primitives.Count == 0)
                return;
            // In the array modes, nothing is drawn unless the array exists and reports Enabled.
            if (useVertexArray && (vertexArray == null || !vertexArray.Enabled))
                return;

            bool enableTexture = false;
            bool enableVertexColor = false;
            TexCoordFunc texCoordFunc = null;
            // Starting at -1 means the first primitive triggers a material switch, unless its own
            // index is -1. In that case material stays null, and the GL material left by earlier
            // drawing applies.
            int currentMaterialIndex = -1;
            Material material = null;
            GL.ShadeModel(ShadingModel.Smooth);
            GlVertex3dv glVertex3dv = BeginVertexSource();
            int count = primitives.Count;
            for (int i = 0; i < count; i++)
            {
                // Materials change only between batches, because every inner loop stops when the
                // next primitive has another material.
                if (primitives[i].material != currentMaterialIndex)
                {
                    currentMaterialIndex = primitives[i].material;
                    SelectMaterial(currentMaterialIndex, ref material, ref texCoordFunc, ref enableVertexColor, ref enableTexture);
                    if (material != null)
                        material.Apply(true);
                }
                int length = primitives[i].vertexIndex.GetLength(0);
                // Primitives with 0 or more than 4 indices match no case and are not drawn.
                switch (length)
                {
                    case 4:
                    case 3:
                        // With materials [0,0,1] on three triangles, primitives 0 and 1 share one
                        // Triangles block and 2 gets another. The inner loop advances i itself,
                        // and the for loop's i++ then moves past the last primitive drawn.
                        GL.Begin(length == 4 ? BeginMode.Quads : BeginMode.Triangles);
                        while (true)
                        {
                            Primitive p = primitives[i];
                            bool useTexture = enableTexture && p.uv != null;
                            bool useColor = enableVertexColor && p.vertexColor != null;
                            for (int k = 0; k < length; k++)
                                EmitVertex(p, k, useColor, useTexture, true, texCoordFunc, glVertex3dv);
                            if (i >= count - 1 || primitives[i + 1].material != currentMaterialIndex || primitives[i + 1].vertexIndex.Length != length)
                                break;
                            i++;
                        }
                        GL.End();
                        break;
                    case 2:
                        // lineAsPoints, set by DrawVertexes, draws two-index primitives as points
                        // at pointSize. Either way lighting is turned off inside PushAttrib, so
                        // the pop restores it along with the size.
                        if (lineAsPoints)
                        {
                            GL.PushAttrib(AttribMask.PointBit | AttribMask.LightingBit);
                            GL.PointSize(pointSize);
                            GL.Disable(EnableCap.Lighting);
                            GL.Begin(BeginMode.Points);
                        }
                        else
                        {
                            GL.PushAttrib(AttribMask.LineBit | AttribMask.LightingBit);
                            GL.LineWidth(lineWidth);
                            GL.Disable(EnableCap.Lighting);
                            GL.Begin(BeginMode.Lines);
                        }
                        while (true)
                        {
                            Primitive p = primitives[i];
                            bool useTexture = enableTexture && p.uv != null;
                            bool useColor = enableVertexColor && p.vertexColor != null;
                            for (int k = 0; k < 2; k++)
                                EmitVertex(p, k, useColor, useTexture, false, texCoordFunc, glVertex3dv);
                            if (i >= count - 1 || primitives[i + 1].material != currentMaterialIndex || primitives[i + 1].vertexIndex.GetLength(0) != 2)
                                break;
                            i++;
                        }
                        GL.End();
                        GL.PopAttrib();
                        break;
                    case 1:
                        // Points are drawn unlit at pointSize; the pushed point and lighting state
                        // is restored after GL.End.
                        GL.PushAttrib(AttribMask.PointBit | AttribMask.LightingBit);
                        GL.Disable(EnableCap.Lighting);
                        GL.PointSize(pointSize);
                        GL.Begin(BeginMode.Points);
                        while (true)
                        {
                            Primitive p = primitives[i];
                            bool useTexture = enableTexture && p.uv != null;
                            bool useColor = enableVertexColor && p.vertexColor != null;
                            EmitVertex(p, 0, useColor, useTexture, false, texCoordFunc, glVertex3dv);
                            if (i >= count - 1 || primitives[i + 1].material != currentMaterialIndex || primitives[i + 1].vertexIndex.GetLength(0) != 1)
                                break;
                            i++;
                        }
                        GL.End();
                        GL.PopAttrib();
                        break;
                }
            }
            // Runs once after the loop, using the vertex colour flag of the last material
            // selected.
            EndVertexSource(enableVertexColor);
        }
        public void DrawSmoothWithAMaterial(IRenderingParams renderingParams, Material material)
        {
            if (primitives.Count == 0)
                return;

            bool enableTexture = false;
            bool enableVertexColor = false;
            TexCoordFunc texCoordFunc = null;
            GlVertex3dv glVertex3dv = BeginVertexSource();
            GL.ShadeModel(ShadingModel.Smooth);
            SetMaterialState(material, ref texCoordFunc, ref enableVertexColor, ref enableTexture);
            int count = primitives.Count;
            for (int i = 0; i < count; i++)
            {
                int length = primitives[i].vertexIndex.GetLength(0);
                switch (length)
                {
                    case 4:
                    case 3:
                        GL.Begin(length == 4 ? BeginMode.Quads : BeginMode.Triangles);
                        while (true)
                        {
                            Primitive p = primitives[i];
                            bool useTexture = enableTexture && p.uv != null;
                            bool useColor = enableVertexColor && p.vertexColor != null;
                            for (int k = 0; k < length; k++)
                                EmitVertex(p, k, useColor, useTexture, true, texCoordFunc, glVertex3dv);
                            if (i >= count - 1 || primitives[i + 1].vertexIndex.Length != length)
                                break;
                            i++;
                        }
                        GL.End();
                        break;
                    case 2:
                        // The LightingBit push here and the one below are matched by the two pops
                        // after GL.End.
                        GL.PushAttrib(AttribMask.LightingBit);
                        if (lineAsPoints)
                        {
                            GL.PushAttrib(AttribMask.PointBit | AttribMask.LightingBit);
                            GL.PointSize(pointSize);
                            GL.Disable(EnableCap.Lighting);
                            GL.Begin(BeginMode.Points);
                        }
                        else
                        {
                            GL.PushAttrib(AttribMask.LineBit | AttribMask.LightingBit);
                            GL.LineWidth(lineWidth);
                            GL.Disable(EnableCap.Lighting);
                            GL.Begin(BeginMode.Lines);
                        }
                        while (true)
                        {
                            Primitive p = primitives[i];
                            bool useTexture = enableTexture && p.uv != null;
                            bool useColor = enableVertexColor && p.vertexColor != null;
                            for (int k = 0; k < 2; k++)
                                EmitVertex(p, k, useColor, useTexture, false, texCoordFunc, glVertex3dv);
                            if (i >= count - 1 || primitives[i + 1].vertexIndex.GetLength(0) != 2)
                                break;
                            i++;
                        }
                        GL.End();
                        GL.PopAttrib();
                        GL.PopAttrib();
                        break;
                    case 1:
                        GL.PushAttrib(AttribMask.PointBit | AttribMask.LightingBit);
                        GL.Disable(EnableCap.Lighting);
                        GL.PointSize(pointSize);
                        GL.Begin(BeginMode.Points);
                        while (true)
                        {
                            Primitive p = primitives[i];
                            bool useTexture = enableTexture && p.uv != null;
                            bool useColor = enableVertexColor && p.vertexColor != null;
                            EmitVertex(p, 0, useColor, useTexture, false, texCoordFunc, glVertex3dv);
                            if (i >= count - 1 || primitives[i + 1].vertexIndex.GetLength(0) != 1)
                                break;
                            i++;
                        }
                        GL.End();
                        GL.PopAttrib();
                        break;
                }
            }
            EndVertexSource(enableVertexColor);
        }
        public void DrawFlat(IRenderingParams renderingParams)
        {
            if (primitives.Count == 0)
                return;

            bool enableTexture = false;
            bool enableVertexColor = false;
            TexCoordFunc texCoordFunc = null;
            int currentMaterialIndex = -1;
            Material material = null;
            GlVertex3dv glVertex3dv = BeginVertexSource();
            GL.ShadeModel(ShadingModel.Smooth);
            int count = primitives.Count;
            for (int i = 0; i < count; i++)
            {
                if (primitives[i].material != currentMaterialIndex)
                {
                    currentMaterialIndex = primitives[i].material;
                    SelectMaterial(currentMaterialIndex, ref material, ref texCoordFunc, ref enableVertexColor, ref enableTexture);
                    if (material != null)
                        material.Apply(true);
                }
                int length = primitives[i].vertexIndex.GetLength(0);
                switch (length)
                {
                    case 4:
                    case 3:
                        GL.Begin(length == 4 ? BeginMode.Quads : BeginMode.Triangles);
                        while (true)
                        {
                            Primitive p = primitives[i];
                            // Flat drawing cannot go on without a face normal; the exception
                            // message names the primitive's index.
                            if (p.faceNormal == null)
                                throw new Exception("Surface normal is null. : primitive[" + i.ToString() + "]");
                            GL.Normal3(p.faceNormal);
                            bool useTexture = enableTexture && p.uv != null;
                            bool useColor = enableVertexColor && p.vertexColor != null;
                            for (int k = 0; k < length; k++)
                                EmitVertex(p, k, useColor, useTexture, false, texCoordFunc, glVertex3dv);
                            if (i >= count - 1 || primitives[i + 1].material != currentMaterialIndex || primitives[i + 1].vertexIndex.Length != length)
                                break;
                            i++;
                        }
                        GL.End();
                        break;
                    case 2:
                        if (lineAsPoints)
                        {
                            GL.PushAttrib(AttribMask.PointBit | AttribMask.LightingBit);
                            GL.PointSize(pointSize);
                            GL.Disable(EnableCap.Lighting);
                            GL.Begin(BeginMode.Points);
                        }
                        else
                        {
                            GL.PushAttrib(AttribMask.LineBit | AttribMask.LightingBit);
                            GL.LineWidth(lineWidth);
                            GL.Disable(EnableCap.Lighting);
                            GL.Begin(BeginMode.Lines);
                        }
                        while (true)
                        {
                            Primitive p = primitives[i];
                            bool useTexture = enableTexture && p.uv != null;
                            bool useColor = enableVertexColor && p.vertexColor != null;
                            for (int k = 0; k < 2; k++)
                                EmitVertex(p, k, useColor, useTexture, false, texCoordFunc, glVertex3dv);
                            if (i >= count - 1 || primitives[i + 1].material != currentMaterialIndex || primitives[i + 1].vertexIndex.GetLength(0) != 2)
                                break;
                            i++;
                        }
                        GL.End();
                        GL.PopAttrib();
                        break;
                    case 1:
                        GL.PushAttrib(AttribMask.PointBit | AttribMask.LightingBit);
                        GL.Disable(EnableCap.Lighting);
                        GL.PointSize(pointSize);
                        GL.Begin(BeginMode.Points);
                        while (true)
                        {
                            Primitive p = primitives[i];
                            bool useTexture = enableTexture && p.uv != null;
                            bool useColor = enableVertexColor && p.vertexColor != null;
                            EmitVertex(p, 0, useColor, useTexture, false, texCoordFunc, glVertex3dv);
                            if (i >= count - 1 || primitives[i + 1].material != currentMaterialIndex || primitives[i + 1].vertexIndex.GetLength(0) != 1)
                                break;
                            i++;
                        }
                        GL.End();
                        GL.PopAttrib();
                        break;
                }
            }
            EndVertexSource(enableVertexColor);
        }
        public void DrawFlatWithAMaterial(IRenderingParams renderingParams, Material mat)
        {
            if (primitives.Count == 0)
                return;

            bool enableTexture = false;
            bool enableVertexColor = false;
            TexCoordFunc texCoordFunc = null;
            GlVertex3dv glVertex3dv = BeginVertexSource();
            GL.ShadeModel(ShadingModel.Smooth);
            SetMaterialState(mat, ref texCoordFunc, ref enableVertexColor, ref enableTexture);
            int count = primitives.Count;
            for (int i = 0; i < count; i++)
            {
                int length = primitives[i].vertexIndex.GetLength(0);
                switch (length)
                {
                    case 4:
                    case 3:
                        GL.Begin(length == 4 ? BeginMode.Quads : BeginMode.Triangles);
                        while (true)
                        {
                            Primitive p = primitives[i];
                            if (p.faceNormal == null)
                                throw new Exception("Surface normal is null. : primitive[" + i.ToString() + "]");
                            GL.Normal3(p.faceNormal);
                            bool useTexture = enableTexture && p.uv != null;
                            bool useColor = enableVertexColor && p.vertexColor != null;
                            for (int k = 0; k < length; k++)
                                EmitVertex(p, k, useColor, useTexture, false, texCoordFunc, glVertex3dv);
                            if (i >= count - 1 || primitives[i + 1].vertexIndex.Length != length)
                                break;
                            i++;
                        }
                        GL.End();
                        break;
                    case 2:
                        // The lighting push and the point or line push are matched by the two pops
                        // after GL.End.
                        GL.PushAttrib(AttribMask.LightingBit);
                        GL.Disable(EnableCap.Lighting);
                        if (lineAsPoints)
                        {
                            GL.PushAttrib(AttribMask.PointBit);
                            GL.PointSize(pointSize);
                            GL.Begin(BeginMode.Points);
                        }
                        else
                        {
                            GL.PushAttrib(AttribMask.LineBit);
                            GL.LineWidth(lineWidth);
                            GL.Begin(BeginMode.Lines);
                        }
                        while (true)
                        {
                            Primitive p = primitives[i];
                            bool useTexture = enableTexture && p.uv != null;
                            bool useColor = enableVertexColor && p.vertexColor != null;
                            for (int k = 0; k < 2; k++)
                                EmitVertex(p, k, useColor, useTexture, false, texCoordFunc, glVertex3dv);
                            if (i >= count - 1 || primitives[i + 1].vertexIndex.GetLength(0) != 2)
                                break;
                            i++;
                        }
                        GL.End();
                        GL.PopAttrib();
                        GL.PopAttrib();
                        break;
                    case 1:
                        // The lighting push and the point push are matched by the two pops after
                        // GL.End.
                        GL.PushAttrib(AttribMask.LightingBit);
                        GL.Disable(EnableCap.Lighting);
                        GL.PushAttrib(AttribMask.PointBit);
                        GL.PointSize(pointSize);
                        GL.Begin(BeginMode.Points);
                        while (true)
                        {
                            Primitive p = primitives[i];
                            bool useTexture = enableTexture && p.uv != null;
                            bool useColor = enableVertexColor && p.vertexColor != null;
                            EmitVertex(p, 0, useColor, useTexture, false, texCoordFunc, glVertex3dv);
                            if (i >= count - 1 || primitives[i + 1].vertexIndex.GetLength(0) != 1)
                                break;
                            i++;
                        }
                        GL.End();
                        GL.PopAttrib();
                        GL.PopAttrib();
                        break;
                }
            }
            EndVertexSource(enableVertexColor);
        }
        public void DrawVertexes(IRenderingParams renderingParams)
        {
            // Draws each corner as a point by switching polygon mode to Point and setting
            // lineAsPoints, then reusing one of the face draw methods. The method is chosen by
            // shadingModel and vertexPointsUseFaceMaterial, and lineAsPoints is cleared at the
            // end.
            this.lineAsPoints = true;
            // The push covers point size, polygon mode, culling and lighting, so everything
            // changed below is restored by the pop.
            GL.PushAttrib(AttribMask.PointBit | AttribMask.PolygonBit | AttribMask.LightingBit);
            if (vertexPointsLighting)
            {
                GL.Enable(EnableCap.Lighting);
            }
            else
            {
                GL.Disable(EnableCap.Lighting);
            }
            // With culling on, back-facing polygons are discarded before their points are drawn,
            // so corners seen only on back faces are hidden.
            if (hiddenByFaces)
            {
                GL.Enable(EnableCap.CullFace);
                GL.CullFace(CullFaceMode.Back);
            }
            else
            {
                GL.Disable(EnableCap.CullFace);
            }
            GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Point);
            GL.PointSize(vertexPointSize);
            if (shadingModel == ShadingModel.Smooth)
            {
                if (vertexPointsUseFaceMaterial)
                {
                    DrawSmooth(renderingParams);
                }
                else
                {
                    DrawSmoothWithAMaterial(renderingParams, vertexMaterial);
                }
            }
            else if (vertexPointsUseFaceMaterial)
            {
                DrawFlat(renderingParams);
            }
            else
            {
                DrawFlatWithAMaterial(renderingParams, vertexMaterial);
            }
            GL.PopAttrib();
            this.lineAsPoints = false;
        }
        public void DrawVertexNormals()
        {
            // Draws one line per corner of each triangle and quad, from the vertex along its
            // corner normal scaled by vertexNormalLength. vertexNormal must be set.
            GL.PushAttrib(AttribMask.LightingBit);
            GL.Disable(EnableCap.Lighting);
            GL.PushAttrib(AttribMask.LineBit);
            GL.LineWidth(vertexNormalWidth);
            vertexNormalMaterial.Apply();
            GL.Begin(BeginMode.Lines);
            for (int i = 0; i < primitives.Count; i++)
            {
                Primitive primitive = primitives[i];
                if (primitive.vertexIndex.Length >= 3)
                {
                    for (int j = 0; j < primitive.vertexNormal.Length; j++)
                    {
                        float[] vertexes = this.vertexes[primitive.vertexIndex[j]];
                        float[] vertexNormal = primitive.vertexNormal[j];
                        GL.Vertex3(vertexes);
                        // Vertex (1,0,0) with normal (0,1,0) and length 0.5 gives a line to
                        // (1,0.5,0).
                        GL.Vertex3(vertexes[0] + vertexNormal[0] * vertexNormalLength, vertexes[1] + vertexNormal[1] * vertexNormalLength, vertexes[2] + vertexNormal[2] * vertexNormalLength);
                    }
                }
            }
            GL.End();
            GL.PopAttrib();
            GL.PopAttrib();
        }

        public void DrawFaceNormals()
        {
            // Draws a line from each face's centre along its faceNormal, scaled by
            // faceNormalLength, with one GL.Begin/End per face.
            if (this.primitives == null || this.primitives.Count == 0) return;

            float[] array = new float[3];
            this.faceNormalMaterial.Apply(false);
            GL.PushAttrib(AttribMask.LightingBit);
            GL.Disable(EnableCap.Lighting);
            GL.PushAttrib(AttribMask.LineBit);
            GL.LineWidth(this.faceNormalWidth);
            int count2 = this.primitives.Count;
            for (int j = 0; j < count2; j++)
            {
                Primitive primitive = this.primitives[j];
                int length = primitive.vertexIndex.GetLength(0);
                if (length == 4)
                {
                    // The centre is the average of the corners: (0,0,0), (3,0,0) and (0,3,0) give
                    // (1,1,0).
                    array = Vector.Average(new float[][]
                    {
                        this.vertexes[primitive.vertexIndex[0]],
                        this.vertexes[primitive.vertexIndex[1]],
                        this.vertexes[primitive.vertexIndex[2]],
                        this.vertexes[primitive.vertexIndex[3]]
                    });
                }
                else if (length == 3)
                {
                    array = Vector.Average(new float[][]
                    {
                        this.vertexes[primitive.vertexIndex[0]],
                        this.vertexes[primitive.vertexIndex[1]],
                        this.vertexes[primitive.vertexIndex[2]]
                    });
                }
                GL.Begin(BeginMode.Lines);
                GL.Vertex3(array);
                GL.Vertex3(array[0] + primitive.faceNormal[0] * this.faceNormalLength, array[1] + primitive.faceNormal[1] * this.faceNormalLength, array[2] + primitive.faceNormal[2] * this.faceNormalLength);
                GL.End();
            }
            GL.PopAttrib();
            GL.PopAttrib();
        }
        public void DrawWireFrame(IRenderingParams renderingParams)
        {
            // Draws the faces as outlines by switching polygon mode to Line and reusing a face
            // draw method chosen as in DrawVertexes. The three pushes match the three pops at the
            // end.
            GL.PushAttrib(AttribMask.LineBit);
            GL.PushAttrib(AttribMask.LightingBit);
            GL.PushAttrib(AttribMask.PolygonBit);
            if (this.wireframeLighting)
            {
                GL.Enable(EnableCap.Lighting);
            }
            else
            {
                GL.Disable(EnableCap.Lighting);
            }
            if (this.hiddenByFaces)
            {
                GL.Enable(EnableCap.CullFace);
                GL.CullFace(CullFaceMode.Back);
            }
            else
            {
                GL.Disable(EnableCap.CullFace);
            }
            GL.LineWidth(this.wireframeLineWidth);
            GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Line);
            if (this.shadingModel == ShadingModel.Smooth)
            {
                if (this.wireframeUseFaceMaterial)
                {
                    this.DrawSmooth(renderingParams);
                }
                else
                {
                    this.DrawSmoothWithAMaterial(renderingParams, this.wireframeMaterial);
                }
            }
            else if (this.wireframeUseFaceMaterial)
            {
                this.DrawFlat(renderingParams);
            }
            else
            {
                this.DrawFlatWithAMaterial(renderingParams, this.wireframeMaterial);
            }
            GL.PopAttrib();
            GL.PopAttrib();
            GL.PopAttrib();
        }
        public void DrawSmoothWireframeWithLines()
        {
            // Draws wireframe edges as explicit GL_LINES segments instead of through polygon mode.
            // Each endpoint carries its corner normal, so vertexNormal must be set on every
            // triangle and quad. An edge shared by two faces is drawn once for each face.
            if (this.primitives == null || this.primitives.Count == 0)
            {
                return;
            }
            GL.ShadeModel(ShadingModel.Smooth);
            // Applied once for the whole call; points and lines below also turn lighting off.
            this.wireframeMaterial.Apply();
            int count2 = this.primitives.Count;
            int j = 0;
            while (j < count2)
            {
                int length = this.primitives[j].vertexIndex.Length;
                int length2;
                switch (length)
                {
                    case 1:
                        GL.PushAttrib(AttribMask.LightingBit);
                        GL.Disable(EnableCap.Lighting);
                        GL.PushAttrib(AttribMask.PointBit);
                        GL.PointSize(this.pointSize);
                        GL.Begin(BeginMode.Points);
                        while (true)
                        {
                            GL.Vertex3(this.vertexes[this.primitives[j].vertexIndex[0]]);
                            if (j >= count2 - 1)
                            {
                                break;
                            }
                            length2 = this.primitives[j + 1].vertexIndex.GetLength(0);
                            if (length2 != 1)
                            {
                                break;
                            }
                            j++;
                        }
                        GL.End();
                        GL.PopAttrib();
                        GL.PopAttrib();
                        break;
                    case 2:
                        GL.PushAttrib(AttribMask.LightingBit);
                        GL.Disable(EnableCap.Lighting);
                        GL.PushAttrib(AttribMask.LineBit);
                        GL.LineWidth(this.lineWidth);
                        GL.Begin(BeginMode.Lines);
                        while (true)
                        {
                            for (int num2 = 0; num2 < 2; num2++)
                            {
                                GL.Vertex3(this.vertexes[this.primitives[j].vertexIndex[num2]]);
                            }
                            if (j >= count2 - 1)
                            {
                                break;
                            }
                            length2 = this.primitives[j + 1].vertexIndex.GetLength(0);
                            if (length2 != 2)
                            {
                                break;
                            }
                            j++;
                        }
                        GL.End();
                        GL.PopAttrib();
                        GL.PopAttrib();
                        break;
                    case 3:
                    case 4:
                        GL.Begin(BeginMode.Lines);
                        while (true)
                        {
                            Primitive current = this.primitives[j];
                            int k;
                            // Emits consecutive edges and leaves k at length-1; the closing edge
                            // then goes back to corner 0. Quad [a,b,c,d] yields ab, bc, cd and da,
                            // eight vertices in all.
                            for (k = 0; k < length - 1; k++)
                            {
                                GL.Normal3(current.vertexNormal[k]);
                                GL.Vertex3(this.vertexes[current.vertexIndex[k]]);
                                GL.Normal3(current.vertexNormal[k + 1]);
                                GL.Vertex3(this.vertexes[current.vertexIndex[k + 1]]);
                            }
                            GL.Normal3(current.vertexNormal[k]);
                            GL.Vertex3(this.vertexes[current.vertexIndex[k]]);
                            GL.Normal3(current.vertexNormal[0]);
                            GL.Vertex3(this.vertexes[current.vertexIndex[0]]);
                            if (j >= count2 - 1)
                            {
                                break;
                            }
                            // Triangles and quads share one Lines block.
                            length2 = this.primitives[j + 1].vertexIndex.Length;
                            if (length2 != 4 && length2 != 3)
                            {
                                break;
                            }
                            j++;
                            // length is refreshed for the next face, since one block can hold both
                            // triangles and quads.
                            length = this.primitives[j].vertexIndex.Length;
                        }
                        GL.End();
                        break;
                }
                // Moves past the last primitive drawn. Primitives with 0 or more than 4 indices
                // match no case and are only stepped over.
                j++;
            }
        }
        public void DrawFlatWireframeWithLines()
        {
            // Line-based wireframe like DrawSmoothWireframeWithLines, but each face sends its
            // faceNormal once before its edges instead of a normal per corner.
            if (this.primitives == null || this.primitives.Count == 0)
            {
                return;
            }
            GL.ShadeModel(ShadingModel.Smooth);
            this.wireframeMaterial.Apply();
            int count2 = this.primitives.Count;
            int j = 0;
            while (j < count2)
            {
                int length = this.primitives[j].vertexIndex.Length;
                int length2;
                switch (length)
                {
                    case 1:
                        GL.PushAttrib(AttribMask.LightingBit);
                        GL.Disable(EnableCap.Lighting);
                        GL.PushAttrib(AttribMask.PointBit);
                        GL.PointSize(this.pointSize);
                        GL.Begin(BeginMode.Points);
                        while (true)
                        {
                            GL.Vertex3(this.vertexes[this.primitives[j].vertexIndex[0]]);
                            if (j >= count2 - 1)
                            {
                                break;
                            }
                            length2 = this.primitives[j + 1].vertexIndex.GetLength(0);
                            if (length2 != 1)
                            {
                                break;
                            }
                            j++;
                        }
                        GL.End();
                        GL.PopAttrib();
                        GL.PopAttrib();
                        break;
                    case 2:
                        GL.PushAttrib(AttribMask.LightingBit);
                        GL.Disable(EnableCap.Lighting);
                        GL.PushAttrib(AttribMask.LineBit);
                        GL.LineWidth(this.lineWidth);
                        GL.Begin(BeginMode.Lines);
                        while (true)
                        {
                            for (int num2 = 0; num2 < 2; num2++)
                            {
                                GL.Vertex3(this.vertexes[this.primitives[j].vertexIndex[num2]]);
                            }
                            if (j >= count2 - 1)
                            {
                                break;
                            }
                            length2 = this.primitives[j + 1].vertexIndex.GetLength(0);
                            if (length2 != 2)
                            {
                                break;
                            }
                            j++;
                        }
                        GL.End();
                        GL.PopAttrib();
                        GL.PopAttrib();
                        break;
                    case 3:
                    case 4:
                        GL.Begin(BeginMode.Lines);
                        while (true)
                        {
                            Primitive current = this.primitives[j];
                            GL.Normal3(current.faceNormal);
                            int k;
                            for (k = 0; k < length - 1; k++)
                            {
                                GL.Vertex3(this.vertexes[current.vertexIndex[k]]);
                                GL.Vertex3(this.vertexes[current.vertexIndex[k + 1]]);
                            }
                            GL.Vertex3(this.vertexes[current.vertexIndex[k]]);
                            GL.Normal3(current.vertexNormal[0]);
                            GL.Vertex3(this.vertexes[current.vertexIndex[0]]);
                            if (j >= count2 - 1)
                            {
                                break;
                            }
                            length2 = this.primitives[j + 1].vertexIndex.Length;
                            if (length2 != 4 && length2 != 3)
                            {
                                break;
                            }
                            j++;
                            length = this.primitives[j].vertexIndex.Length;
                        }
                        GL.End();
                        break;
                }
                j++;
            }
        }

        public void Draw(IRenderingParams renderingParams)
        {
            // Draws the faces first, then the overlays, so the overlays are depth-tested against
            // what the faces left. Overlays are wireframe, points, vertex normals and face
            // normals, in that order. The overlay methods run whether or not the faces were shown.
            if (this.showFaces)
            {
                // The push saves the polygon offset state, and the pop after the faces are drawn
                // turns it off again before the overlays draw.
                if (this.showWireFrame || this.showVertexPoints)
                {
                    GL.PushAttrib(AttribMask.PolygonBit);
                    GL.Enable(EnableCap.PolygonOffsetFill);
                    GL.PolygonOffset(this.polygonOffsetFactor, this.polygonOffsetUnits);
                }
                if (this.shadingModel == ShadingModel.Smooth)
                {
                    this.DrawSmooth(renderingParams);
                }
                else
                {
                    this.DrawFlat(renderingParams);
                }
                if (this.showWireFrame || this.showVertexPoints)
                {
                    GL.PopAttrib();
                }
            }
            else if (this.hiddenByFaces)
            {
                if (this.showWireFrame || this.showVertexPoints || this.showVertexNormals || this.showFaceNormals)
                {
                    // ColorBufferBit is pushed so the colour mask is restored afterwards, and
                    // PolygonBit so culling and polygon mode are restored.
                    GL.PushAttrib(AttribMask.ColorBufferBit | AttribMask.LightingBit | AttribMask.PolygonBit);
                    if (this.showWireFrame || this.showVertexPoints)
                    {
                        GL.PushAttrib(AttribMask.PolygonBit);
                        GL.Enable(EnableCap.PolygonOffsetFill);
                        GL.PolygonOffset(this.polygonOffsetFactor, this.polygonOffsetUnits);
                    }
                    GL.Disable(EnableCap.Lighting);
                    GL.Enable(EnableCap.CullFace);
                    GL.CullFace(CullFaceMode.Back);
                    GL.PolygonMode(MaterialFace.Front, PolygonMode.Fill);
                    // Faces are hidden but should still hide what lies behind them. They are drawn
                    // with colour writes off, which fills only the depth buffer, and back faces
                    // are culled so the front surface sets the depth.
                    GL.ColorMask(false, false, false, false);
                    this.DrawFlatWithAMaterial(renderingParams, Mesh.clearMaterial);
                    if (this.showWireFrame || this.showVertexPoints)
                    {
                        GL.PopAttrib();
                    }
                    GL.PopAttrib();
                }
            }
            // The wireframe overlay always uses the line-based smooth variant, whatever
            // shadingModel is.
            if (this.showWireFrame)
            {
                this.DrawSmoothWireframeWithLines();
            }
            if (this.showVertexPoints)
            {
                this.DrawVertexes(renderingParams);
            }
            if (this.showVertexNormals)
            {
                this.DrawVertexNormals();
            }
            if (this.showFaceNormals)
            {
                this.DrawFaceNormals();
            }
        }

        public void MeasureAABB()
        {
            // A mesh without vertices gets a default AABB.
            if (this.vertexes == null || this.vertexes.Count == 0)
            {
                this.aabb = new AABB();
                return;
            }
            // Minimum starts at float.MaxValue and maximum at -float.MaxValue, so the first vertex
            // sets both. Vertices (1,2,3) and (-1,5,0) give a minimum of (-1,2,0) and a maximum of
            // (1,5,3).
            float[] array = new float[]
            {
                3.40282347E+38f,
                3.40282347E+38f,
                3.40282347E+38f
            };
            float[] array2 = new float[]
            {
                -3.40282347E+38f,
                -3.40282347E+38f,
                -3.40282347E+38f
            };
            for (int i = 0; i < this.vertexes.Count; i++)
            {
                if (this.vertexes[i][0] > array2[0])
                {
                    array2[0] = this.vertexes[i][0];
                }
                if (this.vertexes[i][0] < array[0])
                {
                    array[0] = this.vertexes[i][0];
                }
                if (this.vertexes[i][1] > array2[1])
                {
                    array2[1] = this.vertexes[i][1];
                }
                if (this.vertexes[i][1] < array[1])
                {
                    array[1] = this.vertexes[i][1];
                }
                if (this.vertexes[i][2] > array2[2])
                {
                    array2[2] = this.vertexes[i][2];
                }
                if (this.vertexes[i][2] < array[2])
                {
                    array[2] = this.vertexes[i][2];
                }
            }
            this.aabb = new AABB(array, array2);
        }
        public object Clone()
        {
            // MemberwiseClone copies every field by reference. Then the vertex list, the
            // primitives and the four overlay materials are replaced with copies. The materials
            // list and vertexArray stay shared with the original, so adding to one mesh's material
            // list shows in the other.
            Mesh mesh = (Mesh)this.MemberwiseClone();
            mesh.vertexes = ArrayCloner.CloneCloneable<float[]>(this.vertexes);
            mesh.primitives = ArrayCloner.CloneCloneable<Primitive>(this.primitives);
            // Cloning the overlay materials also detaches the copy from the shared static
            // defaults.
            mesh.faceNormalMaterial = (Material)this.faceNormalMaterial.Clone();
            mesh.vertexNormalMaterial = (Material)this.vertexNormalMaterial.Clone();
            mesh.vertexMaterial = (Material)this.vertexMaterial.Clone();
            mesh.wireframeMaterial = (Material)this.wireframeMaterial.Clone();
            return mesh;
        }
        public object Clone(bool cloneMaterials)
        {
            // Same as Clone(), except for the materials list.
            Mesh mesh = (Mesh)this.MemberwiseClone();
            mesh.vertexes = ArrayCloner.CloneCloneable<float[]>(this.vertexes);
            mesh.primitives = ArrayCloner.CloneCloneable<Primitive>(this.primitives);
            if (cloneMaterials)
            {
                // true clones each material, so the two meshes share none.
                mesh.materials = ArrayCloner.CloneCloneable<Material>(this.materials);
            }
            else
            {
                // false gives the copy its own list holding the same Material objects. Adding or
                // removing entries affects only one mesh, but changes to a material show in both.
                mesh.materials = new List<Material>(this.materials);
            }
            mesh.faceNormalMaterial = (Material)this.faceNormalMaterial.Clone();
            mesh.vertexNormalMaterial = (Material)this.vertexNormalMaterial.Clone();
            mesh.vertexMaterial = (Material)this.vertexMaterial.Clone();
            mesh.wireframeMaterial = (Material)this.wireframeMaterial.Clone();
            return mesh;
        }

        public void Dispose()
        {
            // Disposes every material in the list. Materials that a Clone() or Clone(false) copy
            // shares are disposed for that copy too. The vertex array is not touched here.
            for (int i = 0; i < materials.Count; i++)
            {
                Material material = materials[i];
                material.Dispose();
            }
        }
    }
}
