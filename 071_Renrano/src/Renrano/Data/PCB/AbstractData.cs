using ProtoBuf;
using Renrano.Core;
using Renrano.Data.Interface;
using Renrano.Drawing.Data.DrawVisitor;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Identifier;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows;
using System.Xml.Serialization;

namespace Renrano.Data.PCB
{
	[Serializable]
	[KnownType(typeof(Panel))]
	[KnownType(typeof(TearDrop))]
	[KnownType(typeof(ErrorMark))]
	[KnownType(typeof(ControlPoint))]
	[KnownType(typeof(Measure))]
	[KnownType(typeof(ConnectionPoint))]
	[KnownType(typeof(Rat))]
	[KnownType(typeof(MountPoint))]
	[KnownType(typeof(AbstractVoid))]
	[KnownType(typeof(AssemblyArea))]
	[KnownType(typeof(DesignRuleArea))]
	[KnownType(typeof(Cutout))]
	[KnownType(typeof(CutoutableVoid))]
	[KnownType(typeof(BaseRestrictedArea))]
	[KnownType(typeof(HeightLimitArea))]
	[KnownType(typeof(DrillRestrictedArea))]
	[KnownType(typeof(ComponentRestrictedArea))]
	[KnownType(typeof(RouteRestrictedArea))]
	[KnownType(typeof(RestrictedArea))]
	[KnownType(typeof(Polygon))]
	[KnownType(typeof(AbstractCopper))]
	[KnownType(typeof(StaticCopper))]
	[KnownType(typeof(DynamicCopper))]
	[KnownType(typeof(PolyRoute))]
	[KnownType(typeof(Route))]
	[KnownType(typeof(BezierRoute))]
	[KnownType(typeof(TangentRoute))]
	[KnownType(typeof(FootPrint))]
	[KnownType(typeof(GeometryShape))]
	[KnownType(typeof(FillingShape))]
	[KnownType(typeof(AbstractDrill))]
	[KnownType(typeof(RectangleDrill))]
	[KnownType(typeof(SlotDrill))]
	[KnownType(typeof(SquareDrill))]
	[KnownType(typeof(RoundDrill))]
	[KnownType(typeof(AbstractPad))]
	[KnownType(typeof(ImitationPad))]
	[KnownType(typeof(CustomPad))]
	[KnownType(typeof(RectanglePad))]
	[KnownType(typeof(OctagonPad))]
	[KnownType(typeof(OblongPad))]
	[KnownType(typeof(DonutPad))]
	[KnownType(typeof(SquarePad))]
	[KnownType(typeof(RoundPad))]
	[KnownType(typeof(PadStack))]
	[KnownType(typeof(ViaStack))]
	[KnownType(typeof(AbstractLayerData))]
	[KnownType(typeof(AbstractDimension))]
	[KnownType(typeof(ArrowText))]
	[KnownType(typeof(RectangleDimension))]
	[KnownType(typeof(FreeDimension))]
	[KnownType(typeof(PadDimension))]
	[KnownType(typeof(LengthDimension))]
	[KnownType(typeof(AngleDimension))]
	[KnownType(typeof(CornerRDimension))]
	[KnownType(typeof(CornerCDimension))]
	[KnownType(typeof(CircleDimension))]
	[KnownType(typeof(DistanceDimension))]
	[KnownType(typeof(ArcRoute))]
	[KnownType(typeof(Image))]
	[KnownType(typeof(Text))]
	[KnownType(typeof(AttributeText))]
	[KnownType(typeof(Circle))]
	[KnownType(typeof(Arc))]
	[KnownType(typeof(Rectangle))]
	[KnownType(typeof(Line))]
	[KnownType(typeof(ThermalLine))]
	[ProtoContract]
	[GeneratedCode("xsd2code.run", "1.0.0.0")]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
	[XmlInclude(typeof(Panel))]
	[XmlInclude(typeof(TearDrop))]
	[XmlInclude(typeof(ErrorMark))]
	[XmlInclude(typeof(ControlPoint))]
	[XmlInclude(typeof(Measure))]
	[XmlInclude(typeof(ConnectionPoint))]
	[XmlInclude(typeof(Rat))]
	[XmlInclude(typeof(MountPoint))]
	[XmlInclude(typeof(AbstractVoid))]
	[XmlInclude(typeof(AssemblyArea))]
	[XmlInclude(typeof(DesignRuleArea))]
	[XmlInclude(typeof(Cutout))]
	[XmlInclude(typeof(CutoutableVoid))]
	[XmlInclude(typeof(BaseRestrictedArea))]
	[XmlInclude(typeof(HeightLimitArea))]
	[XmlInclude(typeof(DrillRestrictedArea))]
	[XmlInclude(typeof(ComponentRestrictedArea))]
	[XmlInclude(typeof(RouteRestrictedArea))]
	[XmlInclude(typeof(RestrictedArea))]
	[XmlInclude(typeof(Polygon))]
	[XmlInclude(typeof(AbstractCopper))]
	[XmlInclude(typeof(StaticCopper))]
	[XmlInclude(typeof(DynamicCopper))]
	[XmlInclude(typeof(PolyRoute))]
	[XmlInclude(typeof(Route))]
	[XmlInclude(typeof(BezierRoute))]
	[XmlInclude(typeof(TangentRoute))]
	[XmlInclude(typeof(FootPrint))]
	[XmlInclude(typeof(GeometryShape))]
	[XmlInclude(typeof(FillingShape))]
	[XmlInclude(typeof(AbstractDrill))]
	[XmlInclude(typeof(RectangleDrill))]
	[XmlInclude(typeof(SlotDrill))]
	[XmlInclude(typeof(SquareDrill))]
	[XmlInclude(typeof(RoundDrill))]
	[XmlInclude(typeof(AbstractPad))]
	[XmlInclude(typeof(ImitationPad))]
	[XmlInclude(typeof(CustomPad))]
	[XmlInclude(typeof(RectanglePad))]
	[XmlInclude(typeof(OctagonPad))]
	[XmlInclude(typeof(OblongPad))]
	[XmlInclude(typeof(DonutPad))]
	[XmlInclude(typeof(SquarePad))]
	[XmlInclude(typeof(RoundPad))]
	[XmlInclude(typeof(PadStack))]
	[XmlInclude(typeof(ViaStack))]
	[XmlInclude(typeof(AbstractLayerData))]
	[XmlInclude(typeof(AbstractDimension))]
	[XmlInclude(typeof(ArrowText))]
	[XmlInclude(typeof(RectangleDimension))]
	[XmlInclude(typeof(FreeDimension))]
	[XmlInclude(typeof(PadDimension))]
	[XmlInclude(typeof(LengthDimension))]
	[XmlInclude(typeof(AngleDimension))]
	[XmlInclude(typeof(CornerRDimension))]
	[XmlInclude(typeof(CornerCDimension))]
	[XmlInclude(typeof(CircleDimension))]
	[XmlInclude(typeof(DistanceDimension))]
	[XmlInclude(typeof(ArcRoute))]
	[XmlInclude(typeof(Image))]
	[XmlInclude(typeof(Text))]
	[XmlInclude(typeof(AttributeText))]
	[XmlInclude(typeof(Circle))]
	[XmlInclude(typeof(Arc))]
	[XmlInclude(typeof(Rectangle))]
	[XmlInclude(typeof(Line))]
	[XmlInclude(typeof(ThermalLine))]
	[ProtoInclude(28, typeof(Panel))]
	[ProtoInclude(29, typeof(TearDrop))]
	[ProtoInclude(30, typeof(ErrorMark))]
	[ProtoInclude(31, typeof(ControlPoint))]
	[ProtoInclude(32, typeof(Measure))]
	[ProtoInclude(33, typeof(ConnectionPoint))]
	[ProtoInclude(34, typeof(Rat))]
	[ProtoInclude(35, typeof(MountPoint))]
	[ProtoInclude(36, typeof(AbstractVoid))]
	[ProtoInclude(37, typeof(PolyRoute))]
	[ProtoInclude(38, typeof(Route))]
	[ProtoInclude(39, typeof(FootPrint))]
	[ProtoInclude(40, typeof(GeometryShape))]
	[ProtoInclude(41, typeof(AbstractDrill))]
	[ProtoInclude(42, typeof(AbstractPad))]
	[ProtoInclude(43, typeof(PadStack))]
	[ProtoInclude(44, typeof(AbstractLayerData))]
	[XmlRoot(Namespace = "http://schemas.pcbvendor.example/2011/pcb", IsNullable = true)]
	[DataContract(Name = "AbstractData", Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
	public abstract partial class AbstractData : SerializableObject, IGetableIsShowLayer, ICheckableLayer, IFilterableIType, IBreath, IMemorable, ICenterPoint, IAbstractData, IGetArea
	{
		protected Memorable<MementoByBackup<Backup>> _memorable;

		private bool _is_temp_move_route;

		private int idField;

		private AbstractData _ParentData;

		private IPCBDataCoreInfo _belongDataCore;

		private string ExtraText;

		private AbstractExtendProperty ExtendProperty2;

		private AbstractData _split_with_dr_area_original_object;

		private ItemHandleType _HandleType;

		private ItemHandleType[] HandleTypes_;

		[IgnoreDataMember]
		[XmlIgnore]
		[ProtoIgnore]
		public RoutedEventHandler VisualDrawingChanged;

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public RoutedEventHandler VisualPositionChanged;

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public RoutedEventHandler VisualObjectSizeChanged;

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		protected RectangleLClass _cachedGetArea_Shape;

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		protected RectangleLClass _cachedGetArea_Coordinate;

		[IgnoreDataMember]
		[ProtoIgnore]
		[XmlIgnore]
		public abstract PCBObjectDRAreaType DRAreaType { get; }

		[IgnoreDataMember]
		[XmlIgnore]
		[ProtoIgnore]
		public abstract PCBItemType.BitType ItemTypeBit { get; }

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public abstract PCBItemType ItemType { get; }

		[IgnoreDataMember]
		[ProtoIgnore]
		[XmlIgnore]
		public abstract ItemHandleType CanHandleTypes { get; }

		public abstract AbstractData Clone(bool refreshID);

		public abstract void Rotate(PointL origin, bool excludeInnerObjects = false);

		public abstract void Rotate(PointL origin, long rotateAngle, bool excludeInnerObjects = false);

		public abstract void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false);

		public abstract void MirrorVertical(PointL origin, bool excludeInnerObjects = false);

		public virtual bool GetIsShowLayer(ILayerSet layer_set)
		{
			bool flag = Renrano.QFileCreator.Utilitiy_.IsEmpty(layer_set.LayerType);
			if (flag && layer_set.LayerNo == SharedLayer)
			{
				return true;
			}
			if (!Renrano.QFileCreator.Utilitiy_.IsEmpty(layer_set.InnerLayerType))
			{
				return false;
			}
			if (layer_set.LayerNo == SharedLayer && layer_set.LayerType == SharedLayerType)
			{
				return true;
			}
			return false;
		}

		public virtual bool IsPlaceLayer(ILayer layer)
		{
			if (SharedLayer == layer.Layer && SharedLayerType == layer.LayerType)
			{
				return true;
			}
			return false;
		}

		public virtual bool ContainsLayer(ILayer layer)
		{
			if (((ICheckableLayer)this).IsPlaceLayer(layer))
			{
				return true;
			}
			if (SharedInnerObjects == null)
			{
				return false;
			}
			foreach (AbstractData c in SharedInnerObjects.Objects)
			{
				if (((ICheckableLayer)c).ContainsLayer(layer))
				{
					return true;
				}
			}
			return false;
		}

		protected override void EntityBaseInitialized()
		{
			base.EntityBaseInitialized();
			Breath = -1L;
			if (ID == 0)
			{
				ID = IDManagerPCB.Instance.GetUniqueID();
			}
		}

		[OnDeserialized]
		private void OnDeserializedRestore(StreamingContext context)
		{
			_doRecalcArea = true;
			_doRecalcLineSegments = true;
			_doRecalcObjectSize = true;
			_doRecalcReversalLineSegments = true;
			Breath = -1L;
			if (SharedInnerObjects == null)
			{
				return;
			}
			OnAfterPropertyChanged("innerObjectsField", this);
			if (SharedInnerObjects != null)
			{
				SharedInnerObjects.BelongDataCore = BelongDataCore;
			}
			foreach (int key in SharedInnerObjects.Keys)
			{
				SharedInnerObjects_AddValue(SharedInnerObjects[key]);
			}
		}

		protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
		{
			base.OnBeforePropertyChanged(propertyName, sender);
			if (!(propertyName == "SharedInnerObjects"))
			{
				return;
			}
			SharedInnerObjects.AddValue -= SharedInnerObjects_AddValue;
			SharedInnerObjects.RemoveValue -= SharedInnerObjects_RemoveValue;
			foreach (int key in SharedInnerObjects.Keys)
			{
				SharedInnerObjects_RemoveValue(SharedInnerObjects[key]);
			}
		}
	}
}
