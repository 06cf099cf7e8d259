/*
 * Serialized environment and display settings: rule-check switches, reverse netlist options, a
 * list of per-net color entries, and opacity values for the lighting dialog. Each class is a flat
 * set of properties with integer MessagePack keys starting at 1, and no logic beyond storing
 * values. NetColorSettings is only a wrapper whose key 1 holds the array of NetColorSetting
 * entries.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// パスデザン環境変数の、DRC設定項目のスキーマ定義クラス
    /// </summary>
    /// <remarks>cSchemaPcbRuleCheckに相当</remarks>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaPcbEnvironmentRuleCheck : MessagePackSerializeSchemaPcbEntity
    {
        /// <summary>
        /// Three independent check switches; any combination of them may be stored.
        /// </summary>
        private bool enableDrc;

        private bool enableMrc;

        private bool enableFrc;

        /// <summary>
        /// Kept as a free string rather than a flag; its allowed values are not checked here.
        /// </summary>
        private string onlineDrc;

        [Key(1)]
        public bool EnableDRC
        {
            get { return enableDrc; }
            set { enableDrc = value; }
        }

        [Key(2)]
        public bool EnableMRC
        {
            get { return enableMrc; }
            set { enableMrc = value; }
        }

        [Key(3)]
        public bool EnableFRC
        {
            get { return enableFrc; }
            set { enableFrc = value; }
        }

        [Key(4)]
        public string OnlineDRC
        {
            get { return onlineDrc; }
            set { onlineDrc = value; }
        }
    }

    /// <summary>
    /// パスデザン環境変数の、ネットリスト逆変換設定項目のスキーマ定義クラス
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaPcbReverseNetlistSetting : MessagePackSerializeSchemaPcbSerializableObject
    {
        /// <summary>
        /// ジャンパ
        /// </summary>
        private bool containsJumper;

        /// <summary>
        /// テストランド
        /// </summary>
        private bool containsTestLand;

        private bool isUseFixNet;

        /// <summary>
        /// ジャンパ
        /// </summary>
        [Key(1)]
        public bool ContainsJumper
        {
            get { return containsJumper; }
            set { containsJumper = value; }
        }

        /// <summary>
        /// テストランド
        /// </summary>
        [Key(2)]
        public bool ContainsTestLand
        {
            get { return containsTestLand; }
            set { containsTestLand = value; }
        }

        /// <summary>
        /// Key 3 follows ContainsJumper and ContainsTestLand; the key order is the order of the
        /// serialized array.
        /// </summary>
        [Key(3)]
        public bool IsUseFixNet
        {
            get { return isUseFixNet; }
            set { isUseFixNet = value; }
        }
    }
    /// <summary>
    /// The array may be null or empty. No lookup by net name is built, so duplicate net names are
    /// kept as separate entries.
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaNetColorSettings : MessagePackSerializeSchemaPcbEntityBase
    {
        private MessagePackSerializeSchemaNetColorSetting[] settings;

        /// <summary>
        /// 配列
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaNetColorSetting[] Settings
        {
            // Returns the stored array reference itself, so a caller that changes its elements
            // changes what is later serialized.
            get { return settings; }
            set { settings = value; }
        }
    }

    /// <summary>
    /// ネット色表示設定のシリアライズオブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaNetColorSetting : MessagePackSerializeSchemaPcbEntityBase
    {
        private string netName;

        private bool isVisible;

        /// <summary>
        /// Held as a raw unsigned 32-bit value and stored and restored bit for bit, with no
        /// interpretation here.
        /// </summary>
        private uint color;

        [Key(1)]
        public string NetName
        {
            get { return netName; }
            set { netName = value; }
        }

        [Key(2)]
        public bool IsVisible
        {
            get { return isVisible; }
            set { isVisible = value; }
        }

        [Key(3)]
        public uint Color
        {
            get { return color; }
            set { color = value; }
        }
    }

    /// <summary>
    /// 不透明度設定ダイアログ（LightingSettingDialog）の設定値を格納するシリアライズクラス
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaPcbOpacitySetting : MessagePackSerializeSchemaPcbSerializableObject
    {
        /// <summary>
        /// The two enable flags and the three rates are separate fields. The rates are written even
        /// when their flag is off, and none is limited to a range such as 0 to 1.
        /// </summary>
        private bool shadowIsEnable;

        private bool transparencyIsEnable;

        private double shadowRate;

        private double polygonOpacity;

        private double nonPolygonOpacity;

        [Key(1)]
        public bool ShadowIsEnable
        {
            get { return shadowIsEnable; }
            set { shadowIsEnable = value; }
        }

        [Key(2)]
        public bool TransparencyIsEnable
        {
            get { return transparencyIsEnable; }
            set { transparencyIsEnable = value; }
        }

        [Key(3)]
        public double ShadowRate
        {
            get { return shadowRate; }
            set { shadowRate = value; }
        }

        [Key(4)]
        public double PolygonOpacity
        {
            get { return polygonOpacity; }
            set { polygonOpacity = value; }
        }

        [Key(5)]
        public double NonPolygonOpacity
        {
            get { return nonPolygonOpacity; }
            set { nonPolygonOpacity = value; }
        }
    }
}
