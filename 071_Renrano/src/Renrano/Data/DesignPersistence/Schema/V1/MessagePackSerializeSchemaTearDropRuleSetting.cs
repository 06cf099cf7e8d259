/*
 * Serializes teardrop settings as a tree. Each setting holds per-layer entries, and each layer
 * entry holds three blocks, for pads, vias and SMD. Each block holds an enable flag, a
 * shape-enable object, two ratios and a shape type name. The shape-enable object is five
 * independent flags for round, square, oblong, rectangle and custom shapes. The three blocks share
 * one type, so changing that type changes the layout of all three.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// ティアドロップルールの設定単体のシリアライズオブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaTearDropSetting : MessagePackSerializeSchemaAbstractRuleSetting
    {
        /// <summary>
        /// layerに対する設定配列
        /// </summary>
        private MessagePackSerializeSchemaTearDropSettingLayerSetting[] layerSetting;

        /// <summary>
        /// layerに対する設定配列
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaTearDropSettingLayerSetting[] LayerSetting
        {
            // Entries are kept in stored order; nothing here keys them by layer or rejects two
            // entries for one layer.
            get { return layerSetting; }
            set { layerSetting = value; }
        }
    }

    /// <summary>
    /// ティアドロップルールの、レイヤー毎の設定のシリアライズオブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaTearDropSettingLayerSetting : MessagePackSerializeSchemaAbstractStratifiedSetting
    {
        /// <summary>
        /// 部品用ティアドロップ設定
        /// </summary>
        private MessagePackSerializeSchemaTearDropSettingParticle pad;

        /// <summary>
        /// ビア用ティアドロップ設定
        /// </summary>
        private MessagePackSerializeSchemaTearDropSettingParticle via;

        /// <summary>
        /// SMD用ティアドロップ設定
        /// </summary>
        private MessagePackSerializeSchemaTearDropSettingParticle smd;

        /// <summary>
        /// 部品用ティアドロップ設定
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaTearDropSettingParticle Pad
        {
            // Pad, Via and SMD are separate references. Each may be null, or two may refer to the
            // same block instance, and serialization writes each one out separately.
            get { return pad; }
            set { pad = value; }
        }

        /// <summary>
        /// ビア用ティアドロップ設定
        /// </summary>
        [Key(3)]
        public MessagePackSerializeSchemaTearDropSettingParticle Via
        {
            get { return via; }
            set { via = value; }
        }

        /// <summary>
        /// SMD用ティアドロップ設定
        /// </summary>
        [Key(4)]
        public MessagePackSerializeSchemaTearDropSettingParticle SMD
        {
            get { return smd; }
            set { smd = value; }
        }
    }

    /// <summary>
    /// ティアドロップルールの、レイヤー毎の設定の、部品、ビア、SMDそれぞれの設定値のシリアライズオブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaTearDropSettingParticle : MessagePackSerializeSchemaPcbSerializableObject
    {
        private bool enableTearDrop;

        private MessagePackSerializeSchemaTearDropSettingEnable enableTearDropPadShape;

        private double diameterRate;

        private double lengthRate;

        private string shapeType;

        [Key(1)]
        public bool EnableTearDrop
        {
            // Turning this off does not clear the other values; all five members are still
            // written.
            get { return enableTearDrop; }
            set { enableTearDrop = value; }
        }

        /// <summary>
        /// 各形状の使用可不可を設定したオブジェクト
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaTearDropSettingEnable EnableTearDropPadShape
        {
            // A nested object at key 2. It may be null, which is written as nil rather than as all
            // flags false.
            get { return enableTearDropPadShape; }
            set { enableTearDropPadShape = value; }
        }

        /// <summary>
        /// 直径比
        /// </summary>
        [Key(3)]
        public double DiameterRate
        {
            // Both ratios are doubles with no range check, so zero or negative values round-trip
            // unchanged.
            get { return diameterRate; }
            set { diameterRate = value; }
        }

        /// <summary>
        /// 長さ比
        /// </summary>
        [Key(4)]
        public double LengthRate
        {
            get { return lengthRate; }
            set { lengthRate = value; }
        }

        /// <summary>
        /// 使用ティアドロップ形状
        /// </summary>
        [Key(5)]
        public string ShapeType
        {
            // The shape is named by a free string and is not checked against the flags in
            // EnableTearDropPadShape.
            get { return shapeType; }
            set { shapeType = value; }
        }
    }

    /// <summary>
    /// ティアドロップの、それぞれの設定に、各形状の使用可不可を設定・保持するオブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaTearDropSettingEnable : MessagePackSerializeSchemaPcbSerializableObject
    {
        private bool enableRound;

        private bool enableSquare;

        private bool enableOblong;

        private bool enableRectangle;

        private bool enableCustom;

        /// <summary>
        /// 丸
        /// </summary>
        [Key(1)]
        public bool EnableRound
        {
            // Each flag stands alone; any number of them may be true at once, from none to all
            // five.
            get { return enableRound; }
            set { enableRound = value; }
        }

        /// <summary>
        /// 四角
        /// </summary>
        [Key(2)]
        public bool EnableSquare
        {
            get { return enableSquare; }
            set { enableSquare = value; }
        }

        /// <summary>
        /// 長円
        /// </summary>
        [Key(3)]
        public bool EnableOblong
        {
            get { return enableOblong; }
            set { enableOblong = value; }
        }

        /// <summary>
        /// 長方形
        /// </summary>
        [Key(4)]
        public bool EnableRectangle
        {
            get { return enableRectangle; }
            set { enableRectangle = value; }
        }

        /// <summary>
        /// 不定形
        /// </summary>
        [Key(5)]
        public bool EnableCustom
        {
            // Key 5 is the last flag. A new shape needs a new unused key, so that data written
            // before still reads, with the new member at its default.
            get { return enableCustom; }
            set { enableCustom = value; }
        }
    }
}
