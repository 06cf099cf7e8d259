/*
 * Serialized records used by the rules. There is the differential pair setting with per-layer
 * gaps, a net pair naming two nets, and the assignment record that links a net class, a setting
 * name and area overrides. The differential pair setting stores a fixed gap, an auto-gap flag with
 * a history of gaps, and length-check fields at keys 2 to 10. DRCSettingAssign is the element type
 * of the Assign array that every net-class rule inherits, so all of those rules share its layout.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// 差動ペア自動配線のPCB設計のシリアライズ対象オブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaDifferentialPairSetting : MessagePackSerializeSchemaAbstractRuleSetting
    {
        /// <summary>
        /// レイヤー毎設定配列
        /// </summary>
        private MessagePackSerializeSchemaDifferentialPairSettingLayerSetting[] layerSetting;

        /// <summary>
        /// 差動ペア間隔
        /// </summary>
        private long gap;

        /// <summary>
        /// ギャップオートをオン
        /// </summary>
        private bool isAutoGap;

        /// <summary>
        /// ギャップオート自動配線間隔履歴
        /// </summary>
        private long[] gapHistory;

        /// <summary>
        /// 優先ビア間隔を自動で調整するか
        /// </summary>
        private bool viaAutoSpacing;

        /// <summary>
        /// デフォルト長を使用する
        /// </summary>
        private bool enableDefaultLength;

        /// <summary>
        /// 長さを検査する
        /// </summary>
        private bool enableLengthCheck;

        /// <summary>
        /// デフォルト長
        /// </summary>
        private long defaultLength;

        /// <summary>
        /// 公差
        /// </summary>
        private long tolerance;

        /// <summary>
        /// レイヤー毎設定配列
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaDifferentialPairSettingLayerSetting[] LayerSetting
        {
            // Per-layer gaps sit in their own array at key 2, separate from the single Gap at key
            // 3; nothing here relates the two.
            get { return layerSetting; }
            set { layerSetting = value; }
        }

        /// <summary>
        /// 差動ペア間隔
        /// </summary>
        [Key(3)]
        public long Gap
        {
            get { return gap; }
            set { gap = value; }
        }

        /// <summary>
        /// ギャップオートをオンかどうか
        /// </summary>
        [Key(4)]
        public bool IsAutoGap
        {
            // IsAutoGap does not clear or replace Gap. Both are stored, so the fixed gap is kept
            // while auto mode is on.
            get { return isAutoGap; }
            set { isAutoGap = value; }
        }

        /// <summary>
        /// 差動ペア自動配線間隔履歴
        /// </summary>
        [Key(5)]
        public long[] GapHistory
        {
            // The history is a long array stored as given. No size limit, ordering or duplicate
            // removal is applied, so [100, 100, 120] round-trips unchanged.
            get { return gapHistory; }
            set { gapHistory = value; }
        }
        /// <summary>
        /// 差動ペア自動配線の is_Automatically_Adjust_Via_Gap 相当のメンバ
        /// </summary>
        [Key(6)]
        public bool ViaAutoSpacing
        {
            get { return viaAutoSpacing; }
            set { viaAutoSpacing = value; }
        }

        /// <summary>
        /// 差動ペア自動配線の is_Referencing_Default_Length 相当のメンバ
        /// </summary>
        [Key(7)]
        public bool EnableDefaultLength
        {
            // These four length fields match the set in the route length setting, but they sit at
            // keys 7 to 10 instead of 2 to 5. The key numbers are not interchangeable between the
            // two types.
            get { return enableDefaultLength; }
            set { enableDefaultLength = value; }
        }

        /// <summary>
        /// 長さを検査するか
        /// </summary>
        [Key(8)]
        public bool EnableLengthCheck
        {
            get { return enableLengthCheck; }
            set { enableLengthCheck = value; }
        }
        /// <summary>
        /// デフォルト長
        /// </summary>
        [Key(9)]
        public long DefaultLength
        {
            get { return defaultLength; }
            set { defaultLength = value; }
        }
        /// <summary>
        /// 公差
        /// </summary>
        [Key(10)]
        public long Tolerance
        {
            get { return tolerance; }
            set { tolerance = value; }
        }
    }

    /// <summary>
    /// 差動ペアルールの、レイヤー毎の設定項目のシリアライズ対象オブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaDifferentialPairSettingLayerSetting : MessagePackSerializeSchemaAbstractStratifiedSetting
    {
        /// <summary>
        /// デフォルト間隔
        /// </summary>
        private long defaultGap;

        /// <summary>
        /// ビア間隔
        /// </summary>
        private long viaGap;

        /// <summary>
        /// デフォルト間隔
        /// </summary>
        [Key(2)]
        public long DefaultGap
        {
            // DefaultGap and ViaGap are independent longs per layer, with no check against each
            // other or against the setting's Gap.
            get { return defaultGap; }
            set { defaultGap = value; }
        }

        /// <summary>
        /// ビア間隔
        /// </summary>
        [Key(3)]
        public long ViaGap
        {
            get { return viaGap; }
            set { viaGap = value; }
        }
    }

    /// <summary>
    /// ネットペア辞書の各ペアを表現するシリアライズ対象オブジェクト
    /// </summary>
    /// <remarks>cNetPair 相当</remarks>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaNetPair : MessagePackSerializeSchemaPcbSerializableObject
    {
        private string name;

        private string netName1;

        private string netName2;

        /// <summary>
        /// ペアの名前
        /// </summary>
        [Key(1)]
        public string Name
        {
            // The pair names two nets by string. Nothing here stops the two names from being equal
            // or swapped.
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// 1つ目のネット名
        /// </summary>
        [Key(2)]
        public string NetName1
        {
            get { return netName1; }
            set { netName1 = value; }
        }

        /// <summary>
        /// 2つ目のネット名
        /// </summary>
        [Key(3)]
        public string NetName2
        {
            get { return netName2; }
            set { netName2 = value; }
        }
    }

    /// <summary>
    /// ネットクラスルールの、ルール区画毎の、設定項目のシリアライズ対象オブジェクト
    /// </summary>
    /// <remarks>cSchemaNetClassRuleAssign 相当</remarks>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaDRCSettingAssign : MessagePackSerializeSchemaPcbEntity
    {
        /// <summary>
        /// ClassName and SettingName refer to other records only by string, so renaming a class or
        /// a setting elsewhere leaves these entries holding the old name.
        /// </summary>
        private string className;
        private string settingName;
        /// <summary>
        /// A reference that may be null; its entries pair area names with setting names.
        /// </summary>
        private MessagePackSerializeSchemaAreaSettings areaSettings;

        [Key(1)]
        public string ClassName
        {
            get { return this.className; }
            set { this.className = value; }
        }

        [Key(2)]
        public string SettingName
        {
            get { return this.settingName; }
            set { this.settingName = value; }
        }

        [Key(3)]
        public MessagePackSerializeSchemaAreaSettings AreaSettings
        {
            get { return this.areaSettings; }
            set { this.areaSettings = value; }
        }
    }
}
