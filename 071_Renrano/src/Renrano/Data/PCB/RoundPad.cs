using NetTopologySuite.Geometries;
using ProtoBuf;
using Renrano.Data.PCB.Helper;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows;
using System.Xml;
using System.Xml.Serialization;


namespace Renrano.Data.PCB
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [DataContract(Name = "RoundPad", Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [Serializable()]
    [ProtoContract()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable = true, Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    public class RoundPad : AbstractPad, Interface.IFilmGenerator, Interface.IClearanceBasedGeometryPolygonGenerator, Interface.IGetableAsCircleParameter
    {

        private long diameterField;

        public bool IsValid
        {
            get
            {
                return true;
            }
        }

        public IEnumerable<GeometryPolygon> GenerateFilm()
        {
            return new PadFilmGenerator(this).GenerateFilm();
        }

        public bool IsSameOrigine(AbstractData obj)
        {
            return new PadFilmGenerator(this).IsSameOrigine(obj);
        }

        public object GetOriginPadStack()
        {
            return ParentData;
        }

        /// <summary>
        /// Generate GeometryPolygon processed clearance.
        /// </summary>
        public GeometryPolygon GenerateClearanceBasedGeometryPolygon(long clearance)
        {
            return GeometryPolygon.Create(new ShapePolygonizer().ToCirclePolygon(this, clearance, false));
        }

        PointL Interface.IGetableAsCircleParameter.CenterPoint
        {
            get
            {
                var center = CenterPoint();

                return new PointL(SharedPointX, SharedPointY).ToMoveRotateMirrord(center, SharedOffsetX, SharedOffsetY, SharedAngle, SharedMirror);
            }
        }

        long Interface.IGetableAsCircleParameter.Radius
        {
            get
            {
                return SharedRadius;
            }
        }

        long Interface.IGetableAsCircleParameter.Thickness
        {
            get
            {
                return 0;
            }
        }

        bool Interface.IGetableAsCircleParameter.IsCircle
        {
            get
            {
                return true;
            }
        }

        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
        {
            engine.DrawPads(new AbstractPad[] { this }, state);
        }

        public override EntityHash CreateHash()
        {
            return new EntityHash()
            {
                Name = string.Format("roundpad:diameter={0},offsetX={1},offsetY={2},layer={3},layertype={4}"
                    , diameterField, OffsetX, OffsetY, Layer, LayerType),
                SortKey = string.Format("roundpad:diameter={0},offsetX={1},offsetY={2},layer={3},layertype={4}"
                    , diameterField, OffsetX, OffsetY, Layer, LayerType)
            };
        }

        public override EntityHash CreateHashPollEx()
        {
            return new EntityHash()
            {
                Name = string.Format("roundpad:diameter={0},offsetX={1},offsetY={2},layertype={3}"
                    , diameterField, OffsetX, OffsetY, LayerType),
                SortKey = string.Format("roundpad:diameter={0},offsetX={1},offsetY={2},layertype={3}"
                    , diameterField, OffsetX, OffsetY, LayerType)
            };
        }

        public override Pair<Geometry, long> ToGeometryWithoutThickness()
        {
            return new Pair<Geometry, long>(GeoCalculator.Factory.CreatePoint(new Coordinate(SharedPointX, SharedPointY)), SharedRadius);
        }

        public override Vectors GetClearanceVectors(int layer, long clearance)
        {
            return DataCalculator.GetClearanceVectorsAsCircle(this, clearance, false);
        }

        public override Vectors GetClearanceVectors()
        {
            return GetClearanceVectors(Layer, 0);
        }

        public override Vectors GetThermalVectors(long airGap, long thermalSpokeThickness, long thermalSpokeAngle, bool isTwoConductor, long copperOutlineThickness)
        {
            var result = new Vectors();
            long checkRadius = SharedRadius + airGap;
            checkRadius += thermalSpokeThickness / 2;
            var center = CenterPoint();
            var corners = new Pair<PointL, PointL>[4];
            var angle = Renrano.Utility.Math.Instance.NormalizeAngle(SharedAngle, 90000000000);
            if (thermalSpokeAngle == 90000000000)
            {
                corners[0] = new Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X, center.Y + checkRadius));
                corners[1] = new Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X, center.Y - checkRadius));
                corners[2] = new Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X - checkRadius, center.Y));
                corners[3] = new Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X + checkRadius, center.Y));
            }
            else
            {
                double dd = System.Math.Sqrt(2);
                checkRadius -= checkRadius - (long)(checkRadius * dd / 2d);
                if (angle == 0)
                {
                    corners[0] = new Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X + checkRadius, center.Y + checkRadius));
                    corners[1] = new Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X - checkRadius, center.Y - checkRadius));
                    corners[2] = new Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X + checkRadius, center.Y - checkRadius));
                    corners[3] = new Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X - checkRadius, center.Y + checkRadius));
                }
                else
                {
                    corners[0] = new Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X - checkRadius, center.Y + checkRadius));
                    corners[1] = new Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X + checkRadius, center.Y - checkRadius));
                    corners[2] = new Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X + checkRadius, center.Y + checkRadius));
                    corners[3] = new Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X - checkRadius, center.Y - checkRadius));
                }
            }

            long dx = this.OffsetX;
            long dy = this.OffsetY;
            if (SharedAngle >= 90000000000 && SharedAngle < 180000000000)
            {
                dx = -OffsetY;
                dy = OffsetX;
            }
            else if (SharedAngle >= 180000000000 && SharedAngle < 270000000000)
            {
                dx = -OffsetX;
                dy = -OffsetY;
            }
            else if (SharedAngle >= 270000000000 && SharedAngle < 360000000000)
            {
                dx = OffsetY;
                dy = -OffsetX;
            }
            for (int i = 0; i < (isTwoConductor ? 2 : 4); i++)
            {
                PointL startPos = corners[i].Type1.ToMoveRotateMirrord(center, dx, dy, angle, SharedMirror);
                PointL endPos = corners[i].Type2.ToMoveRotateMirrord(center, dx, dy, angle, SharedMirror);
                result.Add(new VectorLine(startPos.X, startPos.Y, endPos.X, endPos.Y));
            }
            return result;
        }

        protected override void RecalcArea()
        {
            long harfDiameter = diameterField >> 1;
            var center = DataCalculator.GetPadCenter(this);
            _cachedGetArea_Coordinate = _cachedGetArea_Shape = new RectangleLClass(center.X - harfDiameter, center.Y - harfDiameter, diameterField, diameterField);
        }

        [DataMember]
        public long Diameter
        {
            get
            {
                return this.diameterField;
            }
            set
            {
                if (this.diameterField.Equals(value))
                    return;
                OnBeforePropertyChanged(nameof(Diameter), this);
                this.diameterField = value;
                OnAfterPropertyChanged(nameof(Diameter), this);
            }
        }

        public RoundPad()
        {
            this.diameterField = 800000000;
        }

        public RoundPad(long diameter, long offsetX, long offsetY, int no, string layerType)
        {
            Diameter = diameter;
            OffsetX = offsetX;
            OffsetY = offsetY;
            Layer = no;
            LayerType = layerType;
        }

        public RoundPad(int id, long diameter, long offsetX, long offsetY, int no, string layerType)
        : base(id)
        {
            Diameter = diameter;
            OffsetX = offsetX;
            OffsetY = offsetY;
            Layer = no;
            LayerType = layerType;
        }

        [ProtoIgnore()]
        [XmlIgnore()]
        [IgnoreDataMember()]
        public override PCBItemType.BitType ItemTypeBit
        {
            get
            {
                return PCBItemType.BitType.RoundPad;
            }
        }

        [ProtoIgnore()]
        [XmlIgnore()]
        [IgnoreDataMember()]
        public override PCBItemType ItemType
        {
            get
            {
                return PCBItemType.RoundPad;
            }
        }

        [ProtoIgnore(), XmlIgnore(), IgnoreDataMember()]
        public override long SharedRadius
        {
            get { return Diameter / 2; }
            set { Diameter = value * 2; }
        }

        [ProtoIgnore(), XmlIgnore(), IgnoreDataMember()]
        public override long SharedDiameter
        {
            get { return Diameter; }
            set { Diameter = value; }
        }

        [ProtoIgnore(), XmlIgnore(), IgnoreDataMember()]
        public override long SharedWidth
        {
            get { return Diameter; }
            set { Diameter = value; }
        }

        [ProtoIgnore(), XmlIgnore(), IgnoreDataMember()]
        public override long SharedHeight
        {
            get { return Diameter; }
            set { Diameter = value; }
        }

        public override AbstractData Clone(bool refreshID)
        {
            return new RoundPad(refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID,
                                Diameter,
                                OffsetX,
                                OffsetY,
                                Layer,
                                LayerType
                                )
            {
                BelongDataCore = this.BelongDataCore
            };
        }

        public override string ViewName(UnitType unit)
        {
            return UnitConverterD.Du2SomeUnit(unit, this.diameterField).ToString();
        }

        public override bool CoverWhole(AbstractPad obj)
        {
            switch (obj.ItemTypeBit)
            {
                case PCBItemType.BitType.RoundPad:
                    if (obj is RoundPad pad)
                    {
                        if (diameterField >= pad.diameterField &&
                        OffsetX == pad.OffsetX && OffsetY == pad.OffsetY)
                            return true;
                    }
                    break;
                default:
                    break;
            }
            return false;
        }
    }
}
