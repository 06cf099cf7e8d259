/*
 * Serialized teardrop rule. It is a net-class rule whose Class and Assign stay at the inherited
 * keys 1 and 2, with the teardrop setting array added at key 3.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// ティアドロップルールのシリアライズ対象オブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaTearDropRule : MessagePackSerializeSchemaAbstractNetClassRule
    {
        /// <summary>
        /// ティアドロップシリアライズ対象設定配列
        /// </summary>
        private MessagePackSerializeSchemaTearDropSetting[] settings;

        /// <summary>
        /// ティアドロップシリアライズ対象設定配列
        /// </summary>
        [Key(3)]
        public MessagePackSerializeSchemaTearDropSetting[] Setting
        {
            get { return settings; }
            set { settings = value; }
        }
    }
}
