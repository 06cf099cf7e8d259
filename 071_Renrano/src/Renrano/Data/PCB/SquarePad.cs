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
    [DataContract(Name = "SquarePad", Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [Serializable()]
    [ProtoContract()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable = true, Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    public class SquarePad : AbstractPad, Interface.IFilmGenerator, Interface.IClearanceBasedGeometryPolygonGenerator, Interface.IGetableAsQuadranglePolygonParameter, Interface.IPaths
    {

        private long diameterField;

        private long rectRadiusField;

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

        public GeometryPolygon GenerateClearanceBasedGeometryPolygon(long clearance)
        {
            return GeometryPolygon.Create(new ShapePolygonizer().ToQuadranglePolygon(this, clearance));
        }

        PointL Interface.IGetableAsQuadranglePolygonParameter.CenterPoint
        {
            get
            {
                return CenterPoint();
            }
        }

        long Interface.IGetableAsQuadranglePolygonParameter.Width
        {
            get
            {
                return SharedWidth;
            }
        }

        long Interface.IGetableAsQuadranglePolygonParameter.Height
        {
            get
            {
                return SharedHeight;
            }
        }

        long Interface.IGetableAsQuadranglePolygonParameter.OffsetX
        {
            get
            {
                return SharedOffsetX;
            }
        }

        long Interface.IGetableAsQuadranglePolygonParameter.OffsetY
        {
            get
            {
                return SharedOffsetY;
            }
        }

        long Interface.IGetableAsQuadranglePolygonParameter.RectRadius
        {
            get
            {
                return SharedRectRadius;
            }
        }

        long Interface.IGetableAsQuadranglePolygonParameter.Angle
        {
            get
            {
                return SharedAngle;
            }
        }

        bool Interface.IGetableAsQuadranglePolygonParameter.IsMirror
        {
            get
            {
                return SharedMirror;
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
                Name = string.Format("squarepad:diameter={0},offsetX={1},offsetY={2},layer={3},layertype={4},rectradius={5}"
                    , diameterField, OffsetX, OffsetY, Layer, LayerType, RectRadius),
                SortKey = string.Format("squarepad:diameter={0},offsetX={1},offsetY={2},layer={3},layertype={4},rectradius={5}"
                    , diameterField, OffsetX, OffsetY, Layer, LayerType, RectRadius)
            };
        }

        public override EntityHash CreateHashPollEx()
        {
            return new EntityHash()
            {
                Name = string.Format("squarepad:diameter={0},offsetX={1},offsetY={2},layertype={3}"
                    , diameterField, OffsetX, OffsetY, LayerType),
                SortKey = string.Format("squarepad:diameter={0},offsetX={1},offsetY={2},layertype={3}"
                    , diameterField, OffsetX, OffsetY, LayerType)
            };
        }

        public override Vectors GetClearanceVectors(int layer, long clearance)
        {
            return DataCalculator.GetClearanceVectorsAsRectangle(this, clearance);
        }

        public override Vectors GetClearanceVectors()
        {
            return GetClearanceVectors(Layer, 0);
        }

        protected override void RecalcArea()
        {
            long angle = ParentData.SharedAngle;
            if (angle == 90000000000 || angle == 180000000000 || angle == 270000000000 || angle == 0)
            {
                //0,90,180,270時
                long harfDiameter = diameterField >> 1;
                var center = DataCalculator.GetPadCenter(this);
                _cachedGetArea_Coordinate = _cachedGetArea_Shape = new RectangleLClass(center.X - harfDiameter, center.Y - harfDiameter, diameterField, diameterField);
            }
            else
            {
                base.RecalcArea();
            }
        }

        public override Vectors GetThermalVectors(long airGap, long thermalSpokeThickness, long thermalSpokeAngle, bool isTwoConductor, long copperOutlineThickness)
        {
            var result = new Vectors();
            long checkRadius = (SharedWidth / 2) + airGap;
            var center = CenterPoint();
            var corners = new Pair<PointL, PointL>[4];
            var angle = Renrano.Utility.Math.Instance.NormalizeAngle(SharedAngle, 90000000000);
            if (thermalSpokeAngle == 90000000000)
            {
                checkRadius += thermalSpokeThickness / 2;
                corners[0] = new Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X, center.Y + checkRadius));
                corners[1] = new Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X, center.Y - checkRadius));
                corners[2] = new Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X - checkRadius, center.Y));
                corners[3] = new Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X + checkRadius, center.Y));
            }
            else
            {
                double dd = System.Math.Sqrt(2);
                checkRadius += thermalSpokeThickness - (long)(thermalSpokeThickness * dd / 2d);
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


        [DataMember]
        public long RectRadius
        {
            get
            {
                return this.rectRadiusField;
            }
            set
            {
                if (this.rectRadiusField.Equals(value))
                    return;
                OnBeforePropertyChanged(nameof(RectRadius), this);
                this.rectRadiusField = value;
                OnAfterPropertyChanged(nameof(RectRadius), this);
            }
        }

        public SquarePad()
        {
            this.diameterField = 800000000;
            this.rectRadiusField = 800000000;
        }

        public SquarePad(long diameter, long offsetX, long offsetY, long radius, int no, string layerType)
        {
            Diameter = diameter;
            OffsetX = offsetX;
            OffsetY = offsetY;
            Layer = no;
            LayerType = layerType;
            RectRadius = radius;
        }

        public SquarePad(int id, long diameter, long offsetX, long offsetY, long radius, int no, string layerType)
        : base(id)
        {
            Diameter = diameter;
            OffsetX = offsetX;
            OffsetY = offsetY;
            Layer = no;
            LayerType = layerType;
            RectRadius = radius;
        }

        [ProtoIgnore()]
        [XmlIgnore()]
        [IgnoreDataMember()]
        public override PCBItemType.BitType ItemTypeBit
        {
            get
            {
                return PCBItemType.BitType.SquarePad;
            }
        }

        [ProtoIgnore()]
        [XmlIgnore()]
        [IgnoreDataMember()]
        public override PCBItemType ItemType
        {
            get
            {
                return PCBItemType.SquarePad;
            }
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

        [ProtoIgnore(), XmlIgnore(), IgnoreDataMember()]
        public override long SharedRectRadius
        {
            get { return RectRadius; }
            set { RectRadius = value; }
        }

        public override AbstractData Clone(bool refreshID)
        {
            return new SquarePad(refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID,
                                 Diameter,
                                 OffsetX,
                                 OffsetY,
                                 RectRadius,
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
                case PCBItemType.BitType.SquarePad:
                    if (obj is SquarePad pad)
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

        public List<AbstractPathVertex> ToOnePath()
        {
            return AbstractVoid.ToOnePath(GetClearanceVectors(), this.SharedInnerObjects);
        }
    }
}
