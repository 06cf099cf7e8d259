using MessagePack;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Renrano.Data.PCB
{
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [ProtoContract()]
  [ProtoInclude(73, typeof(OctagonPad))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(OctagonPad))]
  [System.Runtime.Serialization.KnownTypeAttribute(typeof(OctagonPad))]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
  [System.Runtime.Serialization.DataContractAttribute(Name = "RectanglePad", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
  public class RectanglePad : AbstractPad, Interface.IFilmGenerator, Interface.IClearanceBasedGeometryPolygonGenerator, Interface.IGetableAsQuadranglePolygonParameter, Interface.IPaths
  {
    [System.Xml.Serialization.XmlIgnore]
    [ProtoIgnore()]
    [System.Runtime.Serialization.IgnoreDataMember]
    protected System.Drawing.RectangleL _cachedGetArea_Shape_Zero;

    [System.Xml.Serialization.XmlIgnore]
    [ProtoIgnore()]
    [System.Runtime.Serialization.IgnoreDataMember]
    protected System.Drawing.RectangleL _cachedGetArea_Coordinate_Zero;

    private long widthField;

    private long heightField;

    private long rectRadiusField;

    public bool IsValid => true;

    public IEnumerable<GeometryPolygon> GenerateFilm() => new PadFilmGenerator(this).GenerateFilm();

    public bool IsSameOrigine(AbstractData obj) => new PadFilmGenerator(this).IsSameOrigine(obj);

    public object GetOriginPadStack() => ParentData;

    public GeometryPolygon GenerateClearanceBasedGeometryPolygon(long clearance) => GeometryPolygon.Create(new ShapePolygonizer().ToQuadranglePolygon((Interface.IGetableAsQuadranglePolygonParameter)this, clearance));

    PointL Interface.IGetableAsQuadranglePolygonParameter.CenterPoint => CenterPoint();

    long Interface.IGetableAsQuadranglePolygonParameter.Width => SharedWidth;

    long Interface.IGetableAsQuadranglePolygonParameter.Height => SharedHeight;

    long Interface.IGetableAsQuadranglePolygonParameter.OffsetX => SharedOffsetX;

    long Interface.IGetableAsQuadranglePolygonParameter.OffsetY => SharedOffsetY;

    long Interface.IGetableAsQuadranglePolygonParameter.RectRadius => SharedRectRadius;

    long Interface.IGetableAsQuadranglePolygonParameter.Angle => SharedAngle;

    bool Interface.IGetableAsQuadranglePolygonParameter.IsMirror => SharedMirror;

    public override void Draw(IPCBDrawEngine engine, int layer, Type.DrawState state) => engine.DrawPads(new[] { this }, state);

    public override EntityHash CreateHash()
    {
      var width = this.widthField;
      var height = this.heightField;
      var offsetX = OffsetX;
      var offsetY = OffsetY;
      var no = Layer;
      var layerType = LayerType;
      var radius = RectRadius;
      return new EntityHash
      {
        Name = string.Format("rectanglepad:width={0},height={1},offsetX={2},offsetY={3},layer={4},layertype={5},rectradius={6}", width, height, offsetX, offsetY, no, layerType, radius),
        SortKey = string.Format("rectanglepad:width={0},height={1},offsetX={2},offsetY={3},layer={4},layertype={5},rectradius={6}", width, height, offsetX, offsetY, no, layerType, radius)
      };
    }
    public override EntityHash CreateHashPollEx()
    {
      var width = widthField;
      var height = heightField;
      var offsetX = OffsetX;
      var offsetY = OffsetY;
      var layerType = LayerType;
      return new EntityHash
      {
        Name = string.Format("rectanglepad:width={0},height={1},offsetX={2},offsetY={3},layertype={4}", width, height, offsetX, offsetY, layerType),
        SortKey = string.Format("rectanglepad:width={0},height={1},offsetX={2},offsetY={3},layertype={4}", width, height, offsetX, offsetY, layerType)
      };
    }
    public override Vectors GetClearanceVectors(Int32 layer, Int64 clearance) => Renrano.Data.PCB.Helper.DataCalculator.GetClearanceVectorsAsRectangle(this, clearance);

    public override Vectors GetClearanceVectors() => GetClearanceVectors(Layer, 0);

    protected override void RecalcArea()
    {
      var angle_raw = ParentData.SharedAngle;

      var angle = angle_raw;
      switch (angle)
      {
        case 0L:
        case 180000000000L:
          {
            var tsw = widthField >> 1;
            var tsh = heightField >> 1;
            var center = Renrano.Data.PCB.Helper.DataCalculator.GetPadCenter(this);
            _cachedGetArea_Shape = _cachedGetArea_Coordinate = new RectangleLClass(center.X - tsw, center.Y - tsh, widthField, heightField);
            break;
          }
        case 90000000000L:
        case 270000000000L:
          {
            var tsw = widthField >> 1;
            var tsh = heightField >> 1;
            var center = Renrano.Data.PCB.Helper.DataCalculator.GetPadCenter(this);
            _cachedGetArea_Shape = _cachedGetArea_Coordinate = new RectangleLClass(center.X - tsh, center.Y - tsw, heightField, widthField);
            break;
          }
        default:
          base.RecalcArea();
          break;
      }
    }

    public override Vectors GetThermalVectors(long airGap, long thermalSpokeThickness, long thermalSpokeAngle, bool isTwoConductor, long copperOutlineThickness)
    {
      // 返却
      var vectors = new Vectors();

      var hw = SharedWidth / 2;
      var hh = SharedHeight / 2;
      var length = airGap;
      var center = CenterPoint();
      var lines = new Utility.Pair<PointL, PointL>[4];
      var quarter = SharedAngle / 90000000000L;
      if (quarter == 1 || quarter == 3)
      {
        var tmp = hw;
        hw = hh;
        hh = tmp;
      }
      var normalizedAngle = Utility.Math.Instance.NormalizeAngle(SharedAngle, 90000000000L);
      if (thermalSpokeAngle == 90000000000L)
      {
        length += thermalSpokeThickness / 2;
        lines[0] = new Utility.Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X, center.Y + hh + length));
        lines[1] = new Utility.Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X, center.Y - (hh + length)));
        lines[2] = new Utility.Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X - (hw + length), center.Y));
        lines[3] = new Utility.Pair<PointL, PointL>(new PointL(center.X, center.Y), new PointL(center.X + hw + length, center.Y));
      }
      else
      {
        length += System.Math.Min(hw, hh);
        length += thermalSpokeThickness - (long)(thermalSpokeThickness * System.Math.Sqrt(2d) / 2d);
        var diff = Utility.Extension.Long_.Difference(hw, hh);
        if (hw > hh)
        {
          if (normalizedAngle == 0)
          {
            lines[0] = new Utility.Pair<PointL, PointL>(new PointL(center.X + diff, center.Y), new PointL(center.X + diff + length, center.Y + length));
            lines[1] = new Utility.Pair<PointL, PointL>(new PointL(center.X - diff, center.Y), new PointL(center.X - (diff + length), center.Y - length));
            lines[2] = new Utility.Pair<PointL, PointL>(new PointL(center.X + diff, center.Y), new PointL(center.X + diff + length, center.Y - length));
            lines[3] = new Utility.Pair<PointL, PointL>(new PointL(center.X - diff, center.Y), new PointL(center.X - (diff + length), center.Y + length));
          }
          else
          {
            lines[0] = new Utility.Pair<PointL, PointL>(new PointL(center.X - diff, center.Y), new PointL(center.X - (diff + length), center.Y + length));
            lines[1] = new Utility.Pair<PointL, PointL>(new PointL(center.X + diff, center.Y), new PointL(center.X + diff + length, center.Y - length));
            lines[2] = new Utility.Pair<PointL, PointL>(new PointL(center.X + diff, center.Y), new PointL(center.X + diff + length, center.Y + length));
            lines[3] = new Utility.Pair<PointL, PointL>(new PointL(center.X - diff, center.Y), new PointL(center.X - (diff + length), center.Y - length));
          }
        }
        else if (normalizedAngle == 0)
        {
          lines[0] = new Utility.Pair<PointL, PointL>(new PointL(center.X, center.Y + diff), new PointL(center.X + length, center.Y + diff + length));
          lines[1] = new Utility.Pair<PointL, PointL>(new PointL(center.X, center.Y - diff), new PointL(center.X - length, center.Y - (diff + length)));
          lines[2] = new Utility.Pair<PointL, PointL>(new PointL(center.X, center.Y - diff), new PointL(center.X + length, center.Y - (diff + length)));
          lines[3] = new Utility.Pair<PointL, PointL>(new PointL(center.X, center.Y + diff), new PointL(center.X - length, center.Y + diff + length));
        }
        else
        {
          lines[0] = new Utility.Pair<PointL, PointL>(new PointL(center.X - diff, center.Y), new PointL(center.X - (diff + length), center.Y + length));
          lines[1] = new Utility.Pair<PointL, PointL>(new PointL(center.X + diff, center.Y), new PointL(center.X + diff + length, center.Y - length));
          lines[2] = new Utility.Pair<PointL, PointL>(new PointL(center.X + diff, center.Y), new PointL(center.X + diff + length, center.Y + length));
          lines[3] = new Utility.Pair<PointL, PointL>(new PointL(center.X - diff, center.Y), new PointL(center.X - (diff + length), center.Y - length));
        }
      }

      var offsetX = OffsetX;
      var offsetY = OffsetY;
      if (SharedAngle >= 90000000000L && SharedAngle < 180000000000L)
      {
        offsetX = -OffsetY;
        offsetY = OffsetX;
      }
      else if (SharedAngle >= 180000000000L && SharedAngle < 270000000000L)
      {
        offsetX = -OffsetX;
        offsetY = -OffsetY;
      }
      else if (SharedAngle >= 270000000000L && SharedAngle < 360000000000L)
      {
        offsetX = OffsetY;
        offsetY = -OffsetX;
      }

      var count = isTwoConductor ? 2 : 4;
      for (var i = 0; i < count; i++)
      {
        var p1 = Utility.Extension.PointL_.ToMoveRotateMirrord(lines[i].Type1, center, offsetX, offsetY, normalizedAngle, SharedMirror);
        var p2 = Utility.Extension.PointL_.ToMoveRotateMirrord(lines[i].Type2, center, offsetX, offsetY, normalizedAngle, SharedMirror);
        vectors.Add(new VectorLine(p1.X, p1.Y, p2.X, p2.Y));
      }

      return vectors;
    }

    public RectanglePad() : base() { widthField = (1000000000); heightField = (600000000); rectRadiusField = ((long)((float)600000000)); }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public long Width
    {
      get => this.widthField;
      set
      {
        if ((widthField.Equals(value) != true))
        {
          this.OnBeforePropertyChanged("Width", this);
          this.widthField = value;
          this.OnAfterPropertyChanged("Width", this);
        }
      }
    }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public long Height
    {
      get => this.heightField;
      set
      {
        if ((heightField.Equals(value) != true))
        {
          this.OnBeforePropertyChanged("Height", this);
          this.heightField = value;
          this.OnAfterPropertyChanged("Height", this);
        }
      }
    }

    [System.Runtime.Serialization.DataMemberAttribute()]
    public long RectRadius
    {
      get => this.rectRadiusField;
      set
      {
        if ((rectRadiusField.Equals(value) != true))
        {
          this.OnBeforePropertyChanged("RectRadius", this);
          this.rectRadiusField = value;
          this.OnAfterPropertyChanged("RectRadius", this);
        }
      }
    }

    public RectanglePad(long width, long height, long offsetX, long offsetY, long radius, int no, string layerType)
    {
      this.widthField = (width);
      this.heightField = (height);
      this.OffsetX = (offsetX);
      this.OffsetY = (offsetY);
      this.Layer = (no);
      this.LayerType = (layerType);
      this.RectRadius = (radius);
    }

    public RectanglePad(int id, long width, long height, long offsetX, long offsetY, long radius, int no, string layerType) : base(id)
    {
      this.widthField = width;
      this.heightField = height;
      this.OffsetX = (offsetX);
      this.OffsetY = (offsetY);
      this.Layer = (no);
      this.LayerType = (layerType);
      this.RectRadius = (radius);
    }

    [System.Xml.Serialization.XmlIgnore]
    [ProtoIgnore()]
    [System.Runtime.Serialization.IgnoreDataMember]
    public override Type.PCBItemType.BitType ItemTypeBit => Type.PCBItemType.BitType.RectanglePad;

    [System.Xml.Serialization.XmlIgnore]
    [ProtoIgnore()]
    [System.Runtime.Serialization.IgnoreDataMember]
    public override Type.PCBItemType ItemType => Type.PCBItemType.RectanglePad;

    [System.Xml.Serialization.XmlIgnore]
    [ProtoIgnore()]
    [System.Runtime.Serialization.IgnoreDataMember]
    public override long SharedDiameter
    {
      get => Width >= Height ? Height : Width;
      set
      {
      }
    }

    [System.Xml.Serialization.XmlIgnore]
    [ProtoIgnore()]
    [System.Runtime.Serialization.IgnoreDataMember]
    public override long SharedWidth { get => Width; set => Width = value; }

    [System.Xml.Serialization.XmlIgnore]
    [ProtoIgnore()]
    [System.Runtime.Serialization.IgnoreDataMember]
    public override long SharedHeight { get => Height; set => Height = value; }

    [System.Xml.Serialization.XmlIgnore]
    [ProtoIgnore()]
    [System.Runtime.Serialization.IgnoreDataMember]
    public override long SharedRectRadius { get => RectRadius; set => RectRadius = value; }

    public override AbstractData Clone(bool refreshID)
    {
      var newInstance = new RectanglePad(refreshID ? Utility.Identifier.IDManagerPCB.Instance.GetUniqueID() : this.ID, Width, Height, OffsetX, OffsetY, RectRadius, this.Layer, this.LayerType);
      newInstance.BelongDataCore = this.BelongDataCore;
      return newInstance;
    }

    public override RectangleL GetArea()
    {
      var halfWidth = this.SharedWidth / 2;
      var halfHeight = this.SharedHeight / 2;

      return new RectangleL(-halfWidth + this.OffsetX, -halfHeight + this.OffsetY, this.SharedWidth, this.SharedHeight);
    }

    public override string ViewName(Type.UnitType unit) => string.Format("{0} * {1}", Utility.Converter.UnitConverterD.Du2SomeUnit(unit, widthField), Utility.Converter.UnitConverterD.Du2SomeUnit(unit, heightField));

    public override bool CoverWhole(AbstractPad obj)
    {
      switch (obj.ItemTypeBit)
      {
        case Type.PCBItemType.BitType.RectanglePad:
          var target = obj as RectanglePad;
          if (widthField >= target.widthField && heightField >= target.heightField && OffsetX == target.OffsetX && OffsetY == target.OffsetY)
          {
            return true;
          }
          else
          {
            return false;
          }
        default:
          return false;
      }
    }
    public List<AbstractPathVertex> ToOnePath() => AbstractVoid.ToOnePath(GetClearanceVectors(), SharedInnerObjects);
  }
}
