using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using IDManagerPCB = Renrano.Utility.Identifier.IDManagerPCB;

namespace Renrano.Data.PCB
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.boardcad.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.boardcad.example/2011/pcb", IsNullable = true)]
    [DataContract(Name = "RectangleDrill", Namespace = "http://schemas.boardcad.example/2011/pcb")]
    [ProtoContract()]
    public class RectangleDrill : AbstractDrill, Renrano.Data.Interface.IFilmGenerator, Renrano.Data.Interface.IClearanceBasedGeometryPolygonGenerator, Renrano.Data.Interface.IGetableAsQuadranglePolygonParameter
    {
        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        protected System.Drawing.RectangleL _cachedGetArea_Shape_Zero;

        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        protected System.Drawing.RectangleL _cachedGetArea_Coordinate_Zero;

        private long widthField;

        private long heightField;

        private long rectRadiusField;

        public bool IsValid => true;
        
        public System.Collections.Generic.IEnumerable<GeometryPolygon> GenerateFilm() =>
            new PadFilmGenerator(this).GenerateFilm();

        public bool IsSameOrigine(AbstractData obj)
        {
            return new PadFilmGenerator(this).IsSameOrigine(obj);
        }

        public object GetOriginPadStack() => ParentData;

        public GeometryPolygon GenerateClearanceBasedGeometryPolygon(long clearance) =>
                GeometryPolygon.Create(new ShapePolygonizer().ToQuadranglePolygon(this, clearance));

        System.Drawing.PointL Renrano.Data.Interface.IGetableAsQuadranglePolygonParameter.CenterPoint => CenterPoint();

        long Renrano.Data.Interface.IGetableAsQuadranglePolygonParameter.Width => SharedWidth;

        long Renrano.Data.Interface.IGetableAsQuadranglePolygonParameter.Height => SharedHeight;

        long Renrano.Data.Interface.IGetableAsQuadranglePolygonParameter.OffsetX => SharedOffsetX;

        long Renrano.Data.Interface.IGetableAsQuadranglePolygonParameter.OffsetY => SharedOffsetY;

        long Renrano.Data.Interface.IGetableAsQuadranglePolygonParameter.RectRadius => SharedRectRadius;

        long Renrano.Data.Interface.IGetableAsQuadranglePolygonParameter.Angle => SharedAngle;

        bool Renrano.Data.Interface.IGetableAsQuadranglePolygonParameter.IsMirror => SharedMirror;

        public RectangleDrill(long width, long height, long plusTolerance, long minusTolerance, bool platd)
          : base(plusTolerance, minusTolerance, platd)
        {
            widthField = width;
            heightField = height;
        }

        public RectangleDrill(int id, long width, long height, long plusTolerance, long minusTolerance, bool platd)
          : base(id, plusTolerance, minusTolerance, platd)
        {
            widthField = width;
            heightField = height;
        }

        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.PCBItemType.BitType ItemTypeBit => Renrano.Type.PCBItemType.BitType.RectangleDrill;
        
        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.PCBItemType ItemType => Renrano.Type.PCBItemType.RectangleDrill;

        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedDiameter
        {
            get => Width;
            set { }
        }

        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedWidth
        {
            get => Width;
            set => Width = value;
        }

        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedHeight
        {
            get => Height;
            set => Height = value;
        }
        
        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedLineThickness
        {
            get => widthField < heightField ? widthField : heightField;
            set { }
        }

        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedRectRadius
        {
            get => RectRadius;
            set => RectRadius = value;
        }
        
        public override AbstractData Clone(bool refreshID) =>
            new RectangleDrill(refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID, Width, Height, PlusTolerance, MinusTolerance, Plated)
            {
                RectRadius = RectRadius,
                ParentData = ParentData
            };

        public override string ViewName(Renrano.Type.UnitType unit) =>
           $"{Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(unit, widthField)} * {Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(unit, heightField)}";

        public override Vectors GetClearanceVectors(int layer, long clearance) =>
            Renrano.Data.PCB.Helper.DataCalculator.GetClearanceVectorsAsRectangle(this, clearance);

        public override EntityHash CreateHash()
        {
            var format = $"rectangledrill:width={widthField},height={heightField},plated={Plated},plusTolerance={PlusTolerance},minusTolerance={MinusTolerance}";
            return new EntityHash { Name = format, SortKey = format };
        }

        public override void Draw(Renrano.Data.PCB.IPCBDrawEngine engine, int layer, Renrano.Type.DrawState state) => 
            engine.DrawDrills(new AbstractData[1] { this }, state);

        public RectangleDrill()
        {
            widthField = ((long)(600000000));
            heightField = ((long)(200000000));
            rectRadiusField = ((long)(600000000));
        }
        
        [DataMember()]
        public long Width
        {
            get => widthField;
            set
            {
                if ((widthField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("Width", this);
                    widthField = value;
                    OnAfterPropertyChanged("Width", this);
                }
            }
        }
        
        [DataMember()]
        public long Height
        {
            get => heightField;
            set
            {
                if ((heightField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("Height", this);
                    heightField = value;
                    OnAfterPropertyChanged("Height", this);
                }
            }
        }
        
        [DataMember()]
        public long RectRadius
        {
            get => rectRadiusField;
            set
            {
                if ((rectRadiusField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("RectRadius", this);
                    rectRadiusField = value;
                    OnAfterPropertyChanged("RectRadius", this);
                }
            }
        }
    }
}
