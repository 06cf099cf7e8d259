/*
 * Turns the loaded PCB data into 3D mesh models for the solid view. Execute accepts exactly two
 * arguments, converts them with ParameterConverter, and creates a SolidModelBuilder. Its Build
 * method then runs fixed steps in order: drills, pads and vias, routes and teardrops, conductors,
 * footprints, board faces and sides, dummy holes, solder surfaces, assembly areas, and finally the
 * axis and view fit. Each step adds MeshModels to the data manager's ModelList and adds
 * DrawModelManager entries whose ModelListIndex points either at the model just added or, for
 * repeated pad shapes, at an earlier one. All entries take their DrawOrder from one counter shared
 * by every step. Layer heights come from a BoardManager prepared in the builder's constructor.
 */
using Renrano.Command.Solid.CommandMode;
using Renrano.Command.Solid.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using static Renrano.Data.Serialize.Config.AbstractConfig;
using Renrano.Data.Solid;
using Renrano.Data.Solid.DrawData;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;

/// <summary>
/// PCBデータから立体モデルを作成します。
/// </summary>
internal sealed partial class SolidRenderCommand : OperationCommand
{
    /// <summary>
    /// 用途制限用情報を取得します
    /// </summary>
    public override LimitStateType LimitLevel
    {
        get
        {
            // Returns a fixed value that depends on neither the window nor the arguments.
            return LimitStateType.ViewerLimit;
        }
    }

    #region IOperationCommand メンバ
    /// <summary>
    /// コマンドを実行します。
    /// </summary>
    /// <param name="window">ウィンドウ</param>
    /// <param name="anal">コマンドアナライザー</param>
    /// <param name="mgr">詳細コマンドモードマネージャ</param>
    /// <returns>終了状態</returns>
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //引数の個数を取得
        int argLength = anal.Parameters.Count;

        //2個の処理
        if (argLength == 2)
        {
            // Both out values are filled by ConvertArgs and are read only when it returns true.
            string lpResult1;
            SolidRenderingType type;
            //引数の型チェック
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out lpResult1, out type))
            {
                // RenderSolid builds everything synchronously and always reports Success. A failed
                // conversion, or any argument count other than two, returns Failure before any
                // model list is touched.
                return RenderSolid(window, lpResult1, type, mgr);
            }
            else
            {
                // Conversion failed, so no builder is created and the window's model lists stay
                // unchanged.
                return OperationResult.Failure;
            }
        }
        //その他
        else
        {
            // Covers zero, one and three or more arguments alike.
            return OperationResult.Failure;
        }
    }

    /// <summary>
    /// 補正を有効にしてコマンドを実行します。
    /// </summary>
    /// <param name="window">ウィンドウ</param>
    /// <param name="anal">コマンドアナライザー</param>
    /// <param name="mgr">詳細コマンドモードマネージャ</param>
    /// <returns>終了状態</returns>
    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //引数の個数を取得
        int argLength = anal.Parameters.Count;
        //2個の処理
        if (argLength == 2)
        {
            // Converted the same way as in Execute, so both entry points accept the same argument
            // forms.
            string lpResult1;
            SolidRenderingType type;
            //引数の型チェック
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out lpResult1, out type))
            {
                // Nothing is built here directly. The converted string and rendering type are
                // handed to the RenderingPCBDocument command, and true only means that the two
                // arguments converted.
                window.CommandManager.Commands.RenderingPCBDocument.Exucecute(lpResult1, type);
                return true;
            }
            else
            {
                return false;
            }
        }
        //その他
        else
        {
            // Any argument count other than two is rejected, matching Execute.
            return false;
        }
    }

    /// <summary>
    /// 処理を実行します。
    /// </summary>
    /// <param name="window">ウィンドウ</param>
    /// <param name="property">プロパティ</param>
    /// <param name="type">SolidRenderingType</param>
    /// <param name="mgr">DetailCommandModeManager</param>
    /// <returns>処理結果</returns>
    public OperationResult RenderSolid(ISolidDataCore window, string property, SolidRenderingType type, DetailCommandModeManager mgr)
    {
        // Called with the current WPF Application before the builder exists, so it runs before any
        // model is added to the lists.
        Application_.DoEvents(Application.Current);
        // The builder is used once. Its constructor captures the PCB data, the simple-mode setting
        // and the layer heights, and Build appends models to the window's DataManager. The
        // property argument is not passed on and has no effect on the result.
        new SolidModelBuilder(window, type).Build();
        return OperationResult.Success;
    }

    /// <summary>
    /// 履歴登録の対象かを取得します。
    /// </summary>
    /// <param name="window">ウィンドウ</param>
    /// <param name="anal">コマンドアナライザー</param>
    /// <param name="mgr">詳細コマンドモードマネージャ</param>
    /// <returns>登録種別</returns>
    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the argument count decides. Two parameters register a history entry even when
        // conversion would later fail in Execute.
        if (anal.Parameters.Count == 2)
        {
            return CommandEntryType.Entry;
        }
        return CommandEntryType.None;
    }

    /// <summary>
    /// コマンド名を取得します。
    /// </summary>
    /// <returns>コマンド名</returns>
    public override string ToString()
    {
        // The display name comes from the text resource table rather than a literal.
        return TextResources.Lookup(31905);
    }

    /// <summary>
    /// コマンドが実行可能かを取得します。
    /// </summary>
    /// <param name="window">ウィンドウ</param>
    /// <param name="anal">コマンドアナライザー</param>
    /// <param name="mgr">詳細コマンドモードマネージャ</param>
    /// <returns>実行可能な場合はtrue</returns>
    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Always enabled. Any usage limit comes from LimitLevel.
        return true;
    }
    #endregion

    #region SolidModelBuilder
    /// <summary>
    /// 立体モデルを作成します。
    /// </summary>
    private partial class SolidModelBuilder
    {
        /// <summary>
        /// Window whose DataManager receives every ModelList and DrawModelManagerList addition made
        /// by this builder.
        /// </summary>
        ISolidDataCore mainWindow;
        IPCBDataCoreInfo pcbData;
        /// <summary>
        /// Rendering type supplied by the caller. IDF changes where the board height comes from and
        /// which footprint path runs.
        /// </summary>
        private SolidRenderingType SolidRenderingType;
        /// <summary>
        /// Read once from PCBDrawSettingConfig at construction. When true, Build skips the teardrop
        /// step.
        /// </summary>
        private bool IsSolidSimpleMode;
        /// <summary>
        /// Electrical physical layers. They are enumerated in the constructor, in CreatePadModels
        /// and in CreateRouteModels, and their numbers key the per-layer pad triangulations.
        /// </summary>
        IEnumerable<AbstractPhysicalLayer> physicalLayers;
        /// <summary>
        /// Supplies layer heights, thicknesses, colors and materials. Its inner positions are
        /// filled in the constructor, before any step reads them.
        /// </summary>
        BoardManager boardManager;
        /// <summary>
        /// Shared counter that starts at 0. Every DrawModelManager takes the current value and then
        /// increments it, so the draw order of all entries follows the order in which Build calls
        /// the steps.
        /// </summary>
        int drawOrder;

        // Methods
        public SolidModelBuilder(ISolidDataCore window, SolidRenderingType type)
        {
            mainWindow = window;
            pcbData = mainWindow.DataManager.PcbDataCore;
            SolidRenderingType = type;
            IsSolidSimpleMode = PCBDrawSettingConfig.IsSolidSimpleMode;
            physicalLayers = pcbData.Environment.LayerSetting.ElectricalPhysicalLayers;
            // In IDF mode the board height comes from the IDF draw parameters as is. Otherwise the
            // PCB board thickness is converted from design units to millimetres with Du2Mm.
            if (SolidRenderingType == SolidRenderingType.IDF)
            {
                boardManager = new BoardManager((float)mainWindow.DataManager.IdfDrawParameter.BoardHeight, SolidRenderingType);
            }
            else
            {
                boardManager = new BoardManager((float)UnitConverterD.Du2Mm(pcbData.Environment.LayerSetting.BoardThickness), SolidRenderingType);
            }

            //Layer位置を予め取得しておく
            boardManager.MakeInnerPosition(physicalLayers);
        }

        /// <summary>
        /// 立体モデルを作成します。
        /// </summary>
        public void Build()
        {
            // ProgressNavigator（進捗表示用）
            using (ProgressNavigator.IClient client = ProgressNavigator.CreateNavigator())
            using (ProgressNavigator.ISubClient subclient = client.CreateSubNavigator(1, 11))
            {
                // There are eleven IncStep calls in total, one before the first step and one after
                // each later stage.
                subclient.IncStep();

                //1.穴情報を作る
                List<PadDrill> padDrills = CreatePadDrills();

                subclient.IncStep();

                //2.パッド＋ビア情報を作る
                MeshModel padModels;
                Dictionary<int, Triangulation> inPadViews;
                // padModels receives the first pad model created, or null if none. inPadViews
                // receives one triangulation per physical layer number, filled with pad outlines.
                CreatePadModels(padDrills, out padModels, out inPadViews);

                subclient.IncStep();

                //3.配線を作る
                CreateRouteModels(inPadViews);
                // Teardrops are only modelled when simple mode is off. Routes are always modelled.
                if (!IsSolidSimpleMode)
                {
                    CreateTearDropModels();
                }

                subclient.IncStep();

                // Runs after routes and teardrops. Its result is only passed on to
                // CreateBoardModels, where it can set the fit box.
                MeshModel conductorModels = CreateConductorModels();

                subclient.IncStep();

                //4.部品を作る
                MeshModel footPrintModels = CreateFootPrintModels();

                subclient.IncStep();

                //5.基板を作る
                CorrectBoardLine boardLine = new CorrectBoardLine(pcbData);
                // Arcs are turned into segments and the solid flag is set before the outline is
                // requested, so the outline is built from straight path vertices.
                boardLine.SetIsArc2Segments(true);
                boardLine.SetIsFromSolid(true);
                // The closed outline, a single path plus a list of paths, is computed once and
                // shared by the board step and the solder step.
                Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>> t = boardLine.GetClosedBoardOutLineAsPathVertex();
                // The pad, conductor and footprint models are passed only so the view fit box has
                // a fallback when the board outline produces no face.
                CreateBoardModels(padModels, conductorModels, footPrintModels, t);

                subclient.IncStep();

                //6.ダミーホールを作る
                CreateDummyHoleModels();

                subclient.IncStep();

                //7.ソルダーをつくる
                CreateSolderModels(t);

                subclient.IncStep();

                //8.AssemblyAreaを作る
                CreateAssemblyAreaModels();

                subclient.IncStep();

                //9.軸を追加する
                ShowAxis();

                subclient.IncStep();
            }
        }

        /// <summary>
        /// 軸を表示して画面をフィットします。
        /// </summary>
        void ShowAxis()
        {
            SolidDataManager tManager = mainWindow.DataManager;
            // The work model is cleared before the axis is created.
            tManager.ClearWorkModel();
            // Axis origin at 0,0,0. After creating it, the axis is made visible, the view is
            // fitted and the window is refreshed, in that order.
            mainWindow.CommandManager.Commands.MakeAxis.Exucecute(0, 0, 0, 2);
            //軸を見えるにする
            mainWindow.CommandManager.Commands.ViewAxis.Exucecute();
            //フィット実行
            mainWindow.CommandManager.Commands.ViewFit.Exucecute();
            mainWindow.CommandManager.Commands.Refresh.Exucecute();
        }

        /// <summary>
        /// AssemblyAreaのモデルを作成します。
        /// </summary>
        void CreateAssemblyAreaModels()
        {
            // One parent model collects every assembly-area shape from both sides. It is added to
            // the lists even when it has no children.
            MeshModel v = new MeshModel()
            {
                Name = TextResources.Lookup(31930),
                ModelType = Triangulation.RenderingType.RENDERING_SILK,
                baseposition = new float[3]
            };

            //表面に表示しているもの
            if (pcbData.DataManager.Objects.LayerObjects.ContainsKey(1)
                && pcbData.DataManager.Objects.LayerObjects[1].ContainsKey(TextResources.Lookup(31930)))
            {
                foreach (AbstractData vt in pcbData.DataManager.Objects.LayerObjects[1][TextResources.Lookup(31930)])
                {
                    // Top shapes sit at the top silk height with the bottom flag false.
                    AddAssemblyAreaData(v, vt, boardManager.pos_silk_top, false);
                }
            }
            //裏面に表示しているもの
            if (pcbData.DataManager.Objects.LayerObjects.ContainsKey(255)
                && pcbData.DataManager.Objects.LayerObjects[255].ContainsKey(TextResources.Lookup(31930)))
            {
                foreach (AbstractData vt in pcbData.DataManager.Objects.LayerObjects[255][TextResources.Lookup(31930)])
                {
                    // Bottom shapes use the bottom silk height with the bottom flag true, which is
                    // passed through to Divide2TriangleExx.
                    AddAssemblyAreaData(v, vt, boardManager.pos_silk_bottom, true);
                }
            }

            mainWindow.DataManager.ModelList.Add(v);
            // ModelListIndex is Count - 1 read right after the Add, so the entry points at v. The
            // Add must come first.
            mainWindow.DataManager.DrawModelManagerList.Add(
                new DrawModelManager()
                {
                    ModelType = Triangulation.RenderingType.RENDERING_SILK,
                    DrawOrder = drawOrder++,
                    ModelListIndex = mainWindow.DataManager.ModelList.Count - 1,
                    DrawPosition = new float[3]
                });
        }

        void AddAssemblyAreaData(MeshModel x, AbstractData y, float @as, bool by)
        {
            // Text is checked first by ItemType, so text items never reach the shape checks below.
            if (y.ItemType == PCBItemType.Text || y.ItemType == PCBItemType.AttributeText)
            {
                AddAssemblyAreaText(x, y, @as, by);
            }
            else if (y is Rectangle)
            {
                AddAssemblyAreaRectangle(x, y, @as, by);
            }
            else if (y is AbstractDimension)
            {
            }
            else if (y is Polygon)
            {
                AddAssemblyAreaPolygon(x, y, @as, by);
            }
            else if (!(y is Cutout))
            {
                AddAssemblyAreaVectors(x, y, @as, by);
            }
        }

        void AddAssemblyAreaVectors(MeshModel x, AbstractData y, float @as, bool by)
        {
            Triangulation tg = new Triangulation(SolidRenderingType, Triangulation.RenderingType.RENDERING_SILK);
            // Vectors are added in the order given. After each circle, MakeContour closes the
            // current loop at the silk height, so a circle forms its own outline separate from the
            // line vectors around it.
            foreach (AbstractVector vt in y.GetClearanceVectors(y.SharedLayer))
            {
                tg.AddLine(vt, y.ID);
                if (vt is VectorCircle)
                {
                    tg.MakeContour(@as);
                }
            }
            // The final MakeContour closes whatever lines remain after the last circle.
            tg.MakeContour(@as);
            uint u = pcbData.Environment.LayerSetting.GetColor(y);
            // The item's layer color becomes the material. The mesh is THICKNESS_SILK thick at
            // height @as, and by marks the bottom side.
            MeshModel tri = tg.Divide2TriangleExx(boardManager.Color_silk, boardManager.MakeLayerMaterial(u),
                boardManager.Color_Penetration, boardManager.Color_Contour, @as, false, boardManager.THICKNESS_SILK, by);
            // Divide2TriangleExx can return null, in which case nothing is added for this item.
            if (tri != null)
            {
                tri.ModelType = Triangulation.RenderingType.RENDERING_SILK;
                tri.LayerNo = y.SharedLayer;
                x.Children.Add(tri);
            }
        }

        void AddAssemblyAreaRectangle(MeshModel x, AbstractData y, float @as, bool by)
        {
            Triangulation t = new Triangulation(SolidRenderingType, Triangulation.RenderingType.RENDERING_SILK);
            // Each rectangle edge becomes a separate Line with the rectangle's line type,
            // thickness and layer, so edges get their stroke width before they are triangulated.
            Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment[] ts = (y as Rectangle).GetLineSegments();
            foreach (Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment l in ts)
            {
                Line st = new Line(l.P1.X, l.P1.Y, l.P2.X, l.P2.Y, y.SharedLineType, y.SharedLineThickness, y.SharedLayer, "");

                //分割線を入れる
                foreach (Vectors vs in st.GetClosedClearanceVectors(y.SharedLayer, 0L))
                {
                    foreach (AbstractVector vt in vs)
                    {
                        t.AddLine(vt, y.ID);
                        if (vt is VectorCircle)
                        {
                            t.MakeContour(@as);
                        }
                    }
                    t.MakeContour(@as);
                    // The color is read again for every outline. It only depends on the rectangle
                    // y, so every edge gets the same material.
                    uint color = pcbData.Environment.LayerSetting.GetColor(y);
                    MeshModel tri = t.Divide2TriangleExx(
                        boardManager.Color_silk, boardManager.MakeLayerMaterial(color)
                        , boardManager.Color_Penetration, boardManager.Color_Contour, @as, false, boardManager.THICKNESS_SILK, by);
                    if (tri != null)
                    {
                        tri.ModelType = Triangulation.RenderingType.RENDERING_SILK;
                        tri.LayerNo = y.SharedLayer;
                        x.Children.Add(tri);
                    }
                }
            }
        }

        /// <summary>
        /// ソルダーのモデルを作成します。
        /// </summary>
        /// <param name="x">基板外形</param>
        void CreateSolderModels(Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>> x)
        {
            // Parent model for both solder surfaces. It is added to the lists even when neither
            // surface could be built.
            MeshModel y = new MeshModel()
            {
                Name = TextResources.Lookup(31893),
                ModelType = Triangulation.RenderingType.RENDERING_RESIST,
                baseposition = new float[3]
            };

            // The top solder surface uses the same board outline as the board faces, at the top
            // solder height.
            MeshModel solderModel = CreateSolderMesh(x, boardManager.pos_solder_top);
            if (solderModel != null)
            {
                y.Children.Add(solderModel);
            }
            MeshModel m = CreateSolderMesh(x, boardManager.pos_solder_bottom);
            if (m != null)
            {
                y.Children.Add(m);
            }

            mainWindow.DataManager.ModelList.Add(y);
            mainWindow.DataManager.DrawModelManagerList.Add(
                new DrawModelManager()
                {
                    ModelType = Triangulation.RenderingType.RENDERING_RESIST,
                    DrawOrder = drawOrder++,
                    ModelListIndex = mainWindow.DataManager.ModelList.Count - 1,
                    DrawPosition = new float[3]
                });
        }

        /// <summary>
        /// 指定した高さにソルダー形状を作ります。
        /// </summary>
        /// <param name="x">基板外形</param>
        /// <param name="y">高さ</param>
        /// <returns>ソルダーのモデル</returns>
        MeshModel CreateSolderMesh(Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>> x, float y)
        {
            // A RENDERING_BORD triangulation of the outline becomes a flat sheet at height y,
            // because the extrude flag is false and the length is 0. Only the model type is
            // changed to RESIST afterwards.
            MeshModel tm = new Triangulation(SolidRenderingType, Triangulation.RenderingType.RENDERING_BORD).ToMesh(x
                , boardManager.Color_solder, boardManager.Color_solder, boardManager.Color_Penetration, boardManager.Color_Contour, y, false, 0f);
            if (tm != null)
            {
                tm.ModelType = Triangulation.RenderingType.RENDERING_RESIST;
                // Solder sheets are not selectable, so picking reaches the objects beneath them.
                tm.Selectable = false;
            }
            return tm;
        }

        /// <summary>
        /// ダミーホールのモデルを作成します。
        /// </summary>
        void CreateDummyHoleModels()
        {
            // Parent for the dummy-hole markers. Unlike the solder and assembly-area parents, it
            // is registered only if at least one marker was built.
            MeshModel x = new MeshModel()
            {
                Name = TextResources.Lookup(31900),
                ModelType = Triangulation.RenderingType.RENDERING_DUMMYRESIST,
                baseposition = new float[3]
            };

            //表面に表示しているもの
            if (pcbData.DataManager.Objects.LayerObjects.ContainsKey(1)
                && pcbData.DataManager.Objects.LayerObjects[1].ContainsKey(TextResources.Lookup(31848)))
            {
                // The objects come from layer 1 under the resource-named key 31848. Each is
                // handled by AddTopDummyHole.
                foreach (AbstractData k in pcbData.DataManager.Objects.LayerObjects[1][TextResources.Lookup(31848)])
                {
                    AddTopDummyHole(x, k);
                }
            }

            //裏面に表示しているもの
            if (pcbData.DataManager.Objects.LayerObjects.ContainsKey(255)
                && pcbData.DataManager.Objects.LayerObjects[255].ContainsKey(TextResources.Lookup(31848)))
            {
                foreach (AbstractData k in pcbData.DataManager.Objects.LayerObjects[255][TextResources.Lookup(31848)])
                {
                    AddBottomDummyHole(x, k);
                }
            }

            if (x.Children.Count > 0)
            {
                mainWindow.DataManager.ModelList.Add(x);
                mainWindow.DataManager.DrawModelManagerList.Add(new DrawModelManager()
                {
                    ModelType = Triangulation.RenderingType.RENDERING_DUMMYRESIST,
                    DrawOrder = drawOrder++,
                    ModelListIndex = mainWindow.DataManager.ModelList.Count - 1,
                    DrawPosition = new float[3]
                });
            }
        }

        void AddTopDummyHole(MeshModel x, AbstractData y)
        {
            // Items without a parent are skipped entirely. The outline lines carry the parent's ID
            // rather than the item's own ID.
            AbstractData tdata = y.ParentData;
            if (tdata != null)
            {
                Triangulation t = new Triangulation(SolidRenderingType, Triangulation.RenderingType.RENDERING_DUMMYRESIST);
                foreach (AbstractVector v in y.GetClearanceVectors(y.SharedLayer))
                {
                    t.AddLine(v, y.ParentData.ID);
                }

                // The marker sits 0.05 above the top solder surface. For example, a top solder
                // height of 0.8 puts it at 0.85, so it lies over the solder sheet.
                float pos = boardManager.pos_solder_top + 0.05f;
                t.MakeContour(pos);
                // Flat marker, because the extrude flag is false and the thickness is 0, with all
                // four colors set to Color_DummyDrill. The final false marks it as top side.
                MeshModel tri = t.Divide2TriangleExx(
                    boardManager.Color_DummyDrill, boardManager.Color_DummyDrill, boardManager.Color_DummyDrill
                    , boardManager.Color_DummyDrill, pos, false, 0.0f, false);
                if (tri != null)
                {
                    tri.ModelType = Triangulation.RenderingType.RENDERING_DUMMYRESIST;
                    tri.Selectable = false;
                    x.Children.Add(tri);
                }
            }
        }

        void AddBottomDummyHole(MeshModel x, AbstractData y)
        {
            AbstractData tdata = y.ParentData;
            if (tdata != null)
            {
                Triangulation t = new Triangulation(SolidRenderingType, Triangulation.RenderingType.RENDERING_DUMMYRESIST);
                foreach (AbstractVector v in y.GetClearanceVectors(y.SharedLayer))
                {
                    t.AddLine(v, y.ParentData.ID);
                }

                // Mirror of the top case: 0.05 below the bottom solder surface, with the final
                // flag true for the bottom side.
                float pos = boardManager.pos_solder_bottom - 0.05f;
                t.MakeContour(pos);
                MeshModel tri = t.Divide2TriangleExx(
                    boardManager.Color_DummyDrill, boardManager.Color_DummyDrill, boardManager.Color_DummyDrill
                    , boardManager.Color_DummyDrill, pos, false, 0.0f, true);
                if (tri != null)
                {
                    tri.ModelType = Triangulation.RenderingType.RENDERING_DUMMYRESIST;
                    tri.Selectable = false;
                    x.Children.Add(tri);
                }
            }
        }

        /// <summary>
        /// 基板のモデルを作成し、視点を調整します。
        /// </summary>
        /// <param name="x">パッドのモデル</param>
        /// <param name="y">導体のモデル</param>
        /// <param name="as">部品のモデル</param>
        /// <param name="by">基板外形</param>
        void CreateBoardModels(MeshModel x, MeshModel y, MeshModel @as, Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>> by)
        {
            // Board parent model holding the top and bottom faces. It is always added, even when
            // both faces come back null.
            MeshModel c = new MeshModel()
            {
                Name = TextResources.Lookup(31859),
                ModelType = Triangulation.RenderingType.RENDERING_BORD,
                baseposition = new float[3]
            };

            // Both faces use the same outline, one at the board top height and one at the board
            // bottom height.
            MeshModel top = CreateBoardMesh(by, boardManager.pos_board_top);
            if (top != null)
            {
                c.Children.Add(top);
            }
            MeshModel bottom = CreateBoardMesh(by, boardManager.pos_board_bottom);
            if (bottom != null)
            {
                c.Children.Add(bottom);
            }

            mainWindow.DataManager.ModelList.Add(c);
            mainWindow.DataManager.DrawModelManagerList.Add(new DrawModelManager()
            {
                ModelType = Triangulation.RenderingType.RENDERING_BORD,
                DrawOrder = drawOrder++,
                ModelListIndex = mainWindow.DataManager.ModelList.Count - 1,
                DrawPosition = new float[3]
            });

            // The fit box prefers the board faces. If there are none, the later checks overwrite
            // the earlier ones, so footprints win over pads and pads win over conductors. The
            // footprint model is only checked for null, not for children.
            AABB maxAABB = null;
            if (c.Children.Count > 0)
            {
                maxAABB = c.GetAABBEncloseChildren();
            }
            else
            {
                if (y != null && y.Children.Count > 0)
                {
                    maxAABB = y.GetAABBEncloseChildren();
                }
                if (x != null && x.Children.Count > 0)
                {
                    maxAABB = x.GetAABBEncloseChildren();
                }
                if (@as != null)
                {
                    maxAABB = @as.GetAABBEncloseChildren();
                }
            }
            // Last resort when no candidate gave a box: use the board parent anyway.
            if (maxAABB == null)
            {
                maxAABB = c.GetAABBEncloseChildren();
            }

            //視点の調整
            mainWindow.DataManager.FitTarget = maxAABB;
            // The fit center's Z is moved to the middle of the board's thickness. For example, a
            // BoardThick of 1.6 gives a center Z of -0.8.
            maxAABB.center[2] = -(boardManager.BoardThick / 2);

            // The board side is a separate parent with its own draw entry, taking the next draw
            // order after the board faces.
            MeshModel board2AM = new MeshModel()
            {
                Name = TextResources.Lookup(31861),
                ModelType = Triangulation.RenderingType.RENDERING_BORDSIDE,
                baseposition = new float[3]
            };

            MeshModel model2 = CreateBoardSideMesh(by);
            if (model2 != null)
            {
                board2AM.Children.Add(model2);
            }
            mainWindow.DataManager.ModelList.Add(board2AM);
            mainWindow.DataManager.DrawModelManagerList.Add(new DrawModelManager()
            {
                ModelType = Triangulation.RenderingType.RENDERING_BORDSIDE,
                DrawOrder = drawOrder++,
                ModelListIndex = mainWindow.DataManager.ModelList.Count - 1,
                DrawPosition = new float[3]
            });
        }

        /// <summary>
        /// 指定した高さに基板面を作ります。
        /// </summary>
        /// <param name="x">基板外形</param>
        /// <param name="y">高さ</param>
        /// <returns>基板面のモデル</returns>
        private MeshModel CreateBoardMesh(Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>> x, float y)
        {
            // A flat sheet at height y in the board color, with Color_Penetration_Board instead of
            // Color_Penetration.
            MeshModel tm = new Triangulation(SolidRenderingType, Triangulation.RenderingType.RENDERING_BORD).ToMesh(x
                , boardManager.Color_board, boardManager.Color_board, boardManager.Color_Penetration_Board, boardManager.Color_Contour, y, false, 0f);
            if (tm != null)
            {
                tm.ModelType = Triangulation.RenderingType.RENDERING_BORD;
                tm.Selectable = false;
            }
            return tm;
        }

        /// <summary>
        /// 基板の側面を作ります。
        /// </summary>
        /// <param name="x">基板外形</param>
        /// <returns>基板側面のモデル</returns>
        private MeshModel CreateBoardSideMesh(Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>> x)
        {
            // The outline is extruded from the top solder height down by the distance between the
            // two solder heights. For example, solder heights of 0.82 and -0.82 give a length of
            // 1.64, so the side wall spans from solder sheet to solder sheet.
            MeshModel tm = new Triangulation(SolidRenderingType, Triangulation.RenderingType.RENDERING_BORDSIDE).ToMesh(x
                , boardManager.Color_boardside, boardManager.Color_boardside, boardManager.Color_Penetration, boardManager.Color_Contour
                , boardManager.pos_solder_top, true, boardManager.pos_solder_top - boardManager.pos_solder_bottom);
            if (tm != null)
            {
                tm.ModelType = Triangulation.RenderingType.RENDERING_BORDSIDE;
                tm.Selectable = false;
            }
            return tm;
        }

        /// <summary>
        /// 部品のモデルを作成します。
        /// </summary>
        /// <returns>最初に作成した部品のモデル</returns>
        MeshModel CreateFootPrintModels()
        {
            // Stays null in IDF mode. In the other mode it becomes the first footprint model that
            // was created.
            MeshModel x = null;

            // The objects are looked up by symbol ID and cast with as, so each one is expected to
            // be a FootPrint.
            foreach (int i in pcbData.DataManager.Objects.SymbolIDs)
            {
                if (SolidRenderingType == SolidRenderingType.IDF)
                {
                    FootPrint tfp1 = pcbData.DataManager.Objects[i] as FootPrint;
                    CreateIdfFootPrintModel(tfp1);
                }
                else
                {
                    FootPrint tfp2 = pcbData.DataManager.Objects[i] as FootPrint;
                    CreateFootPrintModel(tfp2, ref x);
                }
            }

            return x;
        }

        void CreateIdfFootPrintModel(FootPrint x)
        {
            // The part height (Type1) and color (Type2) come from the IDF library table, keyed by
            // the footprint's name.
            Pair<double, System.Drawing.Color> tp = mainWindow.DataManager.IdfDrawParameter.LibHeightDictionary[x.Name];
            float lk = (float)tp.Type1;

            //反転判定
            int by;
            // by records the side: 1 for an unmirrored part and 255 for a mirrored one. It is
            // later stored as LayerNo.
            if (!x.SharedMirror)
            {
                by = 1;
            }
            else
            {
                by = 255;
            }

            //パーツ高さ
            float length = lk;
            float pos;

            // On the top side the start height is one part height above the top solder surface. On
            // the bottom side it starts at the bottom solder surface. For example, a 3.0 part with
            // the top solder at 0.8 starts at 3.8 and is extruded by 3.0.
            if (!x.SharedMirror)
                pos = boardManager.pos_solder_top + lk;
            else
                pos = boardManager.pos_solder_bottom;

            Triangulation t = new Triangulation(SolidRenderingType
                , Triangulation.RenderingType.RENDERING_PARTS);
            // Only the assembly area with the greatest height gives the outline, so each IDF
            // footprint becomes a single block.
            foreach (AbstractVector a in ((AbstractVoid)x.GetMaxHeightAssemlbyArea(true)).GetClearanceVectors())
            {
                t.AddLine(a, x.ID);
            }
            t.MakeContour(pos);

            // Both face materials come from the library color, so IDF parts keep their own colors
            // rather than Color_parts.
            MeshModel tri = t.Divide2TriangleExxx(
                boardManager.MakePartsMaterial(tp.Type2),
                boardManager.MakePartsMaterial(tp.Type2),
                boardManager.Color_Penetration, boardManager.Color_Contour
                , pos, true, length);
            if (tri != null)
            {
                tri.Name = TextResources.Lookup(31811);
                tri.ModelType = Triangulation.RenderingType.RENDERING_PARTS;
                tri.baseposition = new float[3];
                tri.LayerNo = by;

                mainWindow.DataManager.ModelList.Add(tri);
            }
            DrawModelManager tDrawModelManager = new DrawModelManager()
            {
                ModelType = Triangulation.RenderingType.RENDERING_PARTS,
                DrawOrder = drawOrder++,
                ModelListIndex = mainWindow.DataManager.ModelList.Count - 1,
                DrawPosition = new float[3],
                DrawAngle = 0
            };
            mainWindow.DataManager.DrawModelManagerList.Add(tDrawModelManager);
        }

        void CreateFootPrintModel(FootPrint x, ref MeshModel y)
        {
            // Each assembly area of a footprint becomes its own block, so one footprint can yield
            // several models.
            foreach (AssemblyArea a in x.SharedInnerObjects.ObjectTypeObjects(PCBItemType.AssemblyArea).OfType<AssemblyArea>())
            {
                // The height is converted from design units to millimetres. Areas with zero or
                // negative height are skipped and create no draw entry.
                float lk = (float)UnitConverterD.Du2Mm(a.SharedHeight);
                if (lk <= 0.0f)
                    continue;

                //パーツ高さ
                float length = lk;
                float pos;

                // Only layer 1 counts as the top side. Any other layer number is placed from the
                // bottom solder surface.
                if (a.SharedLayer == 1)
                    pos = boardManager.pos_solder_top + lk;
                else
                    pos = boardManager.pos_solder_bottom;

                Triangulation t = new Triangulation(SolidRenderingType, Triangulation.RenderingType.RENDERING_PARTS);

                foreach (AbstractVector var in ((AbstractVoid)a).GetClearanceVectors())
                {
                    t.AddLine(var, x.ID);
                }
                t.MakeContour(pos);
                MeshModel tri = t.Divide2TriangleExxx(
                    boardManager.Color_parts, boardManager.Color_parts,
                    boardManager.Color_Penetration, boardManager.Color_Contour,
                    pos, true, length);

                if (tri != null)
                {
                    tri.Name = TextResources.Lookup(31813);
                    tri.ModelType = Triangulation.RenderingType.RENDERING_PARTS;
                    tri.baseposition = new float[3];
                    // LayerNo is taken from the footprint's layer, not from the assembly area's
                    // layer.
                    tri.LayerNo = x.SharedLayer;

                    mainWindow.DataManager.ModelList.Add(tri);

                    // Through the ref parameter, only the first block created for the whole board
                    // is kept for CreateBoardModels.
                    if (y == null)
                    {
                        y = tri;
                    }
                }
                DrawModelManager tDrawModelManager = new DrawModelManager()
                {
                    ModelType = Triangulation.RenderingType.RENDERING_PARTS,
                    DrawOrder = drawOrder++,
                    ModelListIndex = mainWindow.DataManager.ModelList.Count - 1,
                    DrawPosition = new float[3],
                    DrawAngle = 0
                };
                mainWindow.DataManager.DrawModelManagerList.Add(tDrawModelManager);
            }
        }

        /// <summary>
        /// 同じ形状のパッドのモデルを探します。
        /// </summary>
        /// <param name="x">ウィンドウ</param>
        /// <param name="y">パッド</param>
        /// <param name="as">パッドの形状キー</param>
        /// <returns>モデルのインデックス。見つからない場合は-1</returns>
        int FindSamePadModel(ISolidDataCore x, AbstractData y, StringBuilder @as)
        {
            // Fills the caller's StringBuilder before searching, so when no match is found the
            // caller can store the same key on a new model.
            BuildPadKey(y, @as);
            // Linear scan over every model. Only pad models whose key text equals the new key
            // count, and the first such index is returned.
            for (int j = 0; j < x.DataManager.ModelList.Count; j++)
            {
                MeshModel m = x.DataManager.ModelList[j];
                if (m.ModelType == Triangulation.RenderingType.RENDERING_PAD
                    && @as.ToString() == m.key.ToString())
                {
                    return j;
                }
            }
            return -1;
        }

        /// <summary>
        /// パッドの形状キーを作ります。
        /// </summary>
        /// <param name="x">パッド</param>
        /// <param name="y">形状キー</param>
        void BuildPadKey(AbstractData x, StringBuilder y)
        {
            // Layer numbers are sorted and appended without separators. For example, connected
            // layers {12, 2, 5} append "2512", followed by the XML of every inner object.
            List<int> layers = (x as PadStack).ConnectedInnerLayers.ToList();
            layers.Sort(IntComparer.Instance);
            foreach (int layer in layers)
            {
                y.Append(layer);
            }
            foreach (AbstractData o in x.SharedInnerObjects.Objects)
            {
                y.Append(Object_.ToXml(o));
            }
        }

        /// <summary>
        /// 全パッドの３D形状作成
        /// </summary>
        /// <param name="x">穴情報</param>
        /// <param name="y">最初に作成したパッドのモデル</param>
        /// <param name="as">レイヤごとのパッド形状</param>
        void CreatePadModels(List<PadDrill> x, out MeshModel y, out Dictionary<int, Triangulation> @as)
        {
            y = null;

            //全パッド取得
            List<int> t = pcbData.DataManager.Objects.AllPadStackIDs.ToList();
            //全ビアも追加
            foreach (int i in pcbData.DataManager.Objects.AllViaStackIDs)
            {
                t.Add(i);
            }

            //全Line取得（レイヤ-1）
            List<AbstractData> v = pcbData.DataManager.Objects.GetLayerObjects(-1, TextResources.Lookup(31745)).ToList();

            // One pad triangulation per physical layer number, created before the loop so every
            // layer lookup below finds its entry.
            @as = new Dictionary<int, Triangulation>();
            foreach (AbstractPhysicalLayer j in physicalLayers)
            {
                Triangulation t2 = new Triangulation(SolidRenderingType, Triangulation.RenderingType.RENDERING_PAD);
                @as.Add(j.SharedNo, t2);
            }

            foreach (int i in t)
            {
                AbstractData c = pcbData.DataManager.Objects[i];
                // Position in millimetres with Z fixed at 0. The angle is converted to degrees for
                // comparison with baseangle.
                float[] cp = new float[3]
                {
                    (float)UnitConverterD.Du2Mm(c.SharedPointX),
                    (float)UnitConverterD.Du2Mm(c.SharedPointY),
                    0.0f
                };
                float cAngle = (float)UnitConverterD.Du2Degree(c.SharedAngle);

                StringBuilder s = new StringBuilder();

                //同じ形状のものは、同じモデルで描画できる
                int pa = FindSamePadModel(mainWindow, c, s);
                // A matching shape reuses the stored model: only an offset and a rotation are
                // recorded. For example, a model based at (10,5,0) with angle 0 and a new pad at
                // (12,8,0) with angle 90 gives DrawPosition (2,3,0) and DrawAngle 90, or -90 if
                // the pad is mirrored.
                if (pa > -1)
                {
                    DrawModelManager dcc = new DrawModelManager()
                    {
                        ModelType = Triangulation.RenderingType.RENDERING_PAD,
                        ParentID = c.ParentData != null ? c.ParentData.ID : -1,
                        ObjectID = c.ID,
                        NetName = c.SharedNetName,
                        DrawOrder = drawOrder++,
                        ModelListIndex = pa,
                        DrawPosition = new float[]
                        {
                            cp[0] - mainWindow.DataManager.ModelList[pa].baseposition[0],
                            cp[1] - mainWindow.DataManager.ModelList[pa].baseposition[1],
                            cp[2] - mainWindow.DataManager.ModelList[pa].baseposition[2]
                        }
                    };
                    if (c.SharedMirror)
                    {
                        dcc.DrawAngle = mainWindow.DataManager.ModelList[pa].baseangle - cAngle;
                    }
                    else
                    {
                        dcc.DrawAngle = cAngle - mainWindow.DataManager.ModelList[pa].baseangle;
                    }
                    mainWindow.DataManager.DrawModelManagerList.Add(dcc);
                }
                else
                {
                    // A new shape's geometry is built at the pad's absolute position.
                    // baseposition, baseangle and key let later identical pads reference it.
                    MeshModel tmes = new MeshModel()
                    {
                        Name = TextResources.Lookup(31758),
                        ModelType = Triangulation.RenderingType.RENDERING_PAD,
                        baseposition = cp,
                        baseangle = cAngle,
                        key = s
                    };

                    Triangulation t2 = new Triangulation(SolidRenderingType, Triangulation.RenderingType.RENDERING_DRILL);
                    // Only a drill whose layers and vectors are both present gets a barrel, and
                    // the same check later decides whether the hole is cut out of pad outlines.
                    PadDrill ddc = x.Find(dsc => dsc.ID == i);
                    if (ddc != null && ddc.DrillLayer != null && ddc.Vectors != null)
                    {
                        foreach (AbstractVector rew in ddc.Vectors)
                        {
                            t2.AddLine(rew, i);
                        }

                        // The barrel runs from the first drill layer's height down to the last,
                        // plus one pad thickness. For example, positions 0 and -1.6 with a pad
                        // thickness of 0.035 give a height of 1.635 starting at 0.
                        float height = boardManager.GetInnerPosition(ddc.DrillLayer.First())
                            - boardManager.GetInnerPosition(ddc.DrillLayer.Last()) + boardManager.THICKNESS_PAD;
                        float y_ax = boardManager.GetInnerPosition(ddc.DrillLayer.First());

                        //スルーホールか支援穴か
                        MeshModel tri;
                        // Plated holes use the drill color. Unplated ones use the board side color
                        // and board penetration color, so they look like bare board.
                        if (ddc.Plated)
                        {
                            tri = t2.Divide2TriangleEx(boardManager.Color_drill, boardManager.MakeLayerMaterial(0u),
                                                       boardManager.Color_Penetration, boardManager.Color_Contour,
                                                       y_ax, true, height);
                        }
                        else
                        {
                            tri = t2.Divide2TriangleEx(boardManager.Color_boardside, boardManager.MakeLayerMaterial(0u),
                                                       boardManager.Color_Penetration_Board, boardManager.Color_Contour,
                                                       y_ax, true, height);
                        }
                        if (tri != null)
                        {
                            tri.ModelType = Triangulation.RenderingType.RENDERING_DRILL;
                            tmes.Children.Add(tri);
                        }
                    }

                    foreach (AbstractPhysicalLayer kk in physicalLayers)
                    {
                        List<AbstractData> jj = pcbData.DataManager.Objects
                            .GetLayerObjects(kk.SharedNo, TextResources.Lookup(31745)).ToList();
                        // A layer is skipped unless inner pads are set visible, it is one of the
                        // outer layers 1 or 255, or the pad stack is connected to it.
                        if (!(pcbData.Environment.DesignRule.VisibleInnerPad ||
                            kk.SharedNo == 1 || kk.SharedNo == 255 ||
                            (c as PadStack).ConnectedInnerLayers.Contains(kk.SharedNo)))
                            continue;

                        // The layer's object with the same ID as the pad stack is the pad's shape
                        // on that layer.
                        AbstractData kg = jj.Find(i1 => i1.ID == i);
                        if (kg != null)
                        {
                            Triangulation t3 = new Triangulation(SolidRenderingType, Triangulation.RenderingType.RENDERING_PAD);
                            Vectors c2 = kg.GetClearanceVectors(kg.SharedLayer);

                            if (ddc != null && ddc.DrillLayer != null && ddc.Vectors != null)
                            {
                                // When the hole covers or touches the pad shape on this layer, the
                                // whole layer is skipped and no ring is drawn.
                                if (ddc.Vectors.ContainsOrOnlineAllVector(c2, false) || ddc.Vectors.IsHit(c2))
                                    continue;

                                //1.穴を加算する
                                foreach (AbstractVector rew in ddc.Vectors)
                                {
                                    // The hole lines go in first under the pad ID, so the pad face
                                    // is triangulated with the hole inside it.
                                    t3.AddLine(rew, i);
                                }
                            }

                            //2.パッドを加算する
                            foreach (AbstractVector y2 in c2)
                            {
                                // Each outline line is also added to the per-layer triangulation
                                // with the object's own ID and point, which is how the dictionary
                                // returned to Build is filled.
                                t3.AddLine(y2, kg.ParentData.ID);
                                @as[kk.SharedNo].AddLine(y2, kg.ID, kg.SharedPointX, kg.SharedPointY);
                            }

                            uint color = pcbData.Environment.LayerSetting.GetColor(kg);
                            // Each layer's pad is THICKNESS_PAD thick at that layer's inner
                            // position, colored from the object's layer color.
                            MeshModel tri = t3.Divide2TriangleEx(boardManager.Color_pad, boardManager.MakeLayerMaterial(color),
                                                                 boardManager.Color_Penetration, boardManager.Color_Contour,
                                                                 boardManager.GetInnerPosition(kk.SharedNo),
                                                                 true, boardManager.THICKNESS_PAD);
                            if (tri != null)
                            {
                                tri.ModelType = Triangulation.RenderingType.RENDERING_PAD;
                                tri.LayerNo = kg.SharedLayer;
                                tmes.Children.Add(tri);
                            }
                        }
                        else if (kk.SharedNo != 1 && kk.SharedNo != 255)
                        {
                            AbstractData ic = v.Find(i1 => i1.ParentData.ID == i);
                            if (ic != null && ddc != null)
                            {
                                Triangulation t3 = new Triangulation(SolidRenderingType,
                                               Triangulation.RenderingType.RENDERING_PAD);
                                Vectors c2 = ic.GetClearanceVectors(ic.SharedLayer);

                                if (ddc.DrillLayer != null && ddc.Vectors != null)
                                {
                                    // This branch checks DrillLayer and ddc.Vectors, as in the
                                    // branch above.
                                    if (ddc.Vectors.ContainsOrOnlineAllVector(c2, false) || ddc.Vectors.IsHit(c2))
                                        continue;

                                    //1.穴を加算する
                                    foreach (AbstractVector y2 in ddc.Vectors)
                                    {
                                        t3.AddLine(y2, i);
                                    }
                                }

                                //2.パッドを加算する
                                foreach (AbstractVector y2 in c2)
                                {
                                    t3.AddLine(y2, ic.ParentData.ID);
                                    @as[kk.SharedNo].AddLine(y2, ic.ID, ic.SharedPointX, ic.SharedPointY);
                                }

                                // The color comes from the physical layer's electric layer rather
                                // than from LayerSetting.GetColor.
                                uint color = ((AbstractLayer)(kk as ConductivePhysicalLayer).GetElectricLayer()).Color;
                                MeshModel tri = t3.Divide2TriangleEx(boardManager.Color_pad, boardManager.MakeLayerMaterial(color),
                                                                     boardManager.Color_Penetration, boardManager.Color_Contour,
                                                                     boardManager.GetInnerPosition(kk.SharedNo),
                                                                     true, boardManager.THICKNESS_PAD);
                                if (tri != null)
                                {
                                    tri.ModelType = Triangulation.RenderingType.RENDERING_PAD;
                                    tri.LayerNo = ic.SharedLayer;
                                    tmes.Children.Add(tri);
                                }
                            }
                        }
                    }

                    // A pad that produced no barrel and no face is not registered. It therefore
                    // has no key in ModelList, and the next identical pad is built again.
                    if (tmes.Children.Count > 0)
                    {
                        mainWindow.DataManager.ModelList.Add(tmes);
                        DrawModelManager ab = new DrawModelManager()
                        {
                            ModelType = Triangulation.RenderingType.RENDERING_PAD,
                            ParentID = c.ParentData != null ? c.ParentData.ID : -1,
                            ObjectID = c.ID,
                            NetName = c.SharedNetName,
                            DrawOrder = drawOrder++,
                            ModelListIndex = mainWindow.DataManager.ModelList.Count - 1,
                            DrawPosition = new float[3],
                            DrawAngle = 0
                        };
                        mainWindow.DataManager.DrawModelManagerList.Add(ab);

                        // The first registered pad model is returned to Build, where it can serve
                        // as a fit-box fallback.
                        if (y == null)
                        {
                            y = tmes;
                        }
                    }
                }
            }

            // Second pass over the same IDs: dummy drills are collected into one parent, apart
            // from the pad models.
            MeshModel tmes2 = new MeshModel()
            {
                Name = TextResources.Lookup(31762),
                ModelType = Triangulation.RenderingType.RENDERING_DUMMYDRILL,
                baseposition = new float[3]
            };

            //ダミードリル取得
            foreach (int i in t)
            {
                Triangulation tmesh = new Triangulation(SolidRenderingType, Triangulation.RenderingType.RENDERING_DUMMYDRILL);

                PadDrill tx = x.Find(i1 => i1.ID == i);
                if (tx != null && tx.DrillLayer != null && tx.Vectors != null)
                {
                    foreach (AbstractVector kt in tx.Vectors)
                    {
                        tmesh.AddLine(kt, i);
                    }

                    // Slightly larger than the drill barrel, so it does not coincide with it:
                    // 0.002 taller and starting 0.001 higher.
                    float height = boardManager.GetInnerPosition(tx.DrillLayer.First())
                        - boardManager.GetInnerPosition(tx.DrillLayer.Last()) + boardManager.THICKNESS_PAD + 0.002f;
                    float y_ax = boardManager.GetInnerPosition(tx.DrillLayer.First()) + 0.001f;

                    //表裏でサイズを変更する
                    if (1 == tx.DrillLayer.First())
                    {
                        y_ax += 0.05f;
                    }

                    if (255 == tx.DrillLayer.Last())
                    {
                        height += 0.1f;
                    }

                    tmesh.MakeContour(y_ax);
                    MeshModel tri = tmesh.Divide2TriangleExxx(
                        boardManager.Color_DummyDrill, boardManager.Color_DummyDrill, boardManager.Color_DummyDrill
                        , boardManager.Color_DummyDrill, y_ax, true, height);
                    if (tri != null)
                    {
                        tri.ModelType = Triangulation.RenderingType.RENDERING_DUMMYDRILL;
                        tmes2.Selectable = false;
                        tmes2.Children.Add(tri);
                    }
                }
            }

            // Registered only when at least one dummy drill was built.
            if (tmes2.Children.Count > 0)
            {
                mainWindow.DataManager.ModelList.Add(tmes2);
                DrawModelManager kq = new DrawModelManager()
                {
                    ModelType = Triangulation.RenderingType.RENDERING_DUMMYDRILL,
                    DrawOrder = drawOrder++,
                    ModelListIndex = mainWindow.DataManager.ModelList.Count - 1,
                    DrawPosition = new float[3]
                };
                mainWindow.DataManager.DrawModelManagerList.Add(kq);
            }
        }

        /// <summary>
        /// ティアドロップのモデルを作成します。
        /// </summary>
        void CreateTearDropModels()
        {
            // Each taper object is cast to TearDrop. Its two edge objects and every fill object
            // each become a separate route model.
            foreach (AbstractData x in pcbData.DataManager.TaperObjects.Values)
            {
                List<AbstractData> y = new List<AbstractData>();

                TearDrop tearDrop = x as TearDrop;
                y.Add(tearDrop.EdgeObject1);
                y.Add(tearDrop.EdgeObject2);

                //テーパー間の図形
                foreach (AbstractData z in tearDrop.FillObjects)
                {
                    y.Add(z);
                }

                foreach (AbstractData vcc in y)
                {
                    MeshModel as0 = null;
                    Triangulation as2 = new Triangulation(SolidRenderingType, Triangulation.RenderingType.RENDERING_ROUTE);

                    List<AbstractVector> as3 = vcc.GetClearanceVectors(vcc.SharedLayer);
                    // Vectors are sorted with VectorComparer before they are added, as in
                    // CreateRouteModels.
                    as3.Sort(VectorComparer.Instance);
                    foreach (AbstractVector vub in as3)
                    {
                        as2.AddLine(vub, vcc.ID);
                    }

                    uint au = pcbData.Environment.LayerSetting.GetColor(vcc);
                    // Placed at the inner position of each piece's own layer with THICKNESS_LINE,
                    // so the pieces of one teardrop can lie on different layers.
                    as0 = as2.Divide2TriangleEx(
                        boardManager.Color_route, boardManager.MakeLayerMaterial(au),
                        boardManager.Color_Penetration, boardManager.Color_Contour,
                        boardManager.GetInnerPosition(vcc.SharedLayer), true, boardManager.THICKNESS_LINE);
                    if (as0 != null)
                    {
                        as0.Name = TextResources.Lookup(31788);
                        as0.ModelType = Triangulation.RenderingType.RENDERING_ROUTE;
                        as0.baseposition = new float[3];
                        as0.LayerNo = vcc.SharedLayer;
                        // Added and immediately referenced through Count - 1, with ParentID -1 for
                        // pieces without a parent.
                        mainWindow.DataManager.ModelList.Add(as0);
                        DrawModelManager d = new DrawModelManager()
                        {
                            ModelType = Triangulation.RenderingType.RENDERING_ROUTE,
                            ParentID = vcc.ParentData != null ? vcc.ParentData.ID : -1,
                            ObjectID = vcc.ID,
                            NetName = vcc.SharedNetName,
                            DrawOrder = drawOrder++,
                            ModelListIndex = mainWindow.DataManager.ModelList.Count - 1,
                            DrawPosition = new float[3]
                        };
                        mainWindow.DataManager.DrawModelManagerList.Add(d);
                    }
                }
            }
        }

        /// <summary>
        /// 配線のモデルを作成します。
        /// </summary>
        /// <param name="x">レイヤごとのパッド形状</param>
        void CreateRouteModels(Dictionary<int, Triangulation> x)
        {
            foreach (AbstractPhysicalLayer i in physicalLayers)
            {
                // The objects come from each physical layer under the resource-named key 31798.
                // Layers without any are skipped.
                IEnumerable<AbstractData> j = pcbData.DataManager.Objects.GetLayerObjects(i.SharedNo, TextResources.Lookup(31798));

                if (j.Count() <= 0)
                    continue;

                foreach (AbstractData k in j)
                {
                    // Only Route, ArcRoute and PolyRoute items become models. Other objects under
                    // the same key are ignored.
                    if (k is Route || k is ArcRoute || k is PolyRoute)
                    {
                        MeshModel tm;

                        Triangulation t = new Triangulation(SolidRenderingType, Triangulation.RenderingType.RENDERING_ROUTE);
                        List<AbstractVector> kp = k.GetClearanceVectors(k.SharedLayer);
                        kp.Sort(VectorComparer.Instance);
                        foreach (AbstractVector vub in kp)
                        {
                            t.AddLine(vub, k.ID);
                        }

                        uint jm = pcbData.Environment.LayerSetting.GetColor(k);
                        // Each route is its own model at its layer's height, THICKNESS_LINE thick.
                        // Its geometry is absolute, so baseposition and DrawPosition stay zero.
                        tm = t.Divide2TriangleEx(
                            boardManager.Color_route, boardManager.MakeLayerMaterial(jm),
                            boardManager.Color_Penetration, boardManager.Color_Contour, boardManager.GetInnerPosition(i.SharedNo),
                            true, boardManager.THICKNESS_LINE);
                        if (tm != null)
                        {
                            tm.Name = TextResources.Lookup(31807);
                            tm.ModelType = Triangulation.RenderingType.RENDERING_ROUTE;
                            tm.baseposition = new float[3];
                            tm.LayerNo = k.SharedLayer;
                            mainWindow.DataManager.ModelList.Add(tm);
                            // Routes keep their object, parent and net identity in the draw entry,
                            // like pads and teardrops do.
                            DrawModelManager m7 = new DrawModelManager()
                            {
                                ModelType = Triangulation.RenderingType.RENDERING_ROUTE,
                                ParentID = k.ParentData != null ? k.ParentData.ID : -1,
                                ObjectID = k.ID,
                                NetName = k.SharedNetName,
                                DrawOrder = drawOrder++,
                                ModelListIndex = mainWindow.DataManager.ModelList.Count - 1,
                                DrawPosition = new float[3]
                            };
                            mainWindow.DataManager.DrawModelManagerList.Add(m7);
                        }
                    }
                }
            }
        }
    }
    #endregion // SolidModelBuilder
}
