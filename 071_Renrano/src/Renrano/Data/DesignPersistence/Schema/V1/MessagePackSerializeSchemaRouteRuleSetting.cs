/*
 * Serializes the routing setting tree. A route setting holds via stacks and per-layer settings,
 * each layer setting holds a smoothing block and a line width block, and those leaf blocks hold
 * plain values. Keys in the setting and layer classes start at 2, while the leaf blocks start at
 * 1. No node is created here, so any of them may be null after construction or after reading data
 * that lacks it.
 */
using MessagePack;


namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// 配線用ルールの、ルール設定（テーブル名や、スタック配線可能な 導通情報ビア形状を含んでいる設定単体）のシリアライズオブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaRouteSetting : MessagePackSerializeSchemaAbstractRuleSetting
    {
        /// <summary>
        /// ビアスタック 配列
        /// </summary>
        private MessagePackSerializeSchemaViaStack[] viaStacks;

        /// <summary>
        /// Nothing here keys this array by layer; entries are kept in the order given.
        /// </summary>
        private MessagePackSerializeSchemaRouteSettingLayerSetting[] layerSetting;

        /// <summary>
        /// ビアスタック 配列
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaViaStack[] ViaStacks
        {
            // Returns the stored array itself. Null and an empty array are both possible and are
            // written differently, as nil and as an empty array.
            get { return viaStacks; }
            set { viaStacks = value; }
        }

        [Key(3)]
        public MessagePackSerializeSchemaRouteSettingLayerSetting[] LayerSetting
        {
            get { return layerSetting; }
            set { layerSetting = value; }
        }
    }

    /// <summary>
    /// 配線用ルールの、ルール設定単体の、レイヤー毎の設定項目部分のシリアライズオブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaRouteSettingLayerSetting : MessagePackSerializeSchemaAbstractStratifiedSetting
    {
        /// <summary>
        /// Smoothing and width are separate objects, so either one can be null on its own.
        /// </summary>
        private MessagePackSerializeSchemaRouteSettingLayerSettingSmoothing smoothing;

        private MessagePackSerializeSchemaRouteSettingLayerSettingThickness thickness;

        /// <summary>
        /// AdaptiveOptimize 相当。線平滑設定
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaRouteSettingLayerSettingSmoothing Smoothing
        {
            get { return smoothing; }
            set { smoothing = value; }
        }

        /// <summary>
        /// 線幅設定
        /// </summary>
        [Key(3)]
        public MessagePackSerializeSchemaRouteSettingLayerSettingThickness Thickness
        {
            get { return thickness; }
            set { thickness = value; }
        }
    }

    /// <summary>
    /// 配線用ルールの、ルール設定単体の、レイヤー毎の設定項目部分の、配線線幅のシリアライズオブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaRouteSettingLayerSettingThickness : MessagePackSerializeSchemaPcbEntityBase
    {
        /// <summary>
        /// Min, Default and Max are stored independently. Nothing here keeps Default between Min
        /// and Max, so 100, 50, 80 is written and read back as is.
        /// </summary>
        private long min;

        private long defaultValue;

        private long max;

        /// <summary>
        /// 最小配線線幅
        /// </summary>
        [Key(1)]
        public long Min
        {
            get { return this.min; }
            set { this.min = value; }
        }

        /// <summary>
        /// デフォルト配線線幅
        /// </summary>
        [Key(2)]
        public long Default
        {
            get { return this.defaultValue; }
            set { this.defaultValue = value; }
        }

        /// <summary>
        /// 最大配線線幅
        /// </summary>
        [Key(3)]
        public long Max
        {
            get { return this.max; }
            set { this.max = value; }
        }
    }

    /// <summary>
    /// 配線用ルールの、ルール設定単体の、レイヤー毎の設定項目部分の、線平滑のシリアライズオブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaRouteSettingLayerSettingSmoothing : MessagePackSerializeSchemaPcbEntityBase
    {
        /// <summary>
        /// 線平滑使うか
        /// </summary>
        private bool enableSmoothing;

        /// <summary>
        /// 平滑長
        /// </summary>
        private double lengthRate;

        /// <summary>
        /// 平滑半径
        /// </summary>
        private double diameterRate;

        /// <summary>
        /// シェイプタイプ
        /// </summary>
        private string shapeType;

        /// <summary>
        /// 線平滑使うか
        /// </summary>
        [Key(1)]
        public bool EnableSmoothing
        {
            // When this is false the other smoothing values are still stored and serialized.
            get { return this.enableSmoothing; }
            set { this.enableSmoothing = value; }
        }
        /// <summary>
        /// 平滑長
        /// </summary>
        [Key(2)]
        public double LengthRate
        {
            // Stored as a double with no range limit.
            get { return this.lengthRate; }
            set { this.lengthRate = value; }
        }
        /// <summary>
        /// 平滑半径
        /// </summary>
        [Key(3)]
        public double DiameterRate
        {
            get { return this.diameterRate; }
            set { this.diameterRate = value; }
        }
        /// <summary>
        /// シェイプタイプ
        /// </summary>
        [Key(4)]
        public string ShapeType
        {
            // The shape kind is a free string rather than an enum, so unknown values are accepted
            // and written unchanged.
            get { return this.shapeType; }
            set { this.shapeType = value; }
        }
    }
}
