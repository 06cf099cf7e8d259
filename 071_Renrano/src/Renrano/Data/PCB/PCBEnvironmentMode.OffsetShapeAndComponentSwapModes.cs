using Renrano.Core;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.SQLite;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data.PCB
{
	[Serializable]
	[GeneratedCode("xsd2code.run", "1.0.0.0")]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://schemas.pcb.example/2011/pcb", AnonymousType = true)]
	[DataContract(Name = "PCBEnvironmentModeOffsetShapeMode", Namespace = "http://schemas.pcb.example/2011/pcb")]
	[ProtoBuf.ProtoContract]
	public class PCBEnvironmentModeOffsetShapeMode : AbstractModeSetting
	{
		private string objectTypeField;

		private int targetCreateLayerField;

		private string targetCreateLayerTypeField;

		private string selectTypeField;

		private bool isEdgeOffsetField;

		private long offsetValueField;

		private int generateCountField;

		private int targetPadLayerField;

		private string targetPadLayerTypeField;

		private bool deleteBaseObjectField;

		private bool angleArcField;

		private long lineThicknessField;

		private long routeThicknessField;

		private string lineCapTypeField;

		private string lineTypeField;

		private long outLineThicknessField;

		private long innerLineThicknessField;

		private long heightLimitField;

		private long heightField;

		private string areaNameField;

		private bool isClockWiseInTwoPointField;

		[ProtoBuf.ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public override LineCapType SharedLineCapType
		{
			get
			{
				if (string.IsNullOrEmpty(LineCapType))
				{
					LineCapType = Renrano.Type.LineCapType.Circle.ToString();
				}
				return LineCapType.ToLineCapType();
			}
			set
			{
				LineCapType = value.ToString();
			}
		}

		[ProtoBuf.ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public override LineType SharedLineType
		{
			get
			{
				if (string.IsNullOrEmpty(LineType))
				{
					LineType = Renrano.Type.LineType.Solid.ToString();
				}
				return LineType.ToLineType();
			}
			set
			{
				LineType = value.ToString();
			}
		}

		[ProtoBuf.ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public override long SharedThickness
		{
			get
			{
				if (ObjectType == PCBItemType.Line.ToString())
				{
					return LineThickness;
				}
				if (ObjectType == PCBItemType.Route.ToString())
				{
					return RouteThickness;
				}
				return 0L;
			}
			set
			{
				if (ObjectType == PCBItemType.Line.ToString())
				{
					LineThickness = value;
				}
				else if (ObjectType == PCBItemType.Route.ToString())
				{
					RouteThickness = value;
				}
			}
		}

		[ProtoBuf.ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public override long SharedOuterThickness
		{
			get
			{
				return OutLineThickness;
			}
			set
			{
				OutLineThickness = value;
			}
		}

		[ProtoBuf.ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public override long SharedInnerThickness
		{
			get
			{
				return InnerLineThickness;
			}
			set
			{
				InnerLineThickness = value;
			}
		}

		[ProtoBuf.ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public override int SharedTargetLayer
		{
			get
			{
				return TargetPadLayer;
			}
			set
			{
				TargetPadLayer = value;
			}
		}

		[ProtoBuf.ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public override string SharedTargetLayerType
		{
			get
			{
				return TargetPadLayerType;
			}
			set
			{
				TargetPadLayerType = value;
			}
		}

		[ProtoBuf.ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public override long SharedHeightLimit
		{
			get
			{
				return HeightLimit;
			}
			set
			{
				HeightLimit = value;
			}
		}

		[ProtoBuf.ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public override long SharedHeight
		{
			get
			{
				return Height;
			}
			set
			{
				Height = value;
			}
		}

		public PCBItemType GetCreateItemtype()
		{
			return ObjectType.ToPCBItemType() ?? PCBItemType.Line;
		}

		public RouteLengthType GetSelectType()
		{
			if (string.IsNullOrEmpty(SelectType))
			{
				SelectType = RouteLengthType.Route.ToString();
			}
			return SelectType.ToRouteLengthType();
		}

		public void SetSelectType(RouteLengthType selectType)
		{
			SelectType = selectType.ToString();
		}

		public MeasureTargetType GetIsEdgeOffset()
		{
			if (IsEdgeOffset)
			{
				return MeasureTargetType.Edge;
			}
			return MeasureTargetType.Center;
		}

		public void SetIsEdgeOffset(MeasureTargetType isEdgeOffset)
		{
			IsEdgeOffset = isEdgeOffset == MeasureTargetType.Edge;
		}

		public PCBEnvironmentModeOffsetShapeMode()
		{
			objectTypeField = "0";

			targetCreateLayerField = 1;

			targetCreateLayerTypeField = "Silk";

			isEdgeOffsetField = false;

			offsetValueField = 0L;

			generateCountField = 1;

			targetPadLayerField = 1;

			targetPadLayerTypeField = "Electric";

			deleteBaseObjectField = false;

			angleArcField = false;
		}

		[DataMember]
		public string ObjectType
		{
			get
			{
				return objectTypeField;
			}
			set
			{
				if (objectTypeField == null || !objectTypeField.Equals(value))
				{
					OnBeforePropertyChanged("ObjectType", this);
					objectTypeField = value;
					OnAfterPropertyChanged("ObjectType", this);
				}
			}
		}

		[DataMember]
		public int TargetCreateLayer
		{
			get
			{
				return targetCreateLayerField;
			}
			set
			{
				if (!targetCreateLayerField.Equals(value))
				{
					OnBeforePropertyChanged("TargetCreateLayer", this);
					targetCreateLayerField = value;
					OnAfterPropertyChanged("TargetCreateLayer", this);
				}
			}
		}

		[DataMember]
		public string TargetCreateLayerType
		{
			get
			{
				return targetCreateLayerTypeField;
			}
			set
			{
				if (targetCreateLayerTypeField == null || !targetCreateLayerTypeField.Equals(value))
				{
					OnBeforePropertyChanged("TargetCreateLayerType", this);
					targetCreateLayerTypeField = value;
					OnAfterPropertyChanged("TargetCreateLayerType", this);
				}
			}
		}

		[DataMember]
		public string SelectType
		{
			get
			{
				return selectTypeField;
			}
			set
			{
				if (selectTypeField == null || !selectTypeField.Equals(value))
				{
					OnBeforePropertyChanged("SelectType", this);
					selectTypeField = value;
					OnAfterPropertyChanged("SelectType", this);
				}
			}
		}

		[DataMember]
		public bool IsEdgeOffset
		{
			get
			{
				return isEdgeOffsetField;
			}
			set
			{
				if (!isEdgeOffsetField.Equals(value))
				{
					OnBeforePropertyChanged("IsEdgeOffset", this);
					isEdgeOffsetField = value;
					OnAfterPropertyChanged("IsEdgeOffset", this);
				}
			}
		}

		[DataMember]
		public long OffsetValue
		{
			get
			{
				return offsetValueField;
			}
			set
			{
				if (!offsetValueField.Equals(value))
				{
					OnBeforePropertyChanged("OffsetValue", this);
					offsetValueField = value;
					OnAfterPropertyChanged("OffsetValue", this);
				}
			}
		}

		[DataMember]
		public int GenerateCount
		{
			get
			{
				return generateCountField;
			}
			set
			{
				if (!generateCountField.Equals(value))
				{
					OnBeforePropertyChanged("GenerateCount", this);
					generateCountField = value;
					OnAfterPropertyChanged("GenerateCount", this);
				}
			}
		}

		[DataMember]
		public int TargetPadLayer
		{
			get
			{
				return targetPadLayerField;
			}
			set
			{
				if (!targetPadLayerField.Equals(value))
				{
					OnBeforePropertyChanged("TargetPadLayer", this);
					targetPadLayerField = value;
					OnAfterPropertyChanged("TargetPadLayer", this);
				}
			}
		}

		[DataMember]
		public string TargetPadLayerType
		{
			get
			{
				return targetPadLayerTypeField;
			}
			set
			{
				if (targetPadLayerTypeField == null || !targetPadLayerTypeField.Equals(value))
				{
					OnBeforePropertyChanged("TargetPadLayerType", this);
					targetPadLayerTypeField = value;
					OnAfterPropertyChanged("TargetPadLayerType", this);
				}
			}
		}

		[DataMember]
		public bool DeleteBaseObject
		{
			get
			{
				return deleteBaseObjectField;
			}
			set
			{
				if (!deleteBaseObjectField.Equals(value))
				{
					OnBeforePropertyChanged("DeleteBaseObject", this);
					deleteBaseObjectField = value;
					OnAfterPropertyChanged("DeleteBaseObject", this);
				}
			}
		}

		[DataMember]
		public bool AngleArc
		{
			get
			{
				return angleArcField;
			}
			set
			{
				if (!angleArcField.Equals(value))
				{
					OnBeforePropertyChanged("AngleArc", this);
					angleArcField = value;
					OnAfterPropertyChanged("AngleArc", this);
				}
			}
		}

		[DataMember]
		public long LineThickness
		{
			get
			{
				return lineThicknessField;
			}
			set
			{
				if (!lineThicknessField.Equals(value))
				{
					OnBeforePropertyChanged("LineThickness", this);
					lineThicknessField = value;
					OnAfterPropertyChanged("LineThickness", this);
				}
			}
		}

		[DataMember]
		public long RouteThickness
		{
			get
			{
				return routeThicknessField;
			}
			set
			{
				if (!routeThicknessField.Equals(value))
				{
					OnBeforePropertyChanged("RouteThickness", this);
					routeThicknessField = value;
					OnAfterPropertyChanged("RouteThickness", this);
				}
			}
		}

		[DataMember]
		public string LineCapType
		{
			get
			{
				return lineCapTypeField;
			}
			set
			{
				if (lineCapTypeField == null || !lineCapTypeField.Equals(value))
				{
					OnBeforePropertyChanged("LineCapType", this);
					lineCapTypeField = value;
					OnAfterPropertyChanged("LineCapType", this);
				}
			}
		}

		[DataMember]
		public string LineType
		{
			get
			{
				return lineTypeField;
			}
			set
			{
				if (lineTypeField == null || !lineTypeField.Equals(value))
				{
					OnBeforePropertyChanged("LineType", this);
					lineTypeField = value;
					OnAfterPropertyChanged("LineType", this);
				}
			}
		}

		[DataMember]
		public long OutLineThickness
		{
			get
			{
				return outLineThicknessField;
			}
			set
			{
				if (!outLineThicknessField.Equals(value))
				{
					OnBeforePropertyChanged("OutLineThickness", this);
					outLineThicknessField = value;
					OnAfterPropertyChanged("OutLineThickness", this);
				}
			}
		}

		[DataMember]
		public long InnerLineThickness
		{
			get
			{
				return innerLineThicknessField;
			}
			set
			{
				if (!innerLineThicknessField.Equals(value))
				{
					OnBeforePropertyChanged("InnerLineThickness", this);
					innerLineThicknessField = value;
					OnAfterPropertyChanged("InnerLineThickness", this);
				}
			}
		}

		[DataMember]
		public long HeightLimit
		{
			get
			{
				return heightLimitField;
			}
			set
			{
				if (!heightLimitField.Equals(value))
				{
					OnBeforePropertyChanged("HeightLimit", this);
					heightLimitField = value;
					OnAfterPropertyChanged("HeightLimit", this);
				}
			}
		}

		[DataMember]
		public long Height
		{
			get
			{
				return heightField;
			}
			set
			{
				if (!heightField.Equals(value))
				{
					OnBeforePropertyChanged("Height", this);
					heightField = value;
					OnAfterPropertyChanged("Height", this);
				}
			}
		}

		[DataMember]
		public string AreaName
		{
			get
			{
				return areaNameField;
			}
			set
			{
				if (areaNameField == null || !areaNameField.Equals(value))
				{
					OnBeforePropertyChanged("AreaName", this);
					areaNameField = value;
					OnAfterPropertyChanged("AreaName", this);
				}
			}
		}

		[DataMember]
		public bool IsClockWiseInTwoPoint
		{
			get
			{
				return isClockWiseInTwoPointField;
			}
			set
			{
				if (!isClockWiseInTwoPointField.Equals(value))
				{
					OnBeforePropertyChanged("IsClockWiseInTwoPoint", this);
					isClockWiseInTwoPointField = value;
					OnAfterPropertyChanged("IsClockWiseInTwoPoint", this);
				}
			}
		}
	}
	[Serializable]
	[GeneratedCode("xsd2code.run", "1.0.0.0")]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://schemas.pcb.example/2011/pcb", AnonymousType = true)]
	[DataContract(Name = "PCBEnvironmentModeComponentSwapMode", Namespace = "http://schemas.pcb.example/2011/pcb")]
	[ProtoBuf.ProtoContract]
	public class PCBEnvironmentModeComponentSwapMode : AbstractModeSetting
	{
		private bool enableDifferentFootprintField;

		public bool IsCanSwapFootprint(FootPrint first_footprint, FootPrint second_footprint)
		{
			if (EnableDifferentFootprint)
			{
				return true;
			}
			QID.QID firstQid = ((first_footprint == null) ? null : first_footprint.Path.PathToQID());
			QID.QID secondQid = ((second_footprint == null) ? null : second_footprint.Path?.PathToQID());
			return (QID.ValueObject<string>)firstQid == secondQid;
		}

		public PCBEnvironmentModeComponentSwapMode()
		{
			enableDifferentFootprintField = false;
		}

		[DataMember]
		public bool EnableDifferentFootprint
		{
			get
			{
				return enableDifferentFootprintField;
			}
			set
			{
				if (!enableDifferentFootprintField.Equals(value))
				{
					OnBeforePropertyChanged("EnableDifferentFootprint", this);
					enableDifferentFootprintField = value;
					OnAfterPropertyChanged("EnableDifferentFootprint", this);
				}
			}
		}
	}
}
