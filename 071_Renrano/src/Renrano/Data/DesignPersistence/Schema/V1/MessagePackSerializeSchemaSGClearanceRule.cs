/*
 * Serializes the same-net clearance rule. Unlike the net-class rules, it derives directly from the
 * general rule base and holds one setting instead of an array. The setting breaks down into
 * per-layer entries, and each layer entry into clearance values between two named object kinds.
 * Keys start at 1 in the rule, at 2 in the setting and layer classes, and at 1 in the clearance
 * entry.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// 同一ネットルールのシリアライズ対象オブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaSameNetClearanceRule : MessagePackSerializeSchemaAbstractRule
    {
        /// <summary>
        /// A single object, not an array. There are no Class or Assign members, so this rule has no
        /// per-class assignment.
        /// </summary>
        private MessagePackSerializeSchemaSameNetClearanceSetting setting;

        [Key(1)]
        public MessagePackSerializeSchemaSameNetClearanceSetting Setting
        {
            get { return setting; }
            set { setting = value; }
        }
    }

    /// <summary>
    /// 同一ネットルールの、ルール設定単体のシリアライズ対象オブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaSameNetClearanceSetting : MessagePackSerializeSchemaAbstractRuleSetting
    {
        private MessagePackSerializeSchemaSameNetClearanceSettingLayerSetting[] layerSetting;

        /// <summary>
        /// レイヤー毎の設定のメンバ配列
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaSameNetClearanceSettingLayerSetting[] LayerSetting
        {
            get { return layerSetting; }
            set { layerSetting = value; }
        }
    }

    /// <summary>
    /// 同一ネットルールの、ルール設定単体の、レイヤー毎の設定のシリアライズ対象オブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaSameNetClearanceSettingLayerSetting : MessagePackSerializeSchemaAbstractStratifiedSetting
    {
        /// <summary>
        /// Same shape as the different-net clearance entries but a separate type, so the keys of
        /// the two types can change independently.
        /// </summary>
        private MessagePackSerializeSchemaSameNetClearanceSettingLayerSettingClearance[] clearance;

        /// <summary>
        /// クリアランス設定配列
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaSameNetClearanceSettingLayerSettingClearance[] Clearance
        {
            get { return clearance; }
            set { clearance = value; }
        }
    }

    /// <summary>
    /// 同一ネットルールの、ルール設定単体の、レイヤー毎の設定の、クリアランス設定のシリアライズ対象オブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaSameNetClearanceSettingLayerSettingClearance : MessagePackSerializeSchemaPcbEntityBase
    {
        /// <summary>
        /// クリアランス設定対象オブジェクト１
        /// </summary>
        private string object1;

        /// <summary>
        /// クリアランス設定対象オブジェクト２
        /// </summary>
        private string object2;

        /// <summary>
        /// クリアランス値
        /// </summary>
        private long clearanceValue;

        /// <summary>
        /// クリアランス設定対象オブジェクト１
        /// </summary>
        [Key(1)]
        public string Object1
        {
            // Object names are free strings, kept in stored order with no normalizing of the pair.
            get { return this.object1; }
            set { this.object1 = value; }
        }

        /// <summary>
        /// クリアランス設定対象オブジェクト２
        /// </summary>
        [Key(2)]
        public string Object2
        {
            get { return this.object2; }
            set { this.object2 = value; }
        }

        /// <summary>
        /// クリアランス値
        /// </summary>
        [Key(3)]
        public long Value
        {
            // A long with no range or sign check; the value is serialized as given.
            get { return this.clearanceValue; }
            set { this.clearanceValue = value; }
        }
    }
}
