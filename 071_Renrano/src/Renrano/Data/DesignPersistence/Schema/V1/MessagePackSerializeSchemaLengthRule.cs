/*
 * Serializes the route length rule as a net-class rule whose key 3 holds an array of length
 * settings. Each length setting is two flags plus two integer lengths. The rule's Class and Assign
 * arrays come from the base at keys 1 and 2, and the setting's own keys start at 2.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// LengthRule(長さのルール)のシリアライズ対象オブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaRouteLengthRule : MessagePackSerializeSchemaAbstractNetClassRule
    {
        /// <summary>
        /// 長さルール設定配列
        /// </summary>
        private MessagePackSerializeSchemaRouteLengthSetting[] settings;

        /// <summary>
        /// 長さルール設定配列
        /// </summary>
        [Key(3)]
        public MessagePackSerializeSchemaRouteLengthSetting[] Setting
        {
            get { return settings; }
            set { settings = value; }
        }
    }

    /// <summary>
    /// 長さルールのルール設定単体のシリアライズ対象オブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaRouteLengthSetting : MessagePackSerializeSchemaAbstractRuleSetting
    {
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
        /// デフォルト長を使用する
        /// </summary>
        [Key(2)]
        public bool EnableDefaultLength
        {
            // The two flags and the two lengths are independent fields. Nothing here ties
            // DefaultLength or Tolerance to the flags, so both lengths are written even when the
            // flags are off.
            get { return this.enableDefaultLength; }
            set { this.enableDefaultLength = value; }
        }

        /// <summary>
        /// 長さを検査する
        /// </summary>
        [Key(3)]
        public bool EnableLengthCheck
        {
            get { return this.enableLengthCheck; }
            set { this.enableLengthCheck = value; }
        }

        /// <summary>
        /// デフォルト長
        /// </summary>
        [Key(4)]
        public long DefaultLength
        {
            // Stored as a long with no range or sign check, so a negative value is written and
            // read back unchanged.
            get { return this.defaultLength; }
            set { this.defaultLength = value; }
        }

        /// <summary>
        /// 公差
        /// </summary>
        [Key(5)]
        public long Tolerance
        {
            get { return this.tolerance; }
            set { this.tolerance = value; }
        }
    }
}
