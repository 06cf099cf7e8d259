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
    /// 溝形状ドリルです。
    /// </summary>
    [DesignerCategory(@"code")]
    [DataContract(Name = @"SlotDrill", Namespace = @"http://schemas.pcbdesign.example/2011/pcb")]
    [XmlRoot(Namespace = @"http://schemas.pcbdesign.example/2011/pcb", IsNullable = true)]
    [XmlType(Namespace = @"http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoContract]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [System.Serializable]
    public class SlotDrill : AbstractDrill, IFilmGenerator, IClearanceBasedGeometryPolygonGenerator, IGetableAsOvalPolygonParameter
    {
        /// <summary>
        /// 横幅です。
        /// </summary>
        private long widthField;

        /// <summary>
        /// 縦幅です。
        /// </summary>
        private long heightField;

        [IgnoreDataMember, ProtoIgnore, XmlIgnore]
        protected RectangleL _cachedGetArea_Shape_Zero;

        [IgnoreDataMember, ProtoIgnore, XmlIgnore]
        protected RectangleL _cachedGetArea_Coordinate_Zero;


        #region プロパティ

        /// <summary>
        /// 横幅を取得もしくは設定します。
        /// </summary>
        [DataMember]
        public long Width
        {
            [DebuggerStepThrough]
            get
            {
                return widthField;
            }

            [DebuggerStepThrough]
            set
            {
                if (!this.widthField.Equals(value))
                {
                    OnBeforePropertyChanged(@"Width", this);
                    this.widthField = value;
                    OnAfterPropertyChanged(@"Width", this);
                }
            }
        }

        /// <summary>
        /// 縦幅を取得もしくは設定します。
        /// </summary>
        [DataMember]
        public long Height
        {
            [DebuggerStepThrough]
            get
            {
                return heightField;
            }

            [DebuggerStepThrough]
            set
            {
                if (!this.heightField.Equals(value))
                {
                    OnBeforePropertyChanged(@"Height", this);
                    this.heightField = value;
                    OnAfterPropertyChanged(@"Height", this);
                }
            }
        }
        #endregion

        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        [DebuggerStepThrough]
        public SlotDrill()
        {
            this.widthField = 6e8.ToInt64();
            this.heightField = 2e8.ToInt64();
        }
        /// <summary>
        /// プロパティを指定してインスタンスを初期化します。
        /// </summary>
        /// <param name="width">横幅</param>
        /// <param name="height">縦幅</param>
        /// <param name="plusTolerance">ドリル+公差</param>
        /// <param name="minusTolerance">ドリル-公差</param>
        /// <param name="platd">メッキされているか</param>
        public SlotDrill(long width, long height, long plusTolerance, long minusTolerance, bool platd) :
            base(plusTolerance, minusTolerance, platd)
        {
            this.widthField = width;
            this.heightField = height;
        }
        /// <summary>
        /// エンティティID, ドリル, 公差,メッキ設定を指定してインスタンスを初期化します。
        /// </summary>
        /// <param name="id">エンティティID</param>
        /// <param name="width">横幅</param>
        /// <param name="height">縦幅</param>
        /// <param name="plusTolerance">ドリル+公差</param>
        /// <param name="minusTolerance">ドリル-公差</param>
        /// <param name="platd">メッキされているか</param>
        public SlotDrill(int id, long width, long height, long plusTolerance, long minusTolerance, bool platd) :
            base(id, plusTolerance, minusTolerance, platd)
        {
            this.widthField = width;
            this.heightField = height;
        }

        /// <summary>
        /// 空判定
        /// </summary>
        public bool IsValid => true;


        /// <summary>
        /// パッドビット情報を取得します。
        /// </summary>
        [IgnoreDataMember, ProtoIgnore, XmlIgnore]
        public override PCBItemType.BitType ItemTypeBit => PCBItemType.BitType.SlotDrill;

        /// <summary>
        /// パッドタイプを取得します。
        /// </summary>
        [IgnoreDataMember, ProtoIgnore, XmlIgnore]
        public override PCBItemType ItemType => PCBItemType.SlotDrill;

        /// <summary>
        /// フィルム生成情報を取得します。
        /// </summary>
        /// <returns>ジオメトリポリゴン列挙</returns>
        public IEnumerable<GeometryPolygon> GenerateFilm() => new PadFilmGenerator(this).GenerateFilm();


        [IgnoreDataMember, ProtoIgnore, XmlIgnore]
        public override long SharedDiameter
        {
            [DebuggerStepThrough]
            get => Width;
            [DebuggerStepThrough]
            set {}
        }

        [IgnoreDataMember, ProtoIgnore, XmlIgnore]
        public override long SharedWidth
        {
            [DebuggerStepThrough]
            get => Width;
            [DebuggerStepThrough]
            set => Width = value;
        }

        [IgnoreDataMember, ProtoIgnore, XmlIgnore]
        public override long SharedHeight
        {
            [DebuggerStepThrough]
            get => Height;
            [DebuggerStepThrough]
            set => Height = value;
        }

        [IgnoreDataMember, ProtoIgnore, XmlIgnore]
        public override long SharedLineThickness
        {
            [DebuggerStepThrough]
            get => widthField >= heightField ? heightField : widthField;
            [DebuggerStepThrough]
            set {}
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
        public GeometryPolygon GenerateClearanceBasedGeometryPolygon(long clearance) => GeometryPolygon.Create(new ShapePolygonizer().ToOvalPolygon(this, clearance));


        #region IGetablePolygonParameter

        System.Drawing.PointL IGetableAsOvalPolygonParameter.CenterPoint => CenterPoint();
        long IGetableAsOvalPolygonParameter.Width => SharedWidth;
        long IGetableAsOvalPolygonParameter.Height => SharedHeight;
        long IGetableAsOvalPolygonParameter.OffsetX => SharedOffsetX;
        long IGetableAsOvalPolygonParameter.OffsetY => SharedOffsetY;
        long IGetableAsOvalPolygonParameter.Angle => SharedAngle;
        bool IGetableAsOvalPolygonParameter.IsMirror => SharedMirror;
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
            var commnentAndProps = $"slotdrill:width={widthField},height={heightField},plated={Plated},plusTolerance={PlusTolerance},minusTolerance={MinusTolerance}";
            return new EntityHash { Name = commnentAndProps, SortKey = commnentAndProps };
        }

        public override Vectors GetClearanceVectors(int layer, long clearance)
        {
            return DataCalculator.GetClearanceVectorsAsOval(this, clearance);
        }

        /// <summary>
        /// 占有エリアの再演算を行います。
        /// </summary>
        protected override void RecalcArea()
        {
            switch (ParentData.SharedAngle)
            {
                case 0L:
                case 180000000000L:
                    {
                        var width = widthField >> 1;
                        var height = heightField >> 1;
                        var padOrigin = DataCalculator.GetPadCenter(this);
                        this._cachedGetArea_Coordinate = this._cachedGetArea_Shape
                                               = new RectangleLClass(padOrigin.X - width, padOrigin.Y - height, widthField, heightField);
                        break;
                    }
                case 90000000000L:
                case 270000000000L:
                    {
                        var width = heightField >> 1;
                        var height = widthField >> 1;
                        var padOrigin = DataCalculator.GetPadCenter(this);
                        this._cachedGetArea_Coordinate = this._cachedGetArea_Shape
                                               = new RectangleLClass(padOrigin.X - width, padOrigin.Y - height, heightField, widthField);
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
        public override AbstractData Clone(bool refreshID) => new SlotDrill(refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID, Width, Height, PlusTolerance, MinusTolerance, Plated) { ParentData = ParentData };

        public override string ViewName(UnitType unit) => $"{Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(unit, widthField)} * {UnitConverterD.Du2SomeUnit(unit, heightField)}";
    }
}
