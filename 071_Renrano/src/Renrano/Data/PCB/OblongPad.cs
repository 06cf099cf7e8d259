using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// OblongPadクラスです。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OblongPad", Namespace="http://schemas.example/2011/pcb")]
    [ProtoBuf.ProtoContract()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/2011/pcb")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/2011/pcb", IsNullable=true)]
    public class OblongPad : Renrano.Data.PCB.AbstractPad, Renrano.Data.Interface.IFilmGenerator, Renrano.Data.Interface.IClearanceBasedGeometryPolygonGenerator, Renrano.Data.Interface.IGetableAsOvalPolygonParameter, Renrano.Data.Interface.IGetableAsCircleParameter, Renrano.Data.Interface.IPaths
    {
        public bool IsValid => true;

        public System.Collections.Generic.IEnumerable<GeometryPolygon> GenerateFilm()
        {
            return new PadFilmGenerator(this).GenerateFilm();
        }

        public bool IsSameOrigine(AbstractData obj)
        {
            return new PadFilmGenerator(this).IsSameOrigine(obj);
        }

        public object GetOriginPadStack()
        {
            return this.ParentData;
        }


        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        protected RectangleL _cachedGetArea_Shape_Zero;

        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        protected RectangleL _cachedGetArea_Coordinate_Zero;

        private long widthField;

        private long heightField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute]
        public long Width
        {
            get
            {
                return this.widthField;
            }
            set
            {
                if ((this.widthField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Width", this);
                    this.widthField = value;
                    this.OnAfterPropertyChanged("Width", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute]
        public long Height
        {
            get
            {
                return this.heightField;
            }
            set
            {
                if ((this.heightField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Height", this);
                    this.heightField = value;
                    this.OnAfterPropertyChanged("Height", this);
                }
            }
        }

        PointL Renrano.Data.Interface.IGetableAsOvalPolygonParameter.CenterPoint
        {
            get
            {
                return this.CenterPoint();
            }
        }

        long Renrano.Data.Interface.IGetableAsOvalPolygonParameter.Width
        {
            get
            {
                return this.SharedWidth;
            }
        }

        long Renrano.Data.Interface.IGetableAsOvalPolygonParameter.Height
        {
            get
            {
                return this.SharedHeight;
            }
        }

        long Renrano.Data.Interface.IGetableAsOvalPolygonParameter.OffsetX
        {
            get
            {
                return this.SharedOffsetX;
            }
        }

        long Renrano.Data.Interface.IGetableAsOvalPolygonParameter.OffsetY
        {
            get
            {
                return this.SharedOffsetY;
            }
        }

        long Renrano.Data.Interface.IGetableAsOvalPolygonParameter.Angle
        {
            get
            {
                return this.SharedAngle;
            }
        }

        bool Renrano.Data.Interface.IGetableAsOvalPolygonParameter.IsMirror
        {
            get
            {
                return this.SharedMirror;
            }
        }

        PointL Interface.IGetableAsCircleParameter.CenterPoint
        {
            get
            {
                var center = this.CenterPoint();
                return new PointL(this.SharedPointX, this.SharedPointY).ToMoveRotateMirrord(center, this.SharedOffsetX, this.SharedOffsetY, this.SharedAngle, this.SharedMirror);
            }

        }

        long Interface.IGetableAsCircleParameter.Radius => this.SharedWidth / 2;

        long Interface.IGetableAsCircleParameter.Thickness => 0;

        bool Interface.IGetableAsCircleParameter.IsCircle => this.SharedHeight == this.SharedWidth;

        public GeometryPolygon GenerateClearanceBasedGeometryPolygon(long clearance)
        {
            return GeometryPolygon.Create(new ShapePolygonizer().ToOvalPolygon(this, clearance));
        }

        /// <summary>
        /// AbstractDataのDrawメソッドをオーバーライドします。この図形を画面に描画します。
        /// </summary>
        /// <param name="engine">描画エンジン</param>
        /// <param name="layer">描画するレイヤー</param>
        /// <param name="state">描画状態</param>
        public override void Draw(IPCBDrawEngine engine, int layer, Type.DrawState state)
        {
            engine.DrawPads(new AbstractPad[] { this }, state);
        }

        /// <summary>
        /// ハッシュ値を作る。
        /// </summary>
        /// <returns></returns>
        public override EntityHash CreateHash()
        {
            return new EntityHash { Name = $"oblongpad:width={this.widthField},height={this.heightField},offsetX={this.OffsetX},offsetY={this.OffsetY},layer={this.Layer},layertype={this.LayerType}", SortKey = $"oblongpad:width={this.widthField},height={this.heightField},offsetX={this.OffsetX},offsetY={this.OffsetY},layer={this.Layer},layertype={this.LayerType}" };
        }

        public override EntityHash CreateHashPollEx()
        {
            return new EntityHash { Name = $"oblongpad:width={this.widthField},height={this.heightField},offsetX={this.OffsetX},offsetY={this.OffsetY},layertype={this.LayerType}", SortKey = $"oblongpad:width={this.widthField},height={this.heightField},offsetX={this.OffsetX},offsetY={this.OffsetY},layertype={this.LayerType}" };
        }

        /// <summary>
        /// 既定値で初期化する。
        /// </summary>
        public OblongPad()
        {
            this.widthField = 1000000000;
            this.heightField = 600000000;
        }

        /// <summary>
        /// 値を指定して初期化する。
        /// </summary>
        /// <param name="width">パッドの幅</param>
        /// <param name="height">パッドの高</param>
        /// <param name="offsetX">オフセットX軸</param>
        /// <param name="offsetY">オフセットY軸</param>
        /// <param name="no">配置レイヤー</param>
        public OblongPad(long width, long height, long offsetX, long offsetY, int no, string layerType)
        : base()
        {
            this.widthField = width;
            this.heightField = height;
            this.OffsetX = offsetX;
            this.OffsetY = offsetY;
            this.Layer = no;
            this.LayerType = layerType;
        }

        /// <summary>
        /// 値を指定して初期化する。
        /// </summary>
        /// <param name="id">一意的な識別番号</param>
        /// <param name="width">パッドの幅</param>
        /// <param name="height">パッドの高</param>
        /// <param name="offsetX">オフセットX軸</param>
        /// <param name="offsetY">オフセットY軸</param>
        /// <param name="no">配置レイヤー</param>
        public OblongPad(int id, long width, long height, long offsetX, long offsetY, int no, string layerType) : base(id)
        {
            this.widthField = width;
            this.heightField = height;
            this.OffsetX = offsetX;
            this.OffsetY = offsetY;
            this.Layer = no;
            this.LayerType = layerType;
        }

        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.PCBItemType.BitType ItemTypeBit
        {
            get
            {
                return Renrano.Type.PCBItemType.BitType.OblongPad;
            }
        }

        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.PCBItemType ItemType
        {
            get
            {
                return Renrano.Type.PCBItemType.OblongPad;
            }
        }

        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedDiameter
        {
            get
            {
                return (this.Width < this.Height) ? this.Width : this.Height;
            }
            set { }
        }

        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedWidth
        {
            get { return this.Width; }
            set { this.Width = value; }
        }

        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedHeight
        {
            get { return this.Height; }
            set { this.Height = value; }
        }

        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedLineThickness
        {
            get
            {
                return (this.widthField < this.heightField) ? this.widthField : this.heightField;
            }
            set { }
        }

        public override AbstractData Clone(bool refreshID)
        {
            return new OblongPad(refreshID ? Utility.Identifier.IDManagerPCB.Instance.GetUniqueID() : this.ID, this.Width, this.Height, this.OffsetX, this.OffsetY, this.Layer, this.LayerType)
            {
                BelongDataCore = this.BelongDataCore
            };
        }

        public override RectangleL GetArea()
        {
            long halfW = this.SharedWidth / 2;
            long halfH = this.SharedHeight / 2;

            return new RectangleL(-halfW + this.OffsetX, -halfH + this.OffsetY, this.SharedWidth, this.SharedHeight);
        }

        public override string ViewName(Renrano.Type.UnitType unit)
        {
            return $"{Utility.Converter.UnitConverterD.Du2SomeUnit(unit, this.widthField)} * {Utility.Converter.UnitConverterD.Du2SomeUnit(unit, this.heightField)}";
        }

        /// <summary>
        /// この図形が指定する図形を完全に含む図形か否かを調べます。
        /// </summary>
        /// <param name="obj">比較対象の図形</param>
        /// <returns></returns>
        /// <remarks>この図形だけを見て判定するのではない。</remarks>
        public override bool CoverWhole(AbstractPad obj)
        {
            if (obj.ItemTypeBit == Type.PCBItemType.BitType.OblongPad)
            {
                if (obj is OblongPad op)
                {
                    if (this.widthField >= op.widthField && this.heightField >= op.heightField)
                    {
                        if (this.OffsetX == op.OffsetX && this.OffsetY == op.OffsetY)
                            return true;
                    }
                }
            }
            return false;
        }

        public System.Collections.Generic.List<AbstractPathVertex> ToOnePath()
        {
            return AbstractVoid.ToOnePath(this.GetClearanceVectors(), this.SharedInnerObjects);
        }

        public override Vectors GetClearanceVectors(int layer, long clearance)
        {
            return Helper.DataCalculator.GetClearanceVectorsAsOval(this, clearance);
        }

        public virtual Vectors GetClearanceVectors()
        {
            return this.GetClearanceVectors(this.Layer, 0);
        }

        protected override void RecalcArea()
        {
            switch (this.ParentData.SharedAngle)
            {
                case 0:
                case 180000000000:
                    {
                        long halfW = this.widthField >> 1;
                        long halfH = this.heightField >> 1;
                        var center = Helper.DataCalculator.GetPadCenter(this);
                        var rect = new RectangleLClass(center.X - halfW, center.Y - halfH, this.widthField, this.heightField);
                        this._cachedGetArea_Shape = rect;
                        this._cachedGetArea_Coordinate = rect;
                    }
                    break;

                case 90000000000:
                case 270000000000:
                    {
                        long halfW = this.widthField >> 1;
                        long halfH = this.heightField >> 1;
                        var center = Helper.DataCalculator.GetPadCenter(this);
                        var rect = new RectangleLClass(center.X - halfH, center.Y - halfW, this.heightField, this.widthField);
                        this._cachedGetArea_Shape = rect;
                        this._cachedGetArea_Coordinate = rect;
                    }
                    break;

                default:
                    base.RecalcArea();
                    break;
            }
        }

        public override Vectors GetThermalVectors(long airGap, long thermalSpokeThickness, long thermalSpokeAngle, bool isTwoConductor, long copperOutlineThickness)
        {
            Vectors vs = new Vectors();

            long hW = this.SharedWidth / 2;
            long hH = this.SharedHeight / 2;
            airGap += thermalSpokeThickness / 2;

            var center = this.CenterPoint();
            Utility.Pair<PointL, PointL>[] ps = new Utility.Pair<PointL, PointL>[4];

            long quaterAngle = SharedAngle / 90000000000;
            if (quaterAngle == 1 || quaterAngle == 3)
            {
                var temp = hW;
                hW = hH;
                hH = temp;
            }
            long normAngle = Utility.Math.Instance.NormalizeAngle(SharedAngle, 90000000000);

            if (thermalSpokeAngle == 90000000000)
            {
                ps[0] = new Utility.Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X, center.Y + hH + airGap));
                ps[1] = new Utility.Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X, center.Y - (hH + airGap)));
                ps[2] = new Utility.Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X - (hW + airGap), center.Y));
                ps[3] = new Utility.Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X + hW + airGap, center.Y));
            }
            else
            {
                const double root = 1.4142135623730950488016887242097;
                long hypotenuse = System.Math.Min(hW, hH);
                airGap += hypotenuse;
                airGap -= airGap - (long)((double)airGap * root / 2);
                long moveLong;
                moveLong = Utility.Extension.Long_.Difference(hW, hH);
                if (hW > hH)
                {
                    if (normAngle == 0)
                    {
                        ps[0] = new Utility.Pair<PointL, PointL>(new PointL(center.X + moveLong, center.Y), new PointL(center.X + moveLong + airGap, center.Y + airGap));
                        ps[1] = new Utility.Pair<PointL, PointL>(new PointL(center.X - moveLong, center.Y), new PointL(center.X - (moveLong + airGap), center.Y - airGap));
                        ps[2] = new Utility.Pair<PointL, PointL>(new PointL(center.X + moveLong, center.Y), new PointL(center.X + moveLong + airGap, center.Y - airGap));
                        ps[3] = new Utility.Pair<PointL, PointL>(new PointL(center.X - moveLong, center.Y), new PointL(center.X - (moveLong + airGap), center.Y + airGap));
                    }
                    else
                    {
                        ps[0] = new Utility.Pair<PointL, PointL>(new PointL(center.X - moveLong, center.Y), new PointL(center.X - (moveLong + airGap), center.Y + airGap));
                        ps[1] = new Utility.Pair<PointL, PointL>(new PointL(center.X + moveLong, center.Y), new PointL(center.X + moveLong + airGap, center.Y - airGap));
                        ps[2] = new Utility.Pair<PointL, PointL>(new PointL(center.X + moveLong, center.Y), new PointL(center.X + moveLong + airGap, center.Y + airGap));
                        ps[3] = new Utility.Pair<PointL, PointL>(new PointL(center.X - moveLong, center.Y), new PointL(center.X - (moveLong + airGap), center.Y - airGap));
                    }
                }
                else
                {
                    if (normAngle == 0)
                    {
                        ps[0] = new Utility.Pair<PointL, PointL>(new PointL(center.X, center.Y + moveLong), new PointL(center.X + airGap, center.Y + moveLong + airGap));
                        ps[1] = new Utility.Pair<PointL, PointL>(new PointL(center.X, center.Y - moveLong), new PointL(center.X - airGap, center.Y - (moveLong + airGap)));
                        ps[2] = new Utility.Pair<PointL, PointL>(new PointL(center.X, center.Y - moveLong), new PointL(center.X + airGap, center.Y - (moveLong + airGap)));
                        ps[3] = new Utility.Pair<PointL, PointL>(new PointL(center.X, center.Y + moveLong), new PointL(center.X - airGap, center.Y + moveLong + airGap));
                    }
                    else
                    {
                        ps[0] = new Utility.Pair<PointL, PointL>(new PointL(center.X, center.Y + moveLong), new PointL(center.X - airGap, center.Y + moveLong + airGap));
                        ps[1] = new Utility.Pair<PointL, PointL>(new PointL(center.X, center.Y - moveLong), new PointL(center.X + airGap, center.Y - (moveLong + airGap)));
                        ps[2] = new Utility.Pair<PointL, PointL>(new PointL(center.X, center.Y + moveLong), new PointL(center.X + airGap, center.Y + moveLong + airGap));
                        ps[3] = new Utility.Pair<PointL, PointL>(new PointL(center.X, center.Y - moveLong), new PointL(center.X - airGap, center.Y - (moveLong + airGap)));
                    }
                }
            }

            long anchorX = this.OffsetX;
            long anchorY = this.OffsetY;
            if (SharedAngle >= 90000000000 && SharedAngle < 180000000000)
            {
                anchorX = -OffsetY;
                anchorY = OffsetX;
            }
            else if (SharedAngle >= 180000000000 && SharedAngle < 270000000000)
            {
                anchorX = -OffsetX;
                anchorY = -OffsetY;
            }
            else if (SharedAngle >= 270000000000 && SharedAngle < 360000000000)
            {
                anchorX = OffsetY;
                anchorY = -OffsetX;
            }

            for (int i = 0; i < (isTwoConductor ? 2 : 4); i++)
            {
                var temp1 = ps[i].Type1.ToMoveRotateMirrord(center, anchorX, anchorY, normAngle, SharedMirror);
                var temp2 = ps[i].Type2.ToMoveRotateMirrord(center, anchorX, anchorY, normAngle, SharedMirror);
                vs.Add(new VectorLine(temp1.X, temp1.Y, temp2.X, temp2.Y));
            }

            return vs;
        }
    }
}
