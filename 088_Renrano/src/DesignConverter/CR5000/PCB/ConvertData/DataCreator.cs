/*
 * Builds the typed data objects used to convert CR5000 PCB data. Each Create…Obj method that takes
 * a ParsecData constructs a new instance of one concrete data class, passes the input to that
 * object's SetDatas so the object fills itself, and returns it typed as AbstractParsecData.
 * Reading the input happens entirely inside those SetDatas methods; this class only decides which
 * concrete class gets built. CreateTrueObj and CreateFalseObj take no input and set a fixed
 * BooleanData value instead. Callers reach every method through the one shared instance from
 * GetInstance, and no method keeps state between calls.
 */
using System.Windows;
using System.Windows.Controls;
using Renrano.DesignConverter;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// The class declares no instance fields. The object handed out by GetInstance therefore
    /// carries nothing from one call to the next, and each result depends only on its argument and
    /// the chosen class's SetDatas.
    /// </summary>
    class DataCreator
    {
        #region メンバーと初期化
        // メンバー
        private static DataCreator _instance;

        // インスタンス取得
        public static DataCreator GetInstance()
        {
            // Lazy creation: the first call finds null and builds the object. Every later call
            // skips this branch and gets back the same reference.
            if (_instance == null)
            {
                 _instance = new DataCreator();
            }
            return _instance;
        }
        #endregion 

        #region Convertオブジェクトを生成する  Create****Obj
        /// <summary>
        /// Every method below that takes a ParsecData follows this order: construct, call SetDatas
        /// on the new object, return it. SetDatas is an instance method of the object being built,
        /// so it can only run after construction, and the caller never sees an unfilled object.
        /// Nothing here checks tmpdata, so BoxData's own SetDatas decides what a null or malformed
        /// input does.
        /// </summary>
        public AbstractParsecData CreateBoxObj(ParsecData tmpdata)
        {
            BoxData _boxdata = new BoxData();
            _boxdata.SetDatas(tmpdata);

            // The declared return type is the abstract base. Code that needs members specific to
            // BoxData has to cast the result back to BoxData.
            return _boxdata;
        }

        /// <summary>
        /// MinRectData is a separate class from BoxData. Calling this method instead of
        /// CreateBoxObj decides which SetDatas reads the same kind of input.
        /// </summary>
        public AbstractParsecData CreateMinRectObj(ParsecData tmpdata)
        {
            MinRectData _minrectdata = new MinRectData();
            _minrectdata.SetDatas(tmpdata);

            return _minrectdata;
        }

        /// <summary>
        /// This uses the same class as CreateTrueObj and CreateFalseObj, but here the value comes
        /// from the parsed input through SetDatas rather than being fixed.
        /// </summary>
        public AbstractParsecData CreateBooleanObj(ParsecData tmpdata)
        {
            BooleanData _boolean = new BooleanData();
            _boolean.SetDatas(tmpdata);

            return _boolean;
        }

        /// <summary>
        /// This method takes no argument and reads nothing. The result is a BooleanData set by
        /// SetTrue instead of SetDatas, for places that need a true value without a parsed source.
        /// A new object is returned on every call, so two results are never the same reference.
        /// </summary>
        public AbstractParsecData CreateTrueObj()
        {
            BooleanData _boolean = new BooleanData();
            _boolean.SetTrue();

            return _boolean;
        }

        /// <summary>
        /// This mirrors CreateTrueObj but calls SetFalse. Like it, it reads no ParsecData and
        /// returns a fresh object each time.
        /// </summary>
        public AbstractParsecData CreateFalseObj()
        {
            BooleanData _boolean = new BooleanData();
            _boolean.SetFalse();

            return _boolean;
        }

        public AbstractParsecData CreateHeaderObj(ParsecData tmpdata)
        {   //ヘッダー
            HeaderData _header = new HeaderData();
            _header.SetDatas(tmpdata);

            return _header;
        }

        /// <summary>
        /// PointVertexData and the ArcVertexData built by CreateArcVertexObj are distinct classes.
        /// The caller chooses which one parses a vertex, because this method never inspects tmpdata
        /// to decide.
        /// </summary>
        public AbstractParsecData CreatePointVertexObj(ParsecData tmpdata)
        {   //頂点
            PointVertexData _vertex = new PointVertexData();
            _vertex.SetDatas(tmpdata);

            return _vertex;
        }

        /// <summary>
        /// No number is parsed or range-checked at this level. Any conversion of the text to a
        /// value, and any failure on bad input, happens inside NumericData's SetDatas.
        /// </summary>
        public AbstractParsecData CreateNumericObj(ParsecData tmpdata)
        {   //数値
            NumericData _num = new NumericData();
            _num.SetDatas(tmpdata);

            return _num;
        }

        public AbstractParsecData CreatePropertyObj(ParsecData tmpdata)
        {   //プロパティ
            PropertyData _prof = new PropertyData();
            _prof.SetDatas(tmpdata);

            return _prof;
        }

        public AbstractParsecData CreateTimeZoneObj(ParsecData tmpdata)
        {   // タイムゾーン
            TimeZoneData _time = new TimeZoneData();
            _time.SetDatas(tmpdata);

            return _time;
        }

        public AbstractParsecData CreateVersionObj(ParsecData tmpdata)
        {   // バージョン
            VersionData _ver = new VersionData();
            _ver.SetDatas(tmpdata);

            return _ver;
        }

        /// <summary>
        /// StringData is a different class from the TextData built by CreateTextObj, even though
        /// both methods carry the same Japanese comment. Swapping the two calls changes the
        /// concrete type the caller receives.
        /// </summary>
        public AbstractParsecData CreateStringObj(ParsecData tmpdata)
        {   // 文字列
            StringData _str = new StringData();
            _str.SetDatas(tmpdata);

            return _str;
        }

        public AbstractParsecData CreateArcVertexObj(ParsecData tmpdata)
        {   // 円弧頂点
            ArcVertexData _arcvertex = new ArcVertexData();
            _arcvertex.SetDatas(tmpdata);

            return _arcvertex;
        }

        /// <summary>
        /// A CircleData is returned for each call. Any check that the parsed values form a valid
        /// circle, such as a non-negative radius, is left to CircleData's SetDatas.
        /// </summary>
        public AbstractParsecData CreateCircleObj(ParsecData tmpdata)
        {
            CircleData _circle = new CircleData();
            _circle.SetDatas(tmpdata);

            return _circle;
        }

        /// <summary>
        /// The dash parameters become their own object here. Attaching that object to a line or
        /// shape is up to the caller that receives it.
        /// </summary>
        public AbstractParsecData CreateDashLineParametersObj(ParsecData tmpdata)
        {   // 破線情報
            DashLineParametersData _dashParameter = new DashLineParametersData();
            _dashParameter.SetDatas(tmpdata);

            return _dashParameter;
        }


        /// <summary>
        /// DonutData, FilletData, OblongData and the other shape classes below are independent
        /// types. Each parses the input in its own SetDatas, and this file adds no shared
        /// validation.
        /// </summary>
        public AbstractParsecData CreateDonutObj(ParsecData tmpdata)
        {   // ドーナッツ図形
            DonutData _donut = new DonutData();
            _donut.SetDatas(tmpdata);

            return _donut;
        }

        public AbstractParsecData CreateFilletObj(ParsecData tmpdata)
        {   // フィレット図形
            FilletData _fillet = new FilletData();
            _fillet.SetDatas(tmpdata);

            return _fillet;
        }

        /// <summary>
        /// LineData is separate from the LinePrimData built by CreateLinePrimObj. The two methods
        /// are not interchangeable, even though both deal with lines.
        /// </summary>
        public AbstractParsecData CreateLineObj(ParsecData tmpdata)
        {   // 線
            LineData _line = new LineData();
            _line.SetDatas(tmpdata);

            return _line;
        }

        public AbstractParsecData CreateOblongObj(ParsecData tmpdata)
        {   // 長円図形
            OblongData _oblong = new OblongData();
            _oblong.SetDatas(tmpdata);

            return _oblong;
        }

        public AbstractParsecData CreateOpenShapeObj(ParsecData tmpdata)
        {   // オープン図形
            OpenShapeData _openshape = new OpenShapeData();
            _openshape.SetDatas(tmpdata);

            return _openshape;
        }

        public AbstractParsecData CreateOvalObj(ParsecData tmpdata)
        {   // 楕円
            OvalData _oval = new OvalData();
            _oval.SetDatas(tmpdata);

            return _oval;
        }

        public AbstractParsecData CreateRectangleObj(ParsecData tmpdata)
        {   // 矩形
            RectangleData _rectangle = new RectangleData();
            _rectangle.SetDatas(tmpdata);

            return _rectangle;
        }

        /// <summary>
        /// SquareHoleFigureData differs from the SquareHolePrimData built by
        /// CreateSquareHolePrimObj, which carries the same Japanese comment. Pick the method by the
        /// concrete class the caller expects.
        /// </summary>
        public AbstractParsecData CreateSquareHoleFigureObj(ParsecData tmpdata)
        {   // 角付き穴
            SquareHoleFigureData _sqholefigure = new SquareHoleFigureData();
            _sqholefigure.SetDatas(tmpdata);

            return _sqholefigure;
        }

        /// <summary>
        /// SurfaceData is a different class from SurfacePrimData, built further down by
        /// CreateSurfacePrimObj. The same split exists between MeshplaneData here and
        /// MeshplanePrimData.
        /// </summary>
        public AbstractParsecData CreateSurfaceObj(ParsecData tmpdata)
        {   // サーフェース
            SurfaceData _surface = new SurfaceData();
            _surface.SetDatas(tmpdata);

            return _surface;
        }

        public AbstractParsecData CreateTanArcInfoObj(ParsecData tmpdata)
        {   // 接円弧情報
            TanArcInfoData _tanarcinfo = new TanArcInfoData();
            _tanarcinfo.SetDatas(tmpdata);

            return _tanarcinfo;
        }

        /// <summary>
        /// The comment on this method matches CreateStringObj's, but the result is a TextData.
        /// Callers that cast the result must cast to TextData, not StringData.
        /// </summary>
        public AbstractParsecData CreateTextObj(ParsecData tmpdata)
        {   // 文字列
            TextData _text = new TextData();
            _text.SetDatas(tmpdata);

            return _text;
        }

        public AbstractParsecData CreateThermalFigureObj(ParsecData tmpdata)
        {   // サーマル図形
            ThermalFigureData _thermalfigure = new ThermalFigureData();
            _thermalfigure.SetDatas(tmpdata);

            return _thermalfigure;
        }

        public AbstractParsecData CreateMeshplaneObj(ParsecData tmpdata)
        {   // メシュプレーン
            MeshplaneData _meshplane = new MeshplaneData();
            _meshplane.SetDatas(tmpdata);

            return _meshplane;
        }

        /// <summary>
        /// The dimension factories from here on each build a separate class: angle, arrow info,
        /// assist arrow, diameter, leader text, linear and radius. The factory itself gives no
        /// shared handling across them.
        /// </summary>
        public AbstractParsecData CreateAngleDimensionObj(ParsecData tmpdata)
        {   // 寸法アングル
            AngleDimensionData _angle = new AngleDimensionData();
            _angle.SetDatas(tmpdata);

            return _angle;
        }

        public AbstractParsecData CreateDimArrowInfoObj(ParsecData tmpdata)
        {   // 寸法矢印情報
            DimArrowInfoData _dimarrowinfo = new DimArrowInfoData();
            _dimarrowinfo.SetDatas(tmpdata);

            return _dimarrowinfo;
        }

        public AbstractParsecData CreateDimAssistArrowObj(ParsecData tmpdata)
        {   // 補助矢印寸法
            DimAssistArrowData _dimarrow = new DimAssistArrowData();
            _dimarrow.SetDatas(tmpdata);

            return _dimarrow;
        }

        public AbstractParsecData CreateDiameterDimensionObj(ParsecData tmpdata)
        {   // 直径
            DiameterDimensionData _diameter = new DiameterDimensionData();
            _diameter.SetDatas(tmpdata);

            return _diameter;
        }

        /// <summary>
        /// DimLeaderTextData is a different class from the DimLeaderPrimData built by
        /// CreateDimLeaderPrimObj. In that method the local variable is named _dimLeaderText, so go
        /// by the type, not the variable name.
        /// </summary>
        public AbstractParsecData CreateDimLeaderTextObj(ParsecData tmpdata)
        {
            DimLeaderTextData _leader = new DimLeaderTextData();
            _leader.SetDatas(tmpdata);

            return _leader;
        }

        public AbstractParsecData CreateLinearDimensionObj(ParsecData tmpdata)
        {   // 寸法
            LinearDimensionData _dimension = new LinearDimensionData();
            _dimension.SetDatas(tmpdata);

            return _dimension;
        }

        public AbstractParsecData CreateRadiusDimensionObj(ParsecData tmpdata)
        {   // 半径
            RadiusDimensionData _radius = new RadiusDimensionData();
            _radius.SetDatas(tmpdata);

            return _radius;
        }

        /// <summary>
        /// PcfData, PnfData and the FtfData built by CreateFtfObj are each filled by their own
        /// SetDatas. Nothing in this file links the three results together.
        /// </summary>
        public AbstractParsecData CreatePcfObj(ParsecData tmpdata)
        {   // pcf
            PcfData _pcf = new PcfData();
            _pcf.SetDatas(tmpdata);

            return _pcf;
        }

        public AbstractParsecData CreatePnfObj(ParsecData tmpdata)
        {   // pnf
            PnfData _pnf = new PnfData();
            _pnf.SetDatas(tmpdata);

            return _pnf;
        }

        /// <summary>
        /// The component and gate factories below each return an unlinked object. Any parent-child
        /// wiring between a component, its gates and its pins is left to whoever collects the
        /// results.
        /// </summary>
        public AbstractParsecData CreateComponentObj(ParsecData tmpdata)
        {
            ComponentData _component = new ComponentData();
            _component.SetDatas(tmpdata);

            return _component;
        }

        public AbstractParsecData CreateFootprintNameRefObj(ParsecData tmpdata)
        {
            FootprintNameRefData _footprintname = new FootprintNameRefData();
            _footprintname.SetDatas(tmpdata);

            return _footprintname;
        }

        public AbstractParsecData CreateBoardContainerObj(ParsecData tmpdata)
        {
            BoardContainerData _boardcontainer = new BoardContainerData();
            _boardcontainer.SetDatas(tmpdata);

            return _boardcontainer;
        }

        public AbstractParsecData CreateCompGateObj(ParsecData tmpdata)
        {
            CompGateData _compgate = new CompGateData();
            _compgate.SetDatas(tmpdata);

            return _compgate;
        }

        public AbstractParsecData CreateCompGatePinObj(ParsecData tmpdata)
        {
            CompGatePinData _compgatepin = new CompGatePinData();
            _compgatepin.SetDatas(tmpdata);

            return _compgatepin;
        }

        /// <summary>
        /// GatePinRefData is a separate class from CompGatePinData. In the same way, CompPinRefData
        /// is separate from CompPinData, so reference objects and the objects they name come from
        /// different methods.
        /// </summary>
        public AbstractParsecData CreateGatePinRefObj(ParsecData tmpdata)
        {
            GatePinRefData _gatepinref = new GatePinRefData();
            _gatepinref.SetDatas(tmpdata);

            return _gatepinref;
        }

        public AbstractParsecData CreateCompGroupObj(ParsecData tmpdata)
        {
            CompGroupData _compgroup = new CompGroupData();
            _compgroup.SetDatas(tmpdata);

            return _compgroup;
        }

        public AbstractParsecData CreateCompPinObj(ParsecData tmpdata)
        {   // CompPin
            CompPinData _compPin = new CompPinData();
            _compPin.SetDatas(tmpdata);

            return _compPin;
        }

        public AbstractParsecData CreateCompPinRefObj(ParsecData tmpdata)
        {   // CompPinRef
            CompPinRefData _compPinRef = new CompPinRefData();
            _compPinRef.SetDatas(tmpdata);

            return _compPinRef;
        }

        public AbstractParsecData CreateNetObj(ParsecData tmpdata)
        {
            NetData _net = new NetData();
            _net.SetDatas(tmpdata);

            return _net;
        }

        public AbstractParsecData CreateBondwireObj(ParsecData tmpdata)
        {
            BondwireData _bond = new BondwireData();
            _bond.SetDatas(tmpdata);

            return _bond;
        }

        /// <summary>
        /// DimensionParametersData is built on its own here. It is not attached to any of the
        /// dimension objects produced by the earlier methods.
        /// </summary>
        public AbstractParsecData CreateDimensionParametersObj(ParsecData tmpdata)
        {   // 寸法パラメータ
            DimensionParametersData _dimensionParam = new DimensionParametersData();
            _dimensionParam.SetDatas(tmpdata);

            return _dimensionParam;
        }

        public AbstractParsecData CreateFootContainerCommonTableObj(ParsecData tmpdata)
        {
            FootContainerCommonTableData _footcontainer = new FootContainerCommonTableData();
            _footcontainer.SetDatas(tmpdata);

            return _footcontainer;
        }

        /// <summary>
        /// This method and CreateFootprintObj both name their local _footprint, but they build
        /// different classes: FootprintContainerData here and FootprintData there.
        /// </summary>
        public AbstractParsecData CreateFootprintContainerObj(ParsecData tmpdata)
        {
            FootprintContainerData _footprint = new FootprintContainerData();
            _footprint.SetDatas(tmpdata);

            return _footprint;
        }

        public AbstractParsecData CreateFootprintObj(ParsecData tmpdata)
        {
            FootprintData _footprint = new FootprintData();
            _footprint.SetDatas(tmpdata);

            return _footprint;
        }

        public AbstractParsecData CreateFtfObj(ParsecData tmpdata)
        {   // ftf
            FtfData _ftf = new FtfData();
            _ftf.SetDatas(tmpdata);

            return _ftf;
        }

        public AbstractParsecData CreateGridInfoObj(ParsecData tmpdata)
        {   // グリッド情報
            GridInfoData _gridinfo = new GridInfoData();
            _gridinfo.SetDatas(tmpdata);

            return _gridinfo;
        }

        public AbstractParsecData CreateHeelprintObj(ParsecData tmpdata)
        {
            HeelprintData _heelprint = new HeelprintData();
            _heelprint.SetDatas(tmpdata);

            return _heelprint;
        }

        /// <summary>
        /// The result is a MountInformationData, built and filled like every other object in this
        /// file, with no extra handling.
        /// </summary>
        public AbstractParsecData CreateMountInformationObj(ParsecData tmpdata)
        {   // mi
            MountInformationData _mount = new MountInformationData();
            _mount.SetDatas(tmpdata);

            return _mount;
        }

        /// <summary>
        /// Three pad classes exist: PadData here, FootPadPrimData from CreateFootPadPrimObj and
        /// PcbPadPrimData from CreatePcbPadPrimObj. Their comments are alike, so choose by the
        /// concrete type.
        /// </summary>
        public AbstractParsecData CreatePadDataObj(ParsecData tmpdata)
        {   // パッドデータ
            PadData _pad = new PadData();
            _pad.SetDatas(tmpdata);

            return _pad;
        }

        public AbstractParsecData CreatePadSetDataObj(ParsecData tmpdata)
        {   // パッドセット
            PadSetData _padset = new PadSetData();
            _padset.SetDatas(tmpdata);

            return _padset;
        }

        /// <summary>
        /// Padstacks come from three factories as well: PadStackData here, PcbPadstackPrimData and
        /// LibPadstackData. Each parses with its own SetDatas.
        /// </summary>
        public AbstractParsecData CreatePadStackDataObj(ParsecData tmpdata)
        {   // パッドスタック
            PadStackData _padstack = new PadStackData();
            _padstack.SetDatas(tmpdata);

            return _padstack;
        }

        public AbstractParsecData CreatePadstackGroupObj(ParsecData tmpdata)
        {
            PadstackGroupData _padstackgroup = new PadstackGroupData();
            _padstackgroup.SetDatas(tmpdata);

            return _padstackgroup;
        }

        public AbstractParsecData CreatePadstackHoleObj(ParsecData tmpdata)
        {
            PadstackHoleData _padstackhole = new PadstackHoleData();
            _padstackhole.SetDatas(tmpdata);

            return _padstackhole;
        }

        /// <summary>
        /// RadialGridData and RectGridData are distinct grid classes. GridInfoData, built by
        /// CreateGridInfoObj, is a third class that neither of these contains.
        /// </summary>
        public AbstractParsecData CreateRadialGridObj(ParsecData tmpdata)
        {   // 放射グリッド
            RadialGridData _radialgrid = new RadialGridData();
            _radialgrid.SetDatas(tmpdata);

            return _radialgrid;
        }

        public AbstractParsecData CreateRectGridObj(ParsecData tmpdata)
        {   // 矩形グリッド
            RectGridData _rectgrid = new RectGridData();
            _rectgrid.SetDatas(tmpdata);

            return _rectgrid;
        }

        public AbstractParsecData CreateToeprintObj(ParsecData tmpdata)
        {
            ToeprintData _toeprint = new ToeprintData();
            _toeprint.SetDatas(tmpdata);

            return _toeprint;
        }

        public AbstractParsecData CreateLayoutDataObj(ParsecData tmpdata)
        {
            LayoutData _layout = new LayoutData();
            _layout.SetDatas(tmpdata);

            return _layout;
        }

        /// <summary>
        /// The layer factories come in pairs of a reference class and a layer class, for example
        /// CondLayerRefData here and the CondLayerData built by CreateCondLayerObj. Each pair
        /// member is filled independently from its own input.
        /// </summary>
        public AbstractParsecData CreateCondLayerRefObj(ParsecData tmpdata)
        {
            CondLayerRefData _condlayerref = new CondLayerRefData();
            _condlayerref.SetDatas(tmpdata);

            return _condlayerref;
        }

        public AbstractParsecData CreateNonCondLayerRefObj(ParsecData tmpdata)
        {
            NonCondLayerRefData _noncondlayerref = new NonCondLayerRefData();
            _noncondlayerref.SetDatas(tmpdata);

            return _noncondlayerref;
        }

        public AbstractParsecData CreateCondLayerObj(ParsecData tmpdata)
        {
            CondLayerData _condlayer = new CondLayerData();
            _condlayer.SetDatas(tmpdata);

            return _condlayer;
        }

        public AbstractParsecData CreateCondPadstackPadLayerObj(ParsecData tmpdata)
        {
            CondPadstackPadLayerData _condpadstackpadlayer = new CondPadstackPadLayerData();
            _condpadstackpadlayer.SetDatas(tmpdata);

            return _condpadstackpadlayer;
        }

        /// <summary>
        /// Conductive and non-conductive layers use separate classes throughout, both for the layer
        /// and for its padstack pad layer. Picking a Cond method for non-conductive input yields
        /// the wrong concrete type.
        /// </summary>
        public AbstractParsecData CreateNonCondLayerObj(ParsecData tmpdata)
        {
            NonCondLayerData _noncondlayer = new NonCondLayerData();
            _noncondlayer.SetDatas(tmpdata);

            return _noncondlayer;
        }

        public AbstractParsecData CreateNonCondPadstackPadLayerObj(ParsecData tmpdata)
        {
            NonCondPadstackPadLayerData _noncondpadstak = new NonCondPadstackPadLayerData();
            _noncondpadstak.SetDatas(tmpdata);

            return _noncondpadstak;
        }

        /// <summary>
        /// Note the lowercase l in NonCondlayerRelation, which differs from the other NonCondLayer
        /// names. The method and class must be called with that exact spelling.
        /// </summary>
        public AbstractParsecData CreateNonCondlayerRelationObj(ParsecData tmpdata)
        {
            NonCondlayerRelationData _noncondlayer = new NonCondlayerRelationData();
            _noncondlayer.SetDatas(tmpdata);

            return _noncondlayer;
        }

        public AbstractParsecData CreateLayoutLayerObj(ParsecData tmpdata)
        {
            LayoutLayerData _layoutlayer = new LayoutLayerData();
            _layoutlayer.SetDatas(tmpdata);

            return _layoutlayer;
        }

        /// <summary>
        /// Draw, info and system layers each have a reference class and a layer class. That gives
        /// six distinct types in this group, each built by its own method.
        /// </summary>
        public AbstractParsecData CreateDrawLayerRefObj(ParsecData tmpdata)
        {
            DrawLayerRefData _drawlayerref = new DrawLayerRefData();
            _drawlayerref.SetDatas(tmpdata);

            return _drawlayerref;
        }

        public AbstractParsecData CreateInfoLayerRefObj(ParsecData tmpdata)
        {
            InfoLayerRefData _infolayerref = new InfoLayerRefData();
            _infolayerref.SetDatas(tmpdata);

            return _infolayerref;
        }

        public AbstractParsecData CreateSystemLayerRefObj(ParsecData tmpdata)
        {
            SystemLayerRefData _systemlayerref = new SystemLayerRefData();
            _systemlayerref.SetDatas(tmpdata);

            return _systemlayerref;
        }

        public AbstractParsecData CreateDrawLayerObj(ParsecData tmpdata)
        {
            DrawLayerData _drawlayer = new DrawLayerData();
            _drawlayer.SetDatas(tmpdata);

            return _drawlayer;
        }

        public AbstractParsecData CreateInfoLayerObj(ParsecData tmpdata)
        {
            InfoLayerData _infolayer = new InfoLayerData();
            _infolayer.SetDatas(tmpdata);

            return _infolayer;
        }

        public AbstractParsecData CreateSystemLayerObj(ParsecData tmpdata)
        {
            SystemLayerData _systemlayer = new SystemLayerData();
            _systemlayer.SetDatas(tmpdata);

            return _systemlayer ;
        }

        /// <summary>
        /// LayerMapData and LayerMap1Data are unrelated as far as this file shows. Each has its own
        /// factory, and neither method falls back to the other.
        /// </summary>
        public AbstractParsecData CreateLayerMapObj(ParsecData tmpdata)
        {
            LayerMapData _layermap = new LayerMapData();
            _layermap.SetDatas(tmpdata);

            return _layermap ;
        }

        public AbstractParsecData CreateLayerMap1Obj(ParsecData tmpdata)
        {
            LayerMap1Data _layermap1 = new LayerMap1Data();
            _layermap1.SetDatas(tmpdata);

            return _layermap1;
        }

        public AbstractParsecData CreateFootprintLayerObj(ParsecData tmpdata)
        {
            FootprintLayerData _footlayer = new FootprintLayerData();
            _footlayer.SetDatas(tmpdata);

            return _footlayer;
        }

        /// <summary>
        /// FootLayerRefData is the reference counterpart of the FootprintLayerData built just
        /// above. Both are created unconnected, like the other reference and layer pairs.
        /// </summary>
        public AbstractParsecData CreateFootLayerRefObj(ParsecData tmpdata)
        {
            FootLayerRefData _footlayerref = new FootLayerRefData();
            _footlayerref.SetDatas(tmpdata);

            return _footlayerref;
        }

        public AbstractParsecData CreateTechnologyObj(ParsecData tmpdata)
        {   // テクノロジ
            TechnologyData _technology = new TechnologyData();
            _technology.SetDatas(tmpdata);

            return _technology;
        }

        /// <summary>
        /// The Prim factories from here on produce the primitive classes: area, base point,
        /// dimension, leader, pad, hole, info, symbol and so on. Each is a distinct type returned
        /// through the shared base.
        /// </summary>
        public AbstractParsecData CreateAreaPrimObj(ParsecData tmpdata)
        {   // エリアプリム
            AreaPrimData _areaprim = new AreaPrimData();
            _areaprim.SetDatas(tmpdata);

            return _areaprim;
        }

        public AbstractParsecData CreateBasePointPrimObj(ParsecData tmpdata)
        {   // ベースポイント
            BasePointPrimData _basepoint = new BasePointPrimData();
            _basepoint.SetDatas(tmpdata);

            return _basepoint;
        }

        public AbstractParsecData CreateDimensionPrimObj(ParsecData tmpdata)
        {   // 寸法プリム
            DimensionPrimData _dimensionprim = new DimensionPrimData();
            _dimensionprim.SetDatas(tmpdata);

            return _dimensionprim;
        }

        /// <summary>
        /// DimTextData has no Prim suffix but sits among the Prim factories. It is still a separate
        /// class from TextData and TextPrimData.
        /// </summary>
        public AbstractParsecData CreateDimTextObj(ParsecData tmpdata)
        {
            DimTextData _textdata = new DimTextData();
            _textdata.SetDatas(tmpdata);
            
            return _textdata;
        }

        public AbstractParsecData CreateDimLeaderPrimObj(ParsecData tmpdata)
        {   // 寸法リーダー
            DimLeaderPrimData _dimLeaderText = new DimLeaderPrimData();
            _dimLeaderText.SetDatas(tmpdata);

            return _dimLeaderText;
        }

        public AbstractParsecData CreateFootPadPrimObj(ParsecData tmpdata)
        {   // パッド
            FootPadPrimData _pad = new FootPadPrimData();
            _pad.SetDatas(tmpdata);

            return _pad;
        }

        public AbstractParsecData CreateFootPadstackPosPrimObj(ParsecData tmpdata)
        {
            FootPadstackPosPrimData _padstackpos = new FootPadstackPosPrimData();
            _padstackpos.SetDatas(tmpdata);

            return _padstackpos;
        }

        /// <summary>
        /// HolePrimData, OvalHolePrimData and SquareHolePrimData are three separate hole classes.
        /// The caller chooses the shape by calling the matching method, not by anything in tmpdata.
        /// </summary>
        public AbstractParsecData CreateHolePrimObj(ParsecData tmpdata)
        {   // 穴
            HolePrimData _hole = new HolePrimData();
            _hole.SetDatas(tmpdata);

            return _hole;
        }

        public AbstractParsecData CreateInfoPrimObj(ParsecData tmpdata)
        {   // 情報プリム
            InfoPrimData _infoprim = new InfoPrimData();
            _infoprim.SetDatas(tmpdata);

            return _infoprim;
        }

        public AbstractParsecData CreateSymbolPrimObj(ParsecData tmpdata)
        {
            SymbolPrimData _symbol = new SymbolPrimData();
            _symbol.SetDatas(tmpdata);

            return _symbol;
        }

        public AbstractParsecData CreateLinePrimObj(ParsecData tmpdata)
        {   // 線プリム
            LinePrimData _lineprim = new LinePrimData();
            _lineprim.SetDatas(tmpdata);

            return _lineprim;
        }

        public AbstractParsecData CreateOvalHolePrimObj(ParsecData tmpdata)
        {   // スロット穴
            OvalHolePrimData _ovalhole = new OvalHolePrimData();
            _ovalhole.SetDatas(tmpdata);

            return _ovalhole ;
        }

        public AbstractParsecData CreateSquareHolePrimObj(ParsecData tmpdata)
        {   // 角付き穴
            SquareHolePrimData _sqholeprim = new SquareHolePrimData();
            _sqholeprim.SetDatas(tmpdata);

            return _sqholeprim;
        }

        public AbstractParsecData CreateSurfacePrimObj(ParsecData tmpdata)
        {   // サーフェイス
            SurfacePrimData _surface = new SurfacePrimData();
            _surface.SetDatas(tmpdata);

            return _surface;
        }

        public AbstractParsecData CreateTextPrimObj(ParsecData tmpdata)
        {   // テキスト
            TextPrimData _textprim = new TextPrimData();
            _textprim.SetDatas(tmpdata);

            return _textprim;
        }

        public AbstractParsecData CreateReferPrimObj(ParsecData tmpdata)
        {   // 参照
            ReferPrimData _refer = new ReferPrimData();
            _refer.SetDatas(tmpdata);

            return _refer;
        }

        /// <summary>
        /// DeletePrimData is built and filled like any other primitive. This factory gives it no
        /// special meaning, and whatever deletion it stands for is handled elsewhere.
        /// </summary>
        public AbstractParsecData CreateDeletePrimObj(ParsecData tmpdata)
        {
            DeletePrimData _delete = new DeletePrimData();
            _delete.SetDatas(tmpdata);

            return _delete;
        }

        public AbstractParsecData CreatePcbPadstackPrimObj(ParsecData tmpdata)
        {   // パッドスタック
            PcbPadstackPrimData _pcbpadstack = new PcbPadstackPrimData();
            _pcbpadstack.SetDatas(tmpdata);

            return _pcbpadstack;
        }

        /// <summary>
        /// IsTestPadData is produced through the same construct-then-SetDatas sequence. Despite the
        /// Is prefix, the result is a data object, not a bool.
        /// </summary>
        public AbstractParsecData CreateIsTestPadObj(ParsecData tmpdata)
        {   // テストパッド
            IsTestPadData _istestpad = new IsTestPadData();
            _istestpad.SetDatas(tmpdata);

            return _istestpad ;
        }

        public AbstractParsecData CreatePcbPadPrimObj(ParsecData tmpdata)
        {   // パッド
            PcbPadPrimData _pcbPad = new PcbPadPrimData();
            _pcbPad.SetDatas(tmpdata);

            return _pcbPad ;
        }

        
        public AbstractParsecData CreateMessagePrimObj(ParsecData tmpdata)
        {   // メッセージ
            MessagePrimData _messageprim = new MessagePrimData();
            _messageprim.SetDatas(tmpdata);

            return _messageprim;
        }

        public AbstractParsecData CreateMeshplanePrimObj(ParsecData tmpdata)
        {
            MeshplanePrimData _meshplaneprim = new MeshplanePrimData();
            _meshplaneprim.SetDatas(tmpdata);

            return _meshplaneprim;
        }

        public AbstractParsecData CreateShieldLinePrimObj(ParsecData tmpdata)
        {   // シールド線
            ShieldLinePrimData _shieldline = new ShieldLinePrimData();
            _shieldline.SetDatas(tmpdata);

            return _shieldline;
        }

        /// <summary>
        /// The Lib factories, covering footprint, package, pad, padstack and part, return
        /// library-side classes. These are distinct from the board-side classes with similar names
        /// built earlier.
        /// </summary>
        public AbstractParsecData CreateLibFootprintObj(ParsecData tmpdata)
        {
            LibFootprintData _libFootprint = new LibFootprintData();
            _libFootprint.SetDatas(tmpdata);

            return _libFootprint;
        }

        public AbstractParsecData CreateLibPackageObj(ParsecData tmpdata)
        {
            LibPackageData _libpackage = new LibPackageData();
            _libpackage.SetDatas(tmpdata);

            return _libpackage;
        }

        public AbstractParsecData CreateLibPadObj(ParsecData tmpdata)
        {
            LibPadData _libpad = new LibPadData();
            _libpad.SetDatas(tmpdata);

            return _libpad;
        }

        public AbstractParsecData CreateLibPadstackObj(ParsecData tmpdata)
        {   // パッドスタック
            LibPadstackData _padstack = new LibPadstackData();
            _padstack.SetDatas(tmpdata);

            return _padstack;
        }

        public AbstractParsecData CreateLibPartObj(ParsecData tmpdata)
        {
            LibPartData _libpart = new LibPartData();
            _libpart.SetDatas(tmpdata);

            return _libpart;
        }

        public AbstractParsecData CreateParameterContainerObj(ParsecData tmpdata)
        {   // パラメータ
            ParameterContainerData _prameter = new ParameterContainerData();
            _prameter.SetDatas(tmpdata);

            return _prameter ;
        }

        /// <summary>
        /// The four CompExpand-related factories each return their own class. DefaultCompExpandData
        /// is not derived from or merged with CompExpandData anywhere in this file.
        /// </summary>
        public AbstractParsecData CreateCompExpandObj(ParsecData tmpdata)
        {
            CompExpandData _compEp = new CompExpandData();
            _compEp.SetDatas(tmpdata);

            return _compEp ;
        }
        public AbstractParsecData CreateCompSelectParameterObj(ParsecData tmpdata)
        {
            CompSelectParameterData _compSelectParameter = new CompSelectParameterData();
            _compSelectParameter.SetDatas(tmpdata);

            return _compSelectParameter;
        }
        public AbstractParsecData CreateCompExpandParametersObj(ParsecData tmpdata)
        {
            CompExpandParametersData _compExpandParameters = new CompExpandParametersData();
            _compExpandParameters.SetDatas(tmpdata);

            return _compExpandParameters;
        }
        public AbstractParsecData CreateDefaultCompExpandObj(ParsecData tmpdata)
        {
            DefaultCompExpandData _deafultomp = new DefaultCompExpandData();
            _deafultomp.SetDatas(tmpdata);

            return _deafultomp;
        }

        public AbstractParsecData CreateFontParametersObj(ParsecData tmpdata)
        {   // フォント
            FontParametersData _font = new FontParametersData();
            _font.SetDatas(tmpdata);

            return _font ;
        }

        /// <summary>
        /// Both this method and CreateHolePrimObj name their local _hole, and
        /// CreateLayerParameterObj and CreateLayerVisibleAttrObj both use _layer. The built classes
        /// still differ in each case.
        /// </summary>
        public AbstractParsecData CreateHoleTextParameterObj(ParsecData tmpdata)
        {
            HoleTextParameterData _hole = new HoleTextParameterData();
            _hole.SetDatas(tmpdata);

            return _hole;
        }

        public AbstractParsecData CreateLayerParameterObj(ParsecData tmpdata)
        {
            LayerParameterData _layer = new LayerParameterData();
            _layer.SetDatas(tmpdata);

            return _layer;
        }

        public AbstractParsecData CreateLayerVisibleAttrObj(ParsecData tmpdata)
        {
            LayerVisibleAttrData _layer = new LayerVisibleAttrData();
            _layer.SetDatas(tmpdata);

            return _layer;
        }

        public AbstractParsecData CreateNounDisplayModeObj(ParsecData tmpdata)
        {
            NounDisplayModeData _noun = new NounDisplayModeData();
            _noun.SetDatas(tmpdata);

            return _noun;
        }

        /// <summary>
        /// NumberOfPinsData is an object, not a count. The pin number itself is read from tmpdata
        /// inside its SetDatas.
        /// </summary>
        public AbstractParsecData CreateNumberOfPinsObj(ParsecData tmpdata)
        {
            NumberOfPinsData _numofpin = new NumberOfPinsData();
            _numofpin.SetDatas(tmpdata);

            return _numofpin ;
        }

        public AbstractParsecData CreateHeightRangeObj(ParsecData tmpdata)
        {
            HeightRangeData _heightrange = new HeightRangeData();
            _heightrange.SetDatas(tmpdata);

            return _heightrange;
        }

        public AbstractParsecData CreateTextSizeParameterObj(ParsecData tmpdata)
        {
            TextSizeParameterData _testsizeparam = new TextSizeParameterData();
            _testsizeparam.SetDatas(tmpdata);

            return _testsizeparam ;
        }

        /// <summary>
        /// VisibleLayerSetParameterData and WindowVisibleLayersData are two separate visibility
        /// classes. Each is filled from its own input.
        /// </summary>
        public AbstractParsecData CreateVisibleLayerSetParameterObj(ParsecData tmpdata)
        {
            VisibleLayerSetParameterData _visible = new VisibleLayerSetParameterData();
            _visible.SetDatas(tmpdata);

            return _visible;
        }

        public AbstractParsecData CreateWindowVisibleLayersObj(ParsecData tmpdata)
        {   // ウィンドウのビジブルレイヤー
            WindowVisibleLayersData _windowVisible = new WindowVisibleLayersData();
            _windowVisible.SetDatas(tmpdata);

            return _windowVisible ;
        }

        /// <summary>
        /// HatchParameterData ends the list and follows the same construct, fill and return
        /// sequence as every method taking a ParsecData.
        /// </summary>
        public AbstractParsecData CreateHatchParameterObj(ParsecData tmpdata)
        {   // ハッチ
            HatchParameterData _hatch = new HatchParameterData();
            _hatch.SetDatas(tmpdata);

            return _hatch ;
        }

        #endregion

    }
}
