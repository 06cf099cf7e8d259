namespace Renrano.Data
{
  using Renrano.Utility.Identifier;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Xml.Serialization;
  using System.Runtime.Serialization;
  using Renrano.Type;
  using Renrano.Utility.Extension;
  using Renrano.Utility.Builder;
  using Renrano.Utility.Converter;
  using Renrano.Utility;
  
  
  [System.Serializable()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.eda-vendor.example/2011")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.eda-vendor.example/2011", IsNullable=true)]
  [System.Runtime.Serialization.DataContractAttribute(Name="Arrow", Namespace="http://schemas.eda-vendor.example/2011")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
  [ProtoBuf.ProtoContractAttribute()]
  public class Arrow : Line
  {
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    private string layerField;

    public Arrow(int id) : base(id)
    {
    }

    public Arrow(LineType lineType, uint lineColor, long thickness, string layer, long startX, long startY, long endX, long endY) : base(lineType, lineColor, thickness, startX, startY, endX, endY)
    {
      this.Layer = layer;
    }

    public Arrow(int id, LineType lineType, uint lineColor, long thickness, string layer, long startX, long startY, long endX, long endY) : base(id, lineType, lineColor, thickness, startX, startY, endX, endY)
    {
      this.Layer = layer;
    }

    protected override void EntityBaseInitialized()
    {
      base.EntityBaseInitialized();
      _line_segments = Array.Empty<DrawingObjectBuilder.LineSegment>();
    }

    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public override ItemType ObjectType
    {
      get
      {
        return ItemType.ArrowItem;
      }
    }

    [ProtoBuf.ProtoIgnoreAttribute()]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [IgnoreDataMember()]
    public override string SharedLayer
    {
      get
      {
        return this.layerField;
      }
      set
      {
        Layer = value;
      }
    }

    public override AbstractData Clone(bool refreshID)
    {
      Arrow newArrow = new Arrow(refreshID ? IDManager.Instance.GetUniqueID() : ID, SharedLineType, SharedLineColor, SharedThickness, Layer, SharedStartPointX, SharedStartPointY, SharedEndPointX, SharedEndPointY);

      return newArrow;
    }

    public override bool IsValidatePosition()
    {
      if (StartX == EndX && StartY == EndY)
        return false;

      return true;
    }

    public override bool IsValidateObject()
    {
      if (!IsValidatePosition() || string.IsNullOrEmpty(Type))
        return false;

      return !string.IsNullOrEmpty(layerField);
    }

    public override DrawingObjectBuilder.LineSegment[] GetLineSegments()
    {
      if (_doRecalcLineSegments)
      {
        _doRecalcLineSegments = false;
        var start_point = new System.Drawing.PointL(StartX,StartY);
        var end_point = new System.Drawing.PointL(EndX, EndY);

        var base_segments = DrawingObjectBuilder.Line2Segments(start_point, end_point, Type, Thickness);

        long ARROW_MARGINE = UnitConverterD.Mm2Du(3d); 
        long ARROW_ANGLE = UnitConverterD.Degree2Du(30d); 

        var arrow_angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(end_point.X, end_point.Y, start_point.X, start_point.Y);

        var first_arrow_point = Renrano.Utility.Math.Instance.GetRotatedPoint(end_point, end_point.X + ARROW_MARGINE, end_point.Y, arrow_angle - ARROW_ANGLE);
        var second_arrow_point = Renrano.Utility.Math.Instance.GetRotatedPoint(end_point, end_point.X + ARROW_MARGINE, end_point.Y, arrow_angle + ARROW_ANGLE);


        List<DrawingObjectBuilder.LineSegment> segments = new (base_segments)
        {
          new (end_point.X , end_point.Y , first_arrow_point.X , first_arrow_point.Y),
          new (end_point.X , end_point.Y , second_arrow_point.X, second_arrow_point.Y),
        };

        _line_segments = segments.ToArray();
      }

      return _line_segments;
    }
    public Arrow()
    {
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    [DataMember()]
    [ProtoBuf.ProtoMemberAttribute(1)]
    public virtual string Layer
    {
      get
      {
        return this.layerField;
      }
      set
      {
        if ((this.layerField == null))
        {
          this.OnBeforePropertyChanged("Layer", this);
          this.layerField = value;
          this.OnAfterPropertyChanged("Layer", this);
        }
        else
        {
          if (this.layerField.Equals(value))
          {
            return;
          }
          this.OnBeforePropertyChanged("Layer", this);
          this.layerField = value;
          this.OnAfterPropertyChanged("Layer", this);
        }
      }
    }
  }
}
