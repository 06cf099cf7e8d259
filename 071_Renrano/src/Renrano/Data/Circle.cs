namespace Renrano.Data
{
  using Renrano.Type;
  using System;
  using System.CodeDom.Compiler;
  using ProtoBuf;
  using System.Xml.Serialization;
  using System.Runtime.Serialization;
  using System.ComponentModel;
  using static Renrano.Utility.Builder.DrawingObjectBuilder;
  using System.Drawing;
  using System.Linq;
  using Renrano.Utility.Identifier;

  [XmlInclude(typeof(CommentCircle))]
  [XmlInclude(typeof(Arc))]
  [KnownType(typeof(CommentCircle))]
  [KnownType(typeof(Arc))]
  [ProtoContract]
  [ProtoInclude(66, typeof(CommentCircle))]
  [ProtoInclude(67, typeof(Arc))]
  [DataContract(Name="Circle", Namespace="http://schemas.designtool.example/2011")]
  [Serializable]
  [GeneratedCode("xsd2code.run", "1.0.0.0")]
  [XmlType(Namespace = "http://schemas.designtool.example/2011")]
  [XmlRoot(Namespace = "http://schemas.designtool.example/2011", IsNullable = true)]
  [DesignerCategory("code")]
  public class Circle : AbstractData
  {

    [ProtoIgnore]
    [XmlIgnore]
    [IgnoreDataMember]
    protected LineSegment[] _line_segments = null;

    [ProtoIgnore]
    [XmlIgnore]
    [IgnoreDataMember]
    protected ArcSegment[] _arc_segments = null;

    [EditorBrowsable(EditorBrowsableState.Never)]
    private string lineTypeField;

    [EditorBrowsable(EditorBrowsableState.Never)]
    private string filledTypeField;

    [EditorBrowsable(EditorBrowsableState.Never)]
    private uint lineColorField;

    [EditorBrowsable(EditorBrowsableState.Never)]
    private uint filledColorField;

    [EditorBrowsable(EditorBrowsableState.Never)]
    private long thicknessField;

    [EditorBrowsable(EditorBrowsableState.Never)]
    private long centerXField;

    [EditorBrowsable(EditorBrowsableState.Never)]
    private long centerYField;

    [EditorBrowsable(EditorBrowsableState.Never)]
    private long radiusField;

    public override EntityHash CreateHash()
    {
      PointL point = CenterPoint();
      long r = Radius;
      return new EntityHash
      {
        v1 = String.Format("circle:cp={0},r={1}", point, r),
        v2 = String.Format("circle:cp={0},r={1},col1={2:x8},col2={3:x8}", point, r, LineColor, FilledColor),
        v3 = String.Format("circle:cp={0},r={1},thickness={2},lineColor={3:x8},lineType={4},filledColor={5:x8},filledType={6}", point, r, Thickness, LineColor, LineType, FilledColor, FilledType),
      };
    }

    public override bool CosmeOutOfAlignmentPos(bool recursive = true)
    {
      long x = _cosme_du_pos(CenterX, 1000);
      long y = _cosme_du_pos(CenterY, 1000);
      if (x != CenterX || y != CenterY)
      {
        CenterX = x;
        CenterY = y;
        return true;
      }
      return false;
    }

    public Circle() { }

    public Circle(int id) : base(id) { }

    public Circle(
      LineType lineType,
      FilledType filledType,
      uint lineColor,
      uint filledColor,
      long thickness,
      long pointX,
      long pointY,
      long radius)
    {
      SharedLineType = lineType;
      SharedFilledType = filledType;
      SharedLineColor = lineColor;
      SharedFilledColor = filledColor;
      SharedThickness = thickness;
      SharedPointX = pointX;
      SharedPointY = pointY;
      SharedRadius = radius;
    }

    public Circle(int id,
      LineType lineType,
      FilledType filledType,
      uint lineColor,
      uint filledColor,
      long thickness,
      long pointX,
      long pointY,
      long radius) : base(id)
    {
      SharedLineType = lineType;
      SharedFilledType = filledType;
      SharedLineColor = lineColor;
      SharedFilledColor = filledColor;
      SharedThickness = thickness;
      SharedPointX = pointX;
      SharedPointY = pointY;
      SharedRadius = radius;
    }

    protected override void EntityBaseInitialized()
    {
      base.EntityBaseInitialized();
      _line_segments = new LineSegment[0];
      _arc_segments = new ArcSegment[0];
    }

    [OnDeserialized]
    private void OnDeserializedInitialize(StreamingContext _)
    {
      _line_segments = new LineSegment[0];
      _arc_segments = new ArcSegment[0];
    }

    [IgnoreDataMember]
    [XmlIgnore]
    [ProtoIgnore]
    public override ItemType ObjectType => ItemType.CircleItem;

    [IgnoreDataMember]
    [XmlIgnore]
    [ProtoIgnore]
    public override uint SharedLineColor
    {
      get { return this.LineColor; }
      set { if (!IsReadOnly) this.LineColor = value; }
    }

    [IgnoreDataMember]
    [XmlIgnore]
    [ProtoIgnore]
    public override LineType SharedLineType
    {
      get => Renrano.Type.LineType.Dictionary[LineType];
      set { if (!IsReadOnly) this.LineType = value.ToString(); }
    }

    [IgnoreDataMember]
    [XmlIgnore]
    [ProtoIgnore]
    public override long SharedThickness
    {
      get { return this.Thickness; }
      set { if (!IsReadOnly) this.Thickness = value; }
    }

    [IgnoreDataMember]
    [XmlIgnore]
    [ProtoIgnore]
    public override uint SharedFilledColor
    {
      get { return this.FilledColor; }
      set { if (!IsReadOnly) this.FilledColor = value; }
    }

    [IgnoreDataMember]
    [XmlIgnore]
    [ProtoIgnore]
    public override FilledType SharedFilledType
    {
      get => Renrano.Type.FilledType.Dictionary[FilledType];
      set => this.FilledType = value.ToString();
    }

    [IgnoreDataMember]
    [XmlIgnore]
    [ProtoIgnore]
    public override long SharedPointX
    {
      get { return this.CenterX; }
      set { if (!IsReadOnly) this.CenterX = value; }
    }

    [IgnoreDataMember]
    [XmlIgnore]
    [ProtoIgnore]
    public override long SharedPointY
    {
      get { return this.CenterY; }
      set { if (!IsReadOnly) this.CenterY = value; }
    }

    [IgnoreDataMember]
    [XmlIgnore]
    [ProtoIgnore]
    public override long SharedRadius
    {
      get { return this.Radius; }
      set { if (!IsReadOnly) this.Radius = value; }
    }

    public override AbstractData Clone(bool refreshID)
    {
      return new Circle(refreshID ? IDManager.Instance.GetUniqueID() : this.ID,
        SharedLineType,
        SharedFilledType,
        SharedLineColor,
        SharedFilledColor,
        SharedThickness,
        SharedPointX,
        SharedPointY,
        SharedRadius);
    }

    public override bool IsValidatePosition()
    {
      return Radius != 0;
    }

    public override bool IsValidateObject()
    {
      return IsValidatePosition()
        && !string.IsNullOrEmpty(LineType)
        && !string.IsNullOrEmpty(FilledType);
    }

    protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
    {
      switch (propertyName)
      {
        case "LineType":
        case "Thickness":
          this._doRecalcLineSegments = true;
          OnVisualPositionChanged();
          OnVisualDrawingChanged();
          break;
        case "LineColor":
        case "FilledType":
        case "FilledColor":
          OnVisualDrawingChanged();
          break;
        case "CenterX":
        case "CenterY":
        case "Radius":
          this._doRecalcLineSegments = true;
          OnVisualPositionChanged();
          OnVisualDrawingChanged();
          break;
      }

      base.OnAfterPropertyChanged(propertyName, sender);
    }

    public override System.Drawing.PointL CenterPoint()
    {
      return new System.Drawing.PointL(CenterX, CenterY);
    }

    public override void Move(long moveX, long moveY)
    {
      if (!IsReadOnly)
      {
        CachedMove(moveX, moveY);
        this.centerXField += moveX;
        this.centerYField += moveY;

        for (var i = 0; i < _line_segments.Length; i++)
          _line_segments[i].Move(moveX, moveY);
        this._doRecalcLineSegments = true;
      }
    }

    public override void Rotate(PointL origin)
    {
      if (!IsReadOnly)
      {
        CachedRotate(origin);
        AbstractData.RotateObject(this, origin, AbstractData.EditTargets.Point);
      }
    }

    public override void Mirror(PointL origin)
    {
      if (!IsReadOnly)
      {
        CachedMirror(origin);
        AbstractData.MirrorObject(this, origin, AbstractData.EditTargets.Point, false);
      }
    }

    public override void MirrorVertical(PointL origin)
    {
      if (!IsReadOnly)
      {
        CachedMirrorVertical(origin);
        AbstractData.MirrorObject(this, origin, AbstractData.EditTargets.Point, true);
      }
    }

    protected override void RecalcArea()
    {
      base.RecalcArea();
      _cachedGetArea_Coordinate = new RectangleLClass(
        this.centerXField - this.radiusField,
        this.centerYField - this.radiusField,
        this.radiusField << 1,
        this.radiusField << 1);
      _cachedGetArea_Shape = new RectangleLClass(
        this.centerXField - (this.radiusField + (this.thicknessField >> 1)),
        this.centerYField - (this.radiusField + (this.thicknessField >> 1)),
        (this.radiusField << 1) + this.thicknessField,
        (this.radiusField << 1) + this.thicknessField);
    }

    public ArcSegment[] GetArcSegments()
    {
      if (_doRecalcLineSegments)
      {
        this._doRecalcLineSegments = false;
        this._arc_segments = Circle2Segments(new PointL(this.centerXField, this.centerYField), this.radiusField, this.lineTypeField, this.thicknessField).ToArray();
      }
      return this._arc_segments;
    }

    [ProtoMember(1)]
    [XmlElement(Order = 0)]
    [DataMember]
    public virtual string LineType
    {
      get { return this.lineTypeField; }
      set
      {
        if (this.lineTypeField == null || !this.lineTypeField.Equals(value))
        {
          OnBeforePropertyChanged("LineType", this);
          this.lineTypeField = value;
          OnAfterPropertyChanged("LineType", this);
        }
      }
    }

    [ProtoMember(2)]
    [XmlElement(Order = 1)]
    [DataMember]
    public virtual string FilledType
    {
      get { return this.filledTypeField; }
      set
      {
        if (this.filledTypeField == null || !this.filledTypeField.Equals(value))
        {
          OnBeforePropertyChanged("FilledType", this);
          this.filledTypeField = value;
          OnAfterPropertyChanged("FilledType", this);
        }
      }
    }

    [ProtoMember(3)]
    [XmlElement(Order = 2)]
    [DataMember]
    public virtual uint LineColor
    {
      get { return this.lineColorField; }
      set
      {
        if (!this.lineColorField.Equals(value))
        {
          OnBeforePropertyChanged("LineColor", this);
          this.lineColorField = value;
          OnAfterPropertyChanged("LineColor", this);
        }
      }
    }

    [ProtoMember(4)]
    [XmlElement(Order = 3)]
    [DataMember]
    public virtual uint FilledColor
    {
      get { return this.filledColorField; }
      set
      {
        if (!this.filledColorField.Equals(value))
        {
          OnBeforePropertyChanged("FilledColor", this);
          this.filledColorField = value;
          OnAfterPropertyChanged("FilledColor", this);
        }
      }
    }

    [ProtoMember(5)]
    [XmlElement(Order = 4)]
    [DataMember]
    public virtual long Thickness
    {
      get { return this.thicknessField; }
      set
      {
        if (!this.thicknessField.Equals(value))
        {
          OnBeforePropertyChanged("Thickness", this);
          this.thicknessField = value;
          OnAfterPropertyChanged("Thickness", this);
        }
      }
    }

    [ProtoMember(6)]
    [XmlElement(Order = 5)]
    [DataMember]
    public virtual long CenterX
    {
      get { return this.centerXField; }
      set
      {
        if (!this.centerXField.Equals(value))
        {
          OnBeforePropertyChanged("CenterX", this);
          this.centerXField = value;
          OnAfterPropertyChanged("CenterX", this);
        }
      }
    }

    [ProtoMember(7)]
    [XmlElement(Order = 6)]
    [DataMember]
    public virtual long CenterY
    {
      get { return this.centerYField; }
      set
      {
        if (!this.centerYField.Equals(value))
        {
          OnBeforePropertyChanged("CenterY", this);
          this.centerYField = value;
          OnAfterPropertyChanged("CenterY", this);
        }
      }
    }

    [ProtoMember(8)]
    [XmlElement(Order = 7)]
    [DataMember]
    public virtual long Radius
    {
      get { return this.radiusField; }
      set
      {
        if (!this.radiusField.Equals(value))
        {
          OnBeforePropertyChanged("Radius", this);
          this.radiusField = value;
          OnAfterPropertyChanged("Radius", this);
        }
      }
    }
  }
}
