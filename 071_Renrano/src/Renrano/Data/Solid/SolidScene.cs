/*
 * Renders the 3D view with OpenGL from the data in the parent's DataManager. The constructor
 * builds the context menu and a 60 fps frame controller. When the scene is attached to a rendering
 * control, OnSetToRenderingControl makes the context current, records the driver strings, creates
 * the camera, light, text font and camera animation, sets fixed GL state, and then computes the
 * projection. On each frame, RenderScene draws a gradient background and then the models named by
 * DrawModelManagerList in DrawOrder order, each with its own position, rotation and optional net
 * highlight. It then draws a marker and net name at the picked point, and finally the axis model.
 * On detach, the models are disposed.
 */
using OpenTK.Graphics.OpenGL;
using Renrano.Data.Solid.DrawData;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Renrano.Data.Solid
{
    using DrawData;
    using System.Collections.Generic;
    using Utility.CSharp;
    using Utility.Extension;

    public class SolidScene : Scene
    {
        public ISolidDataCoreInfo _Parent;
        public SolidScene(ISolidDataCoreInfo core)
        {
            _Parent = core;
            InitializeContextMenuStrip();
            // The controller gets a back reference to this scene; the camera animation is added to
            // its background tasks only after the GL context exists.
            fpsController = new FpsController()
            {
                Fps = 60,
                Accuracy = FpstAccuracy.High,
                myscene = this,
            };
            this.FrameController = this.fpsController;
            // The cancel-key state starts out false.
            _IsCancelKeyInput = new StateCondition<bool>(false, null);
        }

        public Camera cam;
        public Light light0;
        public EmptyRenderingParams renderingParams;
        public BitmapGlyphDictionary glyphDictionaly;
        public BitmapGlyphFont textFont;
        public Model pickedModel;
        public double[] pickedObjectCoord;
        public double[] pickedWindowPosition;
        public bool pickChild;    // 選択対象にオブジェクトも含める？
        public TransformMatrixes pickedTransformMatrixes;
        public Point lastPos;
        public Keys modifierKey;
        /// <summary>
        /// The lower color goes on the bottom edge of the background quad and the upper color on
        /// the top edge, and GL interpolates between them.
        /// </summary>
        public Color ColorUpper = Color.AliceBlue;
        public Color ColorLower = Color.SkyBlue;
        public ContextMenuStrip contextMenuStrip;
        public Material pickedModelAABBMaterial = new Material("AABB", Color.LightGreen, 0.6f);
        /// <summary>
        /// -1 means no entry is picked. RenderScene uses this value to index DrawModelManagerList
        /// whenever pickedModel and pickedObjectCoord are both set, so it must hold a valid index
        /// at those times.
        /// </summary>
        public int pickedModelDdtIndex = -1;
        ToolStripMenuItem menuMqoPickChild;
        public List<Model> models = new List<Model>();
        public CameraAnimation CamAnimation;
        public FpsController fpsController;

        private bool _ShowAxis = true;
        /// <summary>
        /// 座標軸を表示するか
        /// </summary>
        public bool ShowAxis
        {
            get
            {
                return this._ShowAxis;
            }
            set
            {
                this._ShowAxis = value;
            }
        }

        /// <summary>
        /// RenderScene applies pad highlighting only while this is true.
        /// </summary>
        private bool _ShowNetHighLight = false;
        /// <summary>
        /// 選択面のハイライト表示をするか
        /// </summary>
        public bool ShowNetHighLight
        {
            get
            {
                return this._ShowNetHighLight;
            }
            set
            {
                this._ShowNetHighLight = value;
            }
        }
        
        /// <summary>
        /// These stay empty until OnSetToRenderingControl reads them from the driver.
        /// </summary>
        public string vender = "";
        public string Renderer = "";
        public string Version = "";
        public string ShadingLanguageVersion = "";
        public string Extensions = "";

        public StateCondition<bool> _IsCancelKeyInput;

        /// <summary>
        /// RenderingControlがSceneを持つ時呼ばれる
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSetToRenderingControl(EventArgs e)
        {
            // The context must be current before any of the GL calls below.
            Context.MakeCurrent();
            renderingParams = new EmptyRenderingParams();

            vender = GL.GetString(StringName.Vendor);
            Renderer = GL.GetString(StringName.Renderer);
            Version = GL.GetString(StringName.Version);
            ShadingLanguageVersion = GL.GetString(StringName.ShadingLanguageVersion);
            Extensions = GL.GetString(StringName.Extensions);



            // The camera sits at (0, 0, 30), looks at the origin and has +Y up; the depth range
            // runs from 1 to 3000.
            cam = new Camera(0, 0, 30,
                0, 0, 0,
                0, 1, 0);
            cam.zFar = 3000;
            cam.zNear = 1;

            cam.SetFovyFromOrthoHeight();

            light0 = new Light(LightName.Light0,
                LightType.DirectionalLight,
                0, 0, 7,
                -0.3f, -0.3f, -1.0f);

            // The glyph dictionary is bound to the control's device context; together with
            // textFont it draws the net name label in RenderScene.
            this.glyphDictionaly = new BitmapGlyphDictionary(Context.HDC);
            this.textFont = new BitmapGlyphFont(this.RenderingControl.Font, AntiAliasFormat.None, Color.Empty);

            this.CamAnimation = new CameraAnimation(this);
            // Registering the animation with the frame controller's background tasks lets it be
            // driven along with the frame timing.
            this.fpsController.BackgroundTasks.Add(this.CamAnimation);

            GL.Enable(EnableCap.DepthTest);
            // Lequal lets a fragment at exactly the stored depth pass, so surfaces drawn later at
            // the same depth still appear.
            GL.DepthFunc(DepthFunction.Lequal);
            GL.Hint(HintTarget.PerspectiveCorrectionHint, HintMode.Nicest);
            GL.Hint(HintTarget.LineSmoothHint, HintMode.Nicest);
            GL.Hint(HintTarget.PolygonSmoothHint, HintMode.Nicest);
            //Vendorによってはカリングをしてくれないので一応毎回設定しておく(Radeon HD 4782M)。          
            GL.Enable(EnableCap.CullFace);
            // Back faces are culled; models therefore need consistent front-facing winding or they
            // disappear.
            GL.CullFace(CullFaceMode.Back);
            //ブレンド
            GL.Enable(EnableCap.Blend);
            // Standard alpha blending: each source is weighted by its alpha and the destination by
            // one minus that alpha.
            GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);

            // A local viewer computes specular highlights from the true eye position. Separate
            // specular color adds the specular term after texturing.
            GL.LightModel(LightModelParameter.LightModelLocalViewer, 1);
            GL.LightModel(LightModelParameter.LightModelColorControl, (int)LightModelColorControl.SeparateSpecularColor);
            
            // Called last because the projection needs the camera created above and the current
            // control size.
            SetProjection();
        }

        /// <summary>
        /// 射影変換を行う
        /// </summary>
        public void SetProjection()
        {
            // The caller's matrix mode is saved here and restored at the end, so the function
            // leaves the mode unchanged.
            MatrixMode prevMatrixMode = glp.CurrentMatrixMode;
            GL.MatrixMode(MatrixMode.Projection);
            GL.LoadIdentity();

            // The viewport covers the whole client area, and the aspect ratio is taken from the
            // same size so the image is not stretched.
            GL.Viewport(0, 0, RenderingControl.ClientRectangle.Width, RenderingControl.ClientRectangle.Height);
            cam.SetAspect(RenderingControl.ClientSize);

            cam.ApplyProjection();
            GL.MatrixMode(prevMatrixMode);
        }

        /// <summary>
        /// コンテキストメニューの初期化
        /// </summary>
        private void InitializeContextMenuStrip()
        {
            // The menu holds one check item whose state is copied into pickChild on each click.
            contextMenuStrip = new ContextMenuStrip();

            menuMqoPickChild = new ToolStripMenuItem("Select the object");
            menuMqoPickChild.Checked = false;
            menuMqoPickChild.CheckOnClick = true;
            menuMqoPickChild.Click += new EventHandler(menuMqoPickChild_OnClick);

            contextMenuStrip.Items.Add(menuMqoPickChild);
        }

        /// <summary>
        /// RenderingControlからSceneを解放
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreRemovedFromRenderingControl(EventArgs e)
        {
            // Puts the lighting color control back to single color, undoing the separate specular
            // setting made on attach.
            GL.LightModel(LightModelParameter.LightModelColorControl, (int)LightModelColorControl.SingleColor);

            // allocate した model の解放
            foreach (var model in this._Parent.DataManager.ModelList)
            {
                model.Dispose();
            }
            this._Parent.DataManager.AxisModel.Dispose();
        }

        /// <summary>
        /// RenderingControlで呼ばれ、アプリケーションが提供する
        /// シーン描画処理を呼び出す
        /// </summary>
        protected override void RenderScene()
        {
            // エラーチェック
            ErrorCode errorcheck = GL.GetError();
            // Any GL error left over from earlier work aborts the frame with an exception before
            // anything is drawn.
            if (errorcheck != ErrorCode.NoError)
            {
                throw new Exception(errorcheck.ToString());
            }

            #region 描画（寄与しない部分）

            // Both matrices are set to identity so the quad from -1 to 1 fills the viewport
            // exactly. Lighting and depth testing are off so the quad stays flat and does not
            // occlude the models. Depth testing is turned back on after the quad, and lighting is
            // turned back on before the models are drawn.
            MatrixMode prevMatrixMode = MatrixMode.Modelview;
            GL.MatrixMode(prevMatrixMode);
            
            GL.PushMatrix();
            GL.LoadIdentity();
            GL.MatrixMode(MatrixMode.Projection);
            GL.PushMatrix();
            GL.LoadIdentity();
            GL.Disable(EnableCap.Lighting);
            GL.Disable(EnableCap.DepthTest);
            GL.Begin(BeginMode.Quads);
            GL.Color3(this.ColorLower);
            GL.Vertex3(-1.0f, -1.0f, 0.0f);
            GL.Vertex3(1.0f, -1.0f, 0.0f);
            GL.Color3(this.ColorUpper);
            GL.Vertex3(1.0f, 1.0f, 0.0f);
            GL.Vertex3(-1.0f, 1.0f, 0.0f);
            GL.End();
            GL.Enable(EnableCap.DepthTest);
            GL.MatrixMode(MatrixMode.Projection);
            GL.PopMatrix();
            GL.MatrixMode(MatrixMode.Modelview);
            GL.PopMatrix();
            #endregion

            // Only depth is cleared, because the background quad has already covered every color
            // pixel.
            GL.Clear(ClearBufferMask.DepthBufferBit);

            GL.MatrixMode(MatrixMode.Modelview);
            // The view is rebuilt from identity each frame, so no transform carries over from the
            // previous frame.
            GL.LoadIdentity();

            cam.ApplyView();
            GL.Enable(EnableCap.Lighting);

            light0.ON();

            // Slot i draws the entry whose DrawOrder equals i. For example, entries with DrawOrder
            // 2, 0, 1 are drawn as the second, third, then first entry. An entry whose DrawOrder
            // is outside 0 to Count-1 is never drawn, and when two entries share a DrawOrder, Find
            // returns only the first. Each slot scans the whole list.
            for (int i = 0; i < this._Parent.DataManager.DrawModelManagerList.Count; i++)//本当に全部描画するとき
            {
                bool NetHighlight = false;

                DrawModelManager drawModelManger = this._Parent.DataManager.DrawModelManagerList.Find(a=>a.DrawOrder == i);
                if (drawModelManger != null)
                {
                    // ModelListIndex must be a valid index into ModelList, or this line throws.
                    MeshModel model = this._Parent.DataManager.ModelList[drawModelManger.ModelListIndex];
                    // Highlighting applies only when the scene flag is on, the model is a pad, and
                    // the entry is flagged. Material 1 or 0 is chosen from SetShowLayerColor.
                    if (this.ShowNetHighLight)//ネットハイライト
                    {
                        //Padのみ
                        if (model.ModelType == Triangulation.RenderingType.RENDERING_PAD && drawModelManger.NetHighLight)
                        {
                            if (model.SetShowLayerColor)
                            {
                                model.SetMaterialWithChildren(1);//レイヤー色Tmap
                            }
                            else
                            {
                                model.SetMaterialWithChildren(0);//緑Tmap
                            }
                            NetHighlight = true;
                        }
                    }

                    // Several entries can point at the same model, so the position is overwritten
                    // for each entry just before it is drawn.
                    model.Position.PositionLocal = drawModelManger.DrawPosition;

                    if (drawModelManger.DrawAngle != 0)
                    {
                        // Rotates about the model's base position around Z by DrawAngle, draws,
                        // then rotates back by the same angle. For example, +90 and then -90
                        // leaves the stored orientation unchanged for the next entry.
                        model.Position.RotationOriginLocal = model.baseposition;

                        model.Position.RotateOnLocal(drawModelManger.DrawAngle, 0, 0, 1);
                        model.DrawScene(this.renderingParams);
                        model.Position.RotateOnLocal(-drawModelManger.DrawAngle, 0, 0, 1);
                    }
                    else
                    {
                        model.DrawScene(this.renderingParams);
                    }
                    if (NetHighlight)
                    {
                        // Resets the highlighted model to material 2 after drawing, so the next
                        // entry that uses the same model is not shown highlighted.
                        model.SetMaterialWithChildren(2);
                    }
                }
                // Checked after every slot, including slots where no entry matched.
                errorcheck = GL.GetError();
                if (errorcheck != ErrorCode.NoError)
                {
                    throw new Exception(errorcheck.ToString());
                }
            }

            // float.MaxValue marks the distance as not yet recorded; it is filled once from the
            // camera's current distance.
            if (cam.LastDistance == float.MaxValue)
                cam.LastDistance = cam.GetDistanceFromCenter();

            #region 選択された後の座標で+マークと選択した場所の色を表示する
            // Draws inside the picked model's transform so the point coordinates are in that
            // model's local space.
            if (pickedModel != null && pickedObjectCoord != null)
            {
                GL.PushMatrix();
                pickedModel.ApplyPosition(true);

                // Line and lighting state are saved here and restored by the matching PopAttrib.
                GL.PushAttrib(AttribMask.LineBit | AttribMask.LightingBit);

                GL.Disable(EnableCap.Lighting);
                GL.LineWidth(2.0f);
                this.pickedModelAABBMaterial.Apply();
                // With depth testing off, the marker and label stay visible even behind geometry.
                GL.Disable(EnableCap.DepthTest);

                GL.PointSize(5);
                GL.Color4(1.0f, 0.0f, 0.0f, 1.0f);
                GL.Begin(BeginMode.Points);
                GL.Vertex3(pickedObjectCoord);
                GL.End();

                GL.Color4(1.0f, 1.0f, 1.0f, 1.0f);
                GL.RasterPos3(pickedObjectCoord);
                // A zero-size bitmap with xmove 15 only moves the raster position 15 pixels right,
                // so the text starts beside the red point.
                GL.Bitmap(0, 0, 0, 0, /*xmove*/15.0f, 0, (byte[])null);

                string s = this._Parent.DataManager.DrawModelManagerList[this.pickedModelDdtIndex].NetName;
                // Dummy or empty net names are replaced by an empty label.
                this.glyphDictionaly.DrawText(s.IsDummyNetOrEmptyNet() ? string.Empty : s, this.textFont);
                GL.Enable(EnableCap.DepthTest);

                GL.PopAttrib();
                GL.PopMatrix();
            }
            #endregion

            // The axis model is drawn last, with lighting off; point and lighting state are
            // restored afterwards.
            GL.PushMatrix();
            GL.PushAttrib(AttribMask.PointBit | AttribMask.LightingBit);

            GL.Disable(EnableCap.Lighting);

            this._Parent.DataManager.AxisModel.DrawScene(renderingParams);
            errorcheck = GL.GetError();
            if (errorcheck != ErrorCode.NoError)
            { 
                throw new Exception(errorcheck.ToString()); 
            }

            GL.PopAttrib();
            GL.PopMatrix();

            // Blocks until all queued GL commands have completed.
            GL.Finish();
        }

        /// <summary>
        /// 画面のリサイズ時に呼ばれる
        /// リサイズされた場合に射影行列を更新
        /// </summary>
        public override void OnClientSizeChanged()
        {
            // Recomputes the viewport, aspect ratio and projection for the new client size.
            SetProjection();
        }

        /// <summary>
        /// MQOファイルを開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void menuMqoOpen_Click(object sender, EventArgs e)
        {
            #region ダイアログ　プロパティ
            // The loaded model is only appended to ModelList. No draw entry is created for it, so
            // RenderScene draws it only if an entry refers to its index.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Open MQO File";
            ofd.Filter = "MQO (*.mqo)|*.mqo";
            #endregion

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    MeshModel model = new MeshModel(ofd.FileName, Path.GetFileNameWithoutExtension(ofd.FileName), 1, true, new MeshModel.MQOLoadingParams());
                    this._Parent.DataManager.ModelList.Add(model);

                    RenderingControl.Invalidate();
                }
                catch (Exception ex)
                {
                    string errMsg = ex.Message;
                    // The inner exception's message, when present, is appended on a new line.
                    if (ex.InnerException != null) errMsg += System.Environment.NewLine + ex.InnerException.Message;

                    MessageBox.Show(errMsg);
                }
            }
        }
        
        /// <summary>
        /// MQOファイルを保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void menuMqoSave_Click(object sender, EventArgs e)
        {
            // ドキュメントの保存
            this._Parent.DataManager.ModelList[0].SaveAsMQOFileEx(this._Parent.DataManager.ModelList as ICollection<Model>,
                                                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + @"\TestMQO.mqo",
                                                    1, true);
        }

        /// <summary>
        /// 当たり判定の調整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void menuMqoPickChild_OnClick(object sender, EventArgs e)
        {
            // Copies the item's current checked state into the pick flag.
            pickChild = menuMqoPickChild.Checked;
        }
    }
}
