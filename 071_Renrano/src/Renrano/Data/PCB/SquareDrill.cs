namespace Renrano.Data.PCB
{
    using System.Runtime.Serialization;
    using Renrano.Data.Interface;
    using Renrano.Data.PCB.Helper;
    using Renrano.Type;
    using Renrano.Utility;
    using Renrano.Utility.Converter;
    using Renrano.Utility.Identifier;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using ProtoBuf;
    using System.Xml.Serialization;

    /// <summary>
    /// 角形状ドリルです。
    /// </summary>
    [DesignerCategory(@"code")]
    [DataContract(Name = @"SquareDrill", Namespace = @"http://schemas.pcbdesign.example/2011/pcb")]
    [XmlRoot(Namespace = @"http://schemas.pcbdesign.example/2011/pcb", IsNullable = true)]
    [XmlType(Namespace = @"http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoContract]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [System.Serializable]
    public class SquareDrill : AbstractDrill, IFilmGenerator, IClearanceBasedGeometryPolygonGenerator, IGetableAsQuadranglePolygonParameter
    {
        /// <summary>
        /// ドリットです。
        /// </summary>
        private long diameterField;

        /// <summary>
        /// 角丸率です。
        /// </summary>
        private long rectRadiusField;

        [IgnoreDataMember, ProtoIgnore, XmlIgnore]
        protected RectangleL _cachedGetArea_Shape_Zero;

        [IgnoreDataMember, ProtoIgnore, XmlIgnore]
        protected RectangleL _cachedGetArea_Coordinate_Zero;


        #region プロパティ

        /// <summary>
        /// ドリットを取得もしくは設定します。
        /// </summary>
        [DataMember]
        public long Diameter
        {
            [DebuggerStepThrough]
            get
            {
                return diameterField;
            }

            [DebuggerStepThrough]
            set
            {
                if (!diameterField.Equals(value))
                {
                    OnBeforePropertyChanged(@"Diameter", this);
                    diameterField = value;
                    OnAfterPropertyChanged(@"Diameter", this);
                }
            }
        }

        /// <summary>
        /// 角丸率を取得もしくは設定します。
        /// </summary>
        [DataMember]
        public long RectRadius
        {
            [DebuggerStepThrough]
            get
            {
                return rectRadiusField;
            }

            [DebuggerStepThrough]
            set
            {
                if (!rectRadiusField.Equals(value))
                {
                    OnBeforePropertyChanged(@"RectRadius", this);
                    rectRadiusField = value;
                    OnAfterPropertyChanged(@"RectRadius", this);
                }
            }
        }
        #endregion

        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        [DebuggerStepThrough]
        public SquareDrill()
        {
            this.diameterField = 6e8.ToInt64();
            this.rectRadiusField = 6e8.ToInt64();
        }
        /// <summary>
        /// プロパティを指定してインスタンスを初期化します。
        /// </summary>
        /// <param name="diameter">径</param>
        /// <param name="plusTolerance">ドリル+公差</param>
        /// <param name="minusTolerance">ドリル-公差</param>
        /// <param name="platd">メッキされているか</param>
        public SquareDrill(long diameter, long plusTolerance, long minusTolerance, bool platd) :
            base(plusTolerance, minusTolerance, platd)
        {
            Diameter = diameter;
        }
        /// <summary>
        /// エンティティID, プロパティを指定してインスタンスを初期化します。
        /// </summary>
        /// <param name="id"></param>
        /// <param name="diameter">径</param>
        /// <param name="plusTolerance">ドリル+公差</param>
        /// <param name="minusTolerance">ドリル-公差</param>
        /// <param name="platd">メッキされているか</param>
        public SquareDrill(int id, long diameter, long plusTolerance, long minusTolerance, bool platd) :
            base(id, plusTolerance, minusTolerance, platd)
        {
            Diameter = diameter;
        }

        /// <summary>
        /// 空判定
        /// </summary>
        public bool IsValid => true;

        /// <summary>
        /// パッドビット情報を取得します。
        /// </summary>
        [IgnoreDataMember, ProtoIgnore, XmlIgnore]
        public override PCBItemType.BitType ItemTypeBit => PCBItemType.BitType.SquareDrill;

        /// <summary>
        /// パッドタイプを取得します。
        /// </summary>
        [IgnoreDataMember, ProtoIgnore, XmlIgnore]
        public override PCBItemType ItemType => PCBItemType.SquareDrill;

        /// <summary>
        /// フィルム生成情報を取得します。
        /// </summary>
        /// <returns>ジオメトリポリゴン列挙</returns>
        public IEnumerable<GeometryPolygon> GenerateFilm() => new PadFilmGenerator(this).GenerateFilm();

        [IgnoreDataMember, ProtoIgnore, XmlIgnore]
        public override long SharedDiameter
        {
            [DebuggerStepThrough]
            get => Diameter;
            [DebuggerStepThrough]
            set => Diameter = value;
        }

        [IgnoreDataMember, ProtoIgnore, XmlIgnore]
        public override long SharedWidth
        {
            [DebuggerStepThrough]
            get => Diameter;
            [DebuggerStepThrough]
            set {}
        }

        [IgnoreDataMember, ProtoIgnore, XmlIgnore]
        public override long SharedHeight
        {
            [DebuggerStepThrough]
            get => Diameter;
            [DebuggerStepThrough]
            set {}
        }

        [IgnoreDataMember, ProtoIgnore, XmlIgnore]
        public override long SharedRectRadius
        {
            [DebuggerStepThrough]
            get => RectRadius;
            [DebuggerStepThrough]
            set => RectRadius = value;
        }

        /// <summary>
        /// 同じ設定の内容か判定
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns></returns>
        public bool IsSameOrigine(AbstractData obj) => new PadFilmGenerator(this).IsSameOrigine(obj);

        /// <summary>
        /// オリジナルのパッドスタック情報を取得する
        /// 使用しない場合はnullを返す
        /// </summary>
        /// <returns></returns>
        public object GetOriginPadStack() => ParentData;

        /// <summary>
        /// クリアランスを考慮したジオメトリポリゴンを生成します。
        /// </summary>
        /// <param name="clearance">クリアランス</param>
        /// <returns>ジオメトリポリゴン</returns>
        public GeometryPolygon GenerateClearanceBasedGeometryPolygon(long clearance) => GeometryPolygon.Create(new ShapePolygonizer().ToQuadranglePolygon(this, clearance));

        #region IGetablePolygonParameter

        System.Drawing.PointL IGetableAsQuadranglePolygonParameter.CenterPoint => CenterPoint();
        long IGetableAsQuadranglePolygonParameter.Width => SharedWidth;
        long IGetableAsQuadranglePolygonParameter.Height => SharedHeight;
        long IGetableAsQuadranglePolygonParameter.OffsetX => SharedOffsetX;
        long IGetableAsQuadranglePolygonParameter.OffsetY => SharedOffsetY;
        long IGetableAsQuadranglePolygonParameter.RectRadius => SharedRectRadius;
        long IGetableAsQuadranglePolygonParameter.Angle => SharedAngle;
        bool IGetableAsQuadranglePolygonParameter.IsMirror => SharedMirror;
        #endregion

        /// <summary>
        /// 描画関数です。
        /// </summary>
        /// <param name="engine">描画エンジン</param>
        /// <param name="layer">レイヤー</param>
        /// <param name="state">描画状態</param>
        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
        {
            engine.DrawDrills(new AbstractData[] { this }, state);

        }

        /// <summary>
        /// ハッシュを生成します。
        /// </summary>
        public override EntityHash CreateHash()
        {
            var commnentAndProps = $"squaredrill:diameter={diameterField},plated={Plated},plusTolerance={PlusTolerance},minusTolerance={MinusTolerance}";
            return new EntityHash { Name = commnentAndProps, SortKey = commnentAndProps };
        }

        public override Vectors GetClearanceVectors(int layer, long clearance)
        {
            return DataCalculator.GetClearanceVectorsAsRectangle(this, clearance);
        }

        /// <summary>
        /// 占有エリアの再演算を行います。
        /// </summary>
        protected override void RecalcArea()
        {
            switch (ParentData.SharedAngle)
            {
                case 0L:
                case 90000000000L:
                case 180000000000L:
                case 270000000000L:
                    {
                        var width = diameterField >> 1;
                        var padOrigin = DataCalculator.GetPadCenter(this);
                        _cachedGetArea_Coordinate = _cachedGetArea_Shape = new RectangleLClass(padOrigin.X - width, padOrigin.Y - width, diameterField, diameterField);
                        break;
                    }
                default:
                    {
                        base.RecalcArea();
                        break;
                    }
            }
        }

        /// <summary>
        /// クローンを作ります。
        /// </summary>
        /// <param name="refreshID"></param>
        public override AbstractData Clone(bool refreshID) => new SquareDrill(refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID, Diameter, PlusTolerance, MinusTolerance, Plated) { RectRadius = RectRadius, ParentData = ParentData };

        public override string ViewName(UnitType unit) => UnitConverterD.Du2SomeUnit(unit, diameterField).ToString();
    }
}
