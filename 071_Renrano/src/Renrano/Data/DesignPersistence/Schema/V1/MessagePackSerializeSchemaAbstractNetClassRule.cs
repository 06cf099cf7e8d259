/*
 * Defines the shared serialized shape of rules whose settings are chosen per net class, and the
 * net class record itself, for MessagePack with integer keys. A derived rule inherits Class at key
 * 1 and Assign at key 2 and adds its own setting array from key 3. Class lists net classes, each a
 * name with the net names in it. Assign entries then name a class and a setting by string.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// ネットクラス毎に設定を持つルールの基底シリアライズ対象オブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaAbstractNetClassRule : MessagePackSerializeSchemaAbstractRule
    {
        /// <summary>
        /// ネットクラス配列
        /// </summary>
        private MessagePackSerializeSchemaNetClass[] netClasses;

        /// <summary>
        /// ネットクラス毎の設定割り当て配列
        /// </summary>
        private MessagePackSerializeSchemaDRCSettingAssign[] assigns;

        /// <summary>
        /// ネットクラス配列
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaNetClass[] Class
        {
            // Returns the stored array reference itself with no copy; null is allowed and is kept
            // as is.
            get { return netClasses; }
            set { netClasses = value; }
        }

        /// <summary>
        /// ネットクラス毎の設定割り当て配列
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaDRCSettingAssign[] Assign
        {
            // Entries refer to classes in Class and to settings only by name; nothing here checks
            // that those names exist.
            get { return assigns; }
            set { assigns = value; }
        }
    }

    /// <summary>
    /// ネットクラスのシリアライズ対象オブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaNetClass : MessagePackSerializeSchemaPcbSerializableObject
    {
        /// <summary>
        /// クラス名
        /// </summary>
        private string name;

        /// <summary>
        /// 所属するネット名配列
        /// </summary>
        private string[] netNames;

        /// <summary>
        /// クラス名
        /// </summary>
        [Key(1)]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// 所属するネット名配列
        /// </summary>
        [Key(2)]
        public string[] NetNames
        {
            // Net names are kept as plain strings; duplicates, or names that also appear in other
            // classes, are not rejected here.
            get { return netNames; }
            set { netNames = value; }
        }
    }
}
