  namespace Renrano.Data
  {
      using System;
      using System.Xml.Serialization;
      using System.Xml.Schema;
      using System.Runtime.Serialization;
      using System.Drawing;
      using System.ComponentModel;
      using ProtoBuf;

      [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
      [System.SerializableAttribute()]
      [System.ComponentModel.DesignerCategoryAttribute("code")]
      [ProtoContractAttribute()]
      [DataContract(Namespace="http://schemas.vendor.example/2011", Name="PinPoint")]
      [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
      [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
      public class PinPoint : AbstractData
      {
          private bool _isConnected = false;

          [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
          private long pointXField;

          [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
          private long pointYField;

          [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
          private string netNameField;

          public PinPoint()
          {
          }

          [ProtoMemberAttribute(1)]
          [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
          [DataMemberAttribute]
          public virtual long PointX
          {
              get
              {
                  return this.pointXField;
              }
              set
              {
                  if ((this.pointXField.Equals(value) != true))
                  {
                      this.OnBeforePropertyChanged("PointX", this);
                      this.pointXField = value;
                      this.OnAfterPropertyChanged("PointX", this);
                  }
              }
          }

          [ProtoMemberAttribute(2)]
          [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
          [DataMemberAttribute]
          public virtual long PointY
          {
              get
              {
                  return this.pointYField;
              }
              set
              {
                  if ((this.pointYField.Equals(value) != true))
                  {
                      this.OnBeforePropertyChanged("PointY", this);
                      this.pointYField = value;
                      this.OnAfterPropertyChanged("PointY", this);
                  }
              }
          }

          [ProtoMemberAttribute(3)]
          [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
          [DataMemberAttribute]
          public virtual string NetName
          {
              get
              {
                  return this.netNameField;
              }
              set
              {
                  if ((this.netNameField == null))
                  {
                      this.OnBeforePropertyChanged("NetName", this);
                      this.netNameField = value;
                      this.OnAfterPropertyChanged("NetName", this);
                  }
                  else
                  {
                      if ((this.netNameField.Equals(value) != true))
                      {
                          this.OnBeforePropertyChanged("NetName", this);
                          this.netNameField = value;
                          this.OnAfterPropertyChanged("NetName", this);
                      }
                  }
              }
          }
          public override EntityHash CreateHash()
          {
              var pos = CenterPoint();
              return new EntityHash { v1 = $"pinpoint:cp={pos}", v2 = $"pinpoint:cp={pos},net={NetName}", v3 = $"pinpoint:cp={pos}" };
          }

          public PinPoint(int id) : base(id) { }
          public PinPoint(long pointX, long pointY) : base()
          { SharedPointX = pointX; SharedPointY = pointY; }
          public PinPoint(int id, long pointX, long pointY) : base(id)
          { SharedPointX = pointX; SharedPointY = pointY; }
          [ProtoIgnore()]
          [System.Xml.Serialization.XmlIgnoreAttribute()]
          [IgnoreDataMember()]
          public override Renrano.Type.ItemType ObjectType => Renrano.Type.ItemType.PinPointItem;
          [ProtoIgnore()]
          [System.Xml.Serialization.XmlIgnoreAttribute()]
          [IgnoreDataMember()]
          public override long SharedPointX { get => PointX; set { if (!IsReadOnly) PointX = value; } }
          [ProtoIgnore()]
          [System.Xml.Serialization.XmlIgnoreAttribute()]
          [IgnoreDataMember()]
          public override long SharedPointY { get => PointY; set { if (!IsReadOnly) PointY = value; } }
          [ProtoIgnore()]
          [System.Xml.Serialization.XmlIgnoreAttribute()]
          [IgnoreDataMember()]
          public override bool SharedVisible
          {
              get
              {
                  var parent = this.Parent;
                  while (parent != null)
                  {
                      var ad = parent as AbstractData;
                      if (ad.SharedVisible != true)
                          return false;
                      parent = ad.Parent;
                  }
                  return true;
              }
              set
              {

              }
          }
          [System.Xml.Serialization.XmlElement(Order = 1001)]
          public bool IsConnected { get => _isConnected; set { _isConnected = value; } }
          public override AbstractData Clone(bool refreshID)
          {
              var obj = new PinPoint(refreshID ? Utility.Identifier.IDManager.Instance.GetUniqueID() : ID, SharedPointX, SharedPointY);
              obj.IsConnected = this.IsConnected;
              return obj;
          }

          public Renrano.Type.VectorType GetPinDirection()
          {
              var pin = Parent as AbstractPin;
              pin.ClearCache();
              var rect = pin.GetArea(AreaStates.Shape);
              if (rect.IsEmpty && pin.Parent != null)
              {
                  var geo = (pin.Parent as AbstractData).GetArea(AreaStates.Shape);
                  if (geo.Top == PointY)
                      return Renrano.Type.VectorType.ToBottom;
                  else if (geo.Bottom == PointY)
                      return Renrano.Type.VectorType.ToTop;
                  else if (geo.Right == PointX)
                      return Renrano.Type.VectorType.ToRight;
                  else if (geo.Left == PointX)
                      return Renrano.Type.VectorType.ToLeft;
                  else return Renrano.Type.VectorType.ToLeft;
              }
              else
              {
                  var angle = Utility.Math.Instance.GetAngleOfRightAngledTriangle(rect.X + rect.Width / 2, rect.Y + rect.Height / 2, PointX, PointY);
                  var converted = Utility.Calc.CoordinatesConverter.Instance.SnapPoint(angle, 90000000000L);
                  return Utility.Calc.VectorHelper.Instance.ToVectorType(converted);
              }
          }

          protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
          {
              switch (propertyName)
              {
                  case nameof(PointX):
                  case nameof(PointY):
                      OnVisualPositionChanged();
                      OnVisualDrawingChanged();
                      break;
              }
              base.OnAfterPropertyChanged(propertyName, sender);
          }
          public override PointL CenterPoint()
          {
              return new PointL(this.PointX, this.PointY);
          }

          public override RectangleLClass GetArea(AreaStates state)
          {
              switch (state)
              {
                  case AreaStates.Shape:
                      var area = Utility.Converter.UnitConverterD.Mm2Du(0.5);
                      return new RectangleLClass(PointX - area, PointY - area, area * 2, area * 2);
                  case AreaStates.Coordinate:
                  default:
                      return new RectangleLClass(PointX, PointY, 0, 0);
              }
          }

          public override void Move(long moveX, long moveY)
          {
              if (IsReadOnly != true)
              {
                  this.pointXField += moveX;
                  this.pointYField += moveY;
              }
          }

          public override void Rotate(PointL origin)
          {
              if (IsReadOnly != true)
                  RotateObject(this, origin, new EditTargets[] { EditTargets.Point });
          }

          public override void Mirror(PointL origin)
          {
              if (IsReadOnly != true)
                  MirrorObject(this, origin, new EditTargets[] { EditTargets.Point }, false);
          }
          public override void MirrorVertical(PointL origin)
          {
              if (IsReadOnly != true)
                  MirrorObject(this, origin, new EditTargets[] { EditTargets.Point }, true);
          }


      }
  }
