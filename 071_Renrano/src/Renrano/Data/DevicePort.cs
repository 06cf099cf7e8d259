using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.Drawing;
using System.ComponentModel;
using System.Xml.Schema;
using System.Runtime.Serialization;
using ProtoBuf;

// このコードは xsd2code.exe によって生成されました
// バージョン 1.0.0.0
// http://xsd2code.codeplex.com/
namespace Renrano.Data
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [DataContract(Name="DevicePort", Namespace = "http://schemas.vendor.example/2011")]
    [ProtoContract]
    public partial class DevicePort : AbstractPin
	{
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string iOTypeField;

		protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
		{
			base.OnAfterPropertyChanged(propertyName, sender);
		}

		public override EntityHash CreateHash()
		{
			var childrenHash = InnerObjects.CreateHash();
			return new EntityHash() { v1 = string.Format("dport:hash={0}", childrenHash.v1), v2 = string.Format("dport:hash={0}", childrenHash.v2), v3 = string.Format("dport:hash={0}", childrenHash.v3) };
		}

		public DevicePort(int id)
			: base(id)
		{
		}

		public DevicePort(long pointX, long pointY, Renrano.Type.PortIOType ioType, string netName)
			: base(string.Empty, string.Empty, pointX, pointY, netName)
		{
			SharedPinName = netName;
			SharedPortIOType = ioType;
		}

		public DevicePort(int id, long pointX, long pointY, Renrano.Type.PortIOType ioType, string netName)
			: base(id, string.Empty, string.Empty, pointX, pointY, netName)
		{
			SharedPinName = netName;
			SharedPortIOType = ioType;
		}

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public override Renrano.Type.ItemType ObjectType
		{
			get { return Renrano.Type.ItemType.DevicePortItem; }
		}

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public override string SharedPinName
		{
			get { return base.SharedPinName; }
			set { base.SharedPinName = value; }
		}

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public override string SharedNetName
		{
			get { return base.SharedNetName; }
			set { base.SharedNetName = value; }
		}

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public override Renrano.Type.PortIOType SharedPortIOType
		{
			get
			{
				if (!string.IsNullOrEmpty(IOType))
				{
					if (Renrano.Type.PortIOType.Dictionary.ContainsKey(IOType))
					{
						return Renrano.Type.PortIOType.Dictionary[IOType];
					}
				}
				return base.SharedPortIOType;
			}
			set { IOType = value.ToString(); }
		}

		public override AbstractData Clone(bool refreshID)
		{
			DevicePort clonedObject = new DevicePort(((refreshID) ? Renrano.Utility.Identifier.IDManager.Instance.GetUniqueID() : ID), SharedPointX, SharedPointY, SharedPortIOType, SharedNetName);

			foreach (AbstractData shape in SharedInnerObjects.Objects)
			{
				clonedObject.SharedInnerObjects.Add(shape.Clone(refreshID));
			}

			return clonedObject;
		}

		public static List<AbstractData> GetDevicePortShapes(Interface.IDataCoreInfo window, string portName, Renrano.Type.PortIOType type)
		{
			return GetDevicePortShapes(Renrano.Utility.Converter.UnitConverterD.Mm2Du(1.27), 0, 0, 0, window.SchematicEnvironment.Mode.PolygonMode.Thickness, window.SchematicEnvironment.Mode.AttributeTextMode.Font, window.SchematicEnvironment.Mode.AttributeTextMode.FontSize, portName, type);
		}

		public static List<AbstractData> GetDevicePortShapes(long oneGrid, uint lineColor, uint filledColor, uint textColor, long thickness, string font, long fontSize, string portName, Renrano.Type.PortIOType type)
		{
            List<AbstractData> contents = new List<AbstractData>();

			List<PointL> points = new List<PointL>();
			Func<int, int, long, List<PointL>, List<PointL>> addPoint = (x, y, size, p) =>
			{
				p.Add(new PointL(-x * size, y * size));
				return p;
			};

			#region デバイスポート形状定義
			if (type.Equals(Renrano.Type.PortIOType.OutputPort))
			{
				points = addPoint(0, 0, oneGrid, points);
				points = addPoint(1, 1, oneGrid, points);
				points = addPoint(4, 1, oneGrid, points);
				points = addPoint(4, -1, oneGrid, points);
				points = addPoint(1, -1, oneGrid, points);
			}
			else if (type.Equals(Renrano.Type.PortIOType.InputPort))
			{
				points = addPoint(0, 1, oneGrid, points);
				points = addPoint(3, 1, oneGrid, points);
				points = addPoint(4, 0, oneGrid, points);
				points = addPoint(3, -1, oneGrid, points);
				points = addPoint(0, -1, oneGrid, points);
			}
			else if (type.Equals(Renrano.Type.PortIOType.BidirectionalPort))
			{
				points = addPoint(0, 0, oneGrid, points);
				points = addPoint(1, 1, oneGrid, points);
				points = addPoint(3, 1, oneGrid, points);
				points = addPoint(4, 0, oneGrid, points);
				points = addPoint(3, -1, oneGrid, points);
				points = addPoint(1, -1, oneGrid, points);
			}
			else
			{
				points = addPoint(0, 1, oneGrid, points);
				points = addPoint(4, 1, oneGrid, points);
				points = addPoint(4, -1, oneGrid, points);
				points = addPoint(0, -1, oneGrid, points);
			}
			#endregion

			Polygon polygon = new Polygon(
                Renrano.Type.LineType.Solid, 
                Renrano.Type.FilledType.Fill, 
                lineColor,
                filledColor, 
                thickness);

			foreach (PointL point in points)
			{
				polygon.SharedPointXs.Add(point.X);
				polygon.SharedPointYs.Add(point.Y);
			}

			contents.Add(polygon);
			contents.Add(new PinPoint(0, 0));
			contents.Add(new AttributeText(Renrano.Type.DefinitionedAttribute.PinName.ToString(), portName, font, fontSize, textColor, false, false, false, false, true, -5 * oneGrid, 0, 0, Renrano.Type.Align.RightCenter));
			return contents;
		}

		public DevicePort()
		{
		}

		[ProtoMember(1)]
		[XmlElementAttribute(Order = 0)]
		[DataMember]
		public virtual string IOType
		{
			get { return this.iOTypeField; }
			set
			{
				if ((this.iOTypeField == null))
				{
				}
				else
				{
					if (this.iOTypeField.Equals(value))
					{
						return;
					}
				}
				OnBeforePropertyChanged("IOType", this);
				this.iOTypeField = value;
				OnAfterPropertyChanged("IOType", this);
			}
		}
	}
}
