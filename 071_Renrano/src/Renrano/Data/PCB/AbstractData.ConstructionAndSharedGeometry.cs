/*
 * Base class for PCB pattern objects, holding the identity, parent-chain and data-core lookups
 * that every derived kind shares. The ID setter raises OnBeforePropertyChanged and
 * OnAfterPropertyChanged around the field write, while SetID_withoutPropertyChanged skips both.
 * Parent navigation walks ParentData links upward, and BelongDataCore and GetParentFootPrint
 * resolve through that chain. The many Shared* members are neutral defaults: getters return 0,
 * empty string, null, Solid or false, and setters discard the value, so a derived kind changes
 * behaviour only by overriding them. SharedDisplayNetName is the one default with real logic,
 * deciding when a net name is hidden from display.
 */
using Renrano.Data.Interface;
using Renrano.Utility.Collection;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using Renrano.Type;
using Renrano.Data.Serialize.Config;
using ProtoBuf;
using Renrano.Core;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data.PCB
{
	/// <summary>
	/// パターンのベースとなる抽象クラス
	/// </summary>
	public abstract partial class AbstractData : SerializableObject, IGetableIsShowLayer, ICheckableLayer, IFilterableIType, IBreath, IMemorable, ICenterPoint, IAbstractData, IGetArea
	{
		/// <summary>
		/// Returns false when there is no item or no project environment can be reached through its
		/// data core. Otherwise the item's BOM flag gives the answer unless a variation state
		/// exists, which then decides.
		/// </summary>
		private bool IsNoMountInVariation(FootPrint mountItem)
		{
			if (mountItem == null)
			{
				return false;
			}
			IPCBDataCoreInfo belongDataCore = mountItem.BelongDataCore;
			ProjectEnvironment projectEnvironment = null;
			if (belongDataCore != null)
			{
				projectEnvironment = belongDataCore.ParentProject.ProjectEnvironment;
			}
			if (projectEnvironment == null)
			{
				return false;
			}
			// Default when no variation state is found: an item with IsExportBom false counts as
			// no-mount.
			bool isNoMount = !mountItem.IsExportBom;
			// The lookup is keyed by the variation name in the PCB printer settings and the item's
			// library instance ID; a null result keeps the BOM-based default.
			Implementation varStatus = projectEnvironment.VariationSetting.GetVariationState(Renrano.Data.Serialize.Config.AbstractConfig.PrintDialog.PCBPrinterSettingData.VariationName, mountItem.LibraryInstanceID);
			if (varStatus != null)
			{
				isNoMount = varStatus.IsNoMount();
			}
			return isNoMount;
		}

		/// <summary>
		/// データからハッシュ値を生成する
		/// </summary>
		public virtual EntityHash CreateHash()
		{
			// The base hash has empty Name and SortKey; derived kinds override this to give
			// meaningful values.
			EntityHash result = new EntityHash();
			result.Name = string.Empty;
			result.SortKey = string.Empty;
			return result;
		}

		/// <summary>
		/// データからハッシュ値を生成する Ex
		/// </summary>
		public virtual EntityHash CreateHashPollEx()
		{
			EntityHash result = new EntityHash();
			result.Name = string.Empty;
			result.SortKey = string.Empty;
			return result;
		}

		/// <summary>
		/// OnAfterPropertyChanged以降のメソッドを無効化するかどうか trueで無効
		/// このプロパティはshareではないので気を付けて使用すること
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public StateCondition<bool> InvalidEntityOnAfterPropertyChanged = new StateCondition<bool>(true, (string)null);

		/// <summary>
		///ブレス長さ設定用フィールド
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public long Breath = -1L;

		//ここから↓境界設定

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public bool __doRecalcArea = true;

		/// <summary>
		/// Like the other runtime flags here, this is excluded from protobuf, XML and data-contract
		/// serialization and starts as true.
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		protected bool _doRecalcObjectSize = true;

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		protected bool __doRecalcLineSegments = true;

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		protected bool __doRecalcReversalLineSegments = true;

		/// <summary>
		///AbstractPCBの新規インスタンス生成
		/// </summary>
		public AbstractData()
		{
		}

		/// <summary>
		/// identifierID
		/// </summary>
		[DataMember]
		public int ID
		{
			get
			{
				return idField;
			}
			set
			{
				// Notifications fire only on an actual change, so assigning the current ID raises
				// no before or after event.
				if (!idField.Equals(value))
				{
					OnBeforePropertyChanged("ID", this);
					idField = value;
					OnAfterPropertyChanged("ID", this);
				}
			}
		}

		/// <summary>
		/// Goes through the ID setter, so notifications fire unless id equals the backing field's
		/// current value (0 for a fresh int field).
		/// </summary>
		public AbstractData(int id)
		{
			ID = id;
		}

		public virtual void Dispose()
		{
		}

		/// <summary>
		/// セッターメソッドを使わずidを設定する
		/// </summary>
		public int SetID_withoutPropertyChanged(int id)
		{
			// Writes the backing field directly, raising neither change notification, and returns
			// the id it stored.
			return idField = id;
		}

		/// <summary>
		/// アイテムの種類
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		[ProtoIgnore]
		public virtual ObjectKind Kind
		{
			get
			{
				return ObjectKind.None;
			}
		}

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual bool IsRatObject
		{
			get
			{
				// Only signal tracks count as rat objects in the base implementation.
				if (IsSignalTrack)
				{
					return true;
				}
				return false;
			}
		}

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual RaiseEventList<long> SharedPointXs
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual RaiseEventList<long> SharedPointYs
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		[ProtoIgnore]
		public virtual bool IsElectricObject
		{
			get
			{
				// True for rat objects and for pad or via stacks.
				if (!IsRatObject)
				{
					return IsRatDrillObject;
				}
				return true;
			}
		}

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual bool IsRatDrillObject
		{
			get
			{
				// Classified by the bit form of ItemType; only PadStack and ViaStack qualify.
				PCBItemType.BitType itemTypeBit = ItemType.ToBitType();
				if (itemTypeBit == PCBItemType.BitType.PadStack || itemTypeBit == PCBItemType.BitType.ViaStack)
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// ベースパターン(親)
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual AbstractData ParentData
		{
			get
			{
				return _ParentData;
			}
			set
			{
				_ParentData = value;
			}
		}

		/// <summary>
		/// Lazily yields this object first, then each ancestor in turn, stopping after the first
		/// one whose ParentData is null.
		/// </summary>
		public IEnumerable<AbstractData> EnumParents()
		{
			AbstractData current = this;
			while (current != null)
			{
				yield return current;
				current = current.ParentData;
			}
		}

		public FootPrint GetParentFootPrint()
		{
			// The search includes this object itself, so a footprint returns itself; otherwise the
			// nearest footprint ancestor is returned, or null if there is none.
			foreach (AbstractData parent in EnumParents())
			{
				if (parent.ItemTypeBit == PCBItemType.BitType.FootPrint)
				{
					return (FootPrint)parent;
				}
			}
			return null;
		}

		public AbstractData GetMostParentData()
		{
			// Starts from ParentData rather than this, so a root object yields null. For a chain A
			// to B to C, calling on A returns C and calling on C returns null.
			AbstractData abstractData = ParentData;
			while (abstractData != null)
			{
				AbstractData parentData = abstractData.ParentData;
				if (parentData == null)
				{
					break;
				}
				abstractData = parentData;
			}
			return abstractData;
		}

		public long GetTextLineThicknessFromVectorFontSetting()
		{
			// Text gives its own line thickness and dimensions give their text line thickness;
			// every other kind yields 0.
			if (this is Text)
			{
				return ((Text)this).LineThickness;
			}
			if (this is AbstractDimension)
			{
				return ((AbstractDimension)this).TextLineThickness;
			}
			return 0L;
		}

		/// <summary>
		/// 線を形状に含むかどうか
		/// </summary>
		[XmlIgnore]
		[ProtoIgnore]
		[IgnoreDataMember]
		public virtual bool IsLineShape
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// 属しているデータコア
		/// </summary>
		[XmlIgnore]
		[ProtoIgnore]
		[IgnoreDataMember]
		public virtual IPCBDataCoreInfo BelongDataCore
		{
			get
			{
				// Only the top of the parent chain supplies its stored core. A value set on a
				// child is kept but ignored while that child has a parent.
				if (ParentData != null)
				{
					return ParentData.BelongDataCore;
				}
				return _belongDataCore;
			}
			set
			{
				_belongDataCore = value;
			}
		}

		/// <summary>
		/// レイヤー
		/// </summary>
		[XmlIgnore]
		[ProtoIgnore]
		[IgnoreDataMember]
		public virtual int SharedLayer
		{
			get
			{
				// Returns -1 when ExtendProperty is not an ExtendLayerProperty, and the setter
				// then does nothing.
				if (ExtendProperty is ExtendLayerProperty)
				{
					return (ExtendProperty as ExtendLayerProperty).Layer;
				}
				return -1;
			}
			set
			{
				if (ExtendProperty is ExtendLayerProperty)
				{
					(ExtendProperty as ExtendLayerProperty).Layer = value;
				}
			}
		}

		/// <summary>
		/// 印刷層
		/// </summary>
		[XmlIgnore]
		[ProtoIgnore]
		[IgnoreDataMember]
		public virtual string SharedLayerType
		{
			get
			{
				return string.Empty;
			}
			set
			{
			}
		}

		/// <summary>
		/// ビアの開始レイヤー情報
		/// </summary>
		[XmlIgnore]
		[ProtoIgnore]
		[IgnoreDataMember]
		public virtual LayerLength SharedStartLayerLength
		{
			get
			{
				// Both start and end use SharedLayer, so a single-layer object spans from its
				// layer to the same layer.
				return new LayerLength(SharedLayer, SharedLayer);
			}
			set
			{
			}
		}

		/// <summary>
		/// ビアの終了レイヤー情報
		/// </summary>
		[XmlIgnore]
		[ProtoIgnore]
		[IgnoreDataMember]
		public virtual LayerLength SharedEndLayerLength
		{
			get
			{
				return new LayerLength(SharedLayer, SharedLayer);
			}
			set
			{
			}
		}

		/// <summary>
		/// 始点X座標
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual long SharedStartPointX
		{
			// Like the other coordinate and size defaults below, this reads 0 and ignores writes
			// until a derived kind overrides it.
			get
			{
				return 0L;
			}
			set
			{
			}
		}

		/// <summary>
		/// 始点Y座標
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual long SharedStartPointY
		{
			get
			{
				return 0L;
			}
			set
			{
			}
		}

		/// <summary>
		/// 終点X座標
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual long SharedEndPointX
		{
			get
			{
				return 0L;
			}
			set
			{
			}
		}

		/// <summary>
		/// 終点Y座標
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual long SharedEndPointY
		{
			get
			{
				return 0L;
			}
			set
			{
			}
		}

		/// <summary>
		/// X座標
		/// </summary>
		[XmlIgnore]
		[ProtoIgnore]
		[IgnoreDataMember]
		public virtual long SharedPointX
		{
			get
			{
				return 0L;
			}
			set
			{
			}
		}

		/// <summary>
		/// Y座標
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual long SharedPointY
		{
			get
			{
				return 0L;
			}
			set
			{
			}
		}

		/// <summary>
		/// Arcの時計回りの方向
		/// </summary>
		[XmlIgnore]
		[ProtoIgnore]
		[IgnoreDataMember]
		public virtual bool SharedIsClockwise
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		/// <summary>
		/// 折れ線の頂点リスト
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual RaiseEventList<AbstractPathVertex> SharedPathVertexes
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		/// <summary>
		/// ラインの太さ
		/// </summary>
		[XmlIgnore]
		[ProtoIgnore]
		[IgnoreDataMember]
		public virtual long SharedLineThickness
		{
			get
			{
				return 0L;
			}
			set
			{
			}
		}

		/// <summary>
		/// 丸めの円弧の半径
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual long SharedArcCornerLength
		{
			get
			{
				return 0L;
			}
			set
			{
			}
		}

		[XmlIgnore]
		[ProtoIgnore]
		[IgnoreDataMember]
		public virtual long SharedArrowSize
		{
			get
			{
				return 0L;
			}
			set
			{
			}
		}

		/// <summary>
		/// ラインの種類
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		[ProtoIgnore]
		public virtual LineType SharedLineType
		{
			// Solid is the default line type for kinds that do not override it.
			get
			{
				return LineType.Solid;
			}
			set
			{
			}
		}

		/// <summary>
		/// テキストの線の太さ（0で埋まっていればグリッド設定に従う）
		/// </summary>
		[IgnoreDataMember]
		[ProtoIgnore]
		[XmlIgnore]
		public virtual long SharedTextLineThickness
		{
			get
			{
				return 0L;
			}
			set
			{
			}
		}

		/// <summary>
		/// 寸法線の線の太さ（0で埋まっていればグリッド設定に従う）
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		[ProtoIgnore]
		public virtual long SharedDimensionLineThickness
		{
			get
			{
				return 0L;
			}
			set
			{
			}
		}

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual long SharedRadius
		{
			get
			{
				return 0L;
			}
			set
			{
			}
		}

		/// <summary>
		/// 矩形の角を丸める半径
		/// </summary>
		[XmlIgnore]
		[ProtoIgnore]
		[IgnoreDataMember]
		public virtual long SharedRectRadius
		{
			get
			{
				return 0L;
			}
			set
			{
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		[ProtoIgnore]
		public virtual long SharedAngle
		{
			get
			{
				return 0L;
			}
			set
			{
			}
		}

		/// <summary>
		/// 円弧の開始角度
		/// </summary>
		[XmlIgnore]
		[ProtoIgnore]
		[IgnoreDataMember]
		public virtual long SharedStartAngle
		{
			get
			{
				return 0L;
			}
			set
			{
			}
		}

		/// <summary>
		/// 円弧の終了角度
		/// </summary>
		[XmlIgnore]
		[ProtoIgnore]
		[IgnoreDataMember]
		public virtual long SharedEndAngle
		{
			get
			{
				return 0L;
			}
			set
			{
			}
		}

		/// <summary>
		/// ネット名
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual string SharedNetName
		{
			get
			{
				return string.Empty;
			}
			set
			{
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		[ProtoIgnore]
		public virtual string SharedDisplayNetName
		{
			get
			{
				// Without a data core, the name is shown unless it is a dummy or empty net.
				IPCBDataCoreInfo belongDataCore = BelongDataCore;
				if (belongDataCore != null)
				{
					bool isNoFixedNetMode = belongDataCore.DetailType.IsNoFixedNetMode();
					if (isNoFixedNetMode)
					{
						bool isFixNet = belongDataCore.Environment.IsFixNet;
						// The name is hidden only in no-fixed-net mode with nets not fixed, for an
						// object that has no footprint in its chain, is registered by ID in the
						// temp data manager, and is neither a pad stack nor a direct child of one.
						if (!isFixNet && GetParentFootPrint() == null && belongDataCore.TempDataManager.Objects.AllObjectsContainsKey(ID) && ItemType != PCBItemType.PadStack && ParentData?.ItemType != PCBItemType.PadStack)
						{
							// Under those conditions dynamic copper still shows its name unless
							// SharedIsStatic is true, while every other item type is hidden.
							if (ItemType == PCBItemType.DynamicCopper)
							{
								if (SharedIsStatic)
								{
									return string.Empty;
								}
							}
							else
							{
								return string.Empty;
							}
						}
					}
				}
				// Dummy or empty nets always display as an empty string.
				return SharedNetName.IsDummyNetOrEmptyNet() ? string.Empty : SharedNetName;
			}
			set
			{
			}
		}

		[ProtoIgnore]
		[IgnoreDataMember]
		[XmlIgnore]
		public virtual string SharedTempDummyNetName
		{
			get
			{
				// Shares storage with ExtraText, so any other writer of ExtraText changes this
				// value too.
				return ExtraText;
			}
			set
			{
				ExtraText = value;
			}
		}

		/// <summary>
		/// 領域名
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		[ProtoIgnore]
		public virtual string SharedAreaName
		{
			get
			{
				return string.Empty;
			}
			set
			{
			}
		}

		/// <summary>
		/// ネット名の配列
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual RaiseEventList<string> SharedNetNames
		{
			get
			{
				// Null by default, so callers must check before enumerating.
				return null;
			}
			set
			{
			}
		}
	}
}
