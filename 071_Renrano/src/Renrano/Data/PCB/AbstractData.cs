using ProtoBuf;
using Renrano.Core;
using Renrano.Data.Interface;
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
	// The type attributes of AbstractData stand in AbstractData.BackupAndAreaCache.cs.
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
			bool hasNoLayerType = Renrano.QFileCreator.Utilitiy_.IsEmpty(layer_set.LayerType);
			if (hasNoLayerType && layer_set.LayerNo == SharedLayer)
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
			if (!(propertyName == "SharedInnerObjects") || SharedInnerObjects == null)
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
