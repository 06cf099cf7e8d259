/*
 * Serializes one clearance setting's per-layer data: a list of clearance values between named
 * object kinds, and one clearance for non-electrical objects. Keys in the layer class start at 2.
 * Each clearance entry holds two object names and a long value at keys 1 to 3.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// クリアランスルールの、ルール設定単体の、レイヤー毎の設定のシリアライズ対象オブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaElectricalClearanceSettingLayerSetting : MessagePackSerializeSchemaAbstractStratifiedSetting
    {
        private MessagePackSerializeSchemaElectricalClearanceSettingLayerSettingClearance[] clearance;

        /// <summary>
        /// Kept apart from the Clearance array as one value per layer entry; it is a long with no
        /// range check.
        /// </summary>
        private long noneElectricObjectClearance;

        /// <summary>
        /// クリアランス設定配列
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaElectricalClearanceSettingLayerSettingClearance[] Clearance
        {
            get { return clearance; }
            set { clearance = value; }
        }

        [Key(3)]
        public long NoneElectricObjectClearance
        {
            get { return noneElectricObjectClearance; }
            set { noneElectricObjectClearance = value; }
        }
    }

    /// <summary>
    /// クリアランスルールの、ルール設定単体の、レイヤー毎の設定の、クリアランス設定のシリアライズ対象オブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaElectricalClearanceSettingLayerSettingClearance : MessagePackSerializeSchemaPcbEntityBase
    {
        /// <summary>
        /// Object1 and Object2 are free strings. The pair is not normalized, so the order in which
        /// they were stored is kept.
        /// </summary>
        private string object1;

        private string object2;

        private long clearanceValue;

        /// <summary>
        /// クリアランス設定対象オブジェクト１
        /// </summary>
        [Key(1)]
        public string Object1
        {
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
            get { return this.clearanceValue; }
            set { this.clearanceValue = value; }
        }
    }
}
