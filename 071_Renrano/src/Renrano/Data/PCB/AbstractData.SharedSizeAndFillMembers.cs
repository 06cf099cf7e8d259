/*
 * Gives the PCB object base class a default value for each of its many "Shared" properties, which
 * subclasses override to expose their own values. Most getters return a fixed default and most
 * setters throw the value away. Three properties are computed instead: SharedVisible asks the
 * owning data core's layer settings, SharedDrawVisible walks up the ParentData chain, and
 * SharedUseVectorFont checks the font name. Move shifts the coordinates, path vertexes and inner
 * objects together, and the point getters build their results from the same Shared coordinates.
 * Every property here is excluded from protobuf, XML and data-contract serialization, so none of
 * them is saved or restored by those serializers.
 */
using ProtoBuf;
using Renrano.Core;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using System;
using System.Xml.Serialization;
using Renrano.Runtime.Serialization;

namespace Renrano.Data.PCB
{
	/// <summary>
	/// オブジェクトのベースクラスです。
	/// </summary>
	public abstract partial class AbstractData : SerializableObject, IGetableIsShowLayer, ICheckableLayer, IFilterableIType, IBreath, IMemorable, ICenterPoint, IAbstractData, IGetArea
	{
		#region  Additional

		/// <summary>
		/// 表示/非表示を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual bool SharedVisible
		{
			// The result is decided in this order. An object with no BelongDataCore is visible. An
			// object that spans two layer types is visible. If the physical layer is missing or
			// hidden, the object is hidden. If no logical layer is found, the object is visible.
			// Otherwise the logical layer's own flag decides. Example: GetLayerLength gives Type1
			// == Type2, the physical layer exists and is visible, and the layer for
			// SharedLayerType is hidden, so the result is false.
			get
			{
				// データコアの場合
				if (BelongDataCore == null) return true;

				// 現在設定にレイヤー構造を参照
				var ls = BelongDataCore.Environment.LayerSetting;

				// 図形の状態を取得
				var type = GetLayerLength();

				// 複数のレイヤーにまたがる場合は表示状態として扱う。
				if (type.Type1 != type.Type2) return true;

				// 物理レイヤーがないか非表示の場合は非表示として扱う。
				var phy = ls.GetPhysicalLayer(type.Type1);
				// A hidden physical layer hides the object whatever its logical layer says, so
				// this check must run before the logical layer lookup.
				if (phy == null || !phy.IsVisible) return false;
				// The logical layer is looked up by this object's SharedLayerType inside the
				// physical layer chosen by Type1.
				var layer = phy.GetLayer(SharedLayerType);
				// A missing logical layer counts as visible, unlike a missing physical layer,
				// which counts as hidden.
				if (layer == null) return true;

				// レイヤーが表示状態か
				return layer.SharedIsVisible;
			}
			// The setter ignores the value, because visibility here is derived from the layer
			// settings. Assigning it has no effect unless a subclass overrides the setter.
			set
			{

			}
		}

		/// <summary>
		/// シルク表示/非表示を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual bool SharedVisibleSilk { get { return true; } set { } }

		/// <summary>
		/// 表示桁数を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual int SharedDisplayDigit { get { return 0; } set { } }

		/// <summary>
		/// ゼロサプレース設定を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual DimensionZeroSuppressionType SharedDimensionZeroSuppressionType { get { return DimensionZeroSuppressionType.None; } set { } }

		/// <summary>
		/// 表示単位を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual UnitType SharedDisplayUnit { get { return UnitType.mm; } set { } }

		/// <summary>
		/// ヘッダを取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual string SharedHeader { get { return string.Empty; } set { } }

		/// <summary>
		/// フッタを取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual string SharedFooter { get { return string.Empty; } set { } }

		/// <summary>
		/// 公差上限値を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual string SharedUpperTolerance { get { return string.Empty; } set { } }

		/// <summary>
		/// 公差下限値を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual string SharedLowerTolerance { get { return string.Empty; } set { } }

		/// <summary>
		/// 公差文字列倍率を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual double SharedToleranceTextScale { get { return 0; } set { } }

		/// <summary>
		/// 親オブジェクトがすべて表示状態かどうかを取得します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual bool SharedDrawVisible
		{
			// Only ancestors are checked; the object's own SharedVisible is not consulted.
			// Example: the parent is visible but the grandparent is hidden, so the result is
			// false.
			get
			{
				// The walk starts at the direct parent, so an object with no parent skips the loop
				// entirely.
				var par = ParentData;
				// The loop ends only when it reaches a ParentData of null, so it relies on the
				// parent chain ending at a root.
				while (par != null)
				{
					// The first hidden ancestor ends the walk, and the ancestors above it are not
					// visited.
					if (!par.SharedVisible) return false;
					// Each step moves one level up the chain, calling the SharedVisible override
					// of each ancestor's own type.
					par = par.ParentData;
				}
				// This is reached when every ancestor is visible, or when there are no ancestors
				// at all.
				return true;
			}
		}

		/// <summary>
		/// 外径を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual long SharedDiameter { get { return 0; } set { } }

		/// <summary>
		/// 補足クリアランスを取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual long SharedSupplementalClearance { get { return 0; } set { } }

		/// <summary>
		/// 内径を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual long SharedInnerDiameter { get { return 0; } set { } }

		/// <summary>
		/// X軸の移動量を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual long SharedOffsetX { get { return 0; } set { } }

		/// <summary>
		/// Y軸の移動量を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual long SharedOffsetY { get { return 0; } set { } }

		/// <summary>
		/// 幅を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual long SharedWidth { get { return 0; } set { } }

		/// <summary>
		/// 高さを取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual long SharedHeight { get { return 0; } set { } }

		/// <summary>
		/// 余長を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual long SharedLower { get { return 0; } set { } }

		/// <summary>
		/// 面取長を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual long SharedChamferLength { get { return 0; } set { } }

		/// <summary>
		/// 追加サイズを取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual long SharedAdditionalSize { get { return 0; } set { } }

		/// <summary>
		/// プラス公差を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual long SharedPlusTolerance { get { return 0; } set { } }

		/// <summary>
		/// マイナス公差を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual long SharedMinusTolerance { get { return 0; } set { } }

		/// <summary>
		/// メッキの有無を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual bool SharedPlated { get { return true; } set { } }

		/// <summary>
		/// ロック状態を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual bool SharedIsLocked { get { return false; } set { } }

		/// <summary>
		/// 信号線用のオブジェクトかどうかを取得します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public bool IsSignalTrack { get => (Kind & ObjectKind.SignalTrack) != 0; set { } }

		/// <summary>
		/// ティアドロップを作成出来ないかどうかを取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual bool SharedRefusingTearDrop { get { return false; } set { } }

		/// <summary>
		/// 塗りつぶし状態を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual FilledType SharedFilledType { get { return FilledType.Fill; } set { } }

		/// <summary>
		/// 印刷マージン透明表示を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public bool SharedIsPrintMarged { get { return false; } set { } }

		/// <summary>
		/// パターン直径を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual long SharedPatternDiameter { get { return 0; } set { } }

		/// <summary>
		/// ピッチを取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual long SharedPatternPitch { get { return 0; } set { } }

		/// <summary>
		/// オフセットX移動量を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual long SharedPatternOffsetX { get { return 0; } set { } }

		/// <summary>
		/// オフセットY移動量を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual long SharedPatternOffsetY { get { return 0; } set { } }

		/// <summary>
		/// グリットピッチを取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual long SharedGridPitch { get { return 0; } set { } }

		/// <summary>
		/// ベタ状態を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual PlaneFilledType SharedPlaneFilledType { get { return PlaneFilledType.Grid; } set { } }

		/// <summary>
		/// 格子状態を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual PlaneGridType SharedPlaneGridType { get { return PlaneGridType.Horizontal; } set { } }

		/// <summary>
		/// パターン状態を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual PlanePatternType SharedPlanePatternType { get { return PlanePatternType.Round; } set { } }

		/// <summary>
		/// 市松状態を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual bool SharedIsHoundstoothCheckPattern { get { return false; } set { } }

		/// <summary>
		/// メッシュ状態を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual bool SharedUseMesh { get { return false; } set { } }

		/// <summary>
		/// ベクトルフォントの使用状態を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual bool SharedUseVectorFont
		{
			// The result is true for a null or empty font name, or for an exact match with one of
			// the four listed names. The comparison is ordinal and case-sensitive, so "vector" or
			// "Vector " gives false.
			get
			{
				// Because an empty name counts as vector, an object with no font set is drawn as
				// if it used the vector font.
				return
				(
					string.IsNullOrEmpty(SharedFontName) || "Vector" == SharedFontName ||
					"Vector(C)" == SharedFontName || "Vector(P)" == SharedFontName || "Vector-jp" == SharedFontName
				);
			}
			// The setter ignores the value, because the result follows only from SharedFontName.
			// To change it, change the font name.
			set
			{

			}
		}

		/// <summary>
		/// 空間情報を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual string SharedSpatial { get { return string.Empty; } set { } }

		/// <summary>
		/// リンクを取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual string SharedLink { get { return string.Empty; } set { } }

		/// <summary>
		/// 要求伝送線路単線がアクティブかを取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual bool SharedIsActiveCCM { get { return false; } set { } }

		/// <summary>
		/// 測定の種類を取得または設定します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual MeasureType SharedMeasureType { get { return MeasureType.Linear; } set { } }
		#endregion

		#region IGetArea

		/// <summary>
		/// 現在の図形や折れ線の範囲を矩形で取得します。
		/// </summary>
		public virtual System.Drawing.RectangleLClass GetArea() { return GetArea(AreaStates.Shape); }

		#endregion

		#region IAbstractData

		/// <summary>
		/// オブジェクトを指定量移動させます。
		/// </summary>
		public virtual void Move(long moveX, long moveY)
		{
			// For an Arc, SharedPointX and SharedPointY are not shifted here. Only its start
			// point, end point, vertexes and inner objects are moved.
			if (this is Arc == false)
			{
				// The reference point is shifted before the endpoints. Each coordinate is read and
				// written through its virtual property, so any override logic in a subclass runs.
				SharedPointX = SharedPointX + moveX;
				SharedPointY = SharedPointY + moveY;
			}

			// The start and end points are shifted for every object, Arc included. Example:
			// Move(100, -50) with start (0,0) and end (10,10) gives start (100,-50) and end
			// (110,-40).
			SharedStartPointX = SharedStartPointX + moveX;
			SharedStartPointY = SharedStartPointY + moveY;
			SharedEndPointX = SharedEndPointX + moveX;
			// The X and Y offsets are added to each coordinate separately, with no clamping.
			SharedEndPointY = SharedEndPointY + moveY;

			// A null vertex list is skipped. Each vertex is moved in place by its own Move, by
			// index.
			if (SharedPathVertexes != null)
				for (int i = 0; i < SharedPathVertexes.Count; i++)
					SharedPathVertexes[i].Move(moveX, moveY);

			// Inner objects are moved through their own virtual Move, so nested objects and
			// subclass overrides are moved recursively.
			if (SharedInnerObjects != null)
				foreach (var inner in SharedInnerObjects.Objects) inner.Move(moveX, moveY);
		}

		/// <summary>
		/// 最適化を行わず、オブジェクトを指定量移動させます。
		/// </summary>
		public virtual void QuickMove(long moveX, long moveY) { Move(moveX, moveY); }

		/// <summary>
		/// 長さのある線状オブジェクトかを取得します。
		/// </summary>
		public virtual bool IsHaveLengthLine()
		{
			// Matching endpoints return false at once, without calling GetLength.
			if (SharedStartPointX == SharedEndPointX && SharedStartPointY == SharedEndPointY) return false;
			// When the endpoints differ, the result rests on GetLength being nonzero, so a
			// subclass that computes length another way still controls the answer.
			return GetLength() != 0;
		}

		/// <summary>
		/// 始点と終点から成るベクトルの向きを取得します。
		/// </summary>
		public long GetVector()
		{
			// Returns the angle of the start-to-end direction as computed by the shared Math
			// helper. Its unit and range are whatever that helper defines.
			return Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(SharedStartPointX, SharedStartPointY, SharedEndPointX, SharedEndPointY);
		}

		/// <summary>
		/// 指定のオブジェクトと、SplitWithDRAreaによる分割元のオブジェクトが同じかどうかを取得します。
		/// </summary>
		public bool IsSameSplitWIthDRAreaOriginaObject(AbstractData other)
		{
			// Both objects must come from a split. Two objects that were never split are reported
			// as not the same, even though both references are null.
			if (SplitWithDRAreaOriginalObject == null) return false;
			// The argument is dereferenced without a check, so a null other is not accepted here.
			if (other.SplitWithDRAreaOriginalObject == null) return false;

			// The two original objects are compared with ==, not by the content of their fields.
			return SplitWithDRAreaOriginalObject == other.SplitWithDRAreaOriginalObject;
		}

		/// <summary>
		/// オブジェクトの中心点を取得します。
		/// </summary>
		public virtual System.Drawing.PointL CenterPoint()
		{
			// The center is the reference point SharedPointX/SharedPointY, not the middle of the
			// object's extents. Subclasses can override this to compute it differently.
			return new System.Drawing.PointL(SharedPointX, SharedPointY);
		}

		/// <summary>
		/// オブジェクトの中心点を取得します。
		/// </summary>
		public virtual System.Drawing.PointLClass CenterPointClass()
		{
			// Reuses CenterPoint, so an override of CenterPoint also changes this result. It
			// relies on a conversion from PointL to PointLClass.
			return CenterPoint();
		}

		/// <summary>
		/// 始点の座標を取得します。
		/// </summary>
		public virtual System.Drawing.PointL GetStartPoint() { return new System.Drawing.PointL(SharedStartPointX, SharedStartPointY); }

		/// <summary>
		/// 始点の座標を取得します。
		/// </summary>
		public virtual System.Drawing.PointLClass GetStartPointClass() { return new System.Drawing.PointLClass(SharedStartPointX, SharedStartPointY); }

		/// <summary>
		/// 終点の座標を取得します。
		/// </summary>
		public virtual System.Drawing.PointL GetEndPoint() { return new System.Drawing.PointL(SharedEndPointX, SharedEndPointY); }

		/// <summary>
		/// 終点の座標を取得します。
		/// </summary>
		public virtual System.Drawing.PointLClass GetEndPointClass() { return new System.Drawing.PointLClass(SharedEndPointX, SharedEndPointY); }
		#endregion

		#region mixin
		/// <summary>
		/// SplitWithDRAreaで分割されたオブジェクトの場合、元のオブジェクトの参照を保持します。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public AbstractData SplitWithDRAreaOriginalObject
		{
			// Reads the backing field declared in another part of this partial class. Because the
			// property is ignored by serialization, the link to the original object is not saved
			// with it.
			get => _split_with_dr_area_original_object;
			// Plain assignment with no validation; null clears the link, which makes
			// IsSameSplitWIthDRAreaOriginaObject return false.
			set => _split_with_dr_area_original_object = value;
		}
		#endregion

		#region interface impl
		/// <summary>
		/// Does nothing in the base class. Types that keep cached drawing data override it.
		/// </summary>
		public virtual void RefreshDrawData() { }
		#endregion
	}
}
