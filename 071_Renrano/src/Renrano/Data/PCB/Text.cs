using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Reflection.Emit;
using System.Runtime.Serialization.Formatters;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using ProtoBuf;
using System.Linq;
using System.Diagnostics;
using Renrano.Data.PCB.Helper;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Checker;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Interface;
using Math = Renrano.Utility.Math;
using LineSegment = Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment;

namespace Renrano.Data.PCB {
    /// <summary>
    /// 文字列を表示するオブジェクトです。
    /// </summary>
    [XmlInclude(typeof(AttributeText))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute(@"xsd2code.run", @"1.0.0.0")]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace=@"http://schemas.pcbdesign.example/2011/pcb")]
    [XmlRootAttribute(Namespace=@"http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [KnownType(typeof(AttributeText))]
    [DataContract(Name="Text", Namespace=@"http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoContract]
    [ProtoInclude(92, typeof(AttributeText))]
    public class Text : AbstractLayerData, IFilmGenerator, IClearanceBasedGeometryPolygonGenerator, IGetableAsTextPolygonParameter, ISearchableText, ISearchable, IProvidableSearchObject {
        
        private string contentField;
        
        private string fontNameField;
        
        private long pointXField;
        
        private long textSizeXField;
        
        private long textSizeYField;
        
        private long angleField;
        
        private long lineThicknessField;
        
        private bool isMirrorField;
        
        private bool italicField;
        
        private string textTypeField;
        
        private long textPitchField;
        
        private long pointYField;
        
        private string alignField;
        
        private bool isReversalField;

        
        private bool isTextLockedField;

        public const string Vector = "Vector";

        public const string VectorC = "Vector(C)";

        public const string VectorP = "Vector(P)";

        public const string VectorJP = "Vector-jp";

        public const long ReversalMargen = 200000000L;

        private RectangleLClass cachedGetArea_Shape_Zero;

        private RectangleLClass cachedGetArea_Coordinate_Zero;

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        protected RectangleLClass _cachedGetArea_Reversal;

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        protected LineSegment[] _line_segments;

        private AbstractData[] _reversal_line_segments;

        private AbstractData[] _reversal_objects_segments;

        private AbstractData[] _objects_segments;

        private string _oldText;

        public bool IsValid => true;

        public IEnumerable<GeometryPolygon> GenerateFilm() {
            if (SharedUseVectorFont) {
                var clearanceVectorsSet = GetClearanceVectorsSet(Layer, 0);

                var overlapped = clearanceVectorsSet
                    .Select(item => new PolygonParameter(item))
                    .Select(item => new ShapePolygonizer().ToPolygon(item, 0, false) as NetTopologySuite.Geometries.Polygon)
                    .Where(polygon => polygon != null);
                
                var Geometries = overlapped
                    .SelectMany(p => GeoCalculator.EnumeratePolygons(p, false));

                foreach (var geo in Geometries)
                    yield return GeometryPolygon.Create(geo);
            }
            else{
                for(int i = 0; i < GetDrawObjects().Length; i++) {
                    var objects = GetDrawObjects()[i];
                    foreach (var film in (objects as IFilmGenerator)?.GenerateFilm() ?? Enumerable.Empty<GeometryPolygon>()) {
                        yield return film;
                    }
                }
            }
        }
        public bool IsSameOrigine(AbstractData obj) {
            Renrano.Utility.Debug.Setting.Break();
            return false;
        }
        public object GetOriginPadStack() {
            return this;
        }

        public GeometryPolygon GenerateClearanceBasedGeometryPolygon(long clearance) {
            return GeometryPolygon.Create(new ShapePolygonizer().ToTextPolygon(this, clearance));
        }

        IEnumerable<PointL> IGetableAsTextPolygonParameter.GetTextPolygonPoints(long a) {
            return CreateOutlinesForClearance(a);
        }

        public override EntityHash CreateHash() {
            string cachekey1 =
                $"text:" +
                $"content={contentField}," +
                $"fontName={fontNameField}," +
                $"x={pointXField.HashFloor()},y={pointYField.HashFloor()},sizeX={textSizeXField},sizeY={textSizeYField}," +
                $"angle={angleField},lineThickness={LineThickness},mirror={isMirrorField},italic={italicField}," +
                $"isReversal={isReversalField},isTextLocked={isTextLockedField},textType={textTypeField}," +
                $"textPitch={textPitchField},Align={alignField}," +
                $"layer={Layer},layerType={LayerType}";
            string cachekey2 = cachekey1;

            return new EntityHash() { Name = cachekey1, SortKey = cachekey2 };
        }
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender) {
            if (propertyName == nameof(Content)) {
                this.contentField = StringChecker.TrimmingInvalidCharacters(this.contentField);
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        string IProvidableSearchObject.SearchItemType => ((QType)ItemType).ToDescription();

        PointL IProvidableSearchObject.GetPoint() {
            return CenterPoint();
        }
        public IEnumerable<ISearchResult> Search(ITextMatchable text_matchable) {
            var match_result = text_matchable.IsMatch(this.SharedText);
            if (!match_result.Item1) yield break;
            yield return new SearchResult(match_result.Item2, Renrano_.Message(System.LM.String.Str_Text), this.SharedText, this);
        }

        public override void Convert(Renrano.Data.Web.FootPrint.Model from_ver, string type) => VersionConverter.Convert(from_ver, type, this);
        public override void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver, string type) => VersionConverter.Convert(from_ver, type, this);
        public override void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver, string type) => VersionConverter.Convert(from_ver, type, this);
        private static class VersionConverter {
            public static void Convert(Renrano.Data.Web.FootPrint.Model from_ver, string type, Text target) {
                if (Renrano.Data.Web.FootPrint.Models.IsConvertModel(Renrano.Data.Web.FootPrint.Model.Revision7, from_ver)) {
                    if (target.SharedFontName == Vector) target.SharedFontName = VectorP;
                }
            }
            public static void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver, string type, Text target) {
                if (Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value14, from_ver)) {
                    if (target.SharedFontName == Vector) target.SharedFontName = VectorP;
                }
            }
            public static void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver, string type, Text target) {
                if (Renrano.Data.Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model.Value2, from_ver)) {
                    if (target.SharedFontName == Vector) target.SharedFontName = VectorP;
                }
            }
        }

        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state) {
            engine.DrawText(this, state);
        }
        
        public Text() {
        }

        /// <summary>
        /// 表示する文字列を取得または設定します。
        /// </summary>
        [DataMember]
        public string Content {
            get {
                return this.contentField;
            }
            set {
                if (((this.contentField == null) 
                    || (this.contentField.Equals(value) != true))) {
                    OnBeforePropertyChanged(nameof(Content), this);
                    this.contentField = value;
                    OnAfterPropertyChanged(nameof(Content), this);
                }
            }
        }
        
        /// <summary>
        /// フォント名を取得または設定します。
        /// </summary>
        [DataMember]
        public string FontName {
            get {
                return this.fontNameField;
            }
            set {
                if (((this.fontNameField == null) 
                    || (this.fontNameField.Equals(value) != true))) {
                    OnBeforePropertyChanged(nameof(FontName), this);
                    this.fontNameField = value;
                    OnAfterPropertyChanged(nameof(FontName), this);
                }
            }
        }
        
        /// <summary>
        /// 基点のx座標を取得または設定します。
        /// </summary>
        [DataMember]
        public long PointX {
            get {
                return this.pointXField;
            }
            set {
                if ((this.pointXField.Equals(value) != true)) {
                    OnBeforePropertyChanged(nameof(PointX), this);
                    this.pointXField = value;
                    OnAfterPropertyChanged(nameof(PointX), this);
                }
            }
        }
        
        /// <summary>
        /// 横方向の文字サイズを取得または設定します。
        /// </summary>
        [DataMember]
        public long TextSizeX {
            get {
                return this.textSizeXField;
            }
            set {
                if ((this.textSizeXField.Equals(value) != true)) {
                    OnBeforePropertyChanged(nameof(TextSizeX), this);
                    this.textSizeXField = value;
                    OnAfterPropertyChanged(nameof(TextSizeX), this);
                }
            }
        }
        
        /// <summary>
        /// 縦方向の文字サイズを取得または設定します。
        /// </summary>
        [DataMember]
        public long TextSizeY {
            get {
                return this.textSizeYField;
            }
            set {
                if ((this.textSizeYField.Equals(value) != true)) {
                    OnBeforePropertyChanged(nameof(TextSizeY), this);
                    this.textSizeYField = value;
                    OnAfterPropertyChanged(nameof(TextSizeY), this);
                }
            }
        }
        
        /// <summary>
        /// 角度を取得または設定します。
        /// </summary>
        [DataMember]
        public long Angle {
            get {
                return this.angleField;
            }
            set {
                if ((this.angleField.Equals(value) != true)) {
                    OnBeforePropertyChanged(nameof(Angle), this);
                    this.angleField = value;
                    OnAfterPropertyChanged(nameof(Angle), this);
                }
            }
        }
        
        /// <summary>
        /// 線の厚さを取得または設定します。
        /// </summary>
        [DataMember]
        public long LineThickness {
            get {
                return this.lineThicknessField;
            }
            set {
                if ((this.lineThicknessField.Equals(value) != true)) {
                    OnBeforePropertyChanged(nameof(LineThickness), this);
                    this.lineThicknessField = value;
                    OnAfterPropertyChanged(nameof(LineThickness), this);
                }
            }
        }
        
        /// <summary>
        /// 鏡像を取得または設定します。
        /// 文字列がY軸線対称の場合はtrueです。
        /// デフォルト値は、false(文字列がY軸線非対称)です。
        /// </summary>
        [DataMember]
        public bool IsMirror {
            get {
                return this.isMirrorField;
            }
            set {
                if ((this.isMirrorField.Equals(value) != true)) {
                    OnBeforePropertyChanged(nameof(IsMirror), this);
                    this.isMirrorField = value;
                    OnAfterPropertyChanged(nameof(IsMirror), this);
                }
            }
        }
        
        /// <summary>
        /// 斜体を取得または設定します。
        /// 文字列が斜体で表示される場合はtrueです。
        /// デフォルト値は、false(文字列が斜体ではない)です。
        /// </summary>
        [DataMember]
        public bool Italic {
            get {
                return this.italicField;
            }
            set {
                if ((this.italicField.Equals(value) != true)) {
                    OnBeforePropertyChanged(nameof(Italic), this);
                    this.italicField = value;
                    OnAfterPropertyChanged(nameof(Italic), this);
                }
            }
        }
        
        /// <summary>
        /// 文字タイプを取得または設定します。
        /// </summary>
        [DataMember]
        public string TextType {
            get {
                return this.textTypeField;
            }
            set {
                if (((this.textTypeField == null) 
                    || (this.textTypeField.Equals(value) != true))) {
                    OnBeforePropertyChanged(nameof(TextType), this);
                    this.textTypeField = value;
                    OnAfterPropertyChanged(nameof(TextType), this);
                }
            }
        }
        
        /// <summary>
        /// 文字ピッチを取得または設定します。
        /// TextType属性によらず、横方向の文字と文字の基点間の距離が取得または設定されます。
        /// </summary>
        [DataMember]
        public long TextPitch {
            get {
                return this.textPitchField;
            }
            set {
                if ((this.textPitchField.Equals(value) != true)) {
                    OnBeforePropertyChanged(nameof(TextPitch), this);
                    this.textPitchField = value;
                    OnAfterPropertyChanged(nameof(TextPitch), this);
                }
            }
        }
        
        /// <summary>
        /// 基点のy座標を取得または設定します。
        /// </summary>
        [DataMember]
        public long PointY {
            get {
                return this.pointYField;
            }
            set {
                if ((this.pointYField.Equals(value) != true)) {
                    OnBeforePropertyChanged(nameof(PointY), this);
                    this.pointYField = value;
                    OnAfterPropertyChanged(nameof(PointY), this);
                }
            }
        }
        
        /// <summary>
        /// 文字列の表示原点を取得または設定します。
        /// </summary>
        [DataMember]
        public string Align {
            get {
                return this.alignField;
            }
            set {
                if (((this.alignField == null) 
                    || (this.alignField.Equals(value) != true))) {
                    OnBeforePropertyChanged(nameof(Align), this);
                    this.alignField = value;
                    OnAfterPropertyChanged(nameof(Align), this);
                }
            }
        }
        
        /// <summary>
        /// 反転を取得または設定します。
        /// デフォルト値は、false(非反転)です。
        /// </summary>
        [DataMember]
        public bool IsReversal {
            get {
                return this.isReversalField;
            }
            set {
                if ((this.isReversalField.Equals(value) != true)) {
                    OnBeforePropertyChanged(nameof(IsReversal), this);
                    this.isReversalField = value;
                    OnAfterPropertyChanged(nameof(IsReversal), this);
                }
            }
        }
        
        /// <summary>
        /// 文字列の編集禁止を取得または設定します。
        /// デフォルト値は、false(文字列の編集可)です。
        /// 編集禁止の場合、文字列を編集することはできません。
        /// </summary>
        [DataMember]
        public bool IsTextLocked {
            get {
                return this.isTextLockedField;
            }
            set {
                if ((this.isTextLockedField.Equals(value) != true)) {
                    OnBeforePropertyChanged(nameof(IsTextLocked), this);
                    this.isTextLockedField = value;
                    OnAfterPropertyChanged(nameof(IsTextLocked), this);
                }
            }
        }

        public static bool IsVectorFont(string font) {
            switch (font) {
            case "Vector":
            case "Vector(C)":
            case "Vector-jp":
            case "Vector(P)":
                return true;
            default:
                return false;
            }
        }

        public Text(string content, string fontName, long x, long y, long textSizeX, long textSizeY, long angle, long lineThickness, bool mirror, bool italic, bool isReversal, bool isTextLocked, TextType textType, long textPitch, Align align, int layer ,string layerType) {
            this.Content = content;
            this.FontName = fontName;
            this.PointX = x;
            this.PointY = y;
            this.TextSizeX = textSizeX;
            this.TextSizeY = textSizeY;
            this.Angle = angle;
            this.LineThickness = lineThickness;
            this.IsMirror = mirror;
            this.Italic = italic;
            this.IsReversal = isReversal;
            this.IsTextLocked = isTextLocked;
            this.SharedTextType = textType;
            this.TextPitch = textPitch;
            this.SharedAlign = align;
            this.Layer = layer;
            this.LayerType = layerType;
        }

        public Text(int id, string content, string fontName, long x, long y, long textSizeX, long textSizeY, long angle, long lineThickness, bool mirror, bool italic, bool isReversal, bool isTextLocked, TextType textType, long textPitch, Align align, int layer, string layerType) : base (id) {
            this.Content = content;
            this.FontName = fontName;
            this.PointX = x;
            this.PointY = y;
            this.TextSizeX = textSizeX;
            this.TextSizeY = textSizeY;
            this.Angle = angle;
            this.LineThickness = lineThickness;
            this.IsMirror = mirror;
            this.Italic = italic;
            this.IsReversal = isReversal;
            this.IsTextLocked = isTextLocked;
            this.SharedTextType = textType;
            this.TextPitch = textPitch;
            this.SharedAlign = align;
            this.Layer = layer;
            this.LayerType = layerType;
        }
        #region プロパティ
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit {
            get {
                return PCBItemType.BitType.Text;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBItemType ItemType { get { return PCBItemType.Text; } }
        #endregion

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBObjectDRAreaType DRAreaType {
            get { return PCBObjectDRAreaType.Area; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override ItemHandleType CanHandleTypes {
            get {
                return ItemHandleType.Point;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        protected override RectangleLClass CachedGetArea_Shape_Zero {
            get {
                return cachedGetArea_Shape_Zero;
            }
            set {
                cachedGetArea_Shape_Zero = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        protected override RectangleLClass CachedGetArea_Coordinate_Zero {
            get {
                return cachedGetArea_Coordinate_Zero;
            }
            set {
                cachedGetArea_Coordinate_Zero = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedText { get => this.Content; set => this.Content = value; }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedFontName { get => this.FontName; set => this.FontName = value; }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override int SharedLayer { get => this.Layer; set => this.Layer = value; }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedLayerType { get => this.LayerType; set => this.LayerType = value; }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPointX { get => this.PointX; set {
                if (value != SharedPointX) Move(value - SharedPointX, 0);
            }
        }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPointY {
            get => this.PointY; set {
                if (value != SharedPointY) Move(0, value - SharedPointY);
           }
        }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedTextSizeX { get => this.TextSizeX; set => this.TextSizeX = value; }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedTextSizeY { get => this.TextSizeY; set => this.TextSizeY = value; }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedAngle {
            get { return Angle; }
            set {
                Angle = Math.Instance.NormalizeAngle(value);
            }
        }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedLineThickness {
            get { return SharedUseVectorFont ? LineThickness : 0; }
            set {
                if (SharedUseVectorFont) LineThickness = value;
            }
        }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedTextLineThickness {
            get { return SharedUseVectorFont ? LineThickness : 0; }
            set {
                if (SharedUseVectorFont) LineThickness = value;
            }
        }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedMirror { get => this.IsMirror; set => this.IsMirror = value; }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedItalic { get => this.Italic; set => this.Italic = value; }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override TextType SharedTextType { get => Renrano.Type.TextType.Dictionary[this.TextType]; set => this.TextType = value.ToString(); }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedTextPitch { get => this.TextPitch; set => this.TextPitch = value; }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override Align SharedAlign { get => Align == null ? base.SharedAlign : Renrano.Type.Align.Dictionary[this.Align]; set => this.Align = value.ToString(); }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedIsReversal { get => this.IsReversal; set => this.IsReversal = value; }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedIsLocked { get => this.IsTextLocked; set => this.IsTextLocked = value; }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string EnableText => SharedText;

        public override AbstractData Clone(bool refreshID) => new Text(refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID, Content, FontName, PointX, PointY, TextSizeX, TextSizeY, Angle, LineThickness, IsMirror, Italic, IsReversal, IsTextLocked, SharedTextType, TextPitch, SharedAlign, Layer, LayerType) { BelongDataCore = this.BelongDataCore };
        public override void RefreshDrawData() {
            _doRecalcArea = _doRecalcLineSegments = _doRecalcObjectSize = true;
            _doRecalcReversalLineSegments = true;
        }
        public override IEnumerable<PointL> NetPoints {
            get {
                yield return CenterPoint();
            }
        }
        public static List<AbstractData> GetDrawData(Text obj) {
            var des = new List<AbstractData>();
            long width = 0, height = 0;
            if(!obj.SharedUseVectorFont) des.AddRange(GetDrawDataToCopper(obj, out width, out height));
            else {
                List<VectorLine> vectorLines;
                switch (obj.SharedFontName) {
                default:
                case "Vector": vectorLines = NewVectorFontTable.GetTextVectorDatas(obj.EnableText, obj.textSizeXField, obj.textSizeYField, obj.textPitchField, out width, out height); break;
                case "Vector(C)": vectorLines = CSiVectorFontTable.GetTextVectorDatas(obj.EnableText, obj.textSizeXField, obj.textSizeYField, obj.textPitchField, obj.lineThicknessField, out width, out height); break;
                case "Vector(P)": vectorLines = VectorFontTable.GetTextVectorDatas(obj.EnableText, obj.textSizeXField, obj.textSizeYField, obj.textPitchField + obj.SharedTextLineThickness, out width, out height); break;
                case "Vector-jp": vectorLines = VectorFontTable_JP.GetTextVectorDatas(obj.EnableText, obj.textSizeXField, obj.textSizeYField, obj.textPitchField, out width, out height); break;
                }
                foreach (var item in vectorLines) {
                    var line = item.ToData(obj.SharedTextLineThickness, obj.Layer, obj.LayerType);
                    line.Move(obj.pointXField, obj.pointYField);
                    des.Add(line);
                }
            }

            if (des.Any()) {
                long displacementX, displacementY;
                if (obj.SharedFontName == "Vector" || obj.SharedFontName == "Vector(C)" || obj.SharedFontName == "Vector-jp") {
                    displacementX = 0;
                    displacementY = 0;
                }
                else {
                    var maxAreaBuilder = new MaximalAreaBuilder();
                    foreach (var data in des) maxAreaBuilder.AddArea(data.GetArea(AreaStates.Coordinate));
                    var area = maxAreaBuilder.Build();
                    width = area.Width;
                    height = area.Height;
                    displacementX = area.Left - obj.SharedPointX;
                    displacementY = area.Top - obj.SharedPointY;
                }

                if (!obj.SharedAlign.Equals(Renrano.Type.Align.LeftBottom)) {
                    if (obj.SharedAlign.EqualsAny(Renrano.Type.Align.LeftCenter, Renrano.Type.Align.MiddleCenter, Renrano.Type.Align.RightCenter)) {
                        displacementY += height / 2;
                    }
                    else if (obj.SharedAlign.EqualsAny(Renrano.Type.Align.LeftTop, Renrano.Type.Align.MiddleTop, Renrano.Type.Align.RightTop)) {
                        displacementY += height;
                    }

                    if (obj.SharedAlign.EqualsAny(Renrano.Type.Align.MiddleBottom, Renrano.Type.Align.MiddleCenter, Renrano.Type.Align.MiddleTop)) {
                        displacementX += width / 2;
                    }
                    else if (obj.SharedAlign.EqualsAny(Renrano.Type.Align.RightBottom, Renrano.Type.Align.RightCenter, Renrano.Type.Align.RightTop)) {
                        displacementX += width;
                    }
                }
                foreach (var data in des) data.Move(-displacementX, -displacementY);

                PointL basePoint = new PointL(obj.SharedPointX, obj.SharedPointY);
                if (obj.SharedAngle != 0) foreach (var data in des) data.Rotate(basePoint, obj.SharedAngle);
                if (obj.isMirrorField) foreach (var data in des) data.Mirror(basePoint);
            }
            return des;
        }

        public static List<AbstractData> GetDrawDataToCopper(Text obj, out long allWidth, out long allHeight) {
            var des = new List<AbstractData>();
            List<Vectors> datas = VectorFontTable.GetTextVectorDatas(obj.fontNameField, obj.EnableText, obj.textSizeXField, obj.textSizeYField, obj.textPitchField + obj.SharedTextLineThickness, obj.italicField, out allWidth, out allHeight);

            MaximalAreaBuilder builder = new MaximalAreaBuilder();
            foreach (var data in datas) builder.AddArea(data.GetArea());
            var sets = SplitDataCommand.Instance.Split(builder.Build(), new IVectorsList(datas), false, false, false);
            datas = OutlineToCopperCommand.Instance.CreateCoppers(sets, OutlineToCopperCommand.MargeType.MaxArea, true);
            des.AddRange(Vectors.CreatePolygons(datas, obj.SharedLayer, obj.SharedLayerType));
            List<AbstractData> containPolygonCodeDataList = new List<AbstractData>();
            foreach (var item in des) {
                item.Move(obj.pointXField, obj.pointYField);
                List<AbstractData> tmp = CreateCodeData(item as Polygon);
                if(tmp.Count > 0) containPolygonCodeDataList.AddRange(tmp);
            }
            des.AddRange(containPolygonCodeDataList);
            return des;
        }
        static List<AbstractData> CreateCodeData(AbstractVoid polygon) {
            long crossX = 0, crossY = 0, crossX2 = 0, crossY2 = 0;
            List<PointL> previousLineSegments = polygon.GetLineSegmentsWithoutCutouts().ToList();
            PointL previousBasePoint = default;
            PointL basePoint = polygon.CenterPoint();
            PointL leftPoint = previousLineSegments.First();

            Dictionary<PointL, List<PointL>> points = new Dictionary<PointL, List<PointL>>();

            int leftIndex = 0;
            for (int i = 0; i < previousLineSegments.Count; i++) {
                PointL point = previousLineSegments[i];
                if (point.X < leftPoint.X) {
                    leftPoint = point;
                    leftIndex = i;
                }
            }

            bool isThrough = false, isSkip;
            for (int count = 0; leftPoint != previousLineSegments[leftIndex] && count < previousLineSegments.Count * 2 || previousBasePoint.IsEmpty; leftIndex = leftIndex + 1 < previousLineSegments.Count ? leftIndex + 1 : 0) {
                PointL current = previousLineSegments[leftIndex];
                isSkip = false;
                if (!previousBasePoint.IsEmpty) {
                    for (int j = 0; j < previousLineSegments.Count; j++) {
                        PointL other1 = previousLineSegments[j], other2 = previousLineSegments[j + 1 < previousLineSegments.Count ? j + 1 : 0];
                        if (current.Equals(other1) || previousBasePoint.Equals(other1) || current.Equals(other2) || previousBasePoint.Equals(other2)) continue;

                        int ccw = (int)GetClipRegion(current, other1) & (int)GetClipRegion(previousBasePoint, other1) & (int)GetClipRegion(current, other2) & (int)GetClipRegion(previousBasePoint, other2);
                        if (ccw > 0) continue;

                        if (IsThrough(current.X, current.Y, other1.X, other1.Y, other2.X, other2.Y)) continue;
                        if (IsThrough(other1.X, other1.Y, current.X, current.Y, previousBasePoint.X, previousBasePoint.Y)) continue;

                        if (Renrano.Utility.Calc.CrossTest.Instance.LineToLine(current, previousBasePoint, other1, other2, out crossX, out crossY)) {     // 交点を求められたら、検査点を交点付近とする
                            if (Renrano.Utility.Calc.CrossTest.Instance.LineToLine(other2, other1, previousBasePoint, current, out crossX2, out crossY2)) { // 交差するような座標だったら、対象の線分からさを２の座標を優先
                                if (crossX != crossX2 || crossY != crossY2) {
                                    PointL pl = new PointL(crossX2, crossY2);
                                    foreach (var item in points.Keys) {
                                        if (item.Equals(pl) || points[item].Contains(pl)) {
                                            crossX = crossX2;
                                            crossY = crossY2;
                                            break;
                                        }
                                    }
                                }
                            }

                            PointL crossPoint = new PointL(crossX, crossY), PointL, PointR;
                            if (!isThrough) {
                                PointR = crossPoint;
                                PointL = current;
                            }
                            else {
                                if (isSkip) {
                                    PointR = current;
                                    PointL = crossPoint;
                                }
                                else {
                                    PointR = previousBasePoint;
                                    PointL = crossPoint;
                                }
                            }
                            if (!points.ContainsKey(PointR)) points[PointR] = new List<PointL>();
                            points[PointR].Add(PointL);
                            isThrough = !isThrough;
                            isSkip = true;
                        }
                    }
                }
                if (isThrough && !isSkip) {
                    if (!points.ContainsKey(previousBasePoint)) points[previousBasePoint] = new List<PointL>();
                    points[previousBasePoint].Add(current);
                }
                count++;
                previousBasePoint = current;
            }

            if (points.Count < 1) return new List<AbstractData>();
            //点と点を紐づける作業開始。

            List<AbstractData> datas = new List<AbstractData>();
            Polygon basePolygon = new Polygon(polygon.SharedLayer, polygon.SharedLayerType);
            PointL firstItem = points.First().Key;
            while (points.Count > 0) {
                if (points.ContainsKey(firstItem)) {
                    basePolygon.SharedPathVertexes.Add(new LinePathVertex(firstItem.X, firstItem.Y));
                    foreach (var key in points.Keys) {
                        if (firstItem.Equals(key)) {
                            firstItem = points[key].First();        // firstItemを変えないと無限に続ける
                            if (points[key].Count > 1) {
                                points[key].Remove(firstItem);
                            }
                            else {
                                points.Remove(key);
                            }
                            break;
                        }
                    }
                    continue;
                }
                bool isRemoved = false;
                foreach (var item in points.Keys) {
                    if (points[item].Contains(firstItem)) {
                        basePolygon.SharedPathVertexes.Add(new LinePathVertex(firstItem.X, firstItem.Y));
                        if (points[item].Count > 1) {
                            points[item].Remove(firstItem);
                        }
                        else {
                            points.Remove(item);
                        }
                        firstItem = item;
                        isRemoved = true;
                        break;
                    }
                }
                if (isRemoved) continue;

                basePolygon.SharedPathVertexes.Add(new LinePathVertex(firstItem.X, firstItem.Y));
                datas.Add(basePolygon);
                basePolygon = new Polygon(polygon.SharedLayer, polygon.SharedLayerType);

                firstItem = points.First().Key;
                continue;
            }
            datas.Add(basePolygon);
            return datas;
        }
        static ClipRegion GetClipRegion(PointL a, PointL b) {
            const int Top = 3;
            const int Bottom = 12;
            const int Left = 6;
            const int Right = 9;

            int code = Top | Bottom | Left | Right;

            if (a.X <= b.X) code &= Left;
            else code &= Right;
            if (a.Y > b.Y) code &= Top;
            else code &= Bottom;

            return (ClipRegion)code;
        }
        static bool IsThrough(long x, long y, long sx, long sy, long ex, long ey) {
            if (sx > ex) {
                long tx = sx; sx = ex; ex = tx;
                long ty = sy; sy = ey; ey = ty;
            }
            if (sx > x || x > ex || (sy > ey && (y > sy || y < ey)) || (sy <= ey && (ey < y || y < sy))) return false;

            return (y - sy) * (ex - sx) == (ey - sy) * (x - sx);
        }

        private enum ClipRegion : int {
            None = 0,
            TopRight = 0b0001,
            TopLeft = 0b0010,
            BottomLeft = 0b0100,
            BottomRight = 0b1000,
            Top = TopRight | TopLeft,
            Left = TopLeft | BottomLeft,
            Right = TopRight | BottomRight,
            Bottom = BottomLeft | BottomRight,
            ALL = Top | Bottom
        }
        public override bool IsValidData() => TextSizeX != 0 && TextSizeY != 0;
        public override void Rotate(PointL origin, bool excludeInnerObjects = false) {
            CachedRotate(origin);
            RotateObject(this, origin, new[] { EditTargets.Point, EditTargets.Angle });
        }
        public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false) {
            CachedRotate(origin, angle);
            RotateObject(this, origin, new[] { EditTargets.Point, EditTargets.Angle }, angle);
        }
        public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false) {
            AbstractData[] drawData = null;
            if (IsReversal) {
                if (SharedUseVectorFont) drawData = GetReversalLineSegments();
                else drawData = GetReversalObjectsSegments();
            }
            _doRecalcArea = false;
            CachedMirror(origin);
            MirrorObject(this, origin, new[] { EditTargets.Point }, false);
            if (SharedUseVectorFont) {
                if (IsReversal) {
                    for (int i = 0; i < drawData.Length; i++) {
                        if (_reversal_line_segments[i] is Polygon) (_reversal_line_segments[i] as Polygon).MirrorTextPolygon(origin);
                        else _reversal_line_segments[i].Mirror(origin);
                    }
                }
                else {
                    for (int i = 0; i < GetLineSegments().Length; i++) {
                        var item = _line_segments[i];
                        _line_segments[i].P1.X -= (item.P1.X - origin.X) * 2;
                        _line_segments[i].P2.X -= (item.P2.X - origin.X) * 2;
                    }
                }
            }
            else {
                if (IsReversal) for (int i = 0; i < drawData.Length; i++) _reversal_objects_segments[i].Mirror(origin);
                else for (int i = 0; i < GetDrawObjects().Length; i++) _objects_segments[i].Mirror(origin);
            }
            isMirrorField = !IsMirror;
        }
        public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false) {
            AbstractData[] drawData = null;
            if (IsReversal) {
                if (SharedUseVectorFont) drawData = GetReversalLineSegments();
                else drawData = GetReversalObjectsSegments();
            }
            _doRecalcArea = false;
            CachedMirrorVertical(origin);
            MirrorObject(this, origin, new[] { EditTargets.Point }, true);
            if (SharedUseVectorFont) {
                if (IsReversal) {
                    for (int i = 0; i < drawData.Length; i++) {
                        if (_reversal_line_segments[i] is Polygon) (_reversal_line_segments[i] as Polygon).MirrorTextPolygon(origin);
                        else _reversal_line_segments[i].Mirror(origin);
                        _reversal_line_segments[i].Rotate(origin, 180000000000);
                    }
                }
                else {
                    for (int i = 0; i < GetLineSegments().Length; i++) {
                        var item = _line_segments[i];
                        _line_segments[i].P1.Y -= (item.P1.Y - origin.Y) * 2;
                        _line_segments[i].P2.Y -= (item.P2.Y - origin.Y) * 2;
                    }
                }
            }
            else {
                if (IsReversal) for (int i = 0; i < drawData.Length; i++) { _reversal_objects_segments[i].Mirror(origin); _reversal_objects_segments[i].Rotate(origin, 180000000000); }
                else for (int i = 0; i < GetDrawObjects().Length; i++) { _objects_segments[i].Mirror(origin); _objects_segments[i].Rotate(origin, 180000000000); }
            }
            isMirrorField = !IsMirror;
            if (SharedMirror) SharedAngle = SharedAngle - 180000000000; 
            else SharedAngle = SharedAngle + 180000000000;
        }
        public override void Move(long moveX, long moveY) {
            CachedMove(moveX, moveY);
            if (SharedUseVectorFont) {
                if (IsReversal) {
                    if (_reversal_line_segments != null) for (int i = 0; i < GetReversalLineSegments().Length; i++) _reversal_line_segments[i].Move(moveX, moveY);
                }
                else {
                    if (_line_segments != null) for (int i = 0; i < GetLineSegments().Length; i++) _line_segments[i].Move(moveX, moveY);
                }
            }
            else {
                if (IsReversal) {
                    if (_reversal_objects_segments != null) for (int i = 0; i < GetReversalObjectsSegments().Length; i++) _reversal_objects_segments[i].Move(moveX, moveY);
                }
                else {
                    if (_objects_segments != null) for (int i = 0; i < GetDrawObjects().Length; i++) _objects_segments[i].Move(moveX, moveY);
                }
            }
            pointXField += moveX;
            pointYField += moveY;
            bool beforeDoRecalcArea = __doRecalcArea, 
                beforeDoRecalcLineSegments = this._doRecalcLineSegments;
            OnAfterPropertyChanged(nameof(PointX), this);
            _doRecalcArea = beforeDoRecalcArea;
            _doRecalcLineSegments = beforeDoRecalcLineSegments;
        }
        public override void CachedMirror(PointL origin) {
            if (!_doRecalcArea) {
                base.CachedMirror(origin);
                var a = (RectangleL)_cachedGetArea_Reversal;
                var p = Math.Instance.GetMirroredPoint(origin, a.X + a.Width, a.Y);
                a.Location = p;
                _cachedGetArea_Reversal = a;
            }
        }
        public override void CachedMirrorVertical(PointL origin) {
            if (!_doRecalcArea) {
                base.CachedMirrorVertical(origin);
                var a = (RectangleL)_cachedGetArea_Reversal;
                var p = Math.Instance.GetMirroredPointVertical(origin, a.X, a.Y + a.Height);
                a.Location = p;
                _cachedGetArea_Reversal = a;
            }
        }
        public override void CachedMove(long moveX, long moveY) {
            if (!_doRecalcArea) {
                base.CachedMove(moveX, moveY);
                var a = (RectangleL)_cachedGetArea_Reversal;
                var p = a.Location;
                p.X += moveX;
                p.Y += moveY;
                a.Location = p;
                _cachedGetArea_Reversal = a;
            }
        }
        public override RectangleLClass GetArea(AreaStates state) {
            if (_doRecalcArea) {
                _doRecalcArea = false;
                RecalcArea();
            }
            if (IsReversal) return _cachedGetArea_Reversal ?? new RectangleLClass();
            if (state == AreaStates.Shape) return _cachedGetArea_Shape ?? new RectangleLClass();
            return _cachedGetArea_Coordinate ?? new RectangleLClass();
        }
        protected override void RecalcArea() {
            var mergin = UnitConverterD.Mm2Du(0.2);
            var builder = new MaximalAreaBuilder();
            builder.AddPoint(CenterPoint());
            do {
                if (SharedUseVectorFont) {
                    foreach (var line in GetLineSegments()) {
                        builder.AddPoint(line.P1);
                        builder.AddPoint(line.P2);
                    }

                    _cachedGetArea_Coordinate = (RectangleLClass)builder.BuildClass();
                    _cachedGetArea_Coordinate.X = _cachedGetArea_Coordinate.X.CorrectError(0);
                    _cachedGetArea_Coordinate.Y = _cachedGetArea_Coordinate.Y.CorrectError(0);
                    _cachedGetArea_Coordinate.Width = _cachedGetArea_Coordinate.Width.CorrectError(0);
                    _cachedGetArea_Coordinate.Height = _cachedGetArea_Coordinate.Height.CorrectError(0);

                    _cachedGetArea_Shape = _cachedGetArea_Coordinate.ToMargin(-SharedLineThickness / 2);
                    break;
                }
                var drawObjects = GetDrawObjects();

                if (drawObjects.Count() > 0) {
                    foreach (AbstractData data in drawObjects) {
                        builder.AddArea(data.GetArea(AreaStates.Shape));
                    }
                }
                _cachedGetArea_Coordinate = (RectangleL)builder.BuildClass();
                _cachedGetArea_Coordinate.X = _cachedGetArea_Coordinate.X.CorrectError(0);
                _cachedGetArea_Coordinate.Y = _cachedGetArea_Coordinate.Y.CorrectError(0);
                _cachedGetArea_Coordinate.Width = _cachedGetArea_Coordinate.Width.CorrectError(0);
                _cachedGetArea_Coordinate.Height = _cachedGetArea_Coordinate.Height.CorrectError(0);
                _cachedGetArea_Shape = _cachedGetArea_Coordinate;
            } while (false);

            switch (angleField) {     // そのまま基点による回転を使用せず、面積を回転させるように。（基点による回転はAngleプロパティセッターを見る限り、面積を再計算する処理があるため、パフォーマンス影響大）

                case 0: CachedGetArea_Coordinate_Zero = _cachedGetArea_Coordinate; CachedGetArea_Shape_Zero = _cachedGetArea_Shape; _cachedGetArea_Reversal = _cachedGetArea_Shape.ToMargin(-mergin); break; //角度が0度(回転なし)
                case 90000000000: if (isMirrorField) { CachedGetArea_Coordinate_Zero = _cachedGetArea_Coordinate.RotateSeveralTimes(CenterPoint(), 1); CachedGetArea_Shape_Zero = _cachedGetArea_Shape.RotateSeveralTimes(CenterPoint(), 1); } else { CachedGetArea_Coordinate_Zero = _cachedGetArea_Coordinate.RotateSeveralTimes(CenterPoint(), 3); CachedGetArea_Shape_Zero = _cachedGetArea_Shape.RotateSeveralTimes(CenterPoint(), 3); } _cachedGetArea_Reversal = _cachedGetArea_Shape.ToMargin(-mergin); break; //90度ずつ回す（毎回面積を再計算しないように）
                case 180000000000: CachedGetArea_Coordinate_Zero = _cachedGetArea_Coordinate.RotateSeveralTimes(CenterPoint(), 2); CachedGetArea_Shape_Zero = _cachedGetArea_Shape.RotateSeveralTimes(CenterPoint(), 2); _cachedGetArea_Reversal = _cachedGetArea_Shape.ToMargin(-mergin);break;
                case 270000000000: if (isMirrorField) { CachedGetArea_Coordinate_Zero = _cachedGetArea_Coordinate.RotateSeveralTimes(CenterPoint(), 3); CachedGetArea_Shape_Zero = _cachedGetArea_Shape.RotateSeveralTimes(CenterPoint(), 3); } else { CachedGetArea_Coordinate_Zero = _cachedGetArea_Coordinate.RotateSeveralTimes(CenterPoint(), 1); CachedGetArea_Shape_Zero = _cachedGetArea_Shape.RotateSeveralTimes(CenterPoint(), 1); } _cachedGetArea_Reversal = _cachedGetArea_Shape.ToMargin(-mergin); break;
                default:
                    builder = new MaximalAreaBuilder();
                    builder.AddPoint(CenterPoint());
                    if (SharedUseVectorFont) {
                        Text clone = this.Clone(false) as Text;
                        clone.Rotate(new PointL(clone.SharedPointX, clone.SharedPointY), isMirrorField ? angleField : -angleField, false);  // いい方法が見つからなかったため、Text自体を回転させて面積を取得
                        foreach (var line in clone.GetLineSegments()) {
                            builder.AddPoint(line.P1);
                            builder.AddPoint(line.P2);
                        }
                        CachedGetArea_Coordinate_Zero = builder.BuildClass();
                        CachedGetArea_Shape_Zero = CachedGetArea_Coordinate_Zero.ToMargin(-SharedLineThickness >> 1);
                    }
                    else {
                        var drawObjects = GetDrawObjects();
                        if (drawObjects.Count() > 0) {
                            foreach (var data in drawObjects) {
                                var d = data.Clone(false);
                                d.Rotate(new PointL(PointX, PointY), isMirrorField ? angleField : -angleField, false);
                                builder.AddArea(d.GetArea(AreaStates.Shape));
                            }
                        }
                        CachedGetArea_Shape_Zero = CachedGetArea_Coordinate_Zero = builder.BuildClass();
                    }
                    builder = new MaximalAreaBuilder();
                    builder.AddPoint(CenterPoint());
                    var d2 = isMirrorField ? -angleField : angleField;
                    var outlines = CachedGetArea_Shape_Zero.ToMargin(-mergin).GetOutlines(pointXField, pointYField, d2);
                    for(int i = 0; i < outlines.Length; i++) {
                        var p = outlines[i];
                        builder.AddPoint(p);
                    }

                    _cachedGetArea_Reversal = builder.BuildClass();
                    break;
            }
        }
        public override PointL[] GetPresiseArea() {
            long angle;
            angle = isMirrorField ? -angleField : angleField;
            if (SharedIsReversal) return GetZeroShapeArea().ToMargin(-UnitConverterD.Mm2Du(0.2)).GetOutlines(pointXField, pointYField, angle);
            return GetZeroShapeArea().GetOutlines(pointXField, pointYField, angle);
        }
        public IEnumerable<PointL> CreateOutlinesForClearance(long clearance) {
            if (SharedIsReversal) clearance += ReversalMargen;
            return GetZeroShapeArea().ToMargin(-clearance).GetOutlines(pointXField, pointYField, isMirrorField ? (360000000000 - angleField) : angleField);
        }
        public override Vectors GetClearanceVectors(int layer, long clearance) {
            if (SharedIsReversal) clearance += ReversalMargen;
            var outlines = GetZeroShapeArea().ToMargin(-clearance).GetOutlines(pointXField, pointYField, isMirrorField ? (360000000000 - angleField) : angleField);
            Vectors datas = new Vectors();
            for (int i = 0; i < outlines.Length; i++) {
                var p1 = outlines[i];
                var p2 = outlines[i + 1 < outlines.Length ? i + 1 : 0];
                datas.Add(new VectorLine(p1.X, p1.Y, p2.X, p2.Y));
            }
            return datas;
        }
        public IEnumerable<VectorsSet> GetClearanceVectorsSet(int layer, long clearance) {
            var sets = new List<VectorsSet>();
            if (SharedUseVectorFont) {
                if (IsReversal) foreach (var data in GetReversalLineSegments()) { sets.Add(data.GetClearanceVectorsSetIncludingCutouts(clearance)); }
                else foreach (var line in GetLines()) { sets.Add(new VectorsSet() { Type1 = line.GetClearanceVectors(layer, clearance), Type2 = new List<Vectors>() }); }
            }
            else {
                if (IsReversal) foreach (var data in GetReversalObjectsSegments()) { sets.Add(data.GetClearanceVectorsSetIncludingCutouts(clearance)); }
                else foreach (var data in GetDrawObjects()) { sets.Add(data.GetClearanceVectorsSetIncludingCutouts(clearance)); }
            }
            return sets;
        }

        protected override void OnVisualDrawingChanged() {
            RefreshDrawData();

            base.OnVisualDrawingChanged();
        }
        public LineSegment[] GetLineSegments() {
            if (_doRecalcLineSegments || _oldText != SharedText || _line_segments == null) {
                _doRecalcLineSegments = false;
                _doRecalcObjectSize = false;
                var des = new List<LineSegment>();
                foreach (var data in GetDrawData(this)) des.Add(new LineSegment(data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY));
                _line_segments = des.ToArray();
                _oldText = SharedText;
            }
            return _line_segments;
        }
        public IEnumerable<Line> GetLines() => GetLineSegments().Select(a => new Line(a.P1.X, a.P1.Y, a.P2.X, a.P2.Y, SharedLineType, SharedLineThickness, SharedLayer, SharedLayerType));
        public LineSegment GetStrikeThroughSegment() {
            var area = GetZeroShapeArea();
            long lineThickness;
            if (SharedIsReversal) lineThickness = UnitConverterD.Mm2Du(0.3);
            else lineThickness = UnitConverterD.Mm2Du(0.1);
            area = area.ToMargin(-lineThickness);
            long lineStartX = area.Left, lineY = area.Y + area.Height / 2, lineEndX = area.Right;
            long angle;
            if (isMirrorField) angle = -angleField;
            else angle = angleField;
            var pivot = CenterPoint();
            var drawStartPoint = Math.Instance.GetRotatedPoint(pivot, lineStartX, lineY, angle);
            var drawEndPoint = Math.Instance.GetRotatedPoint(pivot, lineEndX, lineY, angle);
            return new LineSegment(drawStartPoint, drawEndPoint);
        }

        /// <summary>取り得る図形情報を取得する
        /// </summary>
        /// <returns></returns>
        public AbstractData[] GetDrawObjects() {
            if (_doRecalcLineSegments || _oldText != SharedText) {
                _doRecalcObjectSize = false;
                _objects_segments = GetDrawData(this).ToArray();
                foreach (var item in _objects_segments) item.ParentData = this;
                _doRecalcLineSegments = false;
                _oldText = SharedText;
            }else if (_objects_segments == null) _objects_segments = new AbstractData[0];
            return _objects_segments;
        }
        /// <summary>反転を取得する
        /// SharedUseVectorFont == ture のStringをPolygonにして反転したLineSegmentを取得
        /// </summary>
        /// <returns></returns>
        public AbstractData[] GetReversalLineSegments() {
            if (_doRecalcReversalLineSegments || _oldText != SharedText || _reversal_line_segments == null) {
                _doRecalcReversalLineSegments = false;
                var polygons = new List<Polygon>();
                var polygon = new Polygon() { SharedLayer = SharedLayer, SharedLayerType = SharedLayerType };
                foreach (var vectors in GetClosedClearanceVectors(Layer)) {
                    foreach (var vector in vectors) {
                        var lp1 = new LinePathVertex(vector.SharedStartPointX, vector.SharedStartPointY);
                        var lp2 = new LinePathVertex(vector.SharedEndPointX, vector.SharedEndPointY);
                        if (!polygon.SharedPathVertexes.Contains(lp1)) polygon.SharedPathVertexes.Add(lp1);
                        if (!polygon.SharedPathVertexes.Contains(lp2)) polygon.SharedPathVertexes.Add(lp2);
                    }
                }
                polygons.Add(polygon);
                if (this.SharedLineThickness >= 1000000) {
                    var vectors = new List<Vectors>();
                    foreach (var line in GetLines()) vectors.Add(line.GetClearanceVectors(SharedLayer));
                    Vectors.RemoveDuplicationVectors(vectors);
                    vectors = PourToCopperCommand.Instance.MergeVectors(new IVectorsList(vectors), false);
                    for (int i = 0; i < vectors.Count; i++) {
                        var v = vectors[i];
                        if (i == 0) {
                            var cutout = new Cutout();
                            var pathVectors = v.ToPathVertex(true);

                            for (int j = pathVectors.Count; j > 0; j--) {
                                var p = pathVectors[j - 1];
                                if (p is ArcPathVertex) {
                                    long sx = p.SharedStartPointX; p.SharedStartPointX = p.SharedEndPointX; p.SharedEndPointX = sx;
                                    long sy = p.SharedStartPointY; p.SharedStartPointY = p.SharedEndPointY; p.SharedEndPointY = sy;
                                    p.SharedIsClockwise = !p.SharedIsClockwise;
                                    cutout.SharedPathVertexes.Add(p);
                                    cutout.SharedPathVertexes.Add(new LinePathVertex(p.SharedEndPointX, p.SharedEndPointY));
                                }
                                else cutout.SharedPathVertexes.Add(p);
                            }
                            cutout.SharedLayer = SharedLayer;
                            cutout.SharedLayerType = SharedLayerType;
                            polygons.First().SharedInnerObjects.Add(cutout);
                        }
                        if (i + 1 < vectors.Count) {
                            var v2 = vectors[i + 1];
                            bool isInnerPolygon = false;
                            for (int j = 0; j <= i; j++) {
                                var item = vectors[j];
                                if (item.GetArea().Contains(v2.GetArea()) && (item.Contains(v2.First().MostLeftPoint))) isInnerPolygon = !isInnerPolygon;
                            }
                            if (isInnerPolygon) {
                                var polygon2 = new Polygon();
                                polygon2.SharedPathVertexes.AddRange(v2.ToPathVertex(true));
                                polygon2.SharedLayer = SharedLayer;
                                polygon2.SharedLayerType = SharedLayerType;
                                polygons.Add(polygon2);
                            }
                            else {
                                var cutout = new Cutout();
                                var pathVectors = v2.ToPathVertex(true);
                                for (int j = pathVectors.Count; j > 0; j--) {
                                    var p = pathVectors[j - 1];
                                    if (p is ArcPathVertex) {
                                        long sx = p.SharedStartPointX; p.SharedStartPointX = p.SharedEndPointX; p.SharedEndPointX = sx;
                                        long sy = p.SharedStartPointY; p.SharedStartPointY = p.SharedEndPointY; p.SharedEndPointY = sy;
                                        p.SharedIsClockwise = !p.SharedIsClockwise;
                                        cutout.SharedPathVertexes.Add(p);
                                        cutout.SharedPathVertexes.Add(new LinePathVertex(p.SharedEndPointX, p.SharedEndPointY));
                                    }
                                    else cutout.SharedPathVertexes.Add(p);
                                }
                                cutout.SharedLayer = SharedLayer;
                                cutout.SharedLayerType = SharedLayerType;
                                if (v.GetArea().Contains(v2.GetArea()) && v.Contains(v2.First().MostLeftPoint)) polygons.Last().SharedInnerObjects.Add(cutout);
                                else polygons.First().SharedInnerObjects.Add(cutout);
                            }
                        }
                    }
                }
                _reversal_line_segments = polygons.ToArray();
                _oldText = SharedText;
            }
            return _reversal_line_segments;
        }
        public AbstractData[] GetReversalObjectsSegments() {
            if (_doRecalcReversalLineSegments || _oldText != SharedText || _reversal_objects_segments == null) {
                _doRecalcReversalLineSegments = false;
                var polygons = new List<Polygon>();
                var polygon = new Polygon() { SharedLayer = SharedLayer, SharedLayerType = SharedLayerType };
                foreach (var vectors in GetClosedClearanceVectors(Layer)) {
                    foreach (var vector in vectors) {
                        var p = polygon.SharedPathVertexes.Count == 0 ? null : polygon.SharedPathVertexes.Last();
                        if (p == null || p.SharedPointX != vector.SharedStartPointX || p.SharedPointY != vector.SharedStartPointY) {
                            polygon.SharedPathVertexes.Add(new LinePathVertex(vector.SharedStartPointX, vector.SharedStartPointY));
                            p = polygon.SharedPathVertexes.Last();
                        }
                        if (p.SharedPointX != vector.SharedEndPointX || p.SharedPointY != vector.SharedEndPointY) {
                            polygon.SharedPathVertexes.Add(new LinePathVertex(vector.SharedEndPointX, vector.SharedEndPointY));
                        }
                    }
                }

                polygons.Add(polygon);

                var datas = GetDrawObjects();
                for (int i = 0; i < datas.Length; i++) {
                    var data = datas[i];
                    if (data is Polygon) {
                        var cutout = new Cutout();
                        foreach (var vertex in data.SharedPathVertexes) {
                            if (!cutout.SharedPathVertexes.Contains(vertex)) cutout.SharedPathVertexes.Add(vertex);
                        }
                        cutout.SharedPathVertexes.Add(cutout.SharedPathVertexes.First().Clone());
                        cutout.SharedLayer = SharedLayer;
                        cutout.SharedLayerType = SharedLayerType;
                        if (polygons.Last().GetArea(AreaStates.Coordinate).Contains(cutout.GetArea(AreaStates.Coordinate))) {
                            polygons.Last().SharedInnerObjects.Add(cutout);
                        }
                        else {
                            polygons.First().SharedInnerObjects.Add(cutout);
                        }
                        if (data.SharedInnerObjects != null) {
                            foreach (var inner in data.SharedInnerObjects.Objects.ToArray()) {
                                if (inner is Cutout) {
                                    var innerPolygon = new Polygon();
                                    innerPolygon.SharedPathVertexes.AddRange(inner.SharedPathVertexes);
                                    innerPolygon.SharedLayer = SharedLayer;
                                    innerPolygon.SharedLayerType = SharedLayerType;
                                    polygons.Add(innerPolygon);
                                }
                            }
                        }
                    }
                }
                _reversal_objects_segments = polygons.ToArray();
                _oldText = SharedText;
            }
            return _reversal_objects_segments;
        }

        public IEnumerable<AbstractData> GetShapeObjects() {
            if (SharedUseVectorFont) {
                if (SharedIsReversal) return GetReversalLineSegments();
                return GetLines();
            }
            else {
                if (SharedIsReversal) return GetReversalObjectsSegments();
                return GetDrawObjects();
            }
        }

        public PointL GetDrawBottomLeftPoint() {
            var origin = CenterPoint();
            AbstractData clone = this.Clone(true) as Text;
            var area = clone.GetArea();
            if (this.IsMirror) {
                clone.Mirror(origin);
            }
            clone.Rotate(origin, -Angle);
            area = clone.GetArea();
            long left = area.X, top =area.Y;
            var drawBottomLeftPoint = new PointL(left, top);
            var point = Math.Instance.GetRotatedPoint(origin, drawBottomLeftPoint.X, drawBottomLeftPoint.Y, Angle);
            if (IsMirror) point = Math.Instance.GetMirroredPoint(origin, point.X, point.Y);
            return point;
        }
    }
}
