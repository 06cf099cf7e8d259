using System;
using System.Xml.Serialization;
using Renrano.Utility.Extension;
using IDManagerPCB = Renrano.Utility.Identifier.IDManagerPCB;

namespace Renrano.Data.PCB
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.boardcad.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.boardcad.example/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "RoundDrill", Namespace = "http://schemas.boardcad.example/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class RoundDrill : AbstractDrill, Renrano.Data.Interface.IFilmGenerator, Renrano.Data.Interface.IClearanceBasedGeometryPolygonGenerator, Renrano.Data.Interface.IGetableAsCircleParameter
    {
        private long diameterField;

        public bool IsValid => true;

        public System.Collections.Generic.IEnumerable<GeometryPolygon> GenerateFilm() =>
                new PadFilmGenerator(this).GenerateFilm();

        public bool IsSameOrigine(AbstractData obj)
        {
            return new PadFilmGenerator(this).IsSameOrigine(obj);
        }

        public object GetOriginPadStack() => ParentData;

        public GeometryPolygon GenerateClearanceBasedGeometryPolygon(long clearance) => 
            GeometryPolygon.Create(new ShapePolygonizer().ToCirclePolygon(this, clearance, false));

        System.Drawing.PointL Renrano.Data.Interface.IGetableAsCircleParameter.CenterPoint
        {
            get
            {
                var pointL = CenterPoint();
                return new System.Drawing.PointL(SharedPointX, SharedPointY).ToMoveRotateMirrord(pointL, SharedOffsetX, SharedOffsetY, SharedAngle, SharedMirror);
            }
        }

        long Renrano.Data.Interface.IGetableAsCircleParameter.Radius => SharedRadius;

        long Renrano.Data.Interface.IGetableAsCircleParameter.Thickness => 0;

        bool Renrano.Data.Interface.IGetableAsCircleParameter.IsCircle => true;

        public override void Draw(Renrano.Data.PCB.IPCBDrawEngine engine, int layer, Renrano.Type.DrawState state) =>
            engine.DrawDrills(new AbstractData[1] { this }, state);

        public override EntityHash CreateHash()
        {
            var format = $"rounddrill:diameter={diameterField},plated={Plated},plusTolerance={PlusTolerance},minusTolerance={MinusTolerance}";
            return new EntityHash { Name = format, SortKey = format };
        }

        public override Vectors GetClearanceVectors(int layer, long clearance) =>
                Renrano.Data.PCB.Helper.DataCalculator.GetClearanceVectorsAsCircle(this, clearance, false);

        protected override void RecalcArea()
        {
            long num = diameterField >> 1;
            var centerPoint = Renrano.Data.PCB.Helper.DataCalculator.GetPadCenter(this);
            _cachedGetArea_Coordinate = _cachedGetArea_Shape = new System.Drawing.RectangleLClass(centerPoint.X - num, centerPoint.Y - num, diameterField, diameterField);
        }

        public RoundDrill()
        {
            this.diameterField = ((long)(600000000));
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Diameter
        {
            get => this.diameterField;
            set
            {
                if ((this.diameterField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Diameter", this);
                    this.diameterField = value;
                    this.OnAfterPropertyChanged("Diameter", this);
                }
            }
        }

        public RoundDrill(long diameter, long plusTolerance, long minusTolerance, bool platd)
          : base(plusTolerance, minusTolerance, platd) =>
            Diameter = diameter;

        public RoundDrill(int id, long diameter, long plusTolerance, long minusTolerance, bool platd)
          : base(id, plusTolerance, minusTolerance, platd) =>
            Diameter = diameter;

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.PCBItemType.BitType ItemTypeBit => Renrano.Type.PCBItemType.BitType.RoundDrill;

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.PCBItemType ItemType => Renrano.Type.PCBItemType.RoundDrill;

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedRadius
        {
            get => Diameter / 2L;
            set => Diameter = value * 2L;
        }

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedDiameter
        {
            get => Diameter;
            set => Diameter = value;
        }

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedWidth
        {
            get => Diameter;
            set { }
        }

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedHeight
        {
            get => Diameter;
            set { }
        }
        
        public override AbstractData Clone(bool refreshID) =>
            new RoundDrill(refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID, Diameter, PlusTolerance, MinusTolerance, Plated)
            {
                ParentData = ParentData
            };
        
        public override string ViewName(Renrano.Type.UnitType unit) =>
            Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(unit, diameterField).ToString();
    }
}
