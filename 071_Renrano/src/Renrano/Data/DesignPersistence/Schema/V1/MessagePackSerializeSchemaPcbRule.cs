/*
 * Serializes the electrical clearance rule as a net-class rule with two extra arrays. The
 * per-setting values sit at key 3, typed from the V2 schema, and clearance assignments between
 * pairs of classes sit at key 4. Each pair assignment names two classes and a setting by string
 * and can carry area overrides through AreaSettings.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V2;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// スキーマ定義クラス。クリアランスルールのシリアライズ対象オブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaElectricalClearanceRule : MessagePackSerializeSchemaAbstractNetClassRule
    {
        /// <summary>
        /// The setting type comes from the V2 namespace, so this rule's layout also depends on that
        /// class's keys.
        /// </summary>
        private Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaElectricalClearanceSetting[] settings;

        private MessagePackSerializeSchemaElectricalClearanceRuleDifferentClassAssign[] differentClassAssigns;

        [Key(3)]
        public Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaElectricalClearanceSetting[] Setting
        {
            get { return settings; }
            set { settings = value; }
        }

        [Key(4)]
        public MessagePackSerializeSchemaElectricalClearanceRuleDifferentClassAssign[] DifferentClassAssign
        {
            get { return differentClassAssigns; }
            set { differentClassAssigns = value; }
        }
    }

    /// <summary>
    /// 差ネット間での、クリアランスルールを格納したシリアライズ対象オブジェクト
    /// cSchemaElectricalClearanceRuleAssignに相当
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaElectricalClearanceRuleDifferentClassAssign : MessagePackSerializeSchemaPcbEntityBase
    {
        /// <summary>
        /// Two class names form one pair. Nothing here orders them or rejects a pair of the same
        /// class, so A,B and B,A are stored as separate entries.
        /// </summary>
        private string className1;

        private string className2;

        private string settingName;

        private MessagePackSerializeSchemaAreaSettings areaSettings;

        [Key(1)]
        public string ClassName1
        {
            get { return this.className1; }
            set { this.className1 = value; }
        }

        [Key(2)]
        public string ClassName2
        {
            get { return this.className2; }
            set { this.className2 = value; }
        }

        [Key(3)]
        public string SettingName
        {
            get { return this.settingName; }
            set { this.settingName = value; }
        }

        [Key(4)]
        public MessagePackSerializeSchemaAreaSettings AreaSettings
        {
            get { return this.areaSettings; }
            set { this.areaSettings = value; }
        }
    }
}
