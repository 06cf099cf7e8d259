using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Type = Renrano.Type;

namespace Renrano.Data.PCB
{
	/// <summary>
	/// モード抽象設定
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(AbstractRouteModeSetting))]
	[System.Runtime.Serialization.KnownType(typeof(AbstractRouteModeSetting))]
	[XmlInclude(typeof(TextModeSetting))]
	[System.Runtime.Serialization.KnownType(typeof(TextModeSetting))]
	[XmlInclude(typeof(DimensionModeSetting))]
	[System.Runtime.Serialization.KnownType(typeof(DimensionModeSetting))]
	[XmlInclude(typeof(LineModeSetting))]
	[System.Runtime.Serialization.KnownType(typeof(LineModeSetting))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
    [XmlRootAttribute(Namespace = "http://schemas.pcbvendor.example/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContract(Name = "AbstractModeSetting", Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
	[global::ProtoBuf.ProtoContractAttribute()]
	[global::ProtoBuf.ProtoIncludeAttribute(12, typeof(AbstractRouteModeSetting))]
	[global::ProtoBuf.ProtoIncludeAttribute(13, typeof(TextModeSetting))]
	[global::ProtoBuf.ProtoIncludeAttribute(14, typeof(LineModeSetting))]
	[global::ProtoBuf.ProtoIncludeAttribute(15, typeof(PCBEnvironmentModePolygonMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(16, typeof(PCBEnvironmentModeTuningNetLengthsMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(17, typeof(PCBEnvironmentModeCopperMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(18, typeof(PCBEnvironmentModeCutoutMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(19, typeof(PCBEnvironmentModeRestrictedAreaMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(20, typeof(PCBEnvironmentModeHeightLimitAreaMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(21, typeof(PCBEnvironmentModeDesignRuleAreaMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(22, typeof(PCBEnvironmentModeAssemblyAreaMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(23, typeof(PCBEnvironmentModeEditCopperOutlineMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(24, typeof(PCBEnvironmentModeSplitCopperMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(25, typeof(PCBEnvironmentModeSplitBoardMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(26, typeof(PCBEnvironmentModeCutPadMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(27, typeof(PCBEnvironmentModeMeasureMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(28, typeof(PCBEnvironmentModeRouteLengthMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(29, typeof(PCBEnvironmentModeSubtractMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(30, typeof(PCBEnvironmentModeOffsetShapeMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(31, typeof(PCBEnvironmentModeDeleteMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(32, typeof(PCBEnvironmentModeCopyObjectRepeatedlyMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(33, typeof(PCBEnvironmentModeMoveObjectRepeatedlyMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(34, typeof(PCBEnvironmentModeCopyMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(35, typeof(PCBEnvironmentModeCutMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(36, typeof(PCBEnvironmentModeBatchTrimmingMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(37, typeof(PCBEnvironmentModeComponentSwapMode))]
	public class AbstractModeSetting : Entity
	{
        /// <summary>
        /// 線種(メモリ用)
        /// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.LineType SharedLineType
		{
			get
			{
				return Type.LineType.Solid;
			}
			set
			{
			}
		}

        /// <summary>
		/// 太さ
		/// </summary>
		public virtual long GetThickness(IPCBDataCoreInfo core)
        {
			return 0;
		}

        /// <summary>
        /// 太さ
        /// </summary>
        public long GetThickness(IPCBDataCoreInfo core, string netName)
        {
            return this.GetThickness(core, netName, core.GetCursorPoint(), core.Environment.CurrentLayer);
        }

		/// <summary>
		/// 太さ
		/// </summary>
		public virtual long GetDefaultThickness(IPCBDataCoreInfo core, string netName)
		{
			return 0;
        }

        /// <summary>
        /// 太さ
        /// </summary>
        public virtual long GetDefaultThickness(IPCBDataCoreInfo core, string netName, string designRuleAreaName, int layer)
        {
            return 0;
        }

        /// <summary>
		/// 太さ
		/// </summary>
		public virtual long GetThickness(IPCBDataCoreInfo core, string netName, PointL p, int layer)
        {
			return 0;
		}

        /// <summary>
		/// 設計ルール情報設定
		/// </summary>
		public virtual void SetDefaultSetting() { }

        /// <summary>
		/// 太さ
		/// </summary>
		public virtual void SetThickness(IPCBDataCoreInfo core, long value)
        {
			this.SetThickness(core, string.Empty, core.GetCursorPoint(), value);
		}

        /// <summary>
		/// 太さ
		/// </summary>
		public virtual void SetThickness(IPCBDataCoreInfo core, string netName, PointL p, long value)
        {
		}

        #region シリアライズ除外プロパティ

        // シリアライズ定義漏れ防止のために、メンバ名の先頭をSharedで統一してください

        /// <summary>
        /// 設計ルールライン太さ(メモリ用)
        /// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Dictionary<string, long> SharedDesignRuleLineThickness
        {
			get
			{
				return new Dictionary<string, long>();
			}
			set
			{
			}
		}

		/// <summary>
		/// 設計ルール(時計方向)(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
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
        /// 設計ルール太さ(メモリ用)
        /// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual long SharedThickness
        {
			get
			{
				return 0;
			}
			set
			{
			}
		}

		/// <summary>
		/// ストリング設計ルール太さ(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual long SharedTextThickness
        {
			get
			{
				return 0;
			}
			set
			{
			}
		}

        /// <summary>
        /// 外径(メモリ用)
        /// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual long SharedOuterThickness
        {
			get
			{
				return 0;
			}
			set
			{
			}
		}

        /// <summary>
        /// 内径(メモリ用)
        /// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual long SharedInnerThickness
        {
			get
			{
				return 0;
			}
			set
			{
			}
		}

		/// <summary>
		/// 固定(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual bool SharedIsStatic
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
        /// フォント(メモリ用)
        /// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual string SharedFont
        {
			get
			{
				return "Vector";
			}
			set
			{
			}
		}

        /// <summary>
        /// 幅(メモリ用)
        /// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual long SharedWidth
        {
			get
			{
				return 0;
			}
			set
			{
			}
		}

        /// <summary>
		/// 高さ(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual long SharedHeight
        {
			get
			{
				return 0;
			}
			set
			{
			}
		}

        /// <summary>
        /// ピッチ(メモリ用)
        /// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual long SharedPitch
        {
			get
			{
				return 0;
			}
			set
			{
			}
		}

        /// <summary>
        /// ミラー(メモリ用)
        /// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual bool SharedIsMirror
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
        /// 斜体(メモリ用)
        /// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual bool SharedIsItalic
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
		/// 文字列反転(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual bool SharedIsReversal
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
        /// 配置位置(メモリ用)
        /// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.Align SharedAlign
        {
			get
			{
				return Type.Align.LeftBottom;
			}
			set
			{
			}
		}

        /// <summary>
		/// 屈折タイプ(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.LineBrokenType SharedLineBrokenType
        {
			get
			{
				return Renrano.Type.LineBrokenType.HorizontalVertical;
			}
			set
			{
			}
		}

		/// <summary>
		/// 屈折タイプ(逆)(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual bool SharedIsSwapLineBrokenType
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
		/// 端点形状(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.LineCapType SharedLineCapType
        {
			get
			{
				return Type.LineCapType.Circle;
			}
			set
			{
			}
		}

        /// <summary>
		/// 長さ寸法(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.LengthDimensionType SharedLengthDimensionType
        {
			get
			{
				return Type.LengthDimensionType.Horizontal;
			}
			set
			{
			}
		}

        /// <summary>
        /// 半径寸法(メモリ用)
        /// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.CircleDimensionType SharedCircleDimensionType
        {
			get
			{
				return Type.CircleDimensionType.Diameter;
			}
			set
			{
			}
		}

        /// <summary>
        /// パッド寸法(メモリ用)
        /// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.PadDimensionType SharedPadDimensionType
        {
			get
			{
				return Renrano.Type.PadDimensionType.Width;
			}
			set
			{
			}
		}

        /// <summary>
        /// 寸法文字列配置タイプ(メモリ用)
        /// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.DimensionTextAlignType SharedDimensionTextAlignType
        {
			get
			{
				return Type.DimensionTextAlignType.LineTop;
			}
			set
			{
			}
		}

		/// <summary>
		/// 寸法文字列角度タイプ(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.DimensionTextAngleType SharedDimensionTextAngleType
        {
			get
			{
				return Type.DimensionTextAngleType.AngleDimension;
			}
			set
			{
			}
		}

        /// <summary>
		/// 寸法文字列水平タイプ(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.DimensionTextHorizontalType SharedDimensionTextHorizontalType
        {
			get
			{
				return Type.DimensionTextHorizontalType.Free;
			}
			set
			{
			}
		}

        /// <summary>
        /// 寸法矢印配置タイプ(メモリ用)
        /// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.DimensionArrowAlignType SharedDimensionArrowAlignType
        {
			get
			{
				return Type.DimensionArrowAlignType.Inner;
			}
			set
			{
			}
		}

		/// <summary>
		/// 寸法矢印タイプ(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.DimensionArrowType SharedDimensionArrowType
        {
			get
			{
				return Type.DimensionArrowType.Arrow;
			}
			set
			{
			}
		}

        /// <summary>
        /// 寸法ゼロサプレスタイプ(メモリ用)
        /// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.DimensionZeroSuppressionType SharedDimensionZeroSuppressionType
        {
			get
			{
				return Renrano.Type.DimensionZeroSuppressionType.None;
			}
			set
			{
			}
		}

        /// <summary>
        /// 長さ寸法２．３を入れる寸法線端点使用点(メモリ用)
        /// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.TargetPointType SharedDimensionTargetPointType
        {
			get
			{
				return Type.TargetPointType.CenterPoint;
			}
			set
			{
			}
		}

		/// <summary>
		/// 角度寸法の点Ｂの寸法線端点使用点(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.TargetPointType SharedDimensionTargetPointType2
        {
			get
			{
				return Type.TargetPointType.CenterPoint;
			}
			set
			{
			}
		}

        /// <summary>
        /// 対象レイヤ(メモリ用)
        /// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual int SharedTargetLayer
        {
			get
			{
				return 1;
			}
			set
			{
			}
		}

		/// <summary>
		/// 対象レイヤ種別(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual string SharedTargetLayerType
        {
			get
			{
				return "Electric";
			}
			set
			{
			}
		}

		/// <summary>
		/// 作成レイヤ(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual int SharedCreateLayer
        {
			get
			{
				return -1;
			}
			set
			{
			}
		}

        /// <summary>
		/// 作成レイヤ種別(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual string SharedCreateLayerType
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
		/// 表示桁数(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual int SharedDisplayDigit
        {
			get
			{
				return 0;
			}
			set
			{
			}
		}

		/// <summary>
		/// 単位(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.UnitType SharedDisplayUnit
        {
			get
			{
				return Renrano.Type.UnitType.mm;
			}
			set
			{
			}
		}

        /// <summary>
		/// ヘッダー(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual string SharedHeader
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
		/// フッター(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual string SharedFooter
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
		/// 上許容値(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual string SharedUpperTolerance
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
		/// 下許容値(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual string SharedLowerTolerance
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
		/// 許容文字列サイズ(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual double SharedToleranceTextScale
        {
			get
			{
				return 0.7;
			}
			set
			{
			}
		}

		/// <summary>
		/// 矢印の大きさ(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual long SharedArrowSize
        {
			get
			{
				return 0;
			}
			set
			{
			}
		}

        /// <summary>
        /// 接続部品の下に配線禁止(メモリ用)
        /// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual bool SharedComponentRestriction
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
		/// 穴サイズ以下の配線配置禁止(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual bool SharedDrillRestriction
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
		/// 接続部品以外の下に配線禁止(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual bool SharedElectricRestriction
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
        /// 高さ制限(メモリ用)
        /// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual long SharedHeightLimit
        {
			get
			{
				return 0;
			}
			set
			{
			}
		}

		/// <summary>
		/// 最大振幅(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual long SharedMaximumAmplitude
        {
			get
			{
				return 0;
			}
			set
			{
			}
		}

		/// <summary>
		/// ギャップ(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual long SharedGap
        {
			get
			{
				return 0;
			}
			set
			{
			}
		}

		/// <summary>
		/// コーナー形状タイプ(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.CornerShapeType SharedCornerShapeType
        {
			get
			{
				return Type.CornerShapeType.Line;
			}
			set
			{
			}
		}

        /// <summary>
        /// 円弧半径(メモリ用)
        /// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual long SharedArcCornerRadius
        {
			get
			{
				return 0;
			}
			set
			{
			}
		}

		/// <summary>
		/// 形状タイプ(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.TuningShapeType SharedTuningShapeType
        {
			get
			{
				return Type.TuningShapeType.Corner45;
			}
			set
			{
			}
		}

		/// <summary>
		/// 表示タイプ(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual string SharedText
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
		/// 有効(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual bool SharedOnSnapFollowingRoutes
        {
			get
			{
				return true;
			}
			set
			{
			}
		}

		/// <summary>
		/// 有効(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual bool SharedStartWithStreetRoutingFromPadStack
        {
			get
			{
				return true;
			}
			set
			{
			}
		}

        /// <summary>
		/// パターン径(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual long SharedPatternDiameter
        {
			get
			{
				return 0;
			}
			set
			{
			}
		}

        /// <summary>
		/// パターンピッチ(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual long SharedPatternPitch
        {
			get
			{
				return 0;
			}
			set
			{
			}
		}

        /// <summary>
		/// パターンオフセットX(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual long SharedPatternOffsetX
        {
			get
			{
				return 0;
			}
			set
			{
			}
		}

        /// <summary>
		/// パターンオフセットY(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual long SharedPatternOffsetY
        {
			get
			{
				return 0;
			}
			set
			{
			}
		}

        /// <summary>
		/// グリッドピッチ(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual long SharedGridPitch
        {
			get
			{
				return 0;
			}
			set
			{
			}
		}

		/// <summary>
		/// プレーン充填タイプ(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.PlaneFilledType SharedPlaneFilledType
        {
			get
			{
				return Type.PlaneFilledType.Grid;
			}
			set
			{
			}
		}

		/// <summary>
		/// プレーン充填グリッドタイプ(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.PlaneGridType SharedPlaneGridType
        {
			get
			{
				return Type.PlaneGridType.Horizontal;
			}
			set
			{
			}
		}

		/// <summary>
		/// プレーン充填パターンタイプ(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.PlanePatternType SharedPlanePatternType
        {
			get
			{
				return Type.PlanePatternType.Round;
			}
			set
			{
			}
		}

		/// <summary>
		/// プレーン充填亀甲市松黒(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual bool SharedIsHoundstoothCheckPattern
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
		/// プレーン充填網目(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual bool SharedUseMesh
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
		/// 測定種類(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Type.MeasureType SharedMeasureType
        {
			get
			{
				return Type.MeasureType.Linear;
			}
			set
			{
			}
		}

        /// <summary>
		/// 太さ保持(メモリ用)
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual bool SharedIsHoldThickness
        {
			get
			{
				return false;
			}
			set
			{
			}
		}

        #endregion
    }

    /// <summary>
    /// 線モード設定
    /// </summary>
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
	[XmlRootAttribute(Namespace = "http://schemas.pcbvendor.example/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContract(Name = "LineModeSetting", Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
	[global::ProtoBuf.ProtoContractAttribute()]
	[global::ProtoBuf.ProtoIncludeAttribute(54, typeof(PCBEnvironmentModeLineMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(55, typeof(PCBEnvironmentModeRectangleMode))]
	[global::ProtoBuf.ProtoIncludeAttribute(56, typeof(PCBEnvironmentModeArcMode))]
	public class LineModeSetting : AbstractModeSetting
	{
        #region XML/シリアライズ用のデータ

        [global::ProtoBuf.ProtoIgnoreAttribute]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Type.LineType SharedLineType
        {
            get
            {
                return String_.ToLineType(this.LineType);
            }
            set
            {
                this.LineType = value.ToString();
            }
        }

        /// <summary>
        /// 太さ(メモリ用) #XMLシリアライズ対象外
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [global::ProtoBuf.ProtoIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedThickness
        {
            get
            {
                return this.Thickness;
            }
            set
            {
                this.Thickness = value;
            }
        }

        /// <summary>
		/// 太さ
		/// </summary>
        public override long GetThickness(IPCBDataCoreInfo core)
        {
            return this.Thickness;
        }

        /// <summary>
        /// 太さ
        /// </summary>
        public override long GetThickness(IPCBDataCoreInfo core, string netName, PointL p, int layer)
        {
            return this.Thickness;
        }

        public override void SetThickness(IPCBDataCoreInfo core, string netName, PointL p, long value)
        {
            this.Thickness = value;
        }

        #endregion

		private long thicknessField;

		private string lineTypeField;

		public LineModeSetting()
		{
			this.thicknessField = 200000000L;
			this.lineTypeField = "Solid";
		}
	
		/// <remarks/>
		[System.Runtime.Serialization.DataMember]
		public long Thickness
		{
			get
			{
                return this.thicknessField;
			}
			set
			{
                if ((this.thicknessField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("Thickness", this);
					this.thicknessField = value;
					this.OnAfterPropertyChanged("Thickness", this);
				}
			}
		}
	
		/// <remarks/>
		[System.Runtime.Serialization.DataMember]
		public string LineType
		{
			get
			{
                return this.lineTypeField;
			}
			set
			{
                if ((this.lineTypeField == null))
				{
					this.OnBeforePropertyChanged("LineType", this);
					this.lineTypeField = value;
					this.OnAfterPropertyChanged("LineType", this);
				}
				else
				{
                    if ((this.lineTypeField.Equals(value) != true))
					{
						this.OnBeforePropertyChanged("LineType", this);
						this.lineTypeField = value;
						this.OnAfterPropertyChanged("LineType", this);
					}
				}
			}
		}
	}
}
