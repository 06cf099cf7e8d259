/*
 * Loads a tree of MeshModel objects from an MQO text file or embedded resource, writes model trees
 * back out in the same format, and pushes display settings down a model tree. Loading checks the
 * header, builds one shared material array from the Material chunk, then turns each Object chunk
 * into a child MeshModel. BuildMeshModel and BuildPrimitive parse that child's mesh, its depth
 * value places it in the hierarchy, and its scale, rotation and translation are baked into its
 * vertices before Fit clears the local transforms. Saving gathers distinct materials across the
 * models, flattens the tree, and walks it with a stack of matrices, so each written object's
 * vertices carry the transforms of its ancestors. The SetXxxWithChildren methods recurse over
 * MeshModel children, set flags on each mesh and ask for a display list rebuild; loading from disk
 * changes the process-wide current directory while the file is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// 3D Object class which contain Mesh and Metasequoia based model file load and save functions.
    /// </summary>
    public class MeshModel : Model, ICloneable
    {
        /// <summary>
        /// Values are cast straight from the integer after the mirror key of an Object chunk, so 0,
        /// 1 and 2 in the file map to None, Separate and Connect in that order; BuildMeshModel
        /// mirrors only when the value is not None and passes Connect to Mesh.Mirror as a flag.
        /// </summary>
        private enum MirrorStatus
        {
            None,
            Separate,
            Connect
        }

        /// <summary>
        /// Loading option parameters.
        /// </summary>
        public class MQOLoadingParams
        {
            /// <summary>
            /// True to create mipmaps when loading textures.
            /// </summary>
            public bool TextureMipmap = true;

            /// <summary>
            /// True to use anisotropic filtering when rendering.
            /// </summary>
            public bool TexturerAnisotropicFilte = true;

            /// <summary>
            /// Parameters of anisotropic filtering rendering
            /// 小さいほど負荷が高く、表示品質が高い。
            /// </summary>
            public float AnisotropicFilterParam = 4.0f;
        }


        // Constants.
        private const string MQOChunkMaterial = "Material";             // material.
        /// <summary>
        /// Chunk keys must equal the first space-separated token of a trimmed line exactly, case
        /// included, so Material and Object match only top-level chunk headers, while the
        /// lower-case keys and Vector are looked for inside an Object block by BuildMeshModel.
        /// </summary>
        private const string MQOChunkObject = "Object";                 // object.
        private const string MQObjChunkVisible = "visible";             // visible.
        private const string MQObjChunkFacet = "facet";                 // smoothing angle.
        private const string MQObjChunkShading = "shading";             // shading.
        private const string MQObjChunkScale = "scale";                 // scale.
        private const string MQObjChunkRotation = "rotation";           // rotation.
        private const string MQObjChunkTranslation = "translation";     // translation.
        private const string MQObjChunkDepth = "depth";                 // depth.
        private const string MQObjChunkMirror = "mirror";               // mirror.
        private const string MQObjChunkMirrorAxis = "mirror_axis";      // mirror axis.
        private const string MQObjChunkMirrorDistance = "mirror_dis";   // mirror distance.
        private const string MQObjChunkVertex = "vertex";               // vertex.
        private const string MQObjChunkFace = "face";                   // face.
        private const string MQObjChunkVector = "Vector";               // vector.

        /// <summary>
        /// True if the model can be selected.
        /// </summary>
        protected bool selectable = true;
        /// <summary>
        /// Only stores and returns the flag; no code in this class reads it.
        /// </summary>
        public override bool Selectable
        {
            get
            {
                return this.selectable;
            }
            set
            {
                this.selectable = value;
            }
        }

        /// <summary>
        /// The mesh data of model.
        /// </summary>
        public Mesh mesh;

        /// <summary>
        /// Get or set true to ignore exceptions that occure from loading missing texture file.
        /// </summary>
        private static bool ignoreTextureFileException = false;

        /// <summary>
        /// ステップで読み込んだモデルの場合はtrue。
        /// </summary>
        private bool _StepInputFlag = false;

        /// <summary>
        /// True to show wireframe.
        /// </summary>
        private bool _SetShowWireFrame = false;

        /// <summary>
        /// True to show face.
        /// </summary>
        private bool _SetShowFace = true;

        /// <summary>
        /// True to set layer color
        /// </summary>
        private bool _SetShowLayerColor = false;

        /// <summary>
        /// Model contour
        /// </summary>
        private bool _SetShowContour = false;

        /// <summary>
        /// Model highlight
        /// </summary>
        private bool _SetShowHilight = false;

        /// <summary>
        /// ドリル穴等のモデルの表示タイプ
        /// </summary>
        private Triangulation.RenderingType _ModelType;

        /// <summary>
        /// ドリル穴モデルのZ方向輪郭線表示フラグ
        /// </summary>
        private bool _Contour = false;

        /// <summary>
        /// Translation vector of travel.
        /// </summary>
        private float[] _baseposition;

        /// <summary>
        /// Travel angle
        /// </summary>
        private float _baseangle;

        /// <summary>
        /// 自分自身の層番号 -1は未設定
        /// </summary>
        private int _LayerNo = -1;

        /// <summary>
        /// Key.
        /// </summary>
        private StringBuilder _key;

        /// <summary>
        /// Axis aligned bounding box of the mesh.
        /// </summary>
        public override AABB AABB
        {
            // Returns a clone of the mesh's box rather than the stored instance; a model without a
            // mesh yields a new default AABB, and a mesh whose box has never been measured is
            // measured first.
            get
            {
                if (this.mesh == null)
                {
                    return new AABB();
                }

                AABB aabb = this.mesh.AABB;
                if (aabb == null)
                {
                    this.mesh.MeasureAABB();
                    aabb = this.mesh.AABB;
                }
                return (AABB)aabb.Clone();
            }
        }

        /// <summary>
        /// Get or set true to ignore exceptions that occure from loading missing texture file.
        /// </summary>
        public static bool IgnoreMQOTextureFileLoadException
        {
            // Static, so one setting applies to every load in the process; BuildMaterial reads it
            // when a texture fails to load and, if it is true, builds the material without a
            // texture instead of rethrowing.
            get
            {
                return ignoreTextureFileException;
            }
            set
            {
                ignoreTextureFileException = value;
            }
        }

        /// <summary>
        /// Only stored here; nothing in this class reads or sets it.
        /// </summary>
        public bool StepInputFlag
        {
            get
            {
                return this._StepInputFlag;
            }
            set
            {
                this._StepInputFlag = value;
            }
        }

        /// <summary>
        /// Records the last value passed through the SetShowWireFrameWithChildren overloads;
        /// assigning it directly changes neither mesh.showWireFrame nor the display list.
        /// </summary>
        public bool SetShowWireFrame
        {
            get
            {
                return this._SetShowWireFrame;
            }
            set
            {
                this._SetShowWireFrame = value;
            }
        }

        /// <summary>
        /// Recorded by the face and wireframe setters below; assigning it directly does not touch
        /// mesh.showFaces.
        /// </summary>
        public bool SetShowFace
        {
            get
            {
                return this._SetShowFace;
            }
            set
            {
                this._SetShowFace = value;
            }
        }

        /// <summary>
        /// Set by SetMaterialWithChildren from its visible argument, for models with or without a
        /// mesh.
        /// </summary>
        public bool SetShowLayerColor
        {
            get
            {
                return this._SetShowLayerColor;
            }
            set
            {
                this._SetShowLayerColor = value;
            }
        }

        /// <summary>
        /// Set by SetShowContourWithChildren; assigning it directly changes neither Visible nor the
        /// display list.
        /// </summary>
        public bool SetShowContour
        {
            get
            {
                return this._SetShowContour;
            }
            set
            {
                this._SetShowContour = value;
            }
        }

        public bool SetShowHilight
        {
            get
            {
                return this._SetShowHilight;
            }
            set
            {
                this._SetShowHilight = value;
            }
        }

        /// <summary>
        /// Read by SetShowContourWithChildren, which leaves models of type RENDERING_DRILL
        /// unchanged.
        /// </summary>
        public Triangulation.RenderingType ModelType
        {
            get
            {
                return this._ModelType;
            }
            set
            {
                this._ModelType = value;
            }
        }

        /// <summary>
        /// Stays -1 until a caller assigns it; nothing in this class does.
        /// </summary>
        public int LayerNo
        {
            get
            {
                return this._LayerNo;
            }
            set
            {
                this._LayerNo = value;
            }
        }

        /// <summary>
        /// When true, SetShowContourWithChildren also drives Visible from its argument; when false
        /// that method only records SetShowContour.
        /// </summary>
        public bool Contour
        {
            get
            {
                return this._Contour;
            }
            set
            {
                this._Contour = value;
            }
        }

        /// <summary>
        /// Getter and setter pass the array reference through, so changes made to the returned
        /// array are seen by this model.
        /// </summary>
        public float[] baseposition
        {
            get
            {
                return this._baseposition;
            }
            set
            {
                this._baseposition = value;
            }
        }

        public float baseangle
        {
            get
            {
                return this._baseangle;
            }
            set
            {
                this._baseangle = value;
            }
        }

        /// <summary>
        /// Exposes the StringBuilder instance itself, so appending to the returned builder changes
        /// this model's key.
        /// </summary>
        public StringBuilder key
        {
            get
            {
                return this._key;
            }
            set
            {
                this._key = value;
            }
        }

        /// <summary>
        /// Create instance of MeshModel without any mesh and name value with "no_name".
        /// </summary>
        public MeshModel()
        {
            // メッシュを構築しない。
            this.mesh = null;
            // A model built this way has no mesh, and the members of this class treat a null mesh
            // as nothing to draw, measure or configure.
            this.Name = "no_name";
        }

        /// <summary>
        /// Create instance of Model with Mqo file path.
        /// </summary>
        /// <param name="mqoFilePath">Absolute or relative path to Mqo file</param>
        /// <param name="name">Object name</param>
        /// <param name="scale">Scale ratio(no transform with 1.0)</param>
        /// <param name="displayListEnabled">True to enable display list when rendering</param>
        /// <param name="options">Load option parameters</param>
        public MeshModel(string mqoFilePath, string name, float scale, bool displayListEnabled, MQOLoadingParams options)
        {
            // A null assembly makes BuildModel read mqoFilePath from disk rather than from an
            // embedded resource.
            this.BuildModel(null, mqoFilePath, name, scale, displayListEnabled, options);
        }

        /// <summary>
        /// Reads the MQO data from the manifest resource named by the assembly's simple name, a dot
        /// and mqoFilePath; for an assembly named Asm and a path Models.a.mqo the resource is
        /// Asm.Models.a.mqo.
        /// </summary>
        public MeshModel(Assembly assembly, string mqoFilePath, string name, float scale, bool displayListEnabled, MQOLoadingParams options)
        {
            if (assembly != null)
            {
                this.BuildModel(assembly, mqoFilePath, name, scale, displayListEnabled, options);
            }
            else
            {
                throw new ArgumentNullException("assembly");
            }
        }

        public MeshModel(string mqoFilePath, string name, float scale, bool displayListEnabled, MQOLoadingParams opotions, float[] position)
            : this(mqoFilePath, name, scale, displayListEnabled, opotions)
        {
            // Runs after BuildModel has finished, Fit included, so the given world position
            // replaces the root's and is not baked into any vertices.
            this.Position.PositionWorld = position;
        }

        public MeshModel(string mqoFilePath, string name, float scale, bool displayListEnabled, MQOLoadingParams opotions, Position position)
            : this(mqoFilePath, name, scale, displayListEnabled, opotions)
        {
            // Replaces the whole Position object after loading, so the one BuildModel worked with
            // is dropped.
            this.Position = position;
        }

        /// <summary>
        /// mesh must not be null, because its ShadingModel is set right away.
        /// </summary>
        public MeshModel(Mesh mesh, string name, ShadingModel shadingModel, bool visible, bool displayListEnabled)
        {
            this.mesh = mesh;
            this.Name = name;
            this.mesh.ShadingModel = shadingModel;
            this.Visible = visible;
            this.DisplayListEnabled = displayListEnabled;
            this.Lighting = true;
        }

        public MeshModel(Mesh mesh, string name, ShadingModel shadingModel, bool visible, bool displayListEnabled, float[] position)
            : this(mesh, name, shadingModel, visible, displayListEnabled)
        {
            // The position is only stored on the model; the mesh vertices stay as given.
            this.Position.PositionWorld = position;
            this.Lighting = true;
        }

        public MeshModel(Mesh mesh, string name, ShadingModel shadingModel, bool visible, bool displayListEnabled, Position position)
            : this(mesh, name, shadingModel, visible, displayListEnabled)
        {
            this.Position = position;
            this.Lighting = true;
        }

        #region constractureHelper

        /// <summary>
        /// Reads a whole MQO document into this model, which becomes a carrier root whose children
        /// are the file's objects. An empty path throws ArgumentNullException, a missing disk file
        /// FileNotFoundException, a missing resource ArgumentException, and a first line other than
        /// the MQO header a plain Exception; options must not be null because its texture settings
        /// are read for every line.
        /// </summary>
        private void BuildModel(Assembly assembly, string mqoFilePath, string name, float scale, bool displayListEnabled, MQOLoadingParams options)
        {
            if (string.IsNullOrEmpty(mqoFilePath))
            {
                throw new ArgumentNullException("mqoFilePath");
            }

            string curPath = null;

            if (assembly == null)
            {
                // The current directory is saved only for disk loads, because only those switch it
                // to the file's folder, and the finally block restores it.
                curPath = Environment.CurrentDirectory;

                if (!File.Exists(mqoFilePath))
                {
                    Environment.CurrentDirectory = curPath;
                    throw new FileNotFoundException("File not found. : " + mqoFilePath, mqoFilePath);
                }
            }

            this.Name = name;
            // Marks the root as a carrier; SaveAsMQOFile neither writes carriers as objects nor
            // counts them as an MQO depth level, so a loaded file saves back without an extra
            // wrapping object.
            this.Carrier = true;

            this.DisplayListEnabled = displayListEnabled;


            StreamReader sr = null;
            Material[] materials = null;
            string strLine = null;
            string[] strSplit;
            try
            {
            // The body runs exactly once; the loop only groups the reading steps inside the try
            // block.
            do
            {
                #region Read MqoFile

                if (assembly != null)
                {
                    //リソースから読み込む場合
                    string resName = assembly.GetName().Name + "." + mqoFilePath;
                    // The resource is looked up once to check that it exists and a second time to
                    // open the stream the reader uses.
                    if (assembly.GetManifestResourceStream(resName) == null)
                    {
                        throw new ArgumentException("File not found.", "mqoFilePath");
                    }

                    // Encoding.Default is the system's default code page, the same encoding
                    // SaveAsMQOFile writes with, so names round-trip through it.
                    sr = new StreamReader(assembly.GetManifestResourceStream(resName), Encoding.Default);
                }
                else
                {
                    //ファイルから読み込む場合
                    sr = new StreamReader(new FileStream(mqoFilePath, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.Default, true, 1024);
                    // Relative texture paths in Material lines are checked with File.Exists
                    // against the current directory, so it points at the MQO file's folder until
                    // the finally block restores it; this setting is process-wide and affects
                    // every thread while the load runs.
                    Environment.CurrentDirectory = Path.GetDirectoryName(Path.GetFullPath(mqoFilePath));
                }

                strLine = sr.ReadLine();

                // The first line must equal the header text exactly; it is not trimmed before the
                // comparison.
                if (strLine != "Metasequoia Document")
                {
                    sr.Close();
                    throw new Exception("This file is not mqo file.");
                }

                //現在構築中のMQOモデルと、そのdepth
                MeshModel parent = this;

                // Top-level lines are trimmed and split on single spaces; only lines whose first
                // token is Material or Object are acted on, and everything else, such as the Scene
                // block, is passed over one line at a time.
                while ((strLine = sr.ReadLine()) != null)
                {
                    strLine = strLine.Trim();

                    // Split data string.
                    strSplit = strLine.Split(' ');

                    //MQOファイルのテクスチャ読み込みフラグにしたがって、テクスチャ辞書を作成
                    TextureDictionaly textureDic = new TextureDictionaly();
                    // A new texture dictionary with the caller's mipmap and anisotropic settings
                    // is made on every pass; only the Material branch passes it on, to
                    // BuildMaterial.
                    textureDic.buildMipMaps = options.TextureMipmap;
                    textureDic.useAnisotropicFilter = options.TexturerAnisotropicFilte;
                    textureDic.anisotropicFilterParram = options.AnisotropicFilterParam;

                    // The count comes from the second token, so Material 3 { leads to three
                    // material lines and a four-slot array whose last slot holds the white
                    // default; BuildPrimitive falls back to that last slot for a face with no M()
                    // entry.
                    if (strSplit[0] == MQOChunkMaterial)
                    {
                        // Material.
                        int numMaterial = Convert.ToInt32(strLine.Split(' ')[1]);

                        // 末尾にデフォルトのマテリアルを追加する。
                        materials = new Material[numMaterial + 1];

                        // Exactly numMaterial following lines are read as materials, one per line,
                        // and the closing brace after them is skipped below.
                        for (int i = 0; i < numMaterial; i++)
                        {
                            strLine = sr.ReadLine();
                            materials[i] = BuildMaterial(strLine, textureDic, assembly);
                        }
                        materials[numMaterial] = Material.GetWhiteDefaultMaterial();

                        // Ignore close brace.(1 line)
                        sr.ReadLine();
                    }
                    else if (strSplit[0] == MQOChunkObject)
                    {
                        // Object.
                        if (materials == null)
                        {
                            //単独のマテリアルのセット
                            materials = new Material[1];
                            // A file with no Material chunk before its first object gets a single
                            // white default, so BuildPrimitive's fallback index 0 still points at
                            // a material.
                            materials[0] = Material.GetWhiteDefaultMaterial();
                        }

                        //オブジェクト名を取得する。
                        string objName = strLine.Trim().Split('"')[1];

                        // Build Model.
                        MeshModel model = BuildMeshModel(sr, objName, ShadingModel.Smooth, materials, scale);

                        //ディスプレイリストの設定
                        model.DisplayListEnabled = displayListEnabled;

                        //階層化させる
                        if (model.depth == -1)
                        {
                            // 階層化する前のファイルの場合			
                            model.depth = 0;
                            // A depth of -1 means the Object chunk had no depth line; such objects
                            // all go directly under the root, and parent is not moved.
                            this.Children.Add(model);
                        }
                        else if (model.depth == parent.depth)
                        {
                            // 同階層の模型生成
                            parent.Parent.Children.Add(model);
                            // Same depth as the last object: the new object becomes its sibling
                            // under the same parent, and later objects compare against the new
                            // one.
                            parent = model;
                        }
                        else if (model.depth == parent.depth + 1)
                        {
                            // 下階層の模型生成
                            parent.Children.Add(model);
                            // One level deeper: the new object becomes a child of the last object.
                            parent = model;
                        }
                        else if (model.depth < parent.depth)
                        {
                            // 樹形図における直上の模型（同インスタンスではなく数値で判定）までさかのぼる
                            int up = parent.depth - model.depth;
                            // Shallower: climb parent.depth minus model.depth levels. With parent
                            // at depth 3 and a new object at depth 1, up is 2, so parent moves to
                            // its grandparent at depth 1, and the new object is added beside that
                            // node under the node's own parent.
                            for (int i = 0; i < up; i++)
                            {
                                parent = (MeshModel)parent.Parent;
                            }
                            //現在見つけた親からみて非直接の子どもとして登録
                            parent.Parent.Children.Add(model);
                            parent = model;
                        }
                        //メッシュとスケール割合を合わせて、モデルの頂点法線生成
                        model.mesh.GenNormals();

                        //モデルのスケールを再設定
                        if (scale != 1.0f)
                        {
                            // Normals were generated from the vertices as read, before this
                            // scaling. Uniform scaling moves the vertices and both the world and
                            // local offsets by the same factor, so scale 10 turns a translation of
                            // 1 into 10; at the default 1.0 nothing is changed.
                            model.mesh.ScaleVertexes(scale, scale, scale);
                            model.Position.PositionWorld = Vector.GetScaled(model.Position.PositionWorld, scale);
                            model.Position.PositionLocal = Vector.GetScaled(model.Position.PositionLocal, scale);
                        }

                        // スケールした分、平行移動も補正
                        float[] oldposition = model.Position.PositionWorld;
                        // The model's scale is multiplied by its parent's scale, and its world
                        // position is scaled by the parent's scale too; oldposition keeps the
                        // position from before so the shift can be measured.
                        model.Position.Scale = Vector.GetScaled(model.Position.Scale, model.Parent.Position.Scale);//親からのスケールをかけ合わせる
                        model.Position.PositionWorld = Vector.GetScaled(model.Position.PositionWorld, model.Parent.Position.Scale);
                        // scaled is the old position minus the new one, the distance the parent's
                        // scale moved the object; with a position of (2,0,0) and a parent scale of
                        // (3,3,3) the new position is (6,0,0) and scaled is (-4,0,0).
                        float[] scaled = Vector.GetSubed(oldposition, model.Position.PositionWorld);

                        // MQOファイルに存在する回転、平行移動結果を、合成する。
                        float[] matrix = model.Position.RotationMatrixLocal;
                        // Matrix.Translate and Matrix.Multiply change the array they are given, so
                        // matrix, which starts from the local rotation, is extended with the
                        // compensating shift, the local offset and the parent's local rotation in
                        // that order, and the result is stored back as the local rotation.
                        Matrix.Translate(matrix, scaled);
                        Matrix.Translate(matrix, model.Position.PositionLocal);
                        Matrix.Multiply(matrix, model.Parent.Position.RotationMatrixLocal);//親モデルの回転

                        model.Position.RotationMatrixLocal = matrix;
                        // The combined matrix is baked into the vertex positions, and the box is
                        // measured afterwards so it covers the moved vertices; Fit later resets
                        // the local values this matrix was built from.
                        model.mesh.TransformVertices(matrix);
                        model.mesh.MeasureAABB();
                    }
                }

                #endregion Read MqoFile
                sr.Close();

            } while (false);
            }
            finally
            {
            // Closing the reader here also covers every path that throws after it was opened; for
            // disk loads the current directory is restored whether or not reading succeeded.
            if (sr != null)
            {
                sr.Close();
            }

            if (assembly == null)
            {
                Environment.CurrentDirectory = curPath;
            }
            }

            // Runs only when loading succeeded, after every object's transforms have been baked
            // into its vertices.
            Fit();
        }

        /// <summary>
        /// 自身と子モデルのローカル位置、回転、スケールを初期化する。
        /// </summary>
        private void Fit()
        {
            // Only local position, local rotation and scale are reset; the PositionWorld each
            // object took from its translation line is kept. Children that are not MeshModel are
            // skipped together with their subtrees.
            this.Position.PositionLocal = new float[] { 0.0f, 0.0f, 0.0f };
            this.Position.RotationMatrixLocal = Matrix.IdentityF;
            this.Position.Scale = new float[] { 1, 1, 1 };

            for (int i = 0; i < this.Children.Count; i++)
            {
                if (this.Children[i] is MeshModel)
                {
                    ((MeshModel)this.Children[i]).Fit();
                }
            }
        }

        /// <summary>
        /// Build the Material by mqoLine.
        /// </summary>
        /// <param name="mqoLine"></param>
        /// <returns></returns>
        private static Material BuildMaterial(string mqoLine, TextureDictionaly textures, Assembly assambly)
        {
            // The line must start with the quoted material name and hold col, dif, amb, spc, emi
            // and power entries, since GetVal and GetValArray do not check that a key exists. The
            // color key is searched with a leading space so a vcol( entry cannot match it. A line
            // such as "skin" col(1 0.8 0.6 1) dif(0.8) amb(0.6) emi(0) spc(0) power(5) gives the
            // name skin, four color values and a power of 6.4.
            mqoLine = mqoLine.Trim();

            // color
            float[] color = GetValArray(mqoLine, " col(", ')');

            // dif
            float diffuse = GetVal(mqoLine, "dif(", ')');
            // amb
            float ambient = GetVal(mqoLine, "amb(", ')');
            // spc
            float specular = GetVal(mqoLine, "spc(", ')');
            // emi
            float emission = GetVal(mqoLine, "emi(", ')');
            // power
            float power = GetVal(mqoLine, "power(", ')');

            // Shininess is the file's power times 1.28, so power(100) becomes 128.
            power *= 1.28f;


            // texture
            int texposBegin = mqoLine.IndexOf("tex(");
            int texposEnd;
            string texturePath;

            // The name is the text between the quote at index 0 and the next quote.
            string name = mqoLine.Substring(1, mqoLine.IndexOf('\"', 1) - 1);

            int existV_Color = mqoLine.IndexOf("vcol(1)");
            Material material;
            bool used_V_Color;

            // vcol(1) anywhere in the line turns vertex colors on; vcol(0) or no entry leaves them
            // off.
            used_V_Color = (existV_Color >= 0) ? true : false;
            // IndexOf gives -1 when there is no tex( entry; the test is > 0 because the line
            // starts with the name's quote, so a real entry never sits at index 0.
            if (texposBegin > 0)
            {
                texposBegin += "tex(".Length;

                texposEnd = mqoLine.IndexOf(")", texposBegin);
                // The path runs up to the next closing parenthesis and has its surrounding quotes
                // trimmed, so tex("wood.png") gives wood.png.
                texturePath = mqoLine.Substring(texposBegin, texposEnd - texposBegin).Trim('"');
                try
                {
                    if (assambly != null)
                    {
                        // For a resource load the texture is fetched under the assembly's simple
                        // name, a dot and the path, the same naming used to find the MQO resource
                        // itself.
                        string resName = assambly.GetName().Name + "." + texturePath;
                        material = new Material(name, color[0], color[1], color[2], color[3], ambient, diffuse, specular, emission, power, textures[resName, assambly]);
                    }
                    else
                    {
                        // Disk paths are checked against the current directory, which BuildModel
                        // has pointed at the MQO file's folder.
                        if (!File.Exists(texturePath))
                        {
                            throw new FileNotFoundException("Texture File not found. : " + texturePath, texturePath);
                        }
                        material = new Material(name, color[0], color[1], color[2], color[3], ambient, diffuse, specular, emission, power, textures[texturePath]);
                    }
                }
                catch (Exception) //テクスチャ読み込みを無視する設定の時は何も読まない
                {
                    // Any exception in this block, the FileNotFoundException above or one raised
                    // by the texture dictionary, is rethrown unless the static ignore flag is set;
                    // with it set the material is built without a texture.
                    if (!ignoreTextureFileException)
                    {
                        throw;
                    }
                    material = new Material(name, color[0], color[1], color[2], color[3], ambient, diffuse, specular, emission, power);
                }
            }
            else
            {
                material = new Material(name, color[0], color[1], color[2], color[3], ambient, diffuse, specular, emission, power);
            }

            material.vertexColor = used_V_Color;
            return material;
        }

        /// <summary>
        /// Parses the text from just after the first occurrence of Val up to the next End
        /// character, so dif(0.8) with Val dif( and End ) yields 0.8. float.Parse uses the current
        /// culture, the same culture SaveAsMQOFile formats numbers with.
        /// </summary>
        private static float GetVal(string text, string Val, char End)
        {
            int SVal = text.IndexOf(Val) + Val.Length;
            int EVal = text.IndexOf(End, SVal);
            return float.Parse(text.Substring(SVal, EVal - SVal));
        }

        /// <summary>
        /// Uses the same search as GetVal, then splits the captured text on single spaces and
        /// parses each part, so col(1 0.5 0 1) gives four floats; two spaces in a row produce an
        /// empty part that float.Parse rejects.
        /// </summary>
        private static float[] GetValArray(string text, string Val, char End)
        {
            int SVal = text.IndexOf(Val) + Val.Length;
            int EVal = text.IndexOf(End, SVal);
            string[] strVal = text.Substring(SVal, EVal - SVal).Split(' ');
            float[] result = new float[strVal.Length];
            int i = 0;
            for (; i < strVal.Length; i++) { result[i] = float.Parse(strVal[i]); }

            return result;
        }

        /// <summary>
        /// Reads one Object block from the reader, which must sit just after the Object line with
        /// its opening brace. The returned model has depth -1 unless a depth line was seen, holds
        /// the vertices and faces as read, and has any mirroring applied; BuildModel handles its
        /// place in the tree and the baking of its transforms.
        /// </summary>
        private static MeshModel BuildMeshModel(StreamReader sr, string meshName, ShadingModel modelSadingType, Material[] materials, float scale)
        {
            MeshModel model = new MeshModel();
            model.mesh = new Mesh();
            model.Name = meshName;
            model.Lighting = true;
            model.mesh.ShadingModel = modelSadingType;
            // -1 marks that no depth line has been read yet; BuildModel attaches such objects
            // directly under the root.
            model.depth = -1;

            // ミラー設定
            MirrorStatus mirror = MirrorStatus.None;
            // Defaults used when the block has a mirror line but no mirror_axis or mirror_dis
            // line: the X axis and a distance of -1.
            Axis mirrorAxis = Axis.X;
            float mirrorDistance = -1.0f;


            //line
            string strLine = sr.ReadLine().Trim();//ここをループの前でやらないといけない

            string[] strSplit = strLine.Split(' ');

            // Starts at 1 because the caller consumed the Object line's opening brace. The vertex
            // and face branches read their own closing brace, so they never change the count; any
            // other line holding { adds one, a line holding } takes one away, and the loop ends
            // when the Object's own brace closes.
            int blockCount = 1;

            // Each pass handles the current line and reads the next one at the bottom, so a branch
            // that reads extra lines leaves strLine on the last of them.
            while (blockCount > 0)
            {
                strLine = strLine.Trim();

                // Only a visible value that parses as 0 hides the model; 15, any other number or
                // an unparsable value leaves it visible.
                if (strSplit[0] == MQObjChunkVisible)
                {
                    int visible = 0;

                    if (int.TryParse(strSplit[1], out visible) && visible == 0)
                    {
                        model.Visible = false;
                    }
                }
                else if (strSplit[0] == MQObjChunkFacet)
                {
                    float smoothingAngle = 0.0f;

                    // An unparsable facet value keeps the mesh's existing smoothing angle.
                    if (float.TryParse(strSplit[1], out smoothingAngle))
                    {
                        model.mesh.SmoothingAngle = smoothingAngle;
                    }
                }
                else if (strSplit[0] == MQObjChunkShading)
                {
                    int shading;
                    // Only 0 for flat and 1 for smooth are accepted; any other value, parsable or
                    // not, stops the load with an exception.
                    if (!int.TryParse(strSplit[1], out shading))
                    {
                        throw new Exception(MQObjChunkShading + strSplit[1] + " : Value is illegal.");
                    }
                    if (shading == 0)
                    {
                        model.mesh.ShadingModel = ShadingModel.Flat;
                    }
                    else if (shading == 1)
                    {
                        model.mesh.ShadingModel = ShadingModel.Smooth;
                    }
                    else
                    {
                        throw new Exception(MQObjChunkShading + strSplit[1] + " : Value is illegal.");
                    }
                }
                else if (strSplit[0] == MQObjChunkMirror)
                {
                    int mirrorStatus = 0;
                    if (int.TryParse(strSplit[1], out mirrorStatus))
                    {
                        mirror = (MirrorStatus)mirrorStatus;
                    }
                }
                else if (strSplit[0] == MQObjChunkMirrorAxis)
                {
                    int axis = 0;
                    if (int.TryParse(strSplit[1], out axis))
                    {
                        mirrorAxis = (Axis)axis;
                    }
                }
                else if (strSplit[0] == MQObjChunkMirrorDistance)
                {
                    float distance = 0.0f;
                    if (float.TryParse(strSplit[1], out distance))
                    {
                        mirrorDistance = distance;
                    }
                }
                else if (strSplit[0] == MQObjChunkScale)
                {
                    // Unlike the other keys, scale uses float.Parse, so a missing or malformed
                    // component throws instead of falling back to a default.
                    model.Position.Scale = new float[] { float.Parse(strSplit[1]), float.Parse(strSplit[2]), float.Parse(strSplit[3]) };
                }
                else if (strSplit[0] == MQObjChunkRotation)
                {
                    // 回転行列（ワールド座標系の回転、位置を動かさない）
                    float[] rotation = new float[3];

                    float x, y, z;

                    // The single & runs all three TryParse calls; if any of them fails, the
                    // rotation becomes all zeros rather than a mix of parsed and default values.
                    if (float.TryParse(strSplit[1], out x) & float.TryParse(strSplit[2], out y) & float.TryParse(strSplit[3], out z))
                    {
                        rotation = new float[] { x, y, z };
                    }
                    else
                    {
                        rotation = new float[] { 0.0f, 0.0f, 0.0f };
                    }

                    // The three values go to the HPB builder in file order and are applied as a
                    // rotation in world space.
                    model.Position.MultRotationOnWorld(
                        Matrix.GetRotationHPB(rotation[0], rotation[1], rotation[2]), false);

                    // 回転行列（メッシュ毎の座標上の回転）
                    float[] rotationmat = Matrix.GetRotation(-rotation[2], 0f, 0f, 1f);  // z
                    // A second, local rotation is built from the negated angles: a Z rotation by
                    // the third value, then X by the second, then Y by the first, each multiplied
                    // onto the running matrix.
                    Matrix.Multiply(rotationmat, Matrix.GetRotation(-rotation[1], 1f, 0f, 0f)); // x
                    Matrix.Multiply(rotationmat, Matrix.GetRotation(-rotation[0], 0f, 1f, 0f)); // y
                    model.Position.MultRotationOnLocal(rotationmat, false);
                }
                else if (strSplit[0] == MQObjChunkTranslation)
                {
                    // 変位行列（ワールド座標系の平行移動）
                    float[] translation = new float[3];

                    float x, y, z;

                    if (float.TryParse(strSplit[1], out x) & float.TryParse(strSplit[2], out y) & float.TryParse(strSplit[3], out z))
                    {
                        translation = new float[] { x, y, z };
                    }
                    else
                    {
                        translation = new float[] { 0.0f, 0.0f, 0.0f };
                    }

                    // The offset is stored twice with opposite signs, so translation 5 0 0 gives
                    // world (5,0,0) and local (-5,0,0); BuildModel later translates the vertices
                    // by the local offset.
                    model.Position.PositionLocal = new float[] { -translation[0], -translation[1], -translation[2] };
                    model.Position.PositionWorld = new float[] { translation[0], translation[1], translation[2] };
                }
                else if (strSplit[0] == MQObjChunkDepth)
                {
                    int dep = 0;

                    if (int.TryParse(strSplit[1], out dep))
                    {
                        // The file's depth is shifted up by one, so a top-level object written as
                        // depth 0 becomes 1, and -1 still means no depth line was present.
                        model.depth = dep + 1;                        
                    }
                }
                else if (strSplit[0] == MQObjChunkVertex)
                {
                    // Vertex.
                    int num = 0;

                    // Vertex lines follow the header, one per vertex; a line whose three
                    // coordinates do not all parse adds no vertex.
                    if (int.TryParse(strSplit[1], out num))
                    {
                        for (int i = 0; i < num; i++)
                        {
                            strLine = sr.ReadLine().Trim();
                            strSplit = strLine.Split(' ');

                            float x, y, z;

                            if (float.TryParse(strSplit[0], out x) & float.TryParse(strSplit[1], out y) & float.TryParse(strSplit[2], out z))
                            {
                                model.mesh.Vertexes.Add(new float[] { x, y, z });
                            }
                        }
                    }

                    // Ignore close brace.(1 line)
                    sr.ReadLine();
                }
                else if (strSplit[0] == MQObjChunkFace)
                {
                    // Face.
                    int num = 0;

                    // Both arrays are indexed by the file-wide material number, so every M() value
                    // must lie within the shared materials array. Each material a face uses is
                    // added to mesh.Materials once, in order of first use, and materialIndex
                    // records the position it got.
                    if (int.TryParse(strSplit[1], out num))
                    {
                        bool[] addedMaterial = new bool[materials.Length];
                        int[] materialIndex = new int[materials.Length];

                        int primitiveMaterial = 0;
                        for (int i = 0; i < num; i++)
                        {
                            strLine = sr.ReadLine().Trim();

                            //　プリミティブ + マテリアル情報

                            Primitive primitive = BuildPrimitive(strLine, materials, model.mesh, out primitiveMaterial);

                            if (!addedMaterial[primitiveMaterial])
                            {
                                addedMaterial[primitiveMaterial] = true;
                                materialIndex[primitiveMaterial] = model.mesh.Materials.Count;

                                model.mesh.Materials.Add(materials[primitiveMaterial]);
                            }

                            model.mesh.Primitives.Add(primitive);
                        }
                    }

                    // Ignore close brace.(1 line)
                    strLine = sr.ReadLine();
                }
                else if (strSplit[0] == MQObjChunkVector)
                {
                    int num;

                    if (!int.TryParse(strSplit[1], out num))
                    {
                        throw new System.IO.FileLoadException(meshName + " : Vector chunk number of vertexes is invalid.");
                    }

                    // Each vertex takes 12 bytes, three 4-byte floats, so 100 vertices need 1200
                    // bytes; a negative count, a size above int.MaxValue or one larger than the
                    // whole stream is rejected before any buffer is allocated.
                    long requiredBytes = (long)num * 12;
                    if (num < 0 || requiredBytes > int.MaxValue || requiredBytes > sr.BaseStream.Length)
                    {
                        throw new System.IO.FileLoadException(meshName + " : Vector chunk number of vertexes is invalid.");
                    }

                    int bLen = num * 12;
                    byte[] dat = new byte[bLen];

                    // The reader buffers ahead, so the base stream can be past the line just
                    // returned. A disk file's reader was opened with a 1024-byte buffer, so the
                    // search starts up to 1024 bytes back: a stream position of 5000 gives a
                    // window starting at 3976.
                    long basePos = sr.BaseStream.Position;
                    sr.DiscardBufferedData();
                    // 現在位置から1kぶん巻き戻す(Vector Chunk取得用)。
                    long pos = Math.Max(0, basePos - 1024);
                    sr.BaseStream.Seek(pos, SeekOrigin.Begin);

                    byte[] buf = new byte[1024];
                    // Up to 1024 raw bytes from that point are read into buf; if fewer remain in
                    // the stream, the rest of buf stays zero.
                    sr.BaseStream.Read(buf, 0, 1024);

                    // The search looks for the trimmed Vector line itself, encoded back with
                    // Encoding.Default, among the raw bytes.
                    byte[] vectorBytes = Encoding.Default.GetBytes(strLine);
                    int vectorIndex = 0;
                    int vectorSeek = -1;
                    // Matching advances vectorIndex one byte at a time and resets it to 0 on a
                    // mismatch. Once every byte of the line has matched, scanning goes on to the
                    // next line feed, and vectorSeek becomes the offset just after it, where the
                    // binary data begins.
                    for (int i = 0; i < buf.Length; i++)
                    {
                        // "Vector"検索処理
                        if (buf[i] == vectorBytes[vectorIndex])
                        {
                            vectorIndex++;

                            if (vectorIndex != vectorBytes.Length)
                            {
                                continue;
                            }

                            byte lf = 0x0A;//改行
                            bool hit = false;
                            // 次の行の先頭までシーク
                            i++;
                            while (i < buf.Length && !hit)
                            {
                                if ((hit = (buf[i++] == lf)))
                                {
                                    vectorSeek = i;//改行文字は破棄するためベースポジションを移動させる（１行分）
                                }
                            }
                            // If no line feed follows the match inside the buffer, the search
                            // continues instead of stopping.
                            if (!hit)
                            {
                                continue;
                            }
                            break;
                        }

                        vectorIndex = 0;
                    }

                    // When the line was not found, the data is taken to start after the first line
                    // feed in the window.
                    if (vectorSeek < 0)
                    {
                        vectorSeek = 0;
                        byte lf = 0x0A;
                        while (buf[vectorSeek++] != lf) { }
                    }

                    // pos becomes the absolute offset of the first binary byte; a window starting
                    // at 3976 with vectorSeek 302 gives 4278.
                    pos += vectorSeek;
                    sr.BaseStream.Seek(pos, SeekOrigin.Begin);
                    int read = sr.BaseStream.Read(dat, 0, bLen);//ここからバイナリ

                    // The stream is set just past the bytes actually read, and the reader's buffer
                    // is dropped, so the next ReadLine resumes with the text after the binary
                    // block.
                    sr.BaseStream.Seek(pos + read, SeekOrigin.Begin);
                    sr.DiscardBufferedData();

                    if (read < bLen)
                    {
                        throw new System.IO.FileLoadException(meshName + " : Can not read Vector chunk.");
                    }

                    // BinaryReader reads little-endian 4-byte floats, three per vertex in x, y, z
                    // order.
                    BinaryReader br = new BinaryReader(new MemoryStream(dat));

                    // A mesh in VertexList mode gets the points appended to its vertex list; any
                    // other mode gets a new VertexArray holding a num-by-3 table, which replaces
                    // any array the mesh had.
                    if (model.mesh.VertexDataSource == Mesh.VertexDataMode.VertexList)
                    {
                        List<float[]> ver = model.mesh.Vertexes;
                        //float[3]
                        {
                            float[] xyz;
                            for (int i = 0; i < num; i++)
                            {
                                xyz = new float[3];
                                xyz[0] = br.ReadSingle();
                                xyz[1] = br.ReadSingle();
                                xyz[2] = br.ReadSingle();
                                ver.Add(xyz);
                            }
                        }
                    }
                    else
                    {
                        VertexArray va = new VertexArray();
                        float[,] xyz = new float[num, 3];
                        for (int i = 0; i < num; i++)
                        {
                            xyz[i, 0] = br.ReadSingle();
                            xyz[i, 1] = br.ReadSingle();
                            xyz[i, 2] = br.ReadSingle();
                        }
                        va.Data = xyz;
                        model.mesh.VertexArray = va;
                    }
                }
                else if (strLine.IndexOf('{') >= 0)
                {
                    blockCount++;
                }
                else if (strLine.IndexOf('}') >= 0)
                {
                    blockCount--;
                    if (blockCount == 0)
                    {
                        break;
                    }
                }

                strLine = sr.ReadLine().Trim();

                strSplit = strLine.Split(' ');

            }

            // ミラーリング処理
            if (mirror != MirrorStatus.None)
            {
                // Mirroring runs once, after every vertex and face of the block is in place;
                // Connect is passed as true and Separate as false.
                model.mesh.Mirror(mirrorAxis, mirror == MirrorStatus.Connect, mirrorDistance);
            }

            return model;
        }

        /// <summary>
        /// Parses one face line into a Primitive and reports its M() number through materialIndex,
        /// which stays at the last slot, the white default, when the line has no M() entry.
        /// Splitting on spaces and both parentheses turns 3 V(0 1 2) M(1) into 3, V, 0, 1, 2, an
        /// empty token, M, 1 and a trailing empty token. The leading count says how many tokens
        /// follow V and COL, and twice that many follow UV.
        /// </summary>
        private static Primitive BuildPrimitive(string line, Material[] materials, Mesh mesh, out int materialIndex)
        {
            int CONST_lastIndex = materials.Length - 1;
            materialIndex = CONST_lastIndex;
            Primitive primitive = new Primitive(mesh);

            string[] split = line.Split(new char[] { ' ', '(', ')' });

            int count = int.Parse(split[0]);
            // The count may not exceed the number of tokens, so it cannot size arrays far beyond
            // what the line holds.
            if (count < 0 || count > split.Length)
            {
                throw new FormatException("Face vertex count is invalid.");
            }
            for (int i = 0; i < split.Length; i++)
            {
                if (split[i] == "V")
                {
                    i++;
                    primitive.vertexIndex = new int[count];
                    int index = 0;
                    // Indices are stored in reverse, so V(0 1 2) gives vertexIndex {2, 1, 0}; the
                    // face writer reverses them again on save.
                    for (int v = count - 1; v >= 0; v--)
                    {
                        primitive.vertexIndex[index++] = int.Parse(split[i + v]);
                    }
                    // Adding count-1 here, plus the loop's own increment, moves i past the last
                    // index and onto the next key.
                    i += count - 1;
                }
                else if (split[i] == "M")
                {
                    // The token after M is the number of a material in the file's Material list.
                    materialIndex = int.Parse(split[++i]);
                }
                else if (split[i] == "UV")
                {
                    i++;
                    primitive.uv = new float[count][];
                    int count2 = count * 2;
                    int index = 0;
                    // UV pairs are read in reverse pair order, and each v is replaced by 1 - v, so
                    // UV(0 0 1 0 1 1) gives uv {(1,0), (1,1), (0,1)}; the save code undoes both
                    // steps.
                    for (int v = count2 - 1; v >= 0; v -= 2)
                    {
                        primitive.uv[index++] = new float[] { float.Parse(split[i + v - 1]), (float)1.0 - float.Parse(split[i + v]) };
                    }
                    i += count2 - 1;
                }
                else if (split[i] == "COL")
                {
                    i++;
                    primitive.vertexColor = new float[count][];
                    //各頂点毎のカラーデータを収めている
                    for (int v = count - 1, index = 0; v >= 0; v--)
                    {
                        primitive.vertexColor[index] = new float[4];
                        // Each color is one unsigned integer: component 0 comes from the low byte
                        // and component 3 from the high byte, each divided by 255, so 4278190335
                        // (0xFF0000FF) gives (1, 0, 0, 1). Colors are also stored in reverse
                        // vertex order.
                        uint tmp = uint.Parse(split[i + v]);
                        primitive.vertexColor[index][0] = (tmp & 255) / 255f;
                        primitive.vertexColor[index][1] = ((tmp & 0xff00) >> 8) / 255f;
                        primitive.vertexColor[index][2] = ((tmp & 0xff0000) >> 16) / 255f;
                        primitive.vertexColor[index][3] = ((tmp & 0xff000000) >> 24) / 255f;
                        index++;
                    }
                    i += count - 1;
                }
            }
            return primitive;
        }

        #endregion

        /// <summary>
        /// Draw 3D mesh.
        /// Do not call directly.
        /// </summary>
        /// <param name="renderingParams"></param>
        public override void Draw(IRenderingParams renderingParams)
        {
            // A model without a mesh draws nothing; otherwise drawing is handed entirely to the
            // mesh.
            if (mesh == null)
            {
                return;
            }

            mesh.Draw(renderingParams);
        }

        /// <summary>
        /// Call display list.
        /// </summary>
        public override void CallList()
        {
            // メッシュが無い場合のエラー対策
            if (mesh == null)
            {
                return;
            }

            // For the two array modes the vertex array is enabled and bound before the display
            // list runs, because the list's draw calls read vertices from it; the plain list mode
            // needs no setup.
            switch (mesh.VertexDataSource)
            {
                case Mesh.VertexDataMode.VertexPointer:
                    mesh.VertexArray.EnableClientState();

                    mesh.VertexArray.SetPointer();
                    base.CallList();

                    mesh.VertexArray.DisableClientState();

                    break;

                case Mesh.VertexDataMode.VertexBuffer:
                    mesh.VertexArray.EnableClientState();

                    // After the list has run, the ArrayBuffer binding is reset to 0 so later
                    // drawing outside this model does not take vertices from this mesh's buffer,
                    // and then the client state is disabled.
                    mesh.VertexArray.SetBuffer();
                    base.CallList();

                    // 以降、バッファを使用しない。
                    GL.BindBuffer(BufferTarget.ArrayBuffer, 0);

                    mesh.VertexArray.DisableClientState();

                    break;

                case Mesh.VertexDataMode.VertexList:
                default:
                    base.CallList();
                    break;
            }
        }

        /// <summary>
        /// The function is for 2D displaying of object.
        /// But 2D not supported now. Do nothing.
        /// </summary>
        /// <param name="renderingParams"></param>
        public override void Draw2D(IRenderingParams renderingParams)
        {
            // Not supported now.
        }


        #region Set property

        /// <summary>
        /// Scale vertexes of mesh with children meshes.
        /// </summary>
        /// <param name="scale_x">Scale of x-axis.</param>
        /// <param name="scale_y">Scale of y-axis.</param>
        /// <param name="scale_z">Scale of z-axis.</param>
        public void ScaleVertexesWithChildren(float scale_x, float scale_y, float scale_z)
        {
            // Scales the vertices of every mesh in the tree by the three factors; the models'
            // positions are left as they are.
            if (mesh != null)
            {
                mesh.ScaleVertexes(scale_x, scale_y, scale_z);
            }

            // Only MeshModel children are visited, and the walk does not go below a child of any
            // other type; every WithChildren method below walks the tree this way.
            for (int i = 0; i < Children.Count; i++)
            {
                MeshModel model = Children[i] as MeshModel;

                if (model != null)
                {
                    ((MeshModel)Children[i]).ScaleVertexesWithChildren(scale_x, scale_y, scale_z);
                }
            }
        }

        /// <summary>
        /// Set show wroldframe with children meshes.
        /// </summary>
        /// <param name="showWireFrame">True to show wireframe.</param>
        /// <param name="lineWidth">Line width of the wireframe.</param>
        /// <param name="useFaseMaterials">True to use face materials of the mesh.</param>
        /// <param name="lighting">True to enable lighting.</param>
        /// <param name="hiddenByFaces">True to let it hidden by faces</param>
        public void SetShowWireFrameWithChildren(bool showWireFrame, float lineWidth, bool useFaseMaterials, bool lighting, bool hiddenByFaces)
        {
            // Stores the line width, material and lighting choices on the mesh, then marks the
            // display list for rebuilding on the next draw so the new mesh flags take effect; the
            // SetShowWireFrame flag is recorded whether or not a mesh exists.
            if (mesh != null)
            {
                mesh.showWireFrame = showWireFrame;

                // Set line width.
                mesh.wireframeUseFaceMaterial = useFaseMaterials;
                mesh.wireframeLighting = lighting;
                mesh.wireframeLineWidth = lineWidth;

                mesh.hiddenByFaces = hiddenByFaces;
                this.RenewDisplayListOnNextDrawing = true;

                // Set flag.
                this.SetShowWireFrame = showWireFrame;
            }
            else
            {
                // Set flag.
                this.SetShowWireFrame = showWireFrame;
            }

            for (int i = 0; i < this.Children.Count; i++)
            {
                MeshModel model = this.Children[i] as MeshModel;

                if (model != null)
                {
                    ((MeshModel)this.Children[i]).SetShowWireFrameWithChildren(showWireFrame, lineWidth, useFaseMaterials, lighting, hiddenByFaces);
                }
            }
        }
        /// <summary>
        /// Set show wroldframe with children meshes.
        /// </summary>
        /// <param name="showWireFrame">True to show wireframe.</param>
        /// <param name="useFaseMaterials">True to use face materials of the mesh.</param>
        /// <param name="lighting">True to enable lighting.</param>
        /// <param name="showFace">True to show faces.</param>
        public void SetShowWireFrameWithChildren(bool showWireFrame, bool useFaseMaterials, bool lighting, bool showFace)
        {
            // Also switches faces on or off, records both flags, and keeps the line width and
            // hiddenByFaces already set on each mesh.
            if (this.mesh != null)
            {
                this.mesh.showWireFrame = showWireFrame;

                this.mesh.wireframeUseFaceMaterial = useFaseMaterials;
                this.mesh.wireframeLighting = lighting;
                this.mesh.showFaces = showFace;
                this.RenewDisplayListOnNextDrawing = true;

                // Set flag.
                this.SetShowWireFrame = showWireFrame;
                this.SetShowFace = showFace;
            }
            else
            {
                // Set flag.
                this.SetShowWireFrame = showWireFrame;
                this.SetShowFace = showFace;
            }

            for (int i = 0; i < this.Children.Count; i++)
            {
                MeshModel model = this.Children[i] as MeshModel;

                if (model != null)
                {
                    ((MeshModel)this.Children[i]).SetShowWireFrameWithChildren(showWireFrame, useFaseMaterials, lighting, showFace);
                }
            }
        }

        /// <summary>
        /// Set show wireframe(not highlight) with children meshes.
        /// </summary>
        /// <param name="showWireFrame">True to show wireframe.</param>
        public void SetShowWireFrameWithChildren(bool showWireFrame)
        {
            // Changes only the wireframe flag, keeping the width, material and lighting settings
            // already on each mesh.
            if (this.mesh != null)
            {
                this.mesh.showWireFrame = showWireFrame;
                this.RenewDisplayListOnNextDrawing = true;

                // Set flag.
                this.SetShowWireFrame = showWireFrame;
            }
            else
            {
                // Set flag.
                this.SetShowWireFrame = showWireFrame;
            }

            for (int i = 0; i < this.Children.Count; i++)
            {
                MeshModel model = this.Children[i] as MeshModel;

                if (model != null)
                {
                    ((MeshModel)this.Children[i]).SetShowWireFrameWithChildren(showWireFrame);
                }
            }
        }

        /// <summary>
        /// Set show faces with children meshes.
        /// </summary>
        /// <param name="showFace">True to show faces.</param>
        /// <param name="shadingModel">Shading model. Flat or Smooth.</param>
        /// <param name="hiddenByFaces">True to let it hidden by faces</param>
        public void SetShowFaceWithChildren(bool showFace, ShadingModel shadingModel, bool hiddenByFaces)
        {
            // Shading model and hiddenByFaces are pushed to every mesh along with the face flag,
            // and each list is marked for rebuilding.
            if (this.mesh != null)
            {
                this.mesh.showFaces = showFace;
                this.mesh.ShadingModel = shadingModel;

                this.mesh.hiddenByFaces = hiddenByFaces;
                this.RenewDisplayListOnNextDrawing = true;

                // Set flag.
                this.SetShowFace = showFace;
            }
            else
            {
                this.SetShowFace = showFace;
            }

            for (int i = 0; i < this.Children.Count; i++)
            {
                MeshModel model = this.Children[i] as MeshModel;

                if (model != null)
                {
                    ((MeshModel)this.Children[i]).SetShowFaceWithChildren(showFace, shadingModel, hiddenByFaces);
                }
            }
        }
        /// <summary>
        /// Set show faces with children meshes.
        /// </summary>
        /// <param name="showFace">True to show faces.</param>
        public void SetShowFaceWithChildren(bool showFace)
        {
            // Changes only the face flag on each mesh and records SetShowFace on every model.
            if (this.mesh != null)
            {
                this.mesh.showFaces = showFace;
                this.RenewDisplayListOnNextDrawing = true;

                // Set flag.
                this.SetShowFace = showFace;
            }
            else
            {
                this.SetShowFace = showFace;
            }

            for (int i = 0; i < this.Children.Count; i++)
            {
                MeshModel model = this.Children[i] as MeshModel;

                if (model != null)
                {
                    ((MeshModel)this.Children[i]).SetShowFaceWithChildren(showFace);
                }
            }
        }

        /// <summary>
        /// Set shading model with children meshes.
        /// Shading model is used for highlighting.
        /// </summary>
        /// <param name="shadingModel">Shading model. Smooth or Flat.</param>
        public void SetShadingModelWithChildren(ShadingModel shadingModel)
        {
            // Only the shading model changes; the SetShowFace and SetShowWireFrame flags are left
            // alone.
            if (this.mesh != null)
            {
                this.mesh.ShadingModel = shadingModel;
                this.RenewDisplayListOnNextDrawing = true;
            }

            for (int i = 0; i < this.Children.Count; i++)
            {
                MeshModel model = this.Children[i] as MeshModel;

                if (model != null)
                {
                    ((MeshModel)this.Children[i]).SetShadingModelWithChildren(shadingModel);
                }
            }
        }

        /// <summary>
        /// Set show vertex normal with children meshes.
        /// </summary>
        /// <param name="showNormals">True to show vertex normals.</param>
        /// <param name="width">Line width of normals.</param>
        /// <param name="lenth">Line lenth of normals</param>
        public void SetShowVertexNormalsWithChildren(bool showNormals, float width, float lenth)
        {
            // Width and length are copied to every mesh in the tree before the rebuild is
            // requested.
            if (this.mesh != null)
            {
                this.mesh.showVertexNormals = showNormals;
                this.mesh.vertexNormalWidth = width;
                this.mesh.vertexNormalLength = lenth;
                this.RenewDisplayListOnNextDrawing = true;
            }

            for (int i = 0; i < this.Children.Count; i++)
            {
                MeshModel model = this.Children[i] as MeshModel;

                if (model != null)
                {
                    ((MeshModel)this.Children[i]).SetShowVertexNormalsWithChildren(showNormals, width, lenth);
                }
            }
        }
        /// <summary>
        /// Set show vertex normal with children meshes.
        /// </summary>
        /// <param name="showNormals">True to show vertex normals.</param>
        public void SetShowVertexNormalsWithChildren(bool showNormals)
        {
            // Changes only the vertex normal flag, keeping each mesh's width and length.
            if (this.mesh != null)
            {
                this.mesh.showVertexNormals = showNormals;
                this.RenewDisplayListOnNextDrawing = true;
            }

            for (int i = 0; i < this.Children.Count; i++)
            {
                MeshModel model = this.Children[i] as MeshModel;

                if (model != null)
                {
                    ((MeshModel)this.Children[i]).SetShowVertexNormalsWithChildren(showNormals);
                }
            }
        }

        /// <summary>
        /// Set show face normal with children meshes.
        /// </summary>
        /// <param name="showNormals">True to show face normals.</param>
        public void SetShowFaceNormalsWithChildren(bool showNormals)
        {
            // Changes only the face normal flag, keeping each mesh's width and length.
            if (this.mesh != null)
            {
                this.mesh.showFaceNormals = showNormals;
                this.RenewDisplayListOnNextDrawing = true;
            }

            for (int i = 0; i < this.Children.Count; i++)
            {
                MeshModel model = this.Children[i] as MeshModel;

                if (model != null)
                {
                    ((MeshModel)this.Children[i]).SetShowFaceNormalsWithChildren(showNormals);
                }
            }
        }
        /// <summary>
        /// Set show face normal with children meshes.
        /// </summary>
        /// <param name="showNormals">True to show face normals.</param>
        /// <param name="width">Line width of normals.</param>
        /// <param name="lenth">Line lenth of normals</param>
        public void SetShowFaceNormalsWithChildren(bool showNormals, float width, float lenth)
        {
            // Width and length are copied to every mesh together with the face normal flag.
            if (this.mesh != null)
            {
                this.mesh.showFaceNormals = showNormals;
                this.mesh.faceNormalWidth = width;
                this.mesh.faceNormalLength = lenth;
                this.RenewDisplayListOnNextDrawing = true;
            }

            for (int i = 0; i < this.Children.Count; i++)
            {
                MeshModel model = this.Children[i] as MeshModel;

                if (model != null)
                {
                    ((MeshModel)this.Children[i]).SetShowFaceNormalsWithChildren(showNormals, width, lenth);
                }
            }
        }

        /// <summary>
        /// Set show vertex with children meshes.
        /// </summary>
        /// <param name="showVertexes">True to show vertex positions.</param>
        /// <param name="pointSize">Size of vertex point.</param>
        /// <param name="useFaseMaterials">True to use face materials of the mesh.</param>
        /// <param name="lighting">True to enable lighting.</param>
        /// <param name="hiddenByFaces">True to let it hidden by faces</param>
        public void SetShowVertexPointsWithChildren(bool showVertexes, float pointSize, bool useFaseMaterials, bool lighting, bool hiddenByFaces)
        {
            // hiddenByFaces is the same mesh field the wireframe and face setters write, so
            // whichever of these calls runs last decides it.
            if (this.mesh != null)
            {
                this.mesh.showVertexPoints = showVertexes;
                this.mesh.pointSize = pointSize;
                this.mesh.vertexPointsUseFaceMaterial = useFaseMaterials;
                this.mesh.vertexPointsLighting = lighting;

                this.mesh.hiddenByFaces = hiddenByFaces;
                this.RenewDisplayListOnNextDrawing = true;
            }

            for (int i = 0; i < this.Children.Count; i++)
            {
                MeshModel model = this.Children[i] as MeshModel;

                if (model != null)
                {
                    ((MeshModel)this.Children[i]).SetShowVertexPointsWithChildren(showVertexes, pointSize, useFaseMaterials, lighting, hiddenByFaces);
                }
            }
        }
        /// <summary>
        /// Set show vertex with children meshes.
        /// </summary>
        /// <param name="showVertexes"></param>
        public void SetShowVertexPointsWithChildren(bool showVertexes)
        {
            // Changes only the point flag, keeping each mesh's point size, materials and lighting.
            if (this.mesh != null)
            {
                this.mesh.showVertexPoints = showVertexes;
                this.RenewDisplayListOnNextDrawing = true;
            }

            for (int i = 0; i < this.Children.Count; i++)
            {
                MeshModel model = this.Children[i] as MeshModel;

                if (model != null)
                {
                    ((MeshModel)this.Children[i]).SetShowVertexPointsWithChildren(showVertexes);
                }
            }
        }

        /// <summary>
        /// Set visibility, shading model, displayListEnabled with children meshes.
        /// It must be call after creating MeshModel if you want to use these set functions from MeshModel.mesh.
        /// </summary>
        /// <param name="visible">True to show model.</param>
        /// <param name="shadingModel">Shading model. Smooth or Flat.</param>
        /// <param name="displayListEnabled"></param>
        public void SetOptionsWithChildren(bool visible, ShadingModel shadingModel, bool displayListEnabled)
        {
            // Unlike the other setters, this sets Visible and DisplayListEnabled on every model,
            // mesh or not, and does not request a display list rebuild.
            this.Visible = visible;
            this.DisplayListEnabled = displayListEnabled;

            if (this.mesh != null)
            {
                this.mesh.ShadingModel = shadingModel;
            }

            for (int i = 0; i < this.Children.Count; i++)
            {
                MeshModel model = this.Children[i] as MeshModel;

                if (model != null)
                {
                    ((MeshModel)this.Children[i]).SetOptionsWithChildren(visible, shadingModel, displayListEnabled);
                }
            }
        }

        /// <summary>
        /// Set material with all child models.
        /// </summary>
        /// <param name="visible"></param>
        /// <param name="materialIndex"></param>
        public void SetMaterialWithChildren(bool visible, int materialIndex)
        {
            // materialIndex is written to every mesh, while visible only sets the
            // SetShowLayerColor flag; neither step checks that the index exists in a mesh's
            // Materials.
            if (this.mesh != null)
            {
                this.mesh.MaterialIndex = materialIndex;
                this.RenewDisplayListOnNextDrawing = true;
                this.SetShowLayerColor = visible;
            }
            else
            {
                this.SetShowLayerColor = visible;
            }

            for (int i = 0; i < this.Children.Count; i++)
            {
                MeshModel model = this.Children[i] as MeshModel;

                if (model != null)
                {
                    ((MeshModel)this.Children[i]).SetMaterialWithChildren(visible, materialIndex);
                }
            }
        }
        /// <summary>
        /// Set material with all child models.
        /// </summary>
        /// <param name="materialIndex"></param>
        public void SetMaterialWithChildren(int materialIndex)
        {
            // Writes the index to every mesh and requests a rebuild, without touching
            // SetShowLayerColor.
            if (this.mesh != null)
            {
                this.mesh.MaterialIndex = materialIndex;
                this.RenewDisplayListOnNextDrawing = true;
            }

            for (int i = 0; i < this.Children.Count; i++)
            {
                MeshModel model = this.Children[i] as MeshModel;

                if (model != null)
                {
                    ((MeshModel)this.Children[i]).SetMaterialWithChildren(materialIndex);
                }
            }
        }

        /// <summary>
        /// Set show contour with children meshes.
        /// </summary>
        /// <param name="visible">True to show contour.</param>
        public void SetShowContourWithChildren(bool visible)
        {
            // With Contour set, a model that is not a drill model takes Visible from the argument
            // and has its list rebuilt, while a drill model changes nothing, not even the flag;
            // without Contour only the flag is recorded. Children are visited in every case.
            if (Contour)
            {
                // ドリル経路モデルは除外
                if (ModelType != Triangulation.RenderingType.RENDERING_DRILL)
                {
                    this.Visible = visible;
                    this.SetShowContour = visible;
                    this.RenewDisplayListOnNextDrawing = true;
                }
            }
            else
            {
                this.SetShowContour = visible;
            }

            for (int i = 0; i < this.Children.Count; i++)
            {
                MeshModel model = this.Children[i] as MeshModel;

                if (model != null)
                {
                    ((MeshModel)this.Children[i]).SetShowContourWithChildren(visible);
                }
            }
        }
        #endregion


        #region Save File
        /// <summary>
        /// 現状はMQOの保存を対象にしている
        /// </summary>
        /// <param name="models"></param>
        /// <param name="fileName"></param>
        /// <param name="scale"></param>
        /// <param name="genTextureImages"></param>
        public static void SaveAsMQOFile(IList<Model> models, string fileName, float scale, bool genTextureImages)
        {
            // Writes the models and everything below them to one MQO text file in
            // Encoding.Default, overwriting any existing file. The path must be rooted, because
            // texture images go beside it in its directory. Output order is header, a fixed Scene
            // block, one Material chunk for every distinct material, then an Object chunk for each
            // non-carrier MeshModel in the order ToModelList returns.
            StreamWriter sw = null;

            if (!Path.IsPathRooted(fileName))
            {
                throw new ArgumentException("Is not a valid file name.", "fileName");
            }

            try
            {
                sw = new StreamWriter(fileName, false, Encoding.Default);
                sw.WriteLine("Metasequoia Document");
                sw.WriteLine("Format Text Ver 1.0");
                sw.WriteLine("");

                //Scene
                sw.WriteLine("Scene {");//ブロック開始
                // The Scene block holds fixed camera and ambient values; nothing from the models
                // goes into it.
                sw.WriteLine("\tpos 0.0000 0.0000 1500.0000");
                sw.WriteLine("\tlookat 0.0000 0.0000 0.0000");
                sw.WriteLine("\thead -0.5236");
                sw.WriteLine("\tpich 0.5236");
                sw.WriteLine("\tortho 0");
                sw.WriteLine("\tzoom2 5.0000");
                sw.WriteLine("\tamb 0.250 0.250 0.250");
                sw.WriteLine("}");//ブロック終了

                //Materialの取得
                List<Material> materials = new List<Material>();
                // Materials from all given models are merged with List.Contains, so a material
                // shared by several meshes is written once, and its position in this list is the
                // number faces refer to in M().
                for (int i = 0; i < models.Count; i++)
                {
                    if (models[i] != null && models[i] is MeshModel)
                    {
                        List<Material> mats = ((MeshModel)models[i]).GetAllMaterials();
                        for (int j = 0; j < mats.Count; j++)
                        {
                            if (!materials.Contains(mats[j]))
                            {
                                materials.Add(mats[j]);
                            }
                        }
                    }
                }

                //Materialの記述を作成
                sw.WriteLine("Material " + materials.Count + " {");
                // Writes the material lines and, when genTextureImages is true, one PNG per
                // distinct texture next to the MQO file.
                MeshModel.Save(sw, materials, fileName, genTextureImages);
                sw.WriteLine("}");

                //モデルの階層を一覧にする
                List<Model> modelList = new List<Model>();
                for (int i = 0; i < models.Count; i++)
                {
                    // Each model's tree is flattened with ToModelList and the lists are joined;
                    // GetDepth values are then used to tell where a subtree ends.
                    List<Model> list = models[i].ToModelList();
                    modelList.AddRange(list);
                }

                //depthの概念を活用し、スタックで集合Object群のあるべき行列を求め、記述する求め方をしている
                Stack<float[]> stack = new Stack<float[]>();
                // stack holds one accumulated transform per open level, starting from identity;
                // depthstack holds the MQO depth to return to when a level closes.
                stack.Push(Matrix.IdentityF);

                Stack<int> depthstack = new Stack<int>();
                depthstack.Push(0);

                // mqoDepth counts only non-carrier ancestors, so the depth written for an object
                // can be lower than its GetDepth; the children of a carrier root are written at
                // depth 0.
                for (int i = 0, depth = 0, nextdepth = 0, mqoDepth = 0, Mnum = 0; i < modelList.Count; i++)
                {
                    string objName = modelList[i].Name;
                    string lowerName = objName.ToLower();
                    depth = modelList[i].GetDepth();
                    // Each model starts from a copy of the transform of the level above; the
                    // object Save applies the model's own position, rotation and scale to that
                    // copy in place, so this model's children inherit the result.
                    stack.Push((float[])stack.Peek().Clone());

                    //マテリアルのアップデート
                    if (modelList[i] != null && modelList[i] is MeshModel && !modelList[i].Carrier)
                    {
                        // Earlier models with the same name, compared case-insensitively, make
                        // this one unique: the second Box is written as Box_2 and the third as
                        // Box_3. Carrier models count toward this even though they are not
                        // written.
                        Mnum = 0;
                        for (int j = 0; j < i; j++)
                        {
                            if (modelList[j].Name.ToLower() == lowerName)
                            {
                                Mnum++;

                            }
                        }

                        if (Mnum > 0)
                        {
                            objName += "_" + (Mnum + 1); //N_2のようになる
                        }

                        //MQO記述の実際の処理がここにつながっている
                        MeshModel.Save(sw, (MeshModel)modelList[i], scale, materials, objName, stack.Peek(), mqoDepth);
                    }

                    // The last model needs no look-ahead at a following depth.
                    if (i == modelList.Count - 1)
                    {
                        break;
                    }//forの継続終了条件

                    nextdepth = modelList[i + 1].GetDepth();

                    // A deeper next model keeps this model's transform on the stack as the base
                    // for its children, and a non-carrier raises the MQO depth by one and pushes
                    // it; a sibling at the same depth pops only this model's own entry.
                    if (nextdepth > depth)
                    {
                        //子階層に潜る場合 - pushる
                        if (!modelList[i].Carrier)
                        {
                            ++mqoDepth;
                        }
                        depthstack.Push(mqoDepth);
                    }
                    else if (nextdepth == depth)
                    {
                        //同階層になる場合 - pushをしない
                        stack.Pop();
                    }
                    else if (nextdepth < depth)
                    {
                        //上の階層に戻る場合 - 現在の階層と戻る階層の差分上のpushを消去し、
                        //一回も入っていない場合のスタックからPeek()すると、単位行列が得られる
                        int up = depth - nextdepth + 1;//現在の階層を＋１して
                        // Going up pops this model's entry plus one per level left, so going from
                        // depth 2 to a next model at depth 0 gives up = 3; mqoDepth ends as the
                        // last value popped from depthstack.
                        for (int j = 0; j < up; j++)
                        {
                            stack.Pop();
                            mqoDepth = depthstack.Pop();
                        }
                    }

                }
            }

            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Copies any collection into an array and writes it through the static SaveAsMQOFile; the
        /// instance itself plays no part.
        /// </summary>
        public void SaveAsMQOFileEx(ICollection<Model> models, string fileName, float scale, bool genTextureImages)
        {
            //このクラスで集約したコレクションをmqoファイルに出力する
            Model[] array = new Model[models.Count];
            models.CopyTo(array, 0);
            SaveAsMQOFile(array, fileName, scale, genTextureImages);
        }

        /// <summary>
        /// Writes this model and its subtree as the only top-level entry.
        /// </summary>
        public void SaveAsMQOFile(string fileName, float scale, bool genTextureImages)
        {
            //このクラスで集約したコレクションをmqoファイルに出力する
            SaveAsMQOFile(new Model[] { this }, fileName, scale, genTextureImages);

        }

        /// <summary>
        /// 与えられたマテリアル情報からMQOファイル記述を行うメソッド
        /// </summary>
        /// <param name="sw"></param>
        /// <param name="mtl"></param>
        /// <param name="matName"></param>
        /// <param name="texturePath"></param>
        private static void Save(StreamWriter sw, Material mtl, string matName, string texturePath, bool genTextureFile, Dictionary<Texture2D, string> dicTexturePath)
        {
            //Materialの詳細情報
            sw.Write("\t{0} col({1} {2} {3} {4}) dif({5}) amb({6}) emi({7}) spc({8}) power({9})", "\"" + matName + "\"",
                    mtl.Color[0], mtl.Color[1], mtl.Color[2], mtl.Color[3], mtl.DiffuseRatio, mtl.AmbientRatio, mtl.EmissionRatio, mtl.SpecularRatio, mtl.shininess);

            //Materialにテクスチャの詳細情報
            if (mtl.texture != null)
            {
                // A material line is written as name, col, dif, amb, emi, spc and power, and the
                // loader finds each value by its key, so this order reads back. Without a texture
                // only the line ending follows; with one, genTextureFile chooses between writing a
                // new PNG at the path picked in the list overload and citing the texture's
                // original image path.
                string tempPath = null;
                if (genTextureFile)
                {
                    //Metasequoiaの標準機能だとbmpになるが、透過情報が保存されないのでpngにしている
                    tempPath = dicTexturePath[mtl.texture];
                    // The line ending is written together with the tex entry, because the material
                    // text before it was written without one.
                    sw.Write(" tex(\"{0}\")\r\n", tempPath);//テクスチャのPath
                    // The texture is read back as 32-bit BGRA pixels into a bitmap and saved as
                    // PNG, overwriting any file already at that path.
                    using (Bitmap outBitmap = mtl.texture.ToBitmap(OpenTK.Graphics.OpenGL.PixelFormat.Bgra, 4, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                    {
                        outBitmap.Save(tempPath, System.Drawing.Imaging.ImageFormat.Png);
                    }
                }
                else
                {
                    //オリジナル画像によるテクスチャ表現の記述
                    if (mtl.texture.OriginalImageFilePath != null)
                    {
                        tempPath = mtl.texture.OriginalImageFilePath;
                        sw.Write(" tex(\"{0}\")\r\n", tempPath);//テクスチャのPath、sw.Write("\r\n")とは重複しない
                    }
                    else
                    {
                        //元画像のパスが無い場合は改行のみ
                        sw.Write("\r\n");
                    }
                }
            }
            else
            {
                //テクスチャ未指定の場合
                sw.Write("\r\n");
            }
        }

        /// <summary>
        /// Writes every material line and returns the names used. A repeated name gets a suffix
        /// counting the earlier copies, so the second material named mat is written as mat_1. Each
        /// distinct texture gets one PNG path in the MQO file's folder, built from the texture's
        /// name.
        /// </summary>
        private static string[] Save(StreamWriter sw, List<Material> mtls, string fileName, bool genTextureFile)
        {
            Dictionary<Texture2D, string> dicTexturePath = new Dictionary<Texture2D,string>();
            string[] outMatNames = new string[mtls.Count];

            for (int i = 0; i < mtls.Count; i++)
            {
                //Materialの名前の重複を防止する
                string[] matnamebuf = outMatNames;
                // matnamebuf is the same array as outMatNames, so the names set through it are the
                // ones returned and written.
                matnamebuf[i] = mtls[i].name;
                int n = 0;
                for (int j = 0; j < i; j++)
                {
                    if (mtls[i].name == mtls[j].name)
                    {
                        n++;
                    }
                }
                if (n > 0)
                {
                    matnamebuf[i] += "_" + n;//３つのマテリアルを持つ場合、[2]が_2になる
                }

                //テクスチャ画像の名前の重複を防止する
                if (mtls[i].texture != null && !dicTexturePath.ContainsKey(mtls[i].texture))
                {
                    string path = Path.GetDirectoryName(fileName) + Path.DirectorySeparatorChar + mtls[i].texture.name;
                    // If the plain name is taken on disk, numbers from 2 upward are tried, so with
                    // wood.png and wood2.png already present the texture gets wood3.png.
                    if (File.Exists(path + ".png"))
                    {
                        int num = 2;
                        while (File.Exists(path + num + ".png"))
                        {
                            num++;
                        }

                        path += num;
                    }

                    path += ".png";
                    dicTexturePath.Add(mtls[i].texture, path);
                }
            }
            //マテリアルを書き出す
            for (int i = 0; i < mtls.Count; i++)
            {
                // Every material goes through the single-material overload with its unique name
                // and the shared texture path map.
                Save(sw, mtls[i], outMatNames[i], fileName, genTextureFile, dicTexturePath);
            }
            return outMatNames;
        }

        /// <summary>
        /// Writes one Object chunk. The translation line is the world position plus the local
        /// offset rotated by the world rotation, times the save scale, and the rotation line holds
        /// the HPB angles of the world rotation times the local rotation. matrix, the caller's
        /// stack top, is extended in place with world position, world rotation, local position,
        /// local rotation and scale in that order, and the vertices are transformed by it.
        /// </summary>
        private static void Save(StreamWriter sw, Model model, float scale, List<Material> materials, string name, float[] matrix, int depth)
        {
            Position position = model.Position;

            float[] pos = Vector.GetAdded(position.PositionWorld, Matrix.GetTransformedCoord(position.PositionLocal, position.RotationMatrixWorld));

            //XYZ
            float sx = scale;
            float sy = scale;
            float sz = scale;
            Vector.Scale(pos, sx, sy, sz);

            //Hおよび B（ワールド軸に対し、回転量からHPBのそれぞれの傾きを求める）
            float[] rot = Matrix.HPBAngleOfRotation(Matrix.GetMultiplied(position.RotationMatrixWorld, position.RotationMatrixLocal));

            float[] scale2 = position.Scale;
            Matrix.Translate(matrix, position.PositionWorld);
            Matrix.Multiply(matrix, position.RotationMatrixWorld);
            Matrix.Translate(matrix, position.PositionLocal);
            Matrix.Multiply(matrix, position.RotationMatrixLocal);
            Matrix.Scale(matrix, scale2);

            //Objectの記述文法
            sw.WriteLine("Object \"" + name.Replace("\n", null) + "\" {");//ブロック開始
            sw.WriteLine("\tdepth " + depth);
            sw.WriteLine("\tscale {0} {1} {2}", scale2[0], scale2[1], scale2[2]);
            sw.WriteLine("\trotation {0} {1} {2}", rot[0], rot[1], rot[2]);
            sw.WriteLine("\ttranslation {0} {1} {2}", pos[0], pos[1], pos[2]);
            // visible is written as 15 or 0; the loader hides a model only on 0.
            sw.WriteLine("\tvisible {0}", model.Visible ? 15 : 0);

            MeshModel mm = model as MeshModel;
            if (mm != null)
            {
                //シェーディング
                if (mm.mesh != null)
                {
                    // Flat is written as 0 and any other shading model as 1, the two values the
                    // loader accepts.
                    sw.WriteLine("\tshading {0}", (mm.mesh.ShadingModel == ShadingModel.Flat) ? 0 : 1);
                }
                //スムージング角度
                if (mm.mesh != null)
                {
                    sw.WriteLine("\tfacet {0}", mm.mesh.SmoothingAngle);
                }

                // Vertices are written before faces, and a MeshModel whose mesh is null still
                // writes empty vertex and face chunks.
                Save(sw, mm.mesh, matrix, scale);

                Save(sw, mm.mesh, materials);
            }
            sw.WriteLine("}");//ブロック終了
        }

        /// <summary>
        /// Each vertex is transformed by the accumulated matrix and then multiplied by the save
        /// scale, so the file holds final positions.
        /// </summary>
        private static void Save(StreamWriter sw, Mesh mesh, float[] matrix, float scale)
        {
            //Vertex

            if (mesh != null && mesh.Vertexes.Count != 0)
            {
                sw.WriteLine("\tvertex " + mesh.Vertexes.Count + " {");//ブロック開始
                for (int i = 0; i < mesh.Vertexes.Count; i++)
                {
                    float[] v = Matrix.GetTransformedCoord(mesh.Vertexes[i], matrix);
                    sw.WriteLine("\t\t {0} {1} {2}", v[0] * scale, v[1] * scale, v[2] * scale);
                }
                sw.WriteLine("\t}");//ブロック終了
            }
            else
            {
                sw.WriteLine("\tvertex 0 {");//ブロック開始
                sw.WriteLine("\t}");//ブロック終了
            }
        }

        /// <summary>
        /// Face material numbers are mapped from the mesh's own Materials list to positions in the
        /// file-wide list with IndexOf; a mesh material missing from that list maps to -1.
        /// </summary>
        private static void Save(StreamWriter sw, Mesh mesh, List<Material> materials)
        {
            //Face

            if (mesh != null && mesh.Primitives != null)
            {
                sw.WriteLine("\tface " + mesh.Primitives.Count + " {");//ブロック開始
                int[] MaterialIndex = new int[mesh.Materials.Count];
                for (int i = 0; i < mesh.Materials.Count; i++)
                {
                    MaterialIndex[i] = materials.IndexOf(mesh.Materials[i]);
                }

                for (int i = 0; i < mesh.Primitives.Count; i++)
                {
                    Primitive prm = mesh.Primitives[i];

                    // Vertex indices are written in reverse, undoing the reversal BuildPrimitive
                    // does on load, so a stored {2, 1, 0} is written as V(0 1 2).
                    switch (prm.vertexIndex.Length)
                    {
                        case 1:
                            sw.Write("\t\t{0} V({1}) M({2})", prm.vertexIndex.Length, prm.vertexIndex[0], MaterialIndex[prm.material]);
                            break;
                        case 2:
                            sw.Write("\t\t{0} V({1} {2}) M({3})", prm.vertexIndex.Length, prm.vertexIndex[1], prm.vertexIndex[0], MaterialIndex[prm.material]);
                            break;
                        case 3:
                            sw.Write("\t\t{0} V({1} {2} {3}) M({4})", prm.vertexIndex.Length, prm.vertexIndex[2], prm.vertexIndex[1], prm.vertexIndex[0], MaterialIndex[prm.material]);
                            break;
                        case 4:
                            sw.Write("\t\t{0} V({1} {2} {3} {4}) M({5})", prm.vertexIndex.Length, prm.vertexIndex[3], prm.vertexIndex[2], prm.vertexIndex[1], prm.vertexIndex[0], MaterialIndex[prm.material]);
                            break;
                    }

                    // UV pairs are written last to first, with v turned back into 1 - v, the
                    // inverse of the load step.
                    if (prm.uv != null) //テクスチャ座標
                    {
                        sw.Write(" UV({0} {1}", prm.uv[prm.uv.Length - 1][0], 1.0f - prm.uv[prm.uv.Length - 1][1]);
                        for (int j = prm.uv.Length - 2; j >= 0; j--)
                        {
                            sw.Write(" {0} {1}", prm.uv[j][0], 1.0f - prm.uv[j][1]);
                        }
                        sw.Write(")");
                    }
                    if (prm.vertexColor != null)//カラー関連
                    {
                        for (int j = prm.vertexColor.Length - 1; j >= 0; j--)
                        {
                            // Colors are packed as on load, component 0 in the low byte up to
                            // component 3 in the high byte, each times 255 and truncated, so (1,
                            // 0, 0, 1) becomes 4278190335; they are written last to first as well.
                            uint tmp = (uint)(prm.vertexColor[j][0] * 255) + ((uint)(prm.vertexColor[j][1] * 255) << 8) + ((uint)(prm.vertexColor[j][2] * 255) << 16) + ((uint)(prm.vertexColor[j][3] * 255) << 24);
                            sw.Write((j == prm.vertexColor.Length - 1 ? " COL(" : " ") + tmp);
                        }
                        sw.Write(")");
                    }

                    sw.Write("\r\n");
                }
                sw.WriteLine("\t}");//ブロック終了
            }
            else
            {
                sw.WriteLine("\tface 0 {");//ブロック開始
                sw.WriteLine("\t}");//ブロック終了
            }
        }
        #endregion Save File


        #region Get list

        /// <summary>
        /// Get material list of this mesh that include children meshes.
        /// </summary>
        /// <returns></returns>
        public List<Material> GetAllMaterials()
        {
            // Collects this mesh's materials first, as they are, then adds each child's materials
            // not already present, compared by reference; children that are not MeshModel are
            // skipped with their subtrees.
            List<Material> mtls = new List<Material>();

            if (this.mesh != null)
            {
                List<Material> mtls2 = this.mesh.Materials;
                if (mtls2 != null)
                {
                    mtls.AddRange(mtls2);
                }
            }
            for (int i = 0; i < this.Children.Count; i++)
            {
                MeshModel model = this.Children[i] as MeshModel;
                if (model != null)
                {
                    List<Material> mtls2 = model.GetAllMaterials();
                    for (int j = 0; j < mtls2.Count; j++)
                    {
                        bool isDuplicated = false;
                        for (int k = 0; k < mtls.Count; k++)
                        {
                            if (mtls2[j] == mtls[k])
                            {
                                isDuplicated = true;
                                break;
                            }
                        }

                        if (!isDuplicated)
                        {
                            mtls.Add(mtls2[j]);
                        }
                    }
                }
            }
            return mtls;
        }

        /// <summary>
        /// Get texture list of this model that include children meshes.
        /// </summary>
        /// <returns></returns>
        public List<Texture2D> GetAllTextures()
        {
            // Textures come from the combined material list and are kept once each, in first-seen
            // order; materials without a texture add nothing.
            List<Material> mtls = this.GetAllMaterials();
            List<Texture2D> texList = new List<Texture2D>();
            foreach (Material material in mtls)
            {
                if (material.texture != null)
                {
                    if (!texList.Contains(material.texture))
                    {
                        texList.Add(material.texture);
                    }
                }
            }
            return texList;
        }

        #endregion


        #region ICloneable
        /// <summary>
        /// Creates a new Object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The mesh is cloned after the base copy, so the clone does not share this model's
            // Mesh object.
            MeshModel clone = (MeshModel)base.Clone();
            if (this.mesh != null)
            {
                clone.mesh = (Mesh)this.mesh.Clone();
            }
            return clone;
        }

        /// <summary>
        /// Creates a new Object that is a copy of the current instance.
        /// </summary>
        /// <param name="cloneChildren"></param>
        /// <returns></returns>
        public override Model Clone(bool cloneChildren)
        {
            MeshModel clone = (MeshModel)base.Clone(cloneChildren);
            if (this.mesh != null)
            {
                clone.mesh = (Mesh)this.mesh.Clone();
            }
            return clone;
        }

        /// <summary>
        /// Creates a new Object that is a copy of the current instance.
        /// </summary>
        /// <param name="cloneChildren"></param>
        /// <param name="cloneMesh"></param>
        /// <returns></returns>
        public Model Clone(bool cloneChildren, bool cloneMesh)
        {
            // With cloneChildren true the base copy is made without cloning children, then each
            // child slot is overwritten with a new clone; MeshModel children go through this same
            // overload, so cloneMesh reaches the whole tree.
            MeshModel clone;
            if (cloneChildren)
            {
                clone = (MeshModel)base.Clone(false);
                for (int i = 0; i < this.Children.Count; i++)
                {
                    MeshModel model = this.Children[i] as MeshModel;
                    if (model != null)
                    {
                        clone.Children[i] = ((MeshModel)this.Children[i]).Clone(cloneChildren, cloneMesh);
                    }
                    else
                    {
                        clone.Children[i] = this.Children[i].Clone(cloneChildren);
                    }
                }
            }
            else
            {
                clone = (MeshModel)base.Clone(cloneChildren);
            }

            if (cloneMesh)
            {
                if (this.mesh != null)
                {
                    clone.mesh = (Mesh)this.mesh.Clone();
                }
            }
            else
            {
                // With cloneMesh false the clone keeps the same Mesh object, so a change to the
                // mesh through either model shows in both.
                clone.mesh = this.mesh;
            }

            return clone;
        }

        #endregion
    }
}
