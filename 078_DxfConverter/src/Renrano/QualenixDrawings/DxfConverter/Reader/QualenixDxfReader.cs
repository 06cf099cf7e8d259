/*
 * Reads a drawing file through the Qualenix drawing services and turns the entities of its model
 * space and paper space into schematic (SCH) or PCB drawing objects. The results are stored per
 * upper-cased space name in _schdic or PcbDictionary. Read resets all static state, registers one
 * properties overrule per entity class and opens the file. It then loads text styles and layers
 * and walks each space, and GetObjects calls list() on every entity so the overrule registered for
 * its class converts it. Block references and dimensions recurse into their block, adding offset,
 * scale, rotation, color, line weight and layer to shared static fields and undoing them
 * afterwards. Every converter reads that static state, so one Read must finish before another
 * begins.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Kernel.TD_RootIntegrated;
using Renrano.Data;
using Renrano.QualenixDrawings.DxfConverter.Enums;
using Renrano.QualenixDrawings.DxfConverter.Reader.Records;
using Renrano.QualenixDrawings.Helpers;
using Renrano.Type;
using static Renrano.Utility.Converter.UnitConverterD;
using Calc = Renrano.Utility.Calc;
using DwgArc = Renrano.QualenixDrawings.Shared.Data.DwgArc;
using DwgLine = Renrano.QualenixDrawings.Shared.Data.DwgLine;
using PCB = Renrano.Data.PCB;

namespace Renrano.QualenixDrawings.DxfConverter.Reader
{
    public static partial class QualenixDxfReader
    {
        #region Private Properties

        /// <summary>
        /// Name of the space whose entities are being converted, upper-cased. Every converter uses
        /// it as the key into _schdic or PcbDictionary, so it must already be a key there before
        /// any entity is listed.
        /// </summary>
        private static string _DocumentName;
        /// <summary>
        /// Selects which output the converters build. SCH fills _schdic, PCB fills PcbDictionary,
        /// and any other value makes the converters build nothing.
        /// </summary>
        private static OdDocumentType _DocumentType = OdDocumentType.SCH;

        #endregion

        #region Public Properties

        /// <summary>
        /// 図面データ
        /// </summary>
        public static Dictionary<string, DataDictionary> _schdic { get; private set; } = new Dictionary<string, DataDictionary>();
        /// <summary>
        /// PCB counterpart of _schdic, with one PCB.DataDictionary per space name.
        /// GetModelAndPaperSpaces fills it whenever the document type is not SCH.
        /// </summary>
        public static Dictionary<string, PCB.DataDictionary> PcbDictionary { get; private set; } = new Dictionary<string, PCB.DataDictionary>();

        /// <summary>
        /// レイヤー情報
        /// </summary>
        public static Dictionary<string, OdLayerRecord> _layers { get; private set; } = new Dictionary<string, OdLayerRecord>();

        #endregion

        #region Variables

        /// <summary>
        /// テキスト情報：キー=Handle
        /// </summary>
        private static Dictionary<string, OdTextStyleRecord> _textlst = new Dictionary<string, OdTextStyleRecord>();

        /// <summary>
        /// 色再帰
        /// </summary>
        private static List<uint> _colors = new List<uint>();

        /// <summary>
        /// LineWeight再帰
        /// </summary>
        private static List<long> _lineweights = new List<long>();

        #endregion

        #region プロパティアクセサtemp section　必要になったらprivateを外す

        /// <summary>
        /// Returns the key under which the overrules add converted objects. It is empty between
        /// PreNest and the first space.
        /// </summary>
        internal static string GetCurrentBlockName()
        {
            return _DocumentName;
        }

        /// <summary>
        /// Called once per space by GetModelAndPaperSpaces. Changing it in the middle of a space
        /// would send later entities to another dictionary entry.
        /// </summary>
        internal static void SetCurrentBlockName(string value)
        {
            _DocumentName = value;
        }

        internal static OdDocumentType GetDocumentType()
        {
            return _DocumentType;
        }

        internal static void SetDocumentType(OdDocumentType value)
        {
            _DocumentType = value; 
        }

        /// <summary>
        /// Returns the live dictionary, not a copy. PreNest clears it through this accessor, and
        /// the text and attribute overrules look styles up in it by handle string.
        /// </summary>
        internal static Dictionary<string, OdTextStyleRecord> GetTextStyles()
        {
            return _textlst; 
        }

        /// <summary>
        /// Returns the live list. SetBlockExplodable and BlockReferenceOverrule add one entry
        /// before walking a block and remove the last entry afterwards, so its length equals the
        /// current block nesting depth.
        /// </summary>
        internal static List<uint> GetColorStack()
        {
            return _colors;
        }

        internal static void SetColorStack(List<uint> value)
        {
            _colors = value;
        }

        /// <summary>
        /// Same push/pop discipline as the color list: one line weight is added per nested block or
        /// dimension and removed when that block has been walked.
        /// </summary>
        internal static List<long> GetLineWeightStack()
        {
            return _lineweights;
        }

        internal static void SetLineWeightStack(List<long> value)
        {
            _lineweights = value;
        }

        #endregion

        #region Static Variables

        //---Block---//
        private static bool _IsUnderBlock;
        /// <summary>
        /// Layer of the innermost enclosing block reference or dimension. It is saved before
        /// recursion and restored afterwards, and reset to empty before each top-level entity.
        /// </summary>
        private static string _LayerName;

        /// <summary>
        /// Accumulated X and Y offset of the enclosing block references and dimension blocks, in
        /// drawing units. Converters add it after scaling, and GetD2DOffset turns it into the
        /// rotation pivot.
        /// </summary>
        private static double _currentx;
        private static double _currenty;
        /// <summary>
        /// Accumulated X and Y scale of nested blocks, starting at 1.0. Each level multiplies by
        /// its own scale on entry and divides by the same factor on exit. A zero factor would make
        /// that division give infinity or NaN instead of restoring the value.
        /// </summary>
        private static double _currentsx;
        private static double _currentsy;
        /// <summary>
        /// Accumulated rotation of nested blocks, in the units UnitConv returns for
        /// ConvRadian2Degree. Converters rotate their output about GetD2DOffset() only when the
        /// value is greater than zero.
        /// </summary>
        private static long _currentr;

        //---Line Divide---//
        private static int _DivideStrokeId = 1;

        #endregion

        #region TempSection 必要になったらprivateを外す

        internal static bool GetApplyBlockTransform()
        {
            return _IsUnderBlock;
        }

        internal static void SetApplyBlockTransform(bool value)
        {
            _IsUnderBlock = value; 
        }

        internal static string GetCurrentLayerName()
        {
            return _LayerName; 
        }

        internal static void SetCurrentLayerName(string value)
        {
            _LayerName = value;
        }
        #endregion

        #region Overrules

        /// <summary>
        /// One static instance per overrule class. CreateOverrule registers each of them with the
        /// runtime for the matching entity class.
        /// </summary>
        private static OdDbPropertiesOverrule _lineAngularDimensionOverrule = new LineAngularDimensionOverrule();
        private static Polyline2dOverrule _polyline2dOverrule = new Polyline2dOverrule();
        private static ThreePointAngularDimensionOverrule _threePointAngularDimensionOverrule = new ThreePointAngularDimensionOverrule();
        private static Polyline3dOverrule _polyline3dOverrule = new Polyline3dOverrule();
        private static Solid3dLogOverrule _solid3dOverrule = new Solid3dLogOverrule();
        private static AlignedDimensionOverrule _alignedDimensionOverrule = new AlignedDimensionOverrule();
        private static ArcAlignedTextOverrule _arcAlignedTextOverrule = new ArcAlignedTextOverrule();
        private static ArcDimensionOverrule _arcDimensionOverrule = new ArcDimensionOverrule();
        private static ArcOverrule _arcOverrule = new ArcOverrule();
        private static BlockReferenceOverrule _blockReferenceOverrule = new BlockReferenceOverrule();
        private static BodyOverrule _bodyOverrule = new BodyOverrule();
        private static CircleOverrule _circleOverrule = new CircleOverrule();
        private static DiametricDimensionOverrule _diametricDimensionOverrule = new DiametricDimensionOverrule();
        private static EllipseOverrule _ellipseOverrule = new EllipseOverrule();
        /// <summary>
        /// Registered first, for the base entity class, and only writes the class name and handle
        /// to the console.
        /// </summary>
        private static GenericLogOverrule _genericLogOverrule = new GenericLogOverrule();
        private static FaceOverrule _faceOverrule = new FaceOverrule();
        private static FcfOverrule _fcfOverrule = new FcfOverrule();
        private static HatchOverrule _hatchOverrule = new HatchOverrule();
        private static LeaderOverrule _leaderOverrule = new LeaderOverrule();
        private static LineOverrule _lineOverrule = new LineOverrule();
        private static MInsertBlockOverrule _mInsertBlockOverrule = new MInsertBlockOverrule();
        private static MTextOverrule _mTextOverrule = new MTextOverrule();
        private static MlineOverrule _mlineOverrule = new MlineOverrule();
        private static Ole2FrameOverrule _ole2FrameOverrule = new Ole2FrameOverrule();
        private static OrdinateDimensionOverrule _ordinateDimensionOverrule = new OrdinateDimensionOverrule();
        private static PointOverrule _pointOverrule = new PointOverrule();
        private static PolyFaceMeshOverrule _polyFaceMeshOverrule = new PolyFaceMeshOverrule();
        private static PolygonMeshOverrule _polygonMeshOverrule = new PolygonMeshOverrule();
        private static PolylineOverrule _polylineOverrule = new PolylineOverrule();
        /// <summary>
        /// The same instance is registered for both proxy entities and proxy objects.
        /// </summary>
        private static ProxyEntityOverrule _proxyEntityOverrule = new ProxyEntityOverrule();
        private static RadialDimensionOverrule _radialDimensionOverrule = new RadialDimensionOverrule();
        private static RasterImageOverrule _rasterImageOverrule = new RasterImageOverrule();
        private static RayOverrule _rayOverrule = new RayOverrule();
        private static RegionOverrule _regionOverrule = new RegionOverrule();
        private static RotatedDimensionOverrule _rotatedDimensionOverrule = new RotatedDimensionOverrule();
        private static ShapeOverrule _shapeOverrule = new ShapeOverrule();
        private static SolidOverrule _solidOverrule = new SolidOverrule();
        private static SplineOverrule _splineOverrule = new SplineOverrule();
        private static TableOverrule _tableOverrule = new TableOverrule();
        private static TextOverrule _textOverrule = new TextOverrule();
        private static TraceOverrule _traceOverrule = new TraceOverrule();
        private static ViewportOverrule _viewportOverrule = new ViewportOverrule();
        private static WipeoutOverrule _wipeoutOverrule = new WipeoutOverrule();
        private static XlineOverrule _xlineOverrule = new XlineOverrule();

        #endregion

        /// <summary>
        /// Brings every piece of static state back to its starting values before a new Read. It
        /// clears the output dictionaries, layers, text styles and both block stacks, drops the
        /// block transform (offset 0, scale 1, rotation 0) and sets the document type.
        /// </summary>
        private static void PreNest(OdDocumentType type)
        {
            SetCurrentBlockName(string.Empty);
            SetDocumentType(type);

            // Clearing both dictionaries means the results of an earlier Read are lost once a new
            // one starts, whatever its type.
            _schdic.Clear();
            PcbDictionary.Clear();

            // Clears the layer and text-style tables before they are reloaded. The converters skip
            // any text whose style handle is not in _textlst.
            _layers.Clear();
            GetTextStyles().Clear();
            GetColorStack().Clear();
            GetLineWeightStack().Clear();
            SetApplyBlockTransform(false);
            // Scale starts at 1.0 and offset and rotation at 0, so that entities outside a block
            // pass through the transform unchanged.
            _currentx = 0;
            _currenty = 0;
            _currentsx = 1.0;
            _currentsy = 1.0;
            _currentr = 0;
            SetCurrentLayerName(string.Empty);
        }

		/// <summary>
		/// 指定したファイルを読み込む
		/// </summary>
		/// <param name="path">ファイルのフルパス</param>
		/// <returns>読み込みの成否</returns>
		public static bool Read(string path, OdDocumentType type)
        {
            // The services scope is disposed when Read returns, after the outer transaction has
            // been stopped in the finally block.
            using (var owner = QualenixInitialize.Shared.Services.QualenixDrawingsServices.CreateScope())
            {
                // The reset happens inside the scope and before any transaction. Nothing from a
                // previous call can then leak into this one.
                PreNest(type);
                var passed = true;
                // The outer transaction wraps the whole read and is always stopped in the finally
                // block, even when reading throws.
                var mm = MemoryManager.GetMemoryManager();
                var tr = mm.StartTransaction();

                try
                {
                    var hs = QualenixInitialize.Shared.Services.QualenixDrawingsServices.CurrentInstance.HostAppServices;
                    try
                    {
                        // Overruling must be switched on globally before registering. Otherwise
                        // the runtime would not route list() calls to the overrules, and
                        // GetObjects would produce nothing.
                        OdRxOverrule.setIsOverruling(true);

                        // Registration happens before the file is opened so that every entity
                        // listed later reaches its converter.
                        CreateOverrule();

                        var btr = mm.StartTransaction();
                        // The file is read with shared access (kDenyNo), so other processes may
                        // keep it open.
                        var db = hs.readFile(
                                        path,
                                        true,
                                        false,
                                        Qualenix_FileShareMode.kDenyNo,
										string.Empty);
						// A null database skips all conversion. Read still returns true in that
						// case, because only an exception sets passed to false.
						if (db != null)
                        {
                            // Fields are evaluated before anything is read, so text converted
                            // later holds evaluated field values.
                            TD_DbCoreIntegrated_Globals.oddbEvaluateFields(db, 1);
                            Console.WriteLine("原本ファイルバージョン:" + db.originalFileVersion());

                            // Text styles and layers must be loaded before the spaces are walked.
                            // The text, multiline-text and attribute converters return early when
                            // the entity's style handle is not in _textlst.
                            GetTextStyles(db);
                            GetLayers(db);
                            // Converts the model space first and then the paper space, filling the
                            // dictionary entry of each space.
                            GetModelAndPaperSpaces(db);
                        }
                        mm.StopTransaction(btr);
                    }
                    catch (OdError e)
                    {
                        // Errors from the drawing library are only logged, while other exceptions
                        // are shown through ExceptionTool. Either way the method returns false,
                        // and the objects converted before the failure stay in the dictionaries.
                        Renrano.Utility.Debug.Logger.Default.Out(e.ToString());
                        passed = false;
                    }
                    catch (System.Exception error)
                    {
                        Renrano.Utility.ExceptionTool.Trap_ShowMessage(error);
                        passed = false;
                    }
                }
                finally
                {
                    // Stopping the outer transaction in finally releases the objects the read
                    // opened, whether it succeeded or not.
                    mm.StopTransaction(tr);
                }

                return passed;
            }
        }

        /// <summary>
        /// ブロックテーブルを取り出す
        /// </summary>
        /// <param name="db"></param>
        private static void GetModelAndPaperSpaces(OdDbDatabase db)
        {
            // Converts the model space and then the paper space of the database. Each space gets a
            // new dictionary entry under its upper-cased name, and each entity is listed with a
            // fresh transform.
            var mm = MemoryManager.GetMemoryManager();
            var tr = mm.StartTransaction();
            try
            {
                // etr1 is not read again in this method. The spaces are reached through their own
                // ids instead.
                var pBlockTable = (OdDbBlockTable)db.getBlockTableId().safeOpenObject();
                var etr1 = pBlockTable.newIterator();

                //ModelSpaceを取得する
                var pModelSpace = (OdDbBlockTableRecord)pBlockTable.getModelSpaceId()
                    .safeOpenObject();
                if (pModelSpace != null)
                {
                    // Names are upper-cased before they become keys, so later lookups must use
                    // upper-case names as well.
                    var bname = pModelSpace.getName().ToUpper();
                    SetCurrentBlockName(bname);
                    if (GetDocumentType() == OdDocumentType.SCH)
                    {
                        // Dictionary.Add throws if the name is already present. PreNest has
                        // cleared both dictionaries, so each space name is added at most once per
                        // Read.
                        _schdic.Add(GetCurrentBlockName(), new DataDictionary());
                    }
                    else
                    {
                        PcbDictionary.Add(GetCurrentBlockName(), new PCB.DataDictionary());
                    }
                    var pObjIter = pModelSpace.newIterator();

                    // Loops until the block iterator reports done, so an empty model space adds an
                    // empty entry and converts nothing.
                    while (!pObjIter.done())
                    {
                        // The transform and layer are reset before each top-level entity. State
                        // left over from a previous entity, for example the block flag that
                        // BlockReferenceOverrule leaves set, must not apply to this one.
                        SetApplyBlockTransform(false);
                        _currentx = 0;
                        _currenty = 0;
                        _currentsx = 1.0d;
                        _currentsy = 1.0d;
                        _currentr = 0;
                        SetCurrentLayerName(string.Empty);

                        // Dispatches the entity to its overrule, which adds the converted objects
                        // to the entry named by the current block name.
                        GetObjects(pObjIter.objectId());

                        pObjIter.step();
                    }
                }

                //PaperSpaceを取得する
                var pPageSpace = (OdDbBlockTableRecord)pBlockTable.getPaperSpaceId()
                    .safeOpenObject();
                // Returns without adding a paper-space entry when the paper-space record cannot be
                // opened as a block table record.
                if (pPageSpace == null)
                    return;

                var pname = pPageSpace.getName().ToUpper();
                SetCurrentBlockName(pname);
                // Same type check as for the model space: the paper-space entry goes to the
                // dictionary matching the document type.
                if (GetDocumentType() == OdDocumentType.SCH)
                {
                    _schdic.Add(GetCurrentBlockName(), new DataDictionary());
                }
                else
                {
                    PcbDictionary.Add(GetCurrentBlockName(), new PCB.DataDictionary());
                }

                //オブジェクドのイテレータを取得する
                var iter_PageSpace = pPageSpace.newIterator();

                // This loop will not even execute once for an empty layout

                while (!iter_PageSpace.done())
                {
                    // Same per-entity reset as in the model-space loop. Paper-space entities must
                    // not inherit a block transform from earlier entities.
                    SetApplyBlockTransform(false);
                    _currentx = 0;
                    _currenty = 0;
                    _currentsx = 1.0d;
                    _currentsy = 1.0d;
                    _currentr = 0;
                    SetCurrentLayerName(string.Empty);

                    GetObjects(iter_PageSpace.objectId());

                    iter_PageSpace.step();
                }
            }
            finally
            {
                MemoryManager.GetMemoryManager().StopTransaction(tr);
            }
        }

        /// <summary>
        /// オブジェクトを取り出す 再帰
        /// </summary>
        /// <param name="id"></param>
        private static void GetObjects(OdDbObjectId id)
        {
            // Each entity is opened inside its own transaction, which is stopped in finally. The
            // object is released as soon as its overrule has run, even if the overrule throws.
            var mm = MemoryManager.GetMemoryManager();
            var dtr = mm.StartTransaction();
            try
            {
                // Returns without output when the id does not open as an entity. The finally block
                // still stops the transaction.
                var obj = OdDbEntity.cast(id.openObject());
                if (obj == null) return;
                // With overruling enabled, list() reaches the registered overrule for the entity's
                // class. This call is what performs the conversion.
                obj.list();

            }
            finally
            {
                mm.StopTransaction(dtr);
            }
        }

        /// <summary>
        /// Registers each overrule instance for its entity class. The discards ignore the return
        /// value of addOverrule.
        /// </summary>
        private static void CreateOverrule()
        {
            // The generic logger is registered on the base entity class, ahead of the
            // class-specific overrules.
            _ = OdRxOverrule.addOverrule(OdDbEntity.desc(), _genericLogOverrule);
            _ = OdRxOverrule.addOverrule(OdDb2LineAngularDimension.desc(), _lineAngularDimensionOverrule);
            _ = OdRxOverrule.addOverrule(OdDb2dPolyline.desc(), _polyline2dOverrule);
            _ = OdRxOverrule.addOverrule(OdDb3PointAngularDimension.desc(), _threePointAngularDimensionOverrule);
            _ = OdRxOverrule.addOverrule(OdDb3dPolyline.desc(), _polyline3dOverrule);
            _ = OdRxOverrule.addOverrule(OdDb3dSolid.desc(), _solid3dOverrule);
            _ = OdRxOverrule.addOverrule(OdDbAlignedDimension.desc(), _alignedDimensionOverrule);
            _ = OdRxOverrule.addOverrule(OdDbArc.desc(), _arcOverrule);
            _ = OdRxOverrule.addOverrule(OdDbArcAlignedText.desc(), _arcAlignedTextOverrule);
            _ = OdRxOverrule.addOverrule(OdDbArcDimension.desc(), _arcDimensionOverrule);
            _ = OdRxOverrule.addOverrule(OdDbBlockReference.desc(), _blockReferenceOverrule);
            _ = OdRxOverrule.addOverrule(OdDbBody.desc(), _bodyOverrule);
            _ = OdRxOverrule.addOverrule(OdDbCircle.desc(), _circleOverrule);
            _ = OdRxOverrule.addOverrule(OdDbDiametricDimension.desc(), _diametricDimensionOverrule);
            _ = OdRxOverrule.addOverrule(OdDbEllipse.desc(), _ellipseOverrule);
            _ = OdRxOverrule.addOverrule(OdDbFace.desc(), _faceOverrule);
            _ = OdRxOverrule.addOverrule(OdDbFcf.desc(), _fcfOverrule);
            _ = OdRxOverrule.addOverrule(OdDbHatch.desc(), _hatchOverrule);
            _ = OdRxOverrule.addOverrule(OdDbLeader.desc(), _leaderOverrule);
            _ = OdRxOverrule.addOverrule(OdDbLine.desc(), _lineOverrule);
            _ = OdRxOverrule.addOverrule(OdDbMInsertBlock.desc(), _mInsertBlockOverrule);
            _ = OdRxOverrule.addOverrule(OdDbMText.desc(), _mTextOverrule);
            _ = OdRxOverrule.addOverrule(OdDbMline.desc(), _mlineOverrule);
            _ = OdRxOverrule.addOverrule(OdDbOle2Frame.desc(), _ole2FrameOverrule);
            _ = OdRxOverrule.addOverrule(OdDbOrdinateDimension.desc(), _ordinateDimensionOverrule);
            _ = OdRxOverrule.addOverrule(OdDbPoint.desc(), _pointOverrule);
            _ = OdRxOverrule.addOverrule(OdDbPolyFaceMesh.desc(), _polyFaceMeshOverrule);
            _ = OdRxOverrule.addOverrule(OdDbPolygonMesh.desc(), _polygonMeshOverrule);
            _ = OdRxOverrule.addOverrule(OdDbPolyline.desc(), _polylineOverrule);
            _ = OdRxOverrule.addOverrule(OdDbProxyEntity.desc(), _proxyEntityOverrule);
            // Proxy objects share the proxy-entity overrule, which logs the original class name,
            // description and DXF name.
            _ = OdRxOverrule.addOverrule(OdDbProxyObject.desc(), _proxyEntityOverrule);
            _ = OdRxOverrule.addOverrule(OdDbRadialDimension.desc(), _radialDimensionOverrule);
            _ = OdRxOverrule.addOverrule(OdDbRasterImage.desc(), _rasterImageOverrule);
            _ = OdRxOverrule.addOverrule(OdDbRay.desc(), _rayOverrule);
            _ = OdRxOverrule.addOverrule(OdDbRegion.desc(), _regionOverrule);
            _ = OdRxOverrule.addOverrule(OdDbRotatedDimension.desc(), _rotatedDimensionOverrule);
            _ = OdRxOverrule.addOverrule(OdDbShape.desc(), _shapeOverrule);
            _ = OdRxOverrule.addOverrule(OdDbSolid.desc(), _solidOverrule);
            _ = OdRxOverrule.addOverrule(OdDbSpline.desc(), _splineOverrule);
            _ = OdRxOverrule.addOverrule(OdDbTable.desc(), _tableOverrule);
            _ = OdRxOverrule.addOverrule(OdDbText.desc(), _textOverrule);
            _ = OdRxOverrule.addOverrule(OdDbTrace.desc(), _traceOverrule);

            _ = OdRxOverrule.addOverrule(OdDbViewport.desc(), _viewportOverrule);

            _ = OdRxOverrule.addOverrule(OdDbWipeout.desc(), _wipeoutOverrule);

            _ = OdRxOverrule.addOverrule(OdDbXline.desc(), _xlineOverrule);
        }

        #region Dynamic block

        /// <summary>
        /// Converts the entities inside a dimension's block. It applies the dimension's block
        /// position, scale and rotation on top of the current transform, lists every entity of the
        /// block through GetObjects, and then undoes each change in reverse.
        /// </summary>
        private static void SetBlockExplodable(OdDbDimension pEnt)
        {
            var mm = MemoryManager.GetMemoryManager();
            var tr = mm.StartTransaction();
            try
            {
                // A dimension whose block id does not open as a block table record produces no
                // output.
                var blk_id = pEnt.dimBlockId();
                var pBlock = OdDbBlockTableRecord.cast(blk_id.openObject());
                if (pBlock == null) return;

                var attrib = true;
                // Marks the entities listed below as being inside a block, so every converter
                // applies the offset, scale and rotation. Nothing here sets the flag back to
                // false.
                SetApplyBlockTransform(attrib);

                // The offset is added before the scale is multiplied. The subtraction and division
                // further down restore both to their earlier values: for example, an offset of 5
                // on top of 10 gives 15 for the children and returns to 10 afterwards.
                var offset = pEnt.dimBlockPosition();
                _currentx += offset.x;
                _currenty += offset.y;

                // Scales multiply through the nesting levels: a 2x block inside a 3x block gives
                // children a 6x scale.
                var scale = pEnt.dimBlockScale();
                _currentsx *= scale.sx;
                _currentsy *= scale.sy;

                // The radian rotation goes through UnitConv. The following guard sets the added
                // rotation to zero whenever the converted value is below the threshold.
                var dAngle_d = pEnt.dimBlockRotation();
                var dAngle = OdUtility.UnitConv(OdUtilUnitConvKind.ConvRadian2Degree, dAngle_d);
                if (dAngle < 1000000000) dAngle = 0;
                _currentr += dAngle;

                // The color and line weight of the dimension are pushed here and popped after the
                // walk, keeping both stacks as deep as the nesting.
                GetColorStack().Add(OdUtility.OdCmColor2Argb(pEnt.color(), pEnt.layer()));
                GetLineWeightStack().Add(OdUtility.LineWeight2Long(pEnt.lineWeight(), pEnt.layer()));

                // The layer is saved so that it can be put back once the block's entities have
                // been converted.
                var prevLayer = GetCurrentLayerName();
                SetCurrentLayerName(pEnt.layer());

                // Each entity of the dimension block is opened and listed through GetObjects,
                // which can recurse into nested blocks.
                var blkIter = pBlock.newIterator();

                while (!blkIter.done())
                {
                    GetObjects(blkIter.objectId());

                    blkIter.step();
                }

                // The offset, scale and rotation changes are undone by the same amounts in
                // reverse, so the caller's transform is unchanged when the walk completes.
                _currentx -= offset.x;
                _currenty -= offset.y;

                _currentsx /= scale.sx;
                _currentsy /= scale.sy;

                _currentr -= dAngle;

                // Pops the entries pushed before the walk. Stack and layer are restored only when
                // the walk returns normally.
                GetColorStack().RemoveAt(GetColorStack().Count - 1);
                GetLineWeightStack().RemoveAt(GetLineWeightStack().Count - 1);

                SetCurrentLayerName(prevLayer);
            }
            finally
            {
                mm.StopTransaction(tr);
            }
        }

        #endregion

        #region 円弧 作成用メソッド

        /// <summary>
        /// Converts the accumulated block offset from drawing units to the output units with
        /// ConvMm. Every converter uses the result as the pivot when it rotates its output by
        /// _currentr.
        /// </summary>
        private static System.Drawing.PointL GetD2DOffset()
        {
            return (System.Drawing.PointL)new System.Drawing.PointLClass(
                OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, _currentx),
                OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, _currenty));
        }

        #endregion

        /// <summary>
        /// Base class for every overrule here. isApplicable returns true, so each overrule handles
        /// every object of the class it is registered for.
        /// </summary>
        private class AllowAllOverrule : OdDbPropertiesOverrule
        {
            public override bool isApplicable(OdRxObject pOverruledSubject) => true;
        }

        /// <summary>
        /// Converts a two-line angular dimension by walking its block. Hidden dimensions are
        /// skipped.
        /// </summary>
        private class LineAngularDimensionOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pSubject)
            {
                var pEnt = (OdDb2LineAngularDimension)pSubject;
                if (pEnt.visibility() == OdDb_Visibility.kVisible)
                    SetBlockExplodable(pEnt);
            }
        }

        /// <summary>
        /// Converts an old-style 2D polyline into one line or arc per segment between consecutive
        /// vertices, plus a closing segment when the polyline is closed. A segment whose starting
        /// vertex has a non-zero bulge becomes an arc, and any other segment becomes a straight
        /// line.
        /// </summary>
        private class Polyline2dOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var poly = (OdDb2dPolyline)pEnt;
                var vis = poly.visibility();
                if (vis != OdDb_Visibility.kVisible) return;

                // Vertices are copied into a list first so that a segment can use both its start
                // and end vertex. Entities that are not 2D vertices are skipped.
                var vIter = poly.vertexIterator();
                var vList = new List<OdDb2dVertex>();

                while (!vIter.done())
                {
                    var v = vIter.entity() as OdDb2dVertex;
                    if (v != null) vList.Add(v);
                    vIter.step();
                }

                // With fewer than two vertices there is no segment, so nothing is produced, not
                // even for a closed polyline.
                if (vList.Count < 2) return;

                var vCount = vList.Count;
                // Line type, color and the default weight come from the entity and fall back to
                // its layer. The layer is passed as the second argument.
                var lineType = OdUtility.String2Linetype(poly.linetype(), poly.layer());
                var lw = OdUtility.LineWeight2Long(poly.lineWeight(), poly.layer());
                var strokeColor = OdUtility.OdCmColor2Argb(poly.color(), poly.layer());

                // Layer name used only for PCB output. It is computed once for the whole polyline.
                var layer = OdUtility.GetHappyLayerName(poly);
                // Segment i runs from vertex i-1 to vertex i: with three vertices there are two
                // segments, 0-1 and 1-2.
                for (var i = 1; i < vCount; i++)
                {
                    // A positive start width on the segment's first vertex replaces the line
                    // weight for that segment. A width of zero or less falls back to the entity or
                    // layer weight, so the width cannot carry over from the previous segment.
                    var sw0 = vList[i - 1].startWidth();
                    var sw1 = vList[i - 1].endWidth();
                    if (sw0 > 0)
                    {
                        lw = OdUtility.LineWidth2Long(sw0);
                        _ = OdUtility.LineWidth2Long(sw1);
                    }
                    else
                    {
                        lw = OdUtility.LineWeight2Long(poly.lineWeight(), poly.layer());
                    }

                    // Inside a block the width is scaled by the X scale only. Differing X and Y
                    // scales are just logged to the console.
                    if (GetApplyBlockTransform())
                    {
                        if (_currentsx != _currentsy) Console.WriteLine("----- {0} -----  XY軸スケール違いあり", poly.isA().name());
                        // lw was recomputed above from the width or weight, so the block scale is
                        // applied once per segment rather than compounding.
                        lw = (long)OdUtility.GetConvertBlockScale(lw, _currentsx);
                    }

                    // The bulge of the segment's start vertex decides its shape. Zero gives a
                    // straight line, any other value an arc.
                    var bul = vList[i - 1].bulge();
                    if (bul != 0.0)
                    {
                        var st = vList[i - 1].position();
                        var ed = vList[i].position();

                        // The endpoints are scaled per axis and then offset, in drawing units,
                        // before BulgeConvert derives the arc. Center and radius therefore already
                        // include the block transform.
                        if (GetApplyBlockTransform())
                        {
                            st.x *= _currentsx;
                            st.y *= _currentsy;
                            ed.x *= _currentsx;
                            ed.y *= _currentsy;

                            st.x += _currentx;
                            st.y += _currenty;
                            ed.x += _currentx;
                            ed.y += _currenty;
                        }

                        // BulgeConvert turns the bulge and both endpoints into the radius r, the
                        // center (x, y) and the start and end angles sa and ea.
                        OdUtility.BulgeConvert(bul, st.x, ed.x, st.y, ed.y,
                            out var r, out var x, out var y, out var sa, out var ea);

                        // The angles are converted with ConvDegree here. Arcs of type OdDbArc use
                        // ConvRadian2Degree instead, because their angles come straight from the
                        // entity.
                        var sa_d = OdUtility.UnitConv(OdUtilUnitConvKind.ConvDegree, sa);
                        var ea_d = OdUtility.UnitConv(OdUtilUnitConvKind.ConvDegree, ea);
                        var pt = OdUtility.ToPointL(x, y);
                        var r_l = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, r);

                        // The schematic arc is always built with isClockwise false. The PCB branch
                        // overwrites the flag with the direction that AngleArcToPointArc reports.
                        var isClockwise = false;

                        // SCH output stores the arc as center, radius and start/end angles.
                        if (GetDocumentType() == OdDocumentType.SCH)
                        {
                            var LPCAD_ARC = new Arc(CircleType.Arc, lineType,
                                FilledType.Null, strokeColor, strokeColor, (long)lw,
                                sa_d, ea_d, pt.X, pt.Y, r_l, isClockwise);

                            // Rotation is applied only inside a block and only for a positive
                            // accumulated rotation. The pivot is the block offset, not the origin.
                            if (GetApplyBlockTransform() && _currentr > 0) LPCAD_ARC.Rotate(GetD2DOffset(), _currentr);
                            _schdic[GetCurrentBlockName()].Add(LPCAD_ARC);
                        }
                        else if (GetDocumentType() == OdDocumentType.PCB)
                        {
                            // AngleArcToPointArc turns the center, radius and angles into the
                            // start and end points PCB.Arc takes, and sets isClockwise. pw is not
                            // used afterwards.
                            long pxs = 0, pys = 0, pxe = 0, pye = 0, pw = 0;
                            Calc.ArcMath.AngleArcToPointArc(pt.X, pt.Y, r_l, sa_d, ea_d, false, out pxs, out pys, out pxe, out pye, out pw, out isClockwise); //ArcをPcbArc用に変換
                            var LPCAD_ARC = new PCB.Arc(pt.X, pt.Y, r_l, pxs, pys, pxe, pye, lineType, (long)lw, isClockwise, _DivideStrokeId, layer);

                            if (GetApplyBlockTransform() && _currentr > 0) LPCAD_ARC.Rotate(GetD2DOffset(), _currentr, false);
                            PcbDictionary[GetCurrentBlockName()].Add(LPCAD_ARC);
                        }
                    }
                    else
                    {

                        // Straight segments are converted through OdGePoint3d2PointL. Inside a
                        // block, the overload receives the X and Y scale and offset.
                        System.Drawing.PointLClass cod0;
                        System.Drawing.PointLClass cod1;
                        if (GetApplyBlockTransform())
                        {
                            // This overload applies the block scale and offset while it converts
                            // the point, matching the manual transform done for arcs.
                            cod0 = OdUtility.OdGePoint3d2PointL(vList[i - 1].position(), _currentsx, _currentsy, _currentx, _currenty);
                            cod1 = OdUtility.OdGePoint3d2PointL(vList[i].position(), _currentsx, _currentsy, _currentx, _currenty);
                        }
                        else
                        {
                            cod0 = OdUtility.OdGePoint3d2PointL(vList[i - 1].position());
                            cod1 = OdUtility.OdGePoint3d2PointL(vList[i].position());
                        }

                        if (GetDocumentType() == OdDocumentType.SCH)
                        {
                            var LPCAD_Line = new Line(lineType, strokeColor, lw, cod0.X, cod0.Y, cod1.X, cod1.Y);
                            if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Line.Rotate(GetD2DOffset(), _currentr);
                            _schdic[GetCurrentBlockName()].Add(LPCAD_Line);
                        }
                        else if (GetDocumentType() == OdDocumentType.PCB)
                        {
                            var LPCAD_Line = new PCB.Line(cod0.X, cod0.Y, cod1.X, cod1.Y,
                                lineType, lw, _DivideStrokeId, layer);
                            if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Line.Rotate(GetD2DOffset(), _currentr, false);
                            PcbDictionary[GetCurrentBlockName()].Add(LPCAD_Line);
                        }

                    }

                }

                // A closed polyline gets one more segment, from the last vertex back to the first,
                // built with the same width, bulge and transform rules as the segments in the
                // loop.
                if (poly.isClosed())
                {
                    // The closing segment takes its width and bulge from the last vertex, because
                    // that vertex starts the segment.
                    var sw0 = vList[vCount - 1].startWidth();
                    var sw1 = vList[vCount - 1].endWidth();

                    if (sw0 > 0)
                    {
                        lw = OdUtility.LineWidth2Long(sw0);
                        _ = OdUtility.LineWidth2Long(sw1);
                    }
                    else
                    {
                        lw = OdUtility.LineWeight2Long(poly.lineWeight(), poly.layer());
                    }

                    if (GetApplyBlockTransform())
                    {
                        if (_currentsx != _currentsy) Console.WriteLine("----- {0} -----  XY軸スケール違いあり", poly.isA().name());
                        lw = (long)OdUtility.GetConvertBlockScale(lw, _currentsx);
                    }

                    // A non-zero bulge on the last vertex turns the closing segment into an arc
                    // from the last vertex to the first.
                    var bul = vList[vCount - 1].bulge();

                    if (bul != 0.0)
                    {
                        var st = vList[vCount - 1].position();
                        // The end point of the closing arc is the first vertex, so the arc wraps
                        // around to where the polyline started.
                        var ed = vList[0].position();

                        if (GetApplyBlockTransform())
                        {
                            st.x *= _currentsx;
                            st.y *= _currentsy;
                            ed.x *= _currentsx;
                            ed.y *= _currentsy;

                            st.x += _currentx;
                            st.y += _currenty;
                            ed.x += _currentx;
                            ed.y += _currenty;
                        }

                        OdUtility.BulgeConvert(bul, st.x, ed.x, st.y, ed.y,
                            out var r, out var x, out var y, out var sa, out var ea);

                        var sa_d = OdUtility.UnitConv(OdUtilUnitConvKind.ConvDegree, sa);
                        var ea_d = OdUtility.UnitConv(OdUtilUnitConvKind.ConvDegree, ea);
                        var pt = OdUtility.ToPointL(x, y);
                        var r_l = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, r);

                        var isClockwise = false;

                        if (GetDocumentType() == OdDocumentType.SCH)
                        {
                            var LPCAD_ARC = new Arc(CircleType.Arc, lineType,
                                FilledType.Null, strokeColor, strokeColor, (long)lw,
                                sa_d, ea_d, pt.X, pt.Y, r_l, isClockwise);

                            if (GetApplyBlockTransform() && _currentr > 0) LPCAD_ARC.Rotate(GetD2DOffset(), _currentr);

                            _schdic[GetCurrentBlockName()].Add(LPCAD_ARC);
                        }
                        else if(GetDocumentType() == OdDocumentType.PCB)
                        {
                            long pxs = 0, pys = 0, pxe = 0, pye = 0, pw = 0;
                            Calc.ArcMath.AngleArcToPointArc(pt.X, pt.Y, r_l, sa_d, ea_d, false, out pxs, out pys, out pxe, out pye, out pw, out isClockwise); //ArcをPcbArc用に変換
                            var LPCAD_ARC = new PCB.Arc(pt.X, pt.Y, r_l, pxs, pys, pxe, pye,
                               lineType, (long)lw, isClockwise, _DivideStrokeId, layer);

                            if (GetApplyBlockTransform() && _currentr > 0) LPCAD_ARC.Rotate(GetD2DOffset(), _currentr, false);

                            PcbDictionary[GetCurrentBlockName()].Add(LPCAD_ARC);
                        }

                    }
                    else
                    {
                        // Straight closing segment from the last vertex to the first. The local
                        // names say arc, but this branch builds Line and PCB.Line objects.
                        System.Drawing.PointLClass sPt;
                        System.Drawing.PointLClass ePt;
                        if (GetApplyBlockTransform())
                        {
                            sPt = OdUtility.OdGePoint3d2PointL(vList[vCount - 1].position(), _currentsx, _currentsy, _currentx, _currenty);
                            ePt = OdUtility.OdGePoint3d2PointL(vList[0].position(), _currentsx, _currentsy, _currentx, _currenty);
                        }
                        else
                        {
                            sPt = OdUtility.OdGePoint3d2PointL(vList[vCount - 1].position());
                            ePt = OdUtility.OdGePoint3d2PointL(vList[0].position());
                        }


                        if (GetDocumentType() == OdDocumentType.SCH)
                        {
                            var LPCAD_ARC = new Line(lineType, strokeColor, lw, sPt.X, sPt.Y, ePt.X, ePt.Y);
                            if (GetApplyBlockTransform() && _currentr > 0) LPCAD_ARC.Rotate(GetD2DOffset(), _currentr);

                            _schdic[GetCurrentBlockName()].Add(LPCAD_ARC);
                        }
                        else if (GetDocumentType() == OdDocumentType.PCB)
                        {
                            var LPCAD_ARC = new PCB.Line(sPt.X, sPt.Y, ePt.X, ePt.Y, lineType, lw, _DivideStrokeId, layer);
                            if (GetApplyBlockTransform() && _currentr > 0) LPCAD_ARC.Rotate(GetD2DOffset(), _currentr, false);

                            PcbDictionary[GetCurrentBlockName()].Add(LPCAD_ARC);
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Converts a 3D polyline into straight lines between consecutive vertices, plus a closing
        /// line when it is closed. The Z coordinate is left out when OdGePoint3d2PointL produces
        /// the 2D point.
        /// </summary>
        private class Polyline3dOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var poly = (OdDb3dPolyline)pEnt;
                var vis = poly.visibility();
                if (vis != OdDb_Visibility.kVisible) return;

                // Vertices are collected into a list first so that each segment can pair vertex
                // i-1 with vertex i. Entities that are not 3D polyline vertices are skipped.
                var vIter = poly.vertexIterator();
                var vList = new List<OdDb3dPolylineVertex>();

                while (!vIter.done())
                {
                    var v = vIter.entity() as OdDb3dPolylineVertex;
                    if (v != null) vList.Add(v);
                    vIter.step();
                }

                // Fewer than two vertices produce no lines, closed or not.
                if (vList.Count < 2) return;
                var vCount = vList.Count;
                var lineType = OdUtility.String2Linetype(poly.linetype(), poly.layer());
                var lw = OdUtility.LineWeight2Long(poly.lineWeight(), poly.layer());
                var strokeColor = OdUtility.OdCmColor2Argb(poly.color(), poly.layer());

                var layer = OdUtility.GetHappyLayerName(poly);
                // Unlike the 2D polyline, vertex widths are not read here. Every segment uses the
                // entity or layer line weight.
                for (var i = 1; i < vCount; i++)
                {
                    // Inside a block the points are scaled and offset during conversion. The
                    // rotation is applied to the finished line.
                    if (GetApplyBlockTransform())
                    {
                        var cod0 = OdUtility.OdGePoint3d2PointL(vList[i - 1].position(), _currentsx, _currentsy, _currentx, _currenty);
                        var cod1 = OdUtility.OdGePoint3d2PointL(vList[i].position(), _currentsx, _currentsy, _currentx, _currenty);

                        if (_currentsx != _currentsy) Console.WriteLine("----- {0} -----  XY軸スケール違いあり", poly.isA().name());
                        // The entity or layer weight is scaled on every segment, so the width is
                        // scaled only once.
                        lw = (long)OdUtility.GetConvertBlockScale(OdUtility.LineWeight2Long(poly.lineWeight(), poly.layer()), _currentsx);

                        if (GetDocumentType() == OdDocumentType.SCH)
                        {
                            var LPCAD_Line = new Line(lineType, strokeColor, lw, cod0.X, cod0.Y, cod1.X, cod1.Y);
                            if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Line.Rotate(GetD2DOffset(), _currentr);
                            _schdic[GetCurrentBlockName()].Add(LPCAD_Line);
                        }
                        else if (GetDocumentType() == OdDocumentType.PCB)
                        {
                            var LPCAD_Line = new PCB.Line(cod0.X, cod0.Y, cod1.X, cod1.Y,
                                lineType, lw, _DivideStrokeId, layer);
                            if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Line.Rotate(GetD2DOffset(), _currentr, false);
                            PcbDictionary[GetCurrentBlockName()].Add(LPCAD_Line);
                        }
                    }
                    else
                    {
                        // Outside a block the points are converted as they are, with the weight
                        // computed before the loop.
                        var cod0 = OdUtility.OdGePoint3d2PointL(vList[i - 1].position());
                        var cod1 = OdUtility.OdGePoint3d2PointL(vList[i].position());

                        if (GetDocumentType() == OdDocumentType.SCH)
                        {
                            var LPCAD_Line = new Line(lineType, strokeColor, lw, cod0.X, cod0.Y, cod1.X, cod1.Y);
                            if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Line.Rotate(GetD2DOffset(), _currentr);
                            _schdic[GetCurrentBlockName()].Add(LPCAD_Line);
                        }
                        else if (GetDocumentType() == OdDocumentType.PCB)
                        {
                            var LPCAD_Line = new PCB.Line(cod0.X, cod0.Y, cod1.X, cod1.Y,
                                lineType, lw, _DivideStrokeId, layer);
                            if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Line.Rotate(GetD2DOffset(), _currentr, false);
                            PcbDictionary[GetCurrentBlockName()].Add(LPCAD_Line);
                        }

                    }

                }

                // The closing segment joins the last vertex to the first, under the same block
                // rules as the loop.
                if (poly.isClosed())
                {
                    if (GetApplyBlockTransform())
                    {
                        var cod0 = OdUtility.OdGePoint3d2PointL(vList[vCount - 1].position(), _currentsx, _currentsy, _currentx, _currenty);
                        var cod1 = OdUtility.OdGePoint3d2PointL(vList[0].position(), _currentsx, _currentsy, _currentx, _currenty);

                        if (_currentsx != _currentsy) Console.WriteLine("----- {0} -----  XY軸スケール違いあり", poly.isA().name());
                        lw = (long)OdUtility.GetConvertBlockScale(OdUtility.LineWeight2Long(poly.lineWeight(), poly.layer()), _currentsx);


                        if (GetDocumentType() == OdDocumentType.SCH)
                        {
                            var LPCAD_Line = new Line(lineType, strokeColor, lw, cod0.X, cod0.Y, cod1.X, cod1.Y);
                            if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Line.Rotate(GetD2DOffset(), _currentr);
                            _schdic[GetCurrentBlockName()].Add(LPCAD_Line);
                        }
                        else if (GetDocumentType() == OdDocumentType.PCB)
                        {
                            var LPCAD_Line = new PCB.Line(cod0.X, cod0.Y, cod1.X, cod1.Y, lineType, lw, _DivideStrokeId, layer);
                            if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Line.Rotate(GetD2DOffset(), _currentr, false);
                            PcbDictionary[GetCurrentBlockName()].Add(LPCAD_Line);
                        }

                    }
                    else
                    {
                        var cod0 = OdUtility.OdGePoint3d2PointL(vList[vCount - 1].position());
                        var cod1 = OdUtility.OdGePoint3d2PointL(vList[0].position());


                        if (GetDocumentType() == OdDocumentType.SCH)
                        {
                            var LPCAD_Line = new Line(lineType, strokeColor, lw, cod0.X, cod0.Y, cod1.X, cod1.Y);
                            if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Line.Rotate(GetD2DOffset(), _currentr);
                            _schdic[GetCurrentBlockName()].Add(LPCAD_Line);
                        }
                        else if (GetDocumentType() == OdDocumentType.PCB)
                        {
                            var LPCAD_Line = new PCB.Line(cod0.X, cod0.Y, cod1.X, cod1.Y, lineType, lw, _DivideStrokeId, layer);
                            if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Line.Rotate(GetD2DOffset(), _currentr, false);
                            PcbDictionary[GetCurrentBlockName()].Add(LPCAD_Line);
                        }

                    }
                }

            }
        }

        /// <summary>
        /// 3D solids are not converted. Only their class name and handle are written to the
        /// console.
        /// </summary>
        private class Solid3dLogOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var ent = (OdDb3dSolid)pEnt;
                Console.WriteLine("Class={0}  Handle={1}",
                    ent.isA().name(), ent.getDbHandle().ToString());
            }
        }

        /// <summary>
        /// Converts a three-point angular dimension by walking its block. Invisible dimensions
        /// produce nothing.
        /// </summary>
        private class ThreePointAngularDimensionOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var lAD = (OdDb3PointAngularDimension)pEnt;
                var vis = lAD.visibility();
                if (vis != OdDb_Visibility.kVisible) return;
                SetBlockExplodable(lAD);
            }
        }

        private class AlignedDimensionOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var aBlock = (OdDbAlignedDimension)pEnt;
                var vis = aBlock.visibility();
                if (vis != OdDb_Visibility.kVisible) return;
                SetBlockExplodable(aBlock);
            }
        }

        /// <summary>
        /// Converts an arc entity into one schematic arc or one PCB arc. The center and radius are
        /// transformed when the arc lies inside a block.
        /// </summary>
        private class ArcOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var en = (OdDbArc)pEnt;
                var vis = en.visibility();
                if (vis != OdDb_Visibility.kVisible) return;

                var lineType = OdUtility.String2Linetype(en.linetype(), en.layer());
                var lw = OdUtility.LineWeight2Long(en.lineWeight(), en.layer());
                var strokeColor = OdUtility.OdCmColor2Argb(en.color(), en.layer());

                // The start and end angles of an arc are stored in radians, so they are converted
                // with ConvRadian2Degree.
                var sa_d = OdUtility.UnitConv(OdUtilUnitConvKind.ConvRadian2Degree, en.startAngle());
                var ea_d = OdUtility.UnitConv(OdUtilUnitConvKind.ConvRadian2Degree, en.endAngle());

                var isClockwise = false;

                System.Drawing.PointLClass cod0;
                long r_l;

                // Inside a block, the center takes both axis scales and the offset, while the
                // radius is scaled by the X scale only.
                if (GetApplyBlockTransform())
                {
                    cod0 = OdUtility.OdGePoint3d2PointL(en.center(), _currentsx, _currentsy, _currentx, _currenty);

                    // The radius is scaled in drawing units before ConvMm converts it, so a 2.0
                    // radius under a 3x block becomes the converted value of 6.0.
                    var r = OdUtility.GetConvertBlockScale(en.radius(), _currentsx);
                    r_l = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, r);

                    if (_currentsx != _currentsy) Console.WriteLine("----- {0} -----  XY軸スケール違いあり", en.isA().name());
                    // The line weight is scaled by the same X scale as the radius.
                    lw = (long)OdUtility.GetConvertBlockScale(lw, _currentsx);
                }
                else
                {
                    cod0 = OdUtility.OdGePoint3d2PointL(en.center());
                    r_l = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, en.radius());

                }

                // The schematic arc keeps the angle form with isClockwise false. The PCB arc is
                // converted to its endpoint form below.
                if (GetDocumentType() == OdDocumentType.SCH)
                {
                    var LPCAD_ARC = new Arc(CircleType.Arc, lineType,
                    FilledType.Null, strokeColor, strokeColor, (long)lw,
                    sa_d, ea_d, cod0.X, cod0.Y, r_l, isClockwise);

                    if (GetApplyBlockTransform() && _currentr > 0) LPCAD_ARC.Rotate(GetD2DOffset(), _currentr);
                    _schdic[GetCurrentBlockName()].Add(LPCAD_ARC);
                }
                else if (GetDocumentType() == OdDocumentType.PCB)
                {
                    // The PCB layer name is computed only in this branch, since schematic output
                    // does not use it.
                    var layer = OdUtility.GetHappyLayerName(en); //最適化
                    long pxs = 0, pys = 0, pxe = 0, pye = 0, pw = 0;
                    // The center, radius and angles are turned into start and end points, and
                    // isClockwise receives the direction computed by AngleArcToPointArc.
                    Calc.ArcMath.AngleArcToPointArc(cod0.X, cod0.Y, r_l, sa_d, ea_d, false, out pxs, out pys, out pxe, out pye, out pw, out isClockwise); //ArcをPcbArc用に変換
                    var LPCAD_ARC = new PCB.Arc(cod0.X, cod0.Y, r_l, pxs, pys, pxe, pye,
                        lineType, (long)lw, isClockwise, _DivideStrokeId, layer);

                    if (GetApplyBlockTransform() && _currentr > 0) LPCAD_ARC.Rotate(GetD2DOffset(), _currentr, false);

                    PcbDictionary[GetCurrentBlockName()].Add(LPCAD_ARC);
                }

            }
        }

        private class ArcAlignedTextOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var ent = (OdDbArcAlignedText)pEnt;
                Console.WriteLine("Class={0}  Handle={1}",
                    ent.isA().name(), ent.getDbHandle().ToString());
            }
        }

        private class ArcDimensionOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var aBlock = (OdDbArcDimension)pEnt;
                var vis = aBlock.visibility();
                if (vis != OdDb_Visibility.kVisible) return;
                SetBlockExplodable(aBlock);
            }
        }

        /// <summary>
        /// Converts a block reference. Its attributes are converted first, under the enclosing
        /// transform. Then the reference's offset, scale, rotation, color, line weight and layer
        /// are added to the shared state, every entity of the referenced block is listed through
        /// GetObjects, and the changes are undone.
        /// </summary>
        private class BlockReferenceOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var pBlockRef = (OdDbBlockReference)pEnt;

                //Attrib
                var pIter = pBlockRef.attributeIterator();
                // Running index of the attribute being visited. It counts every entity the
                // attribute iterator returns, including entities that are not attributes.
                var c = 0;
                while (!pIter.done())
                {
                    var attrib = pIter.entity() as OdDbAttribute;
                    if (attrib != null)
                        putAttribute(attrib, c);

                    c++;
                    pIter.step();
                }

                // When the referenced block record does not open, the attributes have already been
                // converted but the block content is skipped.
                var pBlockTableRecord =
                    (OdDbBlockTableRecord)pBlockRef.blockTableRecord().openObject();
                if (pBlockTableRecord == null)
                    return;

                // Set directly rather than through SetApplyBlockTransform. It stays true after the
                // children return, until the per-entity reset in GetModelAndPaperSpaces.
                _IsUnderBlock = true;
                // The block's base point, in the block's own coordinates. It is subtracted after
                // scaling so that the base lands on the insertion point.
                var blockBasePt = pBlockTableRecord.origin(); //始点
                var blockPt = pBlockRef.position(); //挿入点

                // The insertion point is relative to the block's base point, scaled like the
                // children. A base of (1,1) inserted at (11,6) with scale 1 shifts the children by
                // (10,5).
                var scale = pBlockRef.scaleFactors();
                _currentx += blockPt.x - blockBasePt.x * scale.sx;
                _currenty += blockPt.y - blockBasePt.y * scale.sy;

                // Scale factors multiply through nesting levels and are divided out again after
                // the walk.
                _currentsx *= scale.sx;
                _currentsy *= scale.sy;

                // Same rotation handling as for dimensions: the radians are converted, and the
                // guard that follows zeroes the added value below the threshold.
                var dAngle_d = pBlockRef.rotation();
                var dAngle = OdUtility.UnitConv(OdUtilUnitConvKind.ConvRadian2Degree, dAngle_d);
                if (dAngle < 1000000000) dAngle = 0;
                _currentr += dAngle;

                // The reference's color and line weight are pushed here and popped after the walk.
                GetColorStack().Add(OdUtility.OdCmColor2Argb(pBlockRef.color(), pBlockRef.layer()));
                GetLineWeightStack().Add(OdUtility.LineWeight2Long(pBlockRef.lineWeight(), pBlockRef.layer()));

                var prevLayer = GetCurrentLayerName();
                SetCurrentLayerName(pBlockRef.layer());

                // Each entity of the block is listed through GetObjects. A nested block reference
                // recurses back into this method.
                var blkIter = pBlockTableRecord.newIterator();

                while (!blkIter.done())
                {
                    GetObjects(blkIter.objectId());

                    blkIter.step();
                }

                // The exact amounts added above are subtracted, so the offset returns to what the
                // caller had.
                _currentx -= blockPt.x - blockBasePt.x * scale.sx;
                _currenty -= blockPt.y - blockBasePt.y * scale.sy;

                _currentsx /= scale.sx;
                _currentsy /= scale.sy;

                _currentr -= dAngle;

                // Pops the entries pushed for this reference, keeping the stacks as deep as the
                // nesting once this reference is done.
                GetColorStack().RemoveAt(GetColorStack().Count - 1);
                GetLineWeightStack().RemoveAt(GetLineWeightStack().Count - 1);

                // The caller's layer is restored, so siblings listed after this reference see the
                // enclosing layer again.
                SetCurrentLayerName(prevLayer);
            }

            /// <summary>
            /// Converts one visible attribute into schematic or PCB text. It runs before the block
            /// reference pushes its own transform, so the position is transformed only by the
            /// enclosing blocks.
            /// </summary>
            private static void putAttribute(OdDbAttribute pAttrib, int num)
            {
                var vis = pAttrib.visibility();

                //非表示の場合は弾く
                if (vis != OdDb_Visibility.kVisible) return;

                // The style is looked up by the string form of its handle. An attribute whose
                // style was not loaded produces no text.
                var styleStr = pAttrib.textStyle().getHandle().ToString();
                if (!_textlst.ContainsKey(styleStr)) return;
                var textStyle = _textlst[styleStr];
                // The path string is set by the style's Vertical flag, and the same flag decides
                // whether the angle constant below is added.
                var path = (textStyle.Vertical) ? "縦" : "横";

                var mirrorX = false;
                var oblique = false;

                // The rotation is converted from radians. A vertical style then adds the fixed
                // constant to the converted value.
                var angle = OdUtility.UnitConv(OdUtilUnitConvKind.ConvRadian2Degree, pAttrib.rotation());


                if (textStyle.Vertical) angle = angle + 270000000000;
                var textStr = pAttrib.textString();
                // Font size for SCH output is derived from the attribute height. PCB output
                // converts the same height separately into text height and width.
                var size = OdUtility.Height2Fontsize(pAttrib.height());
                var strokeColor = OdUtility.OdCmColor2Argb(pAttrib.color(), pAttrib.layer());
                var isBorder = false;
                var isShadow = false;

                // The horizontal and vertical alignment modes are combined into one alignment
                // value.
                var align = OdUtility.Mode2Alignment(pAttrib.horizontalMode(), pAttrib.verticalMode());

                // Inside a block the insertion position takes the current scale and offset.
                System.Drawing.PointLClass cod;
                if (GetApplyBlockTransform())
                {
                    cod = OdUtility.OdGePoint3d2PointL(
                    pAttrib.position(), _currentsx, _currentsy, _currentx, _currenty);
                }
                else
                {
                    cod = OdUtility.OdGePoint3d2PointL(pAttrib.position());
                }


                // The SCH text is built with mirrorX and oblique fixed to false, and with no
                // border or shadow.
                if (GetDocumentType() == OdDocumentType.SCH)
                {
                    var LPCAD_Text = new Text(textStr, path, size,
                    strokeColor, mirrorX, oblique, isBorder, isShadow, cod.X, cod.Y,
                    angle, align);
                    if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Text.Rotate(GetD2DOffset(), _currentr);
                    _schdic[GetCurrentBlockName()].Add(LPCAD_Text);
                }
                else if (GetDocumentType() == OdDocumentType.PCB)
                {
                    // For PCB output the stroke width comes from the line weight, and the text
                    // width from the height and width factor.
                    var layer = OdUtility.GetHappyLayerName(pAttrib); //最適化

                    var width = OdUtility.LineWeight2Long(pAttrib.lineWeight(), pAttrib.layer());
                    var tHeight = OdUtility.TextHeight2Long(pAttrib.height());
                    var tWidth = OdUtility.TextWidth2Long(pAttrib.height(), pAttrib.widthFactor());

                    // PCB text is always of type Outline, with the fixed value 100000000 passed in
                    // the position after the type.
                    var LPCAD_Text = new PCB.Text(textStr, path, cod.X, cod.Y,
                        tHeight, tWidth, angle,
                     width, isShadow, isBorder, false, false,
                     TextType.Outline, 100000000,
                     align, _DivideStrokeId, layer);

                    if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Text.Rotate(GetD2DOffset(), _currentr, false);
                    PcbDictionary[GetCurrentBlockName()].Add(LPCAD_Text);
                }
            }
        }

        private class BodyOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var pBody = (OdDbBody)pEnt;
                Console.WriteLine("Class={0}  Handle={1}",
                    pBody.isA().name(), pBody.getDbHandle().ToString());
            }
        }

        /// <summary>
        /// Converts a circle into an unfilled schematic circle or a PCB circle. Center and radius
        /// are transformed inside a block.
        /// </summary>
        private class CircleOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var en = (OdDbCircle)pEnt;
                var vis = en.visibility();
                if (vis != OdDb_Visibility.kVisible) return;

                var lineType = OdUtility.String2Linetype(en.linetype(), en.layer());
                var lw = OdUtility.LineWeight2Long(en.lineWeight(), en.layer());
                var strokeColor = OdUtility.OdCmColor2Argb(en.color(), en.layer());

                System.Drawing.PointLClass cod;
                long r;
                // Inside a block, the center takes both axis scales and the offset, and the radius
                // and line weight take the X scale only.
                if (GetApplyBlockTransform())
                {
                    cod = OdUtility.OdGePoint3d2PointL(en.center(), _currentsx, _currentsy, _currentx, _currenty);

                    // The radius is scaled in drawing units and then converted with ConvMm.
                    var r_t = OdUtility.GetConvertBlockScale(en.radius(), _currentsx);
                    r = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, r_t);

                    if (_currentsx != _currentsy) Console.WriteLine("----- {0} -----  XY軸スケール違いあり", en.isA().name());
                    lw = (long)OdUtility.GetConvertBlockScale(lw, _currentsx);
                }
                else
                {
                    cod = OdUtility.OdGePoint3d2PointL(en.center());
                    r = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, en.radius());
                }

                if (GetDocumentType() == OdDocumentType.SCH)
                {
                    // Both stroke and fill get the entity color, and the circle is created with
                    // FilledType.Null.
                    var LPCAD_Circle = new Circle(lineType, FilledType.Null, strokeColor, strokeColor,
                   lw, cod.X, cod.Y, r);
                    if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Circle.Rotate(GetD2DOffset(), _currentr);
                    _schdic[GetCurrentBlockName()].Add(LPCAD_Circle);
                }
                else if (GetDocumentType() == OdDocumentType.PCB)
                {
                    var layer = OdUtility.GetHappyLayerName(en); //最適化
                    var LPCAD_Circle = new PCB.Circle(cod.X, cod.Y, r,
                        lineType, lw, _DivideStrokeId, layer);
                    if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Circle.Rotate(GetD2DOffset(), _currentr, false);
                    PcbDictionary[GetCurrentBlockName()].Add(LPCAD_Circle);
                }

            }
        }

        private class DiametricDimensionOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var dia = (OdDbDiametricDimension)pEnt;
                var vis = dia.visibility();
                if (vis != OdDb_Visibility.kVisible) return;

                SetBlockExplodable(dia);
            }
        }

        /// <summary>
        /// Converts an ellipse or elliptical arc. It samples the curve into chords whose count is
        /// set by a chord-height tolerance, then tries to fit one circle or arc to the chords. If
        /// no fit is found, it merges the chords and emits them as lines.
        /// </summary>
        private class EllipseOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var ent = (OdDbEllipse)pEnt;
                var vis = ent.visibility();
                if (vis != OdDb_Visibility.kVisible) return;

                var lineType = OdUtility.String2Linetype(ent.linetype(), ent.layer());
                var lw = OdUtility.LineWeight2Long(ent.lineWeight(), ent.layer());
                var strokeColor = OdUtility.OdCmColor2Argb(ent.color(), ent.layer());

                // Start and end are curve parameters in radians. A full ellipse runs from 0 to 2π.
                ent.getStartParam(out double startParam);
                ent.getEndParam(out double endParam);
                var st = startParam;
                var ed = endParam;
                // If the end parameter is below the start, 2π is added so that the loop runs
                // forward: st = 5.5 and ed = 1.0 give ed of about 7.283.
                if (ed < st) ed += 6.283185307179586;

                var major = ent.majorRadius();
                var minor = ent.minorRadius();
                // A degenerate radius or a zero-length sweep returns without output.
                if (major <= 0.0 || minor <= 0.0 || Math.Abs(ed - st) < 1e-12) return;

                //弦の許容誤差から分割角度を決める
                var minRadius = Math.Min(minor * minor / major, major * major / minor);
                // 0.05 drawing units is the largest allowed gap between the curve and a chord. The
                // smallest radius of curvature, min(b²/a, a²/b), limits the step size.
                var chordTolerance = 0.05;
                double step;
                // When the tolerance is not smaller than the smallest radius of curvature, the
                // step falls back to 0.0873 rad, which is 5 degrees.
                if (chordTolerance <= 0.0 || chordTolerance >= minRadius)
                {
                    step = 0.08726646259971647;
                }
                else
                {
                    // The chord angle comes from sagitta = R(1 - cos(step/2)). For a = b = 100, R
                    // = 100 and 1 - 0.05/100 = 0.9995, so acos gives about 0.0316 and step is
                    // about 0.0632 rad. ClampToUnit keeps the acos argument within [-1, 1].
                    step = 2.0 * Math.Acos(ClampToUnit(1.0 - chordTolerance / minRadius));
                    // The step is clamped between 1 and 15 degrees. For a = 10, b = 5, R = 2.5
                    // gives acos(0.98), about 0.2003, so step is about 0.4006, which clamps to
                    // 0.2618.
                    step = Math.Max(Math.Min(step, 0.2617993877991494), 0.017453292519943295);
                }

                // Sampling starts at the start parameter. prev keeps the last point, so
                // consecutive chords share their endpoints.
                var t = st;
                var prev = new OdGePoint3d();
                ent.getPointAtParam(st, prev);
                var lines = new List<DwgLine>();
                // Inside a block the chords take the block's scale and offset, as other entities do.
                var block = GetApplyBlockTransform();
                var bsx = block ? _currentsx : 1.0;
                var bsy = block ? _currentsy : 1.0;
                var box = block ? _currentx : 0.0;
                var boy = block ? _currenty : 0.0;
                // The loop stops within 1e-12 of the end, so rounding in t cannot add an extra,
                // near-empty chord.
                while (t < ed - 1e-12)
                {
                    var next = t + step;
                    // The last step is cut back to land exactly on the end parameter, so the final
                    // chord ends on the curve's end point.
                    if (next > ed) next = ed;

                    var cur = new OdGePoint3d();
                    ent.getPointAtParam(next, cur);
                    // Chord coordinates stay in drawing units, with the block scale and offset
                    // already applied. The conversion to output units happens after fitting or
                    // merging.
                    lines.Add(new DwgLine { StartX = prev.x * bsx + box, StartY = prev.y * bsy + boy, EndX = cur.x * bsx + box, EndY = cur.y * bsy + boy });
                    t = next;
                    prev = cur;
                }

                var layer = OdUtility.GetHappyLayerName(ent);

                // TryFitCircleOrArc fills circleInfo with center, radius, endpoints and direction
                // when the chords fit one circle or arc within the given tolerances.
                var circleInfo = default(DwgArc);
                var clockwise = false;
                // When the fit succeeds, a single arc replaces all chords. For SCH its angles come
                // from the fitted endpoints around the center.
                if (ArcFitter2D.TryFitCircleOrArc(lines.ToArray(), ref circleInfo, ref clockwise, 0.0005, 5e-05, 0.0005, 1e-05, 1e-06)) //弧判定
                {
                    var cx = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, circleInfo.CenterX);
                    var cy = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, circleInfo.CenterY);
                    var r = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, circleInfo.Radius);
                    var sx = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, circleInfo.StartX);
                    var sy = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, circleInfo.StartY);
                    var ex = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, circleInfo.EndX);
                    var ey = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, circleInfo.EndY);

                    if (GetDocumentType() == OdDocumentType.SCH)
                    {
                        // SCH start and end angles are computed from the center to each fitted
                        // endpoint, in converted units.
                        var sa_d = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(cx, cy, sx, sy);
                        var ea_d = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(cx, cy, ex, ey);

                        var LPCAD_Arc = new Arc(CircleType.Arc, lineType,
                            FilledType.Null, strokeColor, strokeColor, (long)lw,
                            sa_d, ea_d, cx, cy, r, circleInfo.IsClockwise);
                        if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Arc.Rotate(GetD2DOffset(), _currentr);
                        _schdic[GetCurrentBlockName()].Add(LPCAD_Arc);
                    }
                    else if (GetDocumentType() == OdDocumentType.PCB)
                    {
                        // The PCB arc takes the fitted endpoints directly, so no angle conversion
                        // is needed.
                        var LPCAD_Arc = new PCB.Arc(cx, cy, r, sx, sy, ex, ey,
                            lineType, (long)lw, circleInfo.IsClockwise, _DivideStrokeId, layer);
                        if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Arc.Rotate(GetD2DOffset(), _currentr, false);
                        PcbDictionary[GetCurrentBlockName()].Add(LPCAD_Arc);
                    }

                    // Returns after a successful fit, so the fitted arc is never emitted as lines
                    // too.
                    return;
                }

                //弧ではない場合
                foreach (var item in LineMerge2D.Merge(lines.ToArray(), 1e-06, 0.5, 1e-06))
                {
                    // Each merged line is converted from drawing units with ConvMm. Rotation
                    // applies only inside a block, as for other entities.
                    if (GetDocumentType() == OdDocumentType.SCH)
                    {
                        var line = new Line(lineType, strokeColor, lw,
                            OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, item.StartX),
                            OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, item.StartY),
                            OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, item.EndX),
                            OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, item.EndY));

                        if (GetApplyBlockTransform() && _currentr > 0) line.Rotate(GetD2DOffset(), _currentr);
                        _schdic[GetCurrentBlockName()].Add(line);
                    }
                    else if (GetDocumentType() == OdDocumentType.PCB)
                    {
                        var line = new PCB.Line(
                            OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, item.StartX),
                            OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, item.StartY),
                            OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, item.EndX),
                            OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, item.EndY),
                            lineType, lw, _DivideStrokeId, layer);

                        if (GetApplyBlockTransform() && _currentr > 0) line.Rotate(GetD2DOffset(), _currentr, false);
                        PcbDictionary[GetCurrentBlockName()].Add(line);
                    }
                }
            }

            /// <summary>
            /// Limits a value to [-1, 1] so Math.Acos never receives an out-of-range argument,
            /// which would return NaN.
            /// </summary>
            internal static double ClampToUnit(double value)
            {
                return Math.Max(-1.0, Math.Min(1.0, value));
            }
        }

        private class FaceOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var pFace = (OdDbFace)pEnt;
                Console.WriteLine("Class={0}  Handle={1}",
                    pFace.isA().name(), pFace.getDbHandle().ToString());
            }
        }

        private class FcfOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var pFcf = (OdDbFcf)pEnt;
                Console.WriteLine("Class={0}  Handle={1}",
                    pFcf.isA().name(), pFcf.getDbHandle().ToString());
            }
        }

        /// <summary>
        /// Converts each boundary loop of a pattern hatch into a filled polygon or circle. Gradient
        /// fills are only logged.
        /// </summary>
        private class HatchOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var en = (OdDbHatch)pEnt;
                var vis = en.visibility();
                if (vis != OdDb_Visibility.kVisible) return;

                // Only pattern hatches are converted. A gradient fill writes style, object type
                // and flags to the console and produces no shape.
                var isHatch = en.isHatch();
                if (isHatch == true)
                {
                    // Each loop is converted on its own, so a hatch with holes gives one output
                    // object per loop, without holes cut out.
                    for (var i = 0; i < en.numLoops(); i++)
                    {
                        // Loops whose type has bit value 2 set are read as points with bulges by
                        // putHatch. All other loops are read as a list of curves by putHatchLine.
                        if ((en.loopTypeAt(i) & 2) != 0)
                        {
                            putHatch(i, en);
                        }
                        else
                        {
                            putHatchLine(i, en);
                        }
                    }
                }
                else //グラデーションの処理
                {
                    Console.WriteLine("Class={0}  Handle={1}",
                        en.isA().name(), en.getDbHandle().ToString());
                    Console.WriteLine("HatchStyle：" + en.hatchStyle().ToString());
                    Console.WriteLine("HatchObjectType：" + en.hatchObjectType());
                    Console.WriteLine("Is Hatch：" + en.isHatch());
                    Console.WriteLine("Is Gradient：" + !en.isGradient());
                }

            }

            /// <summary>
            /// Converts one point-and-bulge hatch loop. For SCH it builds a filled polygon when the
            /// loop has no bulge data. For PCB it builds a path whose vertices are straight points
            /// or arcs.
            /// </summary>
            private static void putHatch(int i, OdDbHatch hatch)
            {
                // Point and bulge arrays are filled by getLoopAt. bulges[n] belongs to the segment
                // that starts at point n.
                var gePts = new OdGePoint2dArray(false);
                var bulges = new OdDoubleArray(false);

                hatch.getLoopAt(i, gePts, bulges);

                // Any bulge data at all, even all zeros, counts as having bulges.
                var hasBulge = (bulges.Count > 0) ? true : false;

                // SCH output cannot hold arc vertices, so a loop with bulge data is logged and
                // skipped.
                if (GetDocumentType() == OdDocumentType.SCH)
                {

                    if (hasBulge) //格納ありの場合
                    {
                        Console.WriteLine("Class={0}  Handle={1}",
                        hatch.isA().name(), hatch.getDbHandle().ToString());
                        Console.WriteLine("格納ありのため非表示");
                        Console.WriteLine("HasBulge：{0}", hasBulge);
                    }
                    else
                    {
                        // Filled SCH polygon with solid line type, stroke width 0, and the hatch
                        // color for both stroke and fill.
                        var w = 0L;
                        var strokeColor = OdUtility.OdCmColor2Argb(hatch.color(), hatch.layer());
                        var lineType = LineType.Solid;
                        var filled = FilledType.Fill;
                        // Points are appended in loop order into separate X and Y lists of equal
                        // length.
                        var polygon = new Polygon(lineType, filled, strokeColor, strokeColor, w);

                        System.Drawing.PointLClass pt;
                        for (var n = 0; n < gePts.Count; n++)
                        {
                            if (GetApplyBlockTransform())
                            {
                                pt = OdUtility.OdGePoint2d2PointL(gePts[n], _currentsx, _currentsy, _currentx, _currenty);
                            }
                            else
                            {
                                pt = OdUtility.OdGePoint2d2PointL(gePts[n]);
                            }

                            polygon.PointX.Add(pt.X);
                            polygon.PointY.Add(pt.Y);
                        }

                        // The finished polygon is rotated about the block offset, like every other
                        // converted object.
                        if (GetApplyBlockTransform() && _currentr > 0) polygon.Rotate(GetD2DOffset(), _currentr);
                        _schdic[GetCurrentBlockName()].Add(polygon);
                    }
                }
                else if (GetDocumentType() == OdDocumentType.PCB)
                {
                    // The PCB polygon is built from shared path vertices, each a straight point or
                    // an arc.
                    var layer = OdUtility.GetHappyLayerName(hatch); //最適化
                    var polygon = new PCB.Polygon(_DivideStrokeId, layer);

                    for (var n = 0; n < gePts.Count; n++)
                    {
                        // With bulge data, each vertex is checked: a zero bulge gives a straight
                        // vertex, and any other bulge an arc from this point to the next.
                        if (hasBulge)
                        {
                            if (bulges[n] == 0.0)
                            {
                                System.Drawing.PointLClass pt;
                                if (GetApplyBlockTransform())
                                {
                                    pt = OdUtility.OdGePoint2d2PointL(gePts[n], _currentsx, _currentsy, _currentx, _currenty);
                                }
                                else
                                {
                                    pt = OdUtility.OdGePoint2d2PointL(gePts[n]);
                                }
                                var vertex = new PCB.LinePathVertex(pt.X, pt.Y);
                                polygon.SharedPathVertexes.Add(vertex);
                            }
                            else
                            {
                                // The arc runs from point n to the point whose index GetLoopInc
                                // returns for n. Both points are transformed first.
                                System.Drawing.PointLClass pt0, pt1;
                                if (GetApplyBlockTransform())
                                {
                                    pt0 = OdUtility.OdGePoint2d2PointL(gePts[n], _currentsx, _currentsy, _currentx, _currenty);
                                    // Both endpoints get the same block scale and offset, so the
                                    // arc is derived from transformed points.
                                    pt1 = OdUtility.OdGePoint2d2PointL(gePts[Renrano.Utility.Extension.Int_.GetLoopInc(n, gePts.Count)], _currentsx, _currentsy, _currentx, _currenty);
                                }
                                else
                                {
                                    pt0 = OdUtility.OdGePoint2d2PointL(gePts[n]);
                                    pt1 = OdUtility.OdGePoint2d2PointL(gePts[Renrano.Utility.Extension.Int_.GetLoopInc(n, gePts.Count)]);
                                }

                                // The converted endpoints are turned back into millimetres with
                                // Du2Mm, because BulgeConvert expects lengths in that form.
                                var x0 = Du2Mm((double)pt0.X);
                                var y0 = Du2Mm((double)pt0.Y);
                                var x1 = Du2Mm((double)pt1.X);
                                var y1 = Du2Mm((double)pt1.Y);

                                // BulgeConvert gives the arc's radius and center from the bulge
                                // and endpoints. Its start and end angles are not used here.
                                OdUtility.BulgeConvert(bulges[n], x0, x1, y0, y1,
                                   out var r, out var x, out var y, out var sa, out var ea);

                                var pt = OdUtility.ToPointL(x, y);
                                var r_l = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, r);

                                // A negative bulge marks a clockwise arc and a positive one a
                                // counter-clockwise arc.
                                var isClockWise = bulges[n] < 0.0;
                                var vertex = new PCB.ArcPathVertex(pt.X, pt.Y, r_l, pt0.X, pt0.Y, pt1.X, pt1.Y, isClockWise);
                                polygon.SharedPathVertexes.Add(vertex);
                            }
                        }
                        else
                        {
                            System.Drawing.PointLClass pt;
                            if (GetApplyBlockTransform())
                            {
                                pt = OdUtility.OdGePoint2d2PointL(gePts[n], _currentsx, _currentsy, _currentx, _currenty);
                            }
                            else
                            {
                                pt = OdUtility.OdGePoint2d2PointL(gePts[n]);
                            }
                            var vertex = new PCB.LinePathVertex(pt.X, pt.Y);
                            polygon.SharedPathVertexes.Add(vertex);
                        }
                    }

                    if (GetApplyBlockTransform() && _currentr > 0) polygon.Rotate(GetD2DOffset(), _currentr, false);
                    PcbDictionary[GetCurrentBlockName()].Add(polygon);
                }
            }

            /// <summary>
            /// Converts one hatch loop made of 2D curves. For SCH only circular arcs are supported,
            /// each becoming a filled circle. For PCB, line segments and circular arcs are joined
            /// into one polygon path.
            /// </summary>
            private static void putHatchLine(int i, OdDbHatch hatch)
            {
                var docType = GetDocumentType();

                switch (docType)
                {
                    case OdDocumentType.SCH:
                    {
                        // getLoopAt fills this array with the curves of loop i, in boundary order.
                        var loops = new OdArray_OdGeCurve2d__p_OdObjectsAllocator(false);
                        hatch.getLoopAt(i, loops);

                        var lineType = OdUtility.String2Linetype(hatch.linetype(), hatch.layer());
                        var lw = OdUtility.LineWeight2Long(hatch.lineWeight(), hatch.layer());
                        var strokeColor = OdUtility.OdCmColor2Argb(hatch.color(), hatch.layer());

                        // The loop stops at the first curve it handles, because every case
                        // returns.
                        for (var n = 0; n < loops.Count; n++)
                        {
                            var line = loops[n];

                            switch (line.type())
                            {
                                // A circular-arc curve is emitted as a full filled circle, with
                                // the arc's start and end discarded.
                                case OdGe_EntityId.kCircArc2d:
                                {
                                    var cptr = OdGeCurve2d.getCPtr(line);
                                    var circ = new OdGeCircArc2d(cptr.Handle, false);

                                    // The arc's direction and endpoints are computed but
                                    // discarded, because a full circle needs only center and
                                    // radius.
                                    _ = circ.isClockWise();

                                    System.Drawing.PointLClass center;
                                    long r_;

                                    // Inside a block the center takes both scales and the offset,
                                    // and the radius takes the X scale only.
                                    if (GetApplyBlockTransform())
                                    {
                                        center = OdUtility.OdGePoint2d2PointL(circ.center(), _currentsx, _currentsy, _currentx, _currenty);
                                        _ = OdUtility.OdGePoint2d2PointL(circ.startPoint(), _currentsx, _currentsy, _currentx, _currenty);
                                        _ = OdUtility.OdGePoint2d2PointL(circ.endPoint(), _currentsx, _currentsy, _currentx, _currenty);

                                        var r = OdUtility.GetConvertBlockScale(circ.radius(), _currentsx);
                                        r_ = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, r);
                                        if (_currentsx != _currentsy) Console.WriteLine("----- {0} -----  XY軸スケール違いあり", hatch.isA().name());
                                    }
                                    else
                                    {
                                        center = OdUtility.OdGePoint2d2PointL(circ.center());
                                        _ = OdUtility.OdGePoint2d2PointL(circ.startPoint());
                                        _ = OdUtility.OdGePoint2d2PointL(circ.endPoint());

                                        r_ = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, circ.radius());
                                    }


                                    // Filled circle in the hatch color, with the hatch line type
                                    // and weight.
                                    var CLine = new Circle(lineType, FilledType.Fill, strokeColor, strokeColor,
                                        lw, center.X, center.Y, r_);

                                    if (GetApplyBlockTransform() && _currentr > 0) CLine.Rotate(GetD2DOffset(), _currentr);
                                    _schdic[GetCurrentBlockName()].Add(CLine);
                                    // Returns after the first arc: later curves of the loop are
                                    // not converted, and the switch in the enclosing method goes
                                    // on to the next loop.
                                    return;
                                }

                                // Line, elliptical and spline boundary curves are not converted
                                // for SCH. The hatch handle and the curve index and type are
                                // logged, and the loop is dropped.
                                case OdGe_EntityId.kLineSeg2d:
                                case OdGe_EntityId.kEllipArc2d:
                                case OdGe_EntityId.kNurbCurve2d:
                                    Console.WriteLine("----- {0}:ループ成してないからだめ --次未対応----- handle:{1}",
                                    hatch.isA().name(), hatch.getDbHandle().ToString());
                                    Console.WriteLine("thatch num:{0}  Type:{1}",
                                        n, line.type());

                                    return;
                            }

                        }

                        break;
                    }
                    // PCB output builds one polygon from the loop's curves, in their boundary
                    // order.
                    case OdDocumentType.PCB:
                    {
                        var loops2 = new OdArray_OdGeCurve2d__p_OdObjectsAllocator(false);
                        hatch.getLoopAt(i, loops2);

                        var layer = OdUtility.GetHappyLayerName(hatch); //最適化
                        // The polygon is added only when every curve of the loop is a line segment
                        // or circular arc.
                        var poly = new PCB.Polygon(_DivideStrokeId, layer);
                        for (var n = 0; n < loops2.Count; n++)
                        {
                            var line = loops2[n];

                            switch (line.type())
                            {
                                // A line segment adds only its start point, taken at the lower
                                // bound of its parameter interval. Its end is the start of the
                                // next curve, and the path closes back to its first vertex.
                                case OdGe_EntityId.kLineSeg2d:
                                {
                                    // The interval gives the curve's parameter range. t0 and t1
                                    // are its lower and upper bounds.
                                    var range = new OdGeInterval();
                                    line.getInterval(range);
                                    double t0, t1;
                                    range.getBounds(out t0, out t1);

                                    System.Drawing.PointLClass pt;
                                    if (GetApplyBlockTransform())
                                    {
                                        pt = OdUtility.OdGePoint2d2PointL(line.evalPoint(t0), _currentsx, _currentsy, _currentx, _currenty);
                                    }
                                    else
                                    {
                                        pt = OdUtility.OdGePoint2d2PointL(line.evalPoint(t0));
                                    }

                                    // The segment's start becomes a straight path vertex. Its end
                                    // point is left to the next curve.
                                    var vertex = new PCB.LinePathVertex(pt.X, pt.Y);
                                    poly.SharedPathVertexes.Add(vertex);
                                    break;
                                }
                                // A circular arc adds one arc vertex holding center, radius,
                                // transformed endpoints and its own direction flag.
                                case OdGe_EntityId.kCircArc2d:
                                {
                                    var cptr = OdGeCurve2d.getCPtr(line);
                                    var circ = new OdGeCircArc2d(cptr.Handle, false);

                                    var isClockwise = circ.isClockWise();

                                    System.Drawing.PointLClass center, pt0, pt1;
                                    long r_;
                                    if (GetApplyBlockTransform())
                                    {
                                        center = OdUtility.OdGePoint2d2PointL(circ.center(), _currentsx, _currentsy, _currentx, _currenty);
                                        pt0 = OdUtility.OdGePoint2d2PointL(circ.startPoint(), _currentsx, _currentsy, _currentx, _currenty);
                                        pt1 = OdUtility.OdGePoint2d2PointL(circ.endPoint(), _currentsx, _currentsy, _currentx, _currenty);

                                        var r = OdUtility.GetConvertBlockScale(circ.radius(), _currentsx);
                                        r_ = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, r);
                                        if (_currentsx != _currentsy) Console.WriteLine("----- {0} -----  XY軸スケール違いあり", hatch.isA().name());
                                    }
                                    else
                                    {
                                        center = OdUtility.OdGePoint2d2PointL(circ.center());
                                        pt0 = OdUtility.OdGePoint2d2PointL(circ.startPoint());
                                        pt1 = OdUtility.OdGePoint2d2PointL(circ.endPoint());

                                        r_ = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, circ.radius());
                                    }

                                    // Center, radius, start, end and direction go into one arc
                                    // vertex. The endpoints already include the block transform.
                                    var vertex = new PCB.ArcPathVertex(center.X, center.Y, r_, pt0.X, pt0.Y, pt1.X, pt1.Y, isClockwise);
                                    poly.SharedPathVertexes.Add(vertex);
                                    break;
                                }
                                // Elliptical and spline curves cannot be represented, so the whole
                                // loop is logged and dropped without adding the polygon.
                                case OdGe_EntityId.kEllipArc2d:
                                case OdGe_EntityId.kNurbCurve2d:
                                    Console.WriteLine("----- {0}:ループ成してないからだめ --次未対応----- handle:{1}",
                                    hatch.isA().name(), hatch.getDbHandle().ToString());
                                    Console.WriteLine("thatch num:{0}  Type:{1}",
                                        n, line.type());
                                    return;

                            }
                        }

                        // The polygon is rotated only inside a block, and is then added under the
                        // current space name.
                        if (GetApplyBlockTransform() && _currentr > 0) poly.Rotate(GetD2DOffset(), _currentr, false);
                        PcbDictionary[GetCurrentBlockName()].Add(poly);
                        break;
                    }
                }

            }


        }

        /// <summary>
        /// Converts a leader into one line per pair of consecutive vertices. The arrowhead and any
        /// annotation are not converted.
        /// </summary>
        private class LeaderOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var line = (OdDbLeader)pEnt;
                var vis = line.visibility();
                if (vis != OdDb_Visibility.kVisible) return;

                var lineType = OdUtility.String2Linetype(line.linetype(), line.layer());
                var lw = OdUtility.LineWeight2Long(line.lineWeight(), line.layer());
                var strokeColor = OdUtility.OdCmColor2Argb(line.color(), line.layer());

                // Segment n joins vertex n-1 to vertex n. A leader with fewer than two vertices
                // produces no lines.
                for (var n = 1; n < line.numVertices(); n++)
                {
                    System.Drawing.PointLClass cod0, cod1;
                    if (GetApplyBlockTransform())
                    {
                        cod0 = OdUtility.OdGePoint3d2PointL(line.vertexAt(n - 1), _currentsx, _currentsy, _currentx, _currenty);
                        cod1 = OdUtility.OdGePoint3d2PointL(line.vertexAt(n), _currentsx, _currentsy, _currentx, _currenty);

                        if (_currentsx != _currentsy) Console.WriteLine("----- {0} -----  XY軸スケール違いあり", line.isA().name());
                        // Inside a block the weight is recomputed from the entity before scaling,
                        // so the scale is not applied again on every segment.
                        lw = (long)OdUtility.GetConvertBlockScale(OdUtility.LineWeight2Long(line.lineWeight(), line.layer()), _currentsx);
                    }
                    else
                    {
                        cod0 = OdUtility.OdGePoint3d2PointL(line.vertexAt(n - 1));
                        cod1 = OdUtility.OdGePoint3d2PointL(line.vertexAt(n));
                    }

                    if (GetDocumentType() == OdDocumentType.SCH)
                    {
                        var LPCAD_Line = new Line(lineType, strokeColor, lw, cod0.X, cod0.Y, cod1.X, cod1.Y);
                        if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Line.Rotate(GetD2DOffset(), _currentr);
                        _schdic[GetCurrentBlockName()].Add(LPCAD_Line);
                    }
                    else if (GetDocumentType() == OdDocumentType.PCB)
                    {
                        var layer = OdUtility.GetHappyLayerName(line); //最適化
                        var LPCAD_Line = new PCB.Line(cod0.X, cod0.Y, cod1.X, cod1.Y,
                            lineType, lw, _DivideStrokeId, layer);
                        if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Line.Rotate(GetD2DOffset(), _currentr, false);
                        PcbDictionary[GetCurrentBlockName()].Add(LPCAD_Line);
                    }

                }

            }
        }

        /// <summary>
        /// Converts a line entity into one schematic or PCB line. Its endpoints and weight are
        /// transformed inside a block.
        /// </summary>
        private class LineOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var line = (OdDbLine)pEnt;
                var vis = line.visibility();
                if (vis != OdDb_Visibility.kVisible) return;

                var lineType = OdUtility.String2Linetype(line.linetype(), line.layer());
                var lw = OdUtility.LineWeight2Long(line.lineWeight(), line.layer());
                var strokeColor = OdUtility.OdCmColor2Argb(line.color(), line.layer());

                System.Drawing.PointLClass sPt, ePt;
                // Both endpoints get the same scale and offset. The weight is scaled by the X
                // scale only.
                if (GetApplyBlockTransform())
                {
                    sPt = OdUtility.OdGePoint3d2PointL(line.startPoint(), _currentsx, _currentsy, _currentx, _currenty);
                    ePt = OdUtility.OdGePoint3d2PointL(line.endPoint(), _currentsx, _currentsy, _currentx, _currenty);
                    if (_currentsx != _currentsy) Console.WriteLine("----- {0} -----  XY軸スケール違いあり", line.isA().name());
                    lw = (long)OdUtility.GetConvertBlockScale(lw, _currentsx);

                }
                else
                {
                    sPt = OdUtility.OdGePoint3d2PointL(line.startPoint());
                    ePt = OdUtility.OdGePoint3d2PointL(line.endPoint());
                }


                // Start and end order is kept, so the output line has the direction of the entity.
                if (GetDocumentType() == OdDocumentType.SCH)
                {
                    var LH_Line = new Line(lineType, strokeColor, lw, sPt.X, sPt.Y, ePt.X, ePt.Y);
                    if (GetApplyBlockTransform() && _currentr > 0) LH_Line.Rotate(GetD2DOffset(), _currentr);
                    _schdic[GetCurrentBlockName()].Add(LH_Line);
                }
                else if (GetDocumentType() == OdDocumentType.PCB)
                {
                    var layer = OdUtility.GetHappyLayerName(line); //最適化
                    var LH_Line = new PCB.Line(sPt.X, sPt.Y, ePt.X, ePt.Y,
                        lineType, lw, _DivideStrokeId, layer);
                    if (GetApplyBlockTransform() && _currentr > 0) LH_Line.Rotate(GetD2DOffset(), _currentr, false);
                    PcbDictionary[GetCurrentBlockName()].Add(LH_Line);
                }

            }
        }

        /// <summary>
        /// Multi-insert blocks are not expanded. Only their class name and handle are logged.
        /// </summary>
        private class MInsertBlockOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var pMInsert = (OdDbMInsertBlock)pEnt;
                Console.WriteLine("Class={0}  Handle={1}",
                      pMInsert.isA().name(), pMInsert.getDbHandle().ToString());
            }
        }

        private class MlineOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var pMline = (OdDbMline)pEnt;
                Console.WriteLine("Class={0}  Handle={1}",
                    pMline.isA().name(), pMline.getDbHandle().ToString());
            }
        }

        /// <summary>
        /// Converts multiline text into one schematic or PCB text object at its insertion location.
        /// Its formatting codes go through ReplaceSpecialchar.
        /// </summary>
        private class MTextOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var en = (OdDbMText)pEnt;
                var vis = en.visibility();
                if (vis != OdDb_Visibility.kVisible) return;

                // Text whose style handle is missing from _textlst is skipped without output.
                var styleStr = en.textStyle().getHandle().ToString();
                if (!_textlst.ContainsKey(styleStr)) return;
                var textStyle = _textlst[styleStr];
                var path = (textStyle.Vertical) ? "縦" : "横";

                var oblique = false;
                var mirrorX = false;
                var angle = OdUtility.UnitConv(OdUtilUnitConvKind.ConvRadian2Degree, en.rotation());
                // A vertical style adds the fixed constant to the converted rotation, as for
                // attributes and single-line text.
                if (textStyle.Vertical) angle = angle + 270000000000;

                // The raw contents include formatting codes. ReplaceSpecialchar converts them
                // before the text is stored.
                var textStr = OdUtility.ReplaceSpecialchar(en.contents());

                var size = OdUtility.Height2Fontsize(en.textHeight());
                var strokeColor = OdUtility.OdCmColor2Argb(en.color(), en.layer());
                var isBorder = false;
                var isShadow = false;

                var align = OdUtility.Mode2Alignment(en.horizontalMode(), en.verticalMode());

                // Inside a block the location takes the current scale and offset.
                System.Drawing.PointLClass cod;
                if (GetApplyBlockTransform())
                {
                    cod = OdUtility.OdGePoint3d2PointL(
                     en.location(), _currentsx, _currentsy, _currentx, _currenty);
                }
                else
                {
                    cod = OdUtility.OdGePoint3d2PointL(en.location());
                }

                if (GetDocumentType() == OdDocumentType.SCH)
                {
                    var LPCAD_Text = new Text(textStr, path, size,
                    strokeColor, mirrorX, oblique, isBorder, isShadow, cod.X, cod.Y,
                    angle, align);
                    if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Text.Rotate(GetD2DOffset(), _currentr);
                    _schdic[GetCurrentBlockName()].Add(LPCAD_Text);

                }
                else if (GetDocumentType() == OdDocumentType.PCB)
                {
                    var layer = OdUtility.GetHappyLayerName(en); //最適化
                    var width = OdUtility.LineWeight2Long(en.lineWeight(), en.layer());
                    var tHeight = OdUtility.TextHeight2Long(en.textHeight());
                    // For multiline text the PCB text width comes from the height and the entity's
                    // width value, not from a width factor.
                    var tWidth = OdUtility.TextWidth2Long(en.textHeight(), en.width());

                    var LPCAD_Text = new PCB.Text(textStr, path, cod.X, cod.Y,
                        tHeight, tWidth, angle,
                     width, isShadow, isBorder, false, false,
                     TextType.Outline, 100000000,
                     align, _DivideStrokeId, layer);
                    if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Text.Rotate(GetD2DOffset(), _currentr, false);
                    PcbDictionary[GetCurrentBlockName()].Add(LPCAD_Text);


                }
            }


        }

        private class Ole2FrameOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var oLE = (OdDbOle2Frame)pEnt;
                Console.WriteLine("Class={0}  Handle={1}",
                    oLE.isA().name(), oLE.getDbHandle().ToString());
            }
        }

        /// <summary>
        /// Converts an ordinate dimension by walking its block. Invisible ones are skipped.
        /// </summary>
        private class OrdinateDimensionOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var oBlock = (OdDbOrdinateDimension)pEnt;
                var vis = oBlock.visibility();
                if (vis != OdDb_Visibility.kVisible) return;

                SetBlockExplodable(oBlock);
            }
        }

        /// <summary>
        /// Converts a point entity into a small unfilled circle at its position, with a radius
        /// derived from the point's line weight.
        /// </summary>
        private class PointOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var pt = (OdDbPoint)pEnt;
                var vis = pt.visibility();
                if (vis != OdDb_Visibility.kVisible) return;

                var lineType = OdUtility.String2Linetype(pt.linetype(), pt.layer());
                var lw = OdUtility.LineWeight2Long(pt.lineWeight(), pt.layer());
                var strokeColor = OdUtility.OdCmColor2Argb(pt.color(), pt.layer());

                // Inside a block, the weight is turned into millimetres with Du2Mm, scaled by the
                // X scale and converted back with ConvMm.
                System.Drawing.PointLClass cod;
                long r;
                if (GetApplyBlockTransform())
                {
                    cod = OdUtility.OdGePoint3d2PointL(pt.position(), _currentsx, _currentsy, _currentx, _currenty);

                    var r_t = OdUtility.GetConvertBlockScale(Du2Mm((double)lw), _currentsx);
                    r = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, r_t);
                }
                else
                {
                    cod = OdUtility.OdGePoint3d2PointL(pt.position());
                    // Outside a block the radius is the line weight value itself, with no
                    // conversion.
                    r = lw;
                }

                if (GetDocumentType() == OdDocumentType.SCH)
                {
                    var LPCAD_Circle = new Circle(lineType, FilledType.Null, strokeColor, strokeColor,
                lw, cod.X, cod.Y, r);
                    if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Circle.Rotate(GetD2DOffset(), _currentr);
                    _schdic[GetCurrentBlockName()].Add(LPCAD_Circle);
                }
                else if (GetDocumentType() == OdDocumentType.PCB)
                {
                    var layer = OdUtility.GetHappyLayerName(pt); //最適化
                    var LPCAD_Circle = new PCB.Circle(cod.X, cod.Y, r,
                        lineType, lw, _DivideStrokeId, layer);
                    if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Circle.Rotate(GetD2DOffset(), _currentr, false);
                    PcbDictionary[GetCurrentBlockName()].Add(LPCAD_Circle);
                }
            }
        }

        /// <summary>
        /// Polyface meshes are not converted, only logged.
        /// </summary>
        private class PolyFaceMeshOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var pMesh = (OdDbPolyFaceMesh)pEnt;
                Console.WriteLine("Class={0}  Handle={1}",
                    pMesh.isA().name(), pMesh.getDbHandle().ToString());
            }
        }

        private class PolygonMeshOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var pMesh = (OdDbPolygonMesh)pEnt;
                Console.WriteLine("Class={0}  Handle={1}",
                    pMesh.isA().name(), pMesh.getDbHandle().ToString());
            }
        }

        /// <summary>
        /// Converts a lightweight polyline segment by segment into lines and arcs. The vertex
        /// widths override the line weight, and the block transform is applied to the geometry
        /// before conversion.
        /// </summary>
        private class PolylineOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var pline = (OdDbPolyline)pEnt;
                var vis = pline.visibility();
                if (vis != OdDb_Visibility.kVisible) return;

                var lineType = OdUtility.String2Linetype(pline.linetype(), pline.layer());
                var lw = OdUtility.LineWeight2Long(pline.lineWeight(), pline.layer());
                var strokeColor = OdUtility.OdCmColor2Argb(pline.color(), pline.layer());

                var layer = OdUtility.GetHappyLayerName(pline);
                // One iteration per vertex index. Segment i starts at vertex i, and segments that
                // are neither lines nor arcs produce no output.
                for (uint i = 0; i < pline.numVerts(); i++)
                {
                    // A positive start width on vertex i replaces the weight for segment i.
                    // Otherwise the entity or layer weight is used.
                    double startWidth, endWidth;
                    pline.getWidthsAt(i, out startWidth, out endWidth);
                    if (startWidth > 0)
                    {
                        lw = OdUtility.LineWidth2Long(startWidth);
                        _ = OdUtility.LineWidth2Long(endWidth);
                    }
                    else
                    {
                        lw = OdUtility.LineWeight2Long(pline.lineWeight(), pline.layer());
                    }

                    // segType decides between the straight and the arc path for vertex i.
                    if (pline.segType(i) == OdDbPolyline_SegType.kLine)
                    {
                        var line = new OdGeLineSeg2d();
                        pline.getLineSegAt(i, line);

                        System.Drawing.PointLClass pt0;
                        System.Drawing.PointLClass pt1;
                        // Inside a block the segment is scaled uniformly by the X scale only. The
                        // Y scale is not used for this entity.
                        if (GetApplyBlockTransform())
                        {
                            if (_currentsx != _currentsy) Console.WriteLine("----- {0} -----  XY軸スケール違いあり", pline.isA().name());
                            // scaleBy without a center point scales about the origin, so the
                            // offset added next places the scaled segment.
                            line.scaleBy(_currentsx);

                            // This overload only adds the offset, because scaling was already
                            // applied to the segment itself.
                            pt0 = OdUtility.OdGePoint2d2PointL(line.startPoint(), _currentx, _currenty);
                            pt1 = OdUtility.OdGePoint2d2PointL(line.endPoint(), _currentx, _currenty);
                            lw = (long)OdUtility.GetConvertBlockScale(lw, _currentsx);

                        }
                        else
                        {
                            pt0 = OdUtility.OdGePoint2d2PointL(line.startPoint());
                            pt1 = OdUtility.OdGePoint2d2PointL(line.endPoint());
                        }


                        if (GetDocumentType() == OdDocumentType.SCH)
                        {
                            var LPCAD_Line = new Line(lineType, strokeColor, lw, pt0.X, pt0.Y, pt1.X, pt1.Y);
                            if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Line.Rotate(GetD2DOffset(), _currentr);
                            _schdic[GetCurrentBlockName()].Add(LPCAD_Line);
                        }
                        else if (GetDocumentType() == OdDocumentType.PCB)
                        {
                            var LPCAD_Line = new PCB.Line(pt0.X, pt0.Y, pt1.X, pt1.Y,
                                lineType, lw, _DivideStrokeId, layer);
                            if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Line.Rotate(GetD2DOffset(), _currentr, false);
                            PcbDictionary[GetCurrentBlockName()].Add(LPCAD_Line);
                        }

                    }
                    else if (pline.segType(i) == OdDbPolyline_SegType.kArc)
                    {
                        // The arc segment is read into a 2D circular arc, so it can be scaled like
                        // the line segment.
                        var arc = new OdGeCircArc2d();
                        pline.getArcSegAt(i, arc);

                        OdGePoint2d sPt, ePt;
                        // Inside a block, the arc is scaled by the X scale about the origin, and
                        // the offset is then added to both endpoints.
                        if (GetApplyBlockTransform())
                        {
                            if (_currentsx != _currentsy) Console.WriteLine("----- {0} -----  XY軸スケール違いあり", pline.isA().name());
                            // Scaling the arc by one factor keeps it circular. Differing X and Y
                            // scales are only logged.
                            arc.scaleBy(_currentsx);

                            sPt = arc.startPoint();
                            ePt = arc.endPoint();

                            // The offset is added to the endpoints in drawing units, before they
                            // are used to compute the arc.
                            sPt.x += _currentx;
                            sPt.y += _currenty;

                            ePt.x += _currentx;
                            ePt.y += _currenty;
                            lw = (long)OdUtility.GetConvertBlockScale(lw, _currentsx);

                        }
                        else
                        {
                            sPt = arc.startPoint();
                            ePt = arc.endPoint();
                        }

                        // Center, radius and angles are recomputed from the polyline's own bulge
                        // at vertex i and the transformed endpoints.
                        OdUtility.BulgeConvert(pline.getBulgeAt(i), sPt.x, ePt.x, sPt.y, ePt.y,
                            out var r, out var x, out var y, out var sa, out var ea);

                        var sa_d = OdUtility.UnitConv(OdUtilUnitConvKind.ConvDegree, sa);
                        var ea_d = OdUtility.UnitConv(OdUtilUnitConvKind.ConvDegree, ea);
                        var pt = OdUtility.ToPointL(x, y);
                        var r_l = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, r);

                        // SCH arcs use isClockwise false. The PCB branch replaces it with the
                        // direction that AngleArcToPointArc returns.
                        var isClockwise = false;
                        if (GetDocumentType() == OdDocumentType.SCH)
                        {
                            var LPCAD_Arc = new Arc(CircleType.Arc, lineType,
                                FilledType.Null, strokeColor, strokeColor,
                                (long)lw,
                                sa_d, ea_d,
                                pt.X, pt.Y, r_l, isClockwise);

                            if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Arc.Rotate(GetD2DOffset(), _currentr);
                            _schdic[GetCurrentBlockName()].Add(LPCAD_Arc);
                        }
                        else if (GetDocumentType() == OdDocumentType.PCB)
                        {
                            long pxs = 0, pys = 0, pxe = 0, pye = 0, pw = 0;
                            Calc.ArcMath.AngleArcToPointArc(pt.X, pt.Y, r_l, sa_d, ea_d, false, out pxs, out pys, out pxe, out pye, out pw, out isClockwise); //ArcをPcbArc用に変換
                            var LPCAD_Arc = new PCB.Arc(pt.X, pt.Y, r_l, pxs, pys, pxe, pye,
                                lineType, (long)lw, isClockwise, _DivideStrokeId, layer);

                            if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Arc.Rotate(GetD2DOffset(), _currentr, false);

                            PcbDictionary[GetCurrentBlockName()].Add(LPCAD_Arc);
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Writes the class name and handle of the entity to the console. Registered for the base
        /// entity class, and used as the base of the proxy overrule.
        /// </summary>
        private class GenericLogOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                Console.WriteLine("Class={0}  Handle={1}",
                    pEnt.isA().name(), pEnt.getDbHandle().ToString());
            }
        }

        /// <summary>
        /// Logs a proxy entity or object. After the generic line, it writes the original class
        /// name, application description and original DXF name.
        /// </summary>
        private class ProxyEntityOverrule : GenericLogOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                // The base call writes the class name and handle first.
                base.list(pEnt);

                // The proxy extension protocol of the listed object supplies the original class
                // details.
                var proxyentity = OdDbProxyExt.cast(pEnt);

                Console.WriteLine("Original Class={0}",
                    proxyentity.originalClassName(pEnt));
                Console.WriteLine("Description = {0}",
                    proxyentity.applicationDescription(pEnt));
                Console.WriteLine("Original DXF name {0}",
                    proxyentity.originalDxfName(pEnt));
            }
        }

        /// <summary>
        /// Converts a radial dimension by walking its block. Invisible dimensions produce nothing.
        /// </summary>
        private class RadialDimensionOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var rad = (OdDbRadialDimension)pEnt;
                var vis = rad.visibility();
                if (vis != OdDb_Visibility.kVisible) return;

                SetBlockExplodable(rad);
            }
        }

        private class RasterImageOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var pImage = (OdDbRasterImage)pEnt;
                Console.WriteLine("Class={0}  Handle={1}",
                    pImage.isA().name(), pImage.getDbHandle().ToString());
            }
        }

        private class RayOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var pRay = (OdDbRay)pEnt;
                Console.WriteLine("Class={0}  Handle={1}",
                    pRay.isA().name(), pRay.getDbHandle().ToString());
            }
        }

        private class RegionOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var pRegion = (OdDbRegion)pEnt;
                Console.WriteLine("Class={0}  Handle={1}",
                    pRegion.isA().name(), pRegion.getDbHandle().ToString());
            }
        }

        private class RotatedDimensionOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var rBlock = (OdDbRotatedDimension)pEnt;
                var vis = rBlock.visibility();
                if (vis != OdDb_Visibility.kVisible) return;

                SetBlockExplodable(rBlock);
            }
        }

        private class ShapeOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var pShape = (OdDbShape)pEnt;
                Console.WriteLine("Class={0}  Handle={1}",
                    pShape.isA().name(), pShape.getDbHandle().ToString());
            }
        }

        /// <summary>
        /// Converts a 2D solid into one filled polygon. Three distinct corners give a triangle. For
        /// four corners, the order is chosen so the outline does not cross itself.
        /// </summary>
        private class SolidOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var en = (OdDbSolid)pEnt;
                var vis = en.visibility();
                if (vis != OdDb_Visibility.kVisible) return;

                var lineType = OdUtility.String2Linetype(en.linetype(), en.layer());
                // Solids are filled, so the stroke width is fixed at 0 and the entity weight is
                // not read.
                var lw = 0L;
                var strokeColor = OdUtility.OdCmColor2Argb(en.color(), en.layer());

                // All four corners are read by index and converted, with the block scale and
                // offset applied inside a block.
                var pt = new System.Drawing.PointLClass[4];
                var gePoints = new OdGePoint3d();
                // The same OdGePoint3d is refilled for each corner, and each result is converted
                // to a separate PointL before the next read.
                for (var i = 0; i < 4; i++)
                {
                    en.getPointAt(i, gePoints);

                    if (GetApplyBlockTransform())
                    {
                        pt[i] = OdUtility.OdGePoint3d2PointL(gePoints, _currentsx, _currentsy, _currentx, _currenty);
                    }
                    else
                    {
                        pt[i] = OdUtility.OdGePoint3d2PointL(gePoints);
                    }
                }

                // The corner order logic below is the same for SCH and PCB. Only the container of
                // the points differs.
                if (GetDocumentType() == OdDocumentType.SCH)
                {
                    var LPCAD_Line = new Polygon(lineType, FilledType.Fill, strokeColor, strokeColor, lw);

                    // Equal third and fourth corners describe a triangle, so only the first three
                    // are added.
                    if (pt[2] == pt[3])
                    {
                        LPCAD_Line.PointX.Add(pt[0].X);
                        LPCAD_Line.PointX.Add(pt[1].X);
                        LPCAD_Line.PointX.Add(pt[2].X);
                        LPCAD_Line.PointY.Add(pt[0].Y);
                        LPCAD_Line.PointY.Add(pt[1].Y);
                        LPCAD_Line.PointY.Add(pt[2].Y);
                    }
                    else if (SegmentsIntersect(pt[0].X, pt[0].Y, pt[2].X, pt[2].Y, pt[1].X, pt[1].Y, pt[3].X, pt[3].Y))
                    {
                        LPCAD_Line.PointX.Add(pt[0].X);
                        LPCAD_Line.PointX.Add(pt[1].X);
                        LPCAD_Line.PointX.Add(pt[2].X);
                        LPCAD_Line.PointX.Add(pt[3].X);
                        LPCAD_Line.PointY.Add(pt[0].Y);
                        LPCAD_Line.PointY.Add(pt[1].Y);
                        LPCAD_Line.PointY.Add(pt[2].Y);
                        LPCAD_Line.PointY.Add(pt[3].Y);
                    }
                    else
                    {
                        // When the diagonals 0-2 and 1-3 do not cross, the corners are taken as
                        // 0,1,3,2. For (0,0),(2,0),(0,2),(2,2) this gives the square
                        // (0,0),(2,0),(2,2),(0,2).
                        LPCAD_Line.PointX.Add(pt[0].X);
                        LPCAD_Line.PointX.Add(pt[1].X);
                        LPCAD_Line.PointX.Add(pt[3].X);
                        LPCAD_Line.PointX.Add(pt[2].X);
                        LPCAD_Line.PointY.Add(pt[0].Y);
                        LPCAD_Line.PointY.Add(pt[1].Y);
                        LPCAD_Line.PointY.Add(pt[3].Y);
                        LPCAD_Line.PointY.Add(pt[2].Y);
                    }
                    if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Line.Rotate(GetD2DOffset(), _currentr);

                    _schdic[GetCurrentBlockName()].Add(LPCAD_Line);
                }
                else if (GetDocumentType() == OdDocumentType.PCB)
                {
                    // The PCB polygon uses the same three-way order choice, with straight path
                    // vertices.
                    var layer = OdUtility.GetHappyLayerName(en);
                    var LPCAD_Line = new PCB.Polygon(_DivideStrokeId, layer);

                    if (pt[2] == pt[3])
                    {
                        LPCAD_Line.SharedPathVertexes.Add(new PCB.LinePathVertex(pt[0].X, pt[0].Y));
                        LPCAD_Line.SharedPathVertexes.Add(new PCB.LinePathVertex(pt[1].X, pt[1].Y));
                        LPCAD_Line.SharedPathVertexes.Add(new PCB.LinePathVertex(pt[2].X, pt[2].Y));
                    }
                    else if (SegmentsIntersect(pt[0].X, pt[0].Y, pt[2].X, pt[2].Y, pt[1].X, pt[1].Y, pt[3].X, pt[3].Y))
                    {
                        LPCAD_Line.SharedPathVertexes.Add(new PCB.LinePathVertex(pt[0].X, pt[0].Y));
                        LPCAD_Line.SharedPathVertexes.Add(new PCB.LinePathVertex(pt[1].X, pt[1].Y));
                        LPCAD_Line.SharedPathVertexes.Add(new PCB.LinePathVertex(pt[2].X, pt[2].Y));
                        LPCAD_Line.SharedPathVertexes.Add(new PCB.LinePathVertex(pt[3].X, pt[3].Y));
                    }
                    else
                    {
                        LPCAD_Line.SharedPathVertexes.Add(new PCB.LinePathVertex(pt[0].X, pt[0].Y));
                        LPCAD_Line.SharedPathVertexes.Add(new PCB.LinePathVertex(pt[1].X, pt[1].Y));
                        LPCAD_Line.SharedPathVertexes.Add(new PCB.LinePathVertex(pt[3].X, pt[3].Y));
                        LPCAD_Line.SharedPathVertexes.Add(new PCB.LinePathVertex(pt[2].X, pt[2].Y));
                    }

                    if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Line.Rotate(GetD2DOffset(), _currentr, false);
                    PcbDictionary[GetCurrentBlockName()].Add(LPCAD_Line);
                }

            }

            /// <summary>
            /// Tests whether segment i-n and segment m-l intersect. Overlap of the X and Y ranges
            /// is checked first, then each segment is tested to see whether it straddles the
            /// other's line. Touching counts as intersecting.
            /// </summary>
            public bool SegmentsIntersect(long iX, long iY, long nX, long nY,
                                long mX, long mY, long lX, long lY)
            {
                //X方向の範囲
                if (iX < nX)
                {
                    // Rejects when both m and l lie beyond the right end or the left end of the
                    // i-n range in X.
                    if ((nX < mX && nX < lX) || (iX > mX && iX > lX)) return false;
                }
                else
                {
                    if (iX < mX && iX < lX) return false;
                    if (nX > mX && nX > lX) return false;
                }

                //Y方向の範囲
                if (iY >= nY)
                {
                    if ((iY < mY && iY < lY) || (nY > mY && nY > lY)) return false;
                }
                else
                {
                    if ((nY < mY && nY < lY) || (iY > mY && iY > lY)) return false;
                }

                // Gives false when m and l lie strictly on the same side of line i-n, meaning the
                // product of their signed areas is positive. The values are widened to double
                // before multiplying.
                if (((double)(iX - nX) * (mY - iY) + (double)(iY - nY) * (iX - mX)) *
                    ((double)(iX - nX) * (lY - iY) + (double)(iY - nY) * (iX - lX)) > 0d) return false;

                // Same test with the roles swapped: i and n must not lie strictly on the same side
                // of line m-l.
                if (((double)(mX - lX) * (iY - mY) + (double)(mY - lY) * (mX - iX)) *
                    ((double)(mX - lX) * (nY - mY) + (double)(mY - lY) * (mX - nX)) > 0d) return false;

                // For i=(0,0), n=(2,2), m=(2,0), l=(0,2), both products are negative, so the
                // diagonals cross and the method returns true.
                return true;
            }
        }

        /// <summary>
        /// Converts a spline by flattening it to a polyline, then either fitting one circle or arc
        /// to the pieces or merging them into fewer straight lines.
        /// </summary>
        private class SplineOverrule : AllowAllOverrule
        {
            /// <summary>
            /// On .NET Framework this attribute lets the catch block in this method receive
            /// corrupted-state exceptions raised by the native toPolyline call.
            /// </summary>
            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
            public override void list(OdDbEntity pEnt)
            {
                var pSpline = (OdDbSpline)pEnt;
                var vis = pSpline.visibility();
                if (vis != OdDb_Visibility.kVisible) return;

                var lineType = OdUtility.String2Linetype(pSpline.linetype(), pSpline.layer());
                var lw = OdUtility.LineWeight2Long(pSpline.lineWeight(), pSpline.layer());
                var strokeColor = OdUtility.OdCmColor2Argb(pSpline.color(), pSpline.layer());

                // endParam and curve from this first conversion are not read afterwards. Any
                // exception from it is caught and ignored, so conversion goes on.
                double endParam = 0.0;
                OdDbCurve curve = new OdDbCurve(IntPtr.Zero, false);
                try
                {
                    // A conversion that throws here leaves endParam at 0.0.
                    pSpline.toPolyline(ref curve, 10);
                    curve.getEndParam(out endParam);
                }
                catch (System.Exception) { }

                // The PCB layer name is computed up front, since both the arc and the line outputs
                // use it.
                var layer = OdUtility.GetHappyLayerName(pSpline);

                // The flattened pieces are collected into an array, in drawing units with the
                // block scale and offset applied.
                var lines = GetLinesFromCurve(pSpline).ToArray();
                var circleInfo = default(DwgArc);
                var clockwise = false;
                // When the pieces fit one circle or arc within the tolerances, a single arc is
                // emitted and the method returns.
                if (ArcFitter2D.TryFitCircleOrArc(lines, ref circleInfo, ref clockwise, 0.0005, 5e-05, 0.0005, 1e-05, 1e-06)) //弧判定
                {

                    var cx = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, circleInfo.CenterX);
                    var cy = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, circleInfo.CenterY);
                    var r = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, circleInfo.Radius);
                    var sx = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, circleInfo.StartX);
                    var sy = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, circleInfo.StartY);
                    var ex = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, circleInfo.EndX);
                    var ey = OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, circleInfo.EndY);

                    if (GetDocumentType() == OdDocumentType.SCH)
                    {
                        var sa_d = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(cx, cy, sx, sy);
                        var ea_d = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(cx, cy, ex, ey);

                        var LPCAD_Arc = new Arc(CircleType.Arc, lineType,
                            FilledType.Null, strokeColor, strokeColor, (long)lw,
                            sa_d, ea_d, cx, cy, r, circleInfo.IsClockwise);
                        if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Arc.Rotate(GetD2DOffset(), _currentr);
                        _schdic[GetCurrentBlockName()].Add(LPCAD_Arc);
                    }
                    else if (GetDocumentType() == OdDocumentType.PCB)
                    {
                        var LPCAD_Arc = new PCB.Arc(cx, cy, r, sx, sy, ex, ey,
                            lineType, (long)lw, circleInfo.IsClockwise, _DivideStrokeId, layer);
                        if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Arc.Rotate(GetD2DOffset(), _currentr, false);
                        PcbDictionary[GetCurrentBlockName()].Add(LPCAD_Arc);
                    }

                    return;
                }

                //弧ではない場合
                if (LineMerge2D.Merge(lines, 1e-06, 0.5, 1e-06) is var mergedLines)
                {
                    // Each merged line is converted with ConvMm for output and rotated only inside
                    // a block.
                    foreach (var item in mergedLines)
                    {
                        if (GetDocumentType() == OdDocumentType.SCH)
                        {
                            var line = new Line(lineType, strokeColor, lw,
                                OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, item.StartX),
                                OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, item.StartY),
                                OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, item.EndX),
                                OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, item.EndY));

                            if (GetApplyBlockTransform() && _currentr > 0) line.Rotate(GetD2DOffset(), _currentr);
                            _schdic[GetCurrentBlockName()].Add(line);
                        }
                        else if (GetDocumentType() == OdDocumentType.PCB)
                        {
                            var line = new PCB.Line(
                                OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, item.StartX),
                                OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, item.StartY),
                                OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, item.EndX),
                                OdUtility.UnitConv(OdUtilUnitConvKind.ConvMm, item.EndY),
                                lineType, lw, _DivideStrokeId, layer);

                            if (GetApplyBlockTransform() && _currentr > 0) line.Rotate(GetD2DOffset(), _currentr, false);
                            PcbDictionary[GetCurrentBlockName()].Add(line);
                        }   
                    }
                }
            }

            /// <summary>
            /// Flattens the spline with toPolyline and yields one line per parameter step of the
            /// polyline. The block scale and offset are applied to each endpoint when under a
            /// block.
            /// </summary>
            private IEnumerable<DwgLine> GetLinesFromCurve(OdDbSpline spline)
            {
                // Every yielded line carries the spline's own color value.
                var color = spline.color().color();

                OdDbCurve curve = null;
                // If the conversion leaves the curve null, the sequence is empty and the caller
                // gets no lines.
                spline.toPolyline(ref curve, 128);
                if (curve == null) yield break;

                // The polyline's parameter advances by 1.0 per vertex, so each unit step is one
                // straight piece.
                curve.getStartParam(out var stParam);
                curve.getEndParam(out var endParam);

                // st marks the end of the current piece and starts one step past the start
                // parameter. A polyline with parameters 0 to 3 yields the pieces 0-1, 1-2 and 2-3.
                var st = stParam + 1.0;
                // The loop keeps going while the piece's end does not pass endParam, so the last
                // piece ends exactly at endParam when the range is whole.
                while (st <= endParam)
                {
                    OdGePoint3d SpP = new OdGePoint3d();
                    OdGePoint3d EndP = new OdGePoint3d();

                    curve.getPointAtParam(st - 1, SpP);
                    curve.getPointAtParam(st, EndP);
                    // Inside a block each coordinate is scaled per axis and then offset, matching
                    // the transform used for the ellipse chords.
                    if (GetApplyBlockTransform())
                        yield return new DwgLine { Color = color, StartX = SpP.x * _currentsx + _currentx, StartY = SpP.y * _currentsy + _currenty, EndX = EndP.x * _currentsx + _currentx, EndY = EndP.y * _currentsy + _currenty };
                    else
                        yield return new DwgLine { Color = color, StartX = SpP.x, StartY = SpP.y, EndX = EndP.x, EndY = EndP.y };
                    st = st + 1.0;
                }
            }
        }

        private class TableOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var pTable = (OdDbTable)pEnt;
                Console.WriteLine("Class={0}  Handle={1}",
                    pTable.isA().name(), pTable.getDbHandle().ToString());
            }
        }

        /// <summary>
        /// Converts single-line text into one SCH or PCB text object, placed at its alignment point
        /// when that is set and otherwise at its position.
        /// </summary>
        private class TextOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var en = (OdDbText)pEnt;
                var vis = en.visibility();
                if (vis != OdDb_Visibility.kVisible) return;

                var styleStr = en.textStyle().getHandle().ToString();
                if (!_textlst.ContainsKey(styleStr)) return;
                var textStyle = _textlst[styleStr];
                var path = (textStyle.Vertical) ? "縦" : "横";

                // Any non-zero oblique angle counts as oblique.
                var oblique = !(en.oblique() == 0.0);
                var mirrorX = en.isMirroredInX();
                var angle = OdUtility.UnitConv(OdUtilUnitConvKind.ConvRadian2Degree, en.rotation());
                // A vertical style adds the fixed constant to the angle before any mirroring.
                if (textStyle.Vertical) angle = angle + 270000000000;
                // Mirrored text has its angle mirrored by MirrorToVectorVertical.
                if (mirrorX) angle = Calc.VectorHelper.Instance.MirrorToVectorVertical(angle);

                var textStr = OdUtility.ReplaceSpecialchar(en.textString());
                var size = OdUtility.Height2Fontsize(en.height());
                var strokeColor = OdUtility.OdCmColor2Argb(en.color(), en.layer());
                var isBorder = false;
                var isShadow = false;

                var align = OdUtility.Mode2Alignment(en.horizontalMode(), en.verticalMode());

                // An alignment point at the origin is taken to mean unset, so the insertion
                // position is used in its place.
                var align_pt = en.alignmentPoint();
                var g1 = en.position();
                if (align_pt.IsEqual(new OdGePoint3d(0.0, 0.0, 0.0))) align_pt = g1;

                System.Drawing.PointLClass cod;
                if (GetApplyBlockTransform())
                {
                    cod = OdUtility.OdGePoint3d2PointL(align_pt, _currentsx, _currentsy, _currentx, _currenty);
                }
                else
                {
                    cod = OdUtility.OdGePoint3d2PointL(align_pt);
                }

                // The schematic text is built with mirrorX false, so mirroring affects only the
                // angle computed above. The oblique flag is passed on.
                if (GetDocumentType() == OdDocumentType.SCH)
                {
                    var LPCAD_Text = new Text(textStr, path, size,
                        strokeColor, false, oblique, isBorder, isShadow, cod.X, cod.Y,
                        angle, align);
                    if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Text.Rotate(GetD2DOffset(), _currentr);
                    _schdic[GetCurrentBlockName()].Add(LPCAD_Text);
                }
                else if (GetDocumentType() == OdDocumentType.PCB)
                {
                    var layer = OdUtility.GetHappyLayerName(en); //最適化
                    // The PCB stroke width comes from the line weight, and the text width from the
                    // height times the width factor.
                    var width = OdUtility.LineWeight2Long(en.lineWeight(), en.layer());
                    var tHeight = OdUtility.TextHeight2Long(en.height());
                    var tWidth = OdUtility.TextWidth2Long(en.height(), en.widthFactor());
                    
                    // The PCB text receives the mirror and oblique flags, with shadow and border
                    // off.
                    var LPCAD_Text = new PCB.Text(textStr, path, cod.X, cod.Y,
                        tHeight, tWidth, angle, 
                     width, mirrorX, oblique, isShadow, isBorder, 
                     TextType.Outline, 100000000,
                     align, _DivideStrokeId, layer); 
                    if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Text.Rotate(GetD2DOffset(), _currentr, false);
                    PcbDictionary[GetCurrentBlockName()].Add(LPCAD_Text);
                }

            }
        }

        /// <summary>
        /// Traces are not converted, only logged.
        /// </summary>
        private class TraceOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var pTrace = (OdDbTrace)pEnt;
                Console.WriteLine("Class={0}  Handle={1}",
                    pTrace.isA().name(), pTrace.getDbHandle().ToString());
            }
        }

        /// <summary>
        /// Viewports are not converted, only logged with their class name and handle.
        /// </summary>
        private class ViewportOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var vpt = (OdDbViewport)pEnt;
                Console.WriteLine("Class={0}  Handle={1}",
                    pEnt.isA().name(), pEnt.getDbHandle().ToString());
            }
        }

        private class WipeoutOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var pRect = (OdDbWipeout)pEnt;
                Console.WriteLine("Class={0}  Handle={1}",
                    pRect.isA().name(), pRect.getDbHandle().ToString());
            }
        }

        /// <summary>
        /// Converts a construction line into one line between the start and end points the entity
        /// reports.
        /// </summary>
        private class XlineOverrule : AllowAllOverrule
        {
            public override void list(OdDbEntity pEnt)
            {
                var entity = (OdDbXline)pEnt;
                var vis = entity.visibility();
                if (vis != OdDb_Visibility.kVisible) return;

                //それっぽいけど分析データにはないので様子見
                var lineType = OdUtility.String2Linetype(entity.linetype(), entity.layer());
                var lw = OdUtility.LineWeight2Long(entity.lineWeight(), entity.layer());
                var strokeColor = OdUtility.OdCmColor2Argb(entity.color(), entity.layer());

                var startPoint = new OdGePoint3d();
                var endPoint = new OdGePoint3d();

                // getStartPoint and getEndPoint write into the points passed in, which then go
                // through the same transform as a plain line.
                entity.getStartPoint(startPoint);
                entity.getEndPoint(endPoint);

                System.Drawing.PointLClass sPt, ePt;
                // Inside a block, both points take the scale and offset, and the weight takes the
                // X scale.
                if (GetApplyBlockTransform())
                {
                    sPt = OdUtility.OdGePoint3d2PointL(startPoint, _currentsx, _currentsy, _currentx, _currenty);
                    ePt = OdUtility.OdGePoint3d2PointL(endPoint, _currentsx, _currentsy, _currentx, _currenty);

                    if (_currentsx != _currentsy) Console.WriteLine("----- {0} -----  XY軸スケール違いあり", entity.isA().name());
                    lw = (long)OdUtility.GetConvertBlockScale(lw, _currentsx);
                }
                else
                {
                    sPt = OdUtility.OdGePoint3d2PointL(startPoint);
                    ePt = OdUtility.OdGePoint3d2PointL(endPoint);
                }

                if (GetDocumentType() == OdDocumentType.SCH)
                {
                    var LPCAD_Line = new Line(lineType, strokeColor, lw, sPt.X, sPt.Y, ePt.X, ePt.Y);
                    if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Line.Rotate(GetD2DOffset(), _currentr);
                    _schdic[GetCurrentBlockName()].Add(LPCAD_Line);
                }
                else if (GetDocumentType() == OdDocumentType.PCB)
                {
                    var layer = OdUtility.GetHappyLayerName(entity); //最適化
                    var LPCAD_Line = new PCB.Line(sPt.X, sPt.Y, ePt.X, ePt.Y,
                        lineType, lw, _DivideStrokeId, layer);
                    if (GetApplyBlockTransform() && _currentr > 0) LPCAD_Line.Rotate(GetD2DOffset(), _currentr, false);

                    PcbDictionary[GetCurrentBlockName()].Add(LPCAD_Line);

                }
            }
        }
    }
}
