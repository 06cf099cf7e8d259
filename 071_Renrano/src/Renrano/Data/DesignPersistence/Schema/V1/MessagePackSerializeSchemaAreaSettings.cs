using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// 設定変更したルールに紐付けられているデザイン区画と設定を格納したシリアライズ対象オブジェクト
    /// cSchemaAssignAreaListに相当
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaAreaSettings : MessagePackSerializeSchemaPcbEntityBase
    {
        /// <summary>
        /// AreaSetting アクセサ fieldName
        /// </summary>
        private MessagePackSerializeSchemaAreaSettingsAreaSetting[] areaSetting;

        /// <summary>
        /// IsTemporary アクセサ fieldName
        /// </summary>
        private bool isTemporary;

        /// <summary>
        /// AreaSetting プロパティ
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaAreaSettingsAreaSetting[] AreaSetting
        {
            // An area entry pairs an area name with a setting name. Duplicate area names are
            // stored as they are, without any check.
            get { return this.areaSetting; }
            set { this.areaSetting = value; }
        }

        /// <summary>
        /// IsTemporary プロパティ
        /// </summary>
        [Key(2)]
        public bool IsTemporary
        {
            // IsTemporary is written with the data, so a temporary list survives a save and load
            // unless a caller clears it first.
            get { return this.isTemporary; }
            set { this.isTemporary = value; }
        }
    }

    /// <summary>
    /// 設定変更したルールに紐付けられているデザイン区画と設定を格納したシリアライズ対象オブジェクト
    /// cSchemaAssignAreaTempに相当
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaAreaSettingsAreaSetting : MessagePackSerializeSchemaPcbEntityBase
    {
        /// <summary>
        /// 区画名
        /// </summary>
        private string areaName;

        /// <summary>
        /// ルールの設定名
        /// </summary>
        private string settingName;

        /// <summary>
        /// 区画名 プロパティ
        /// </summary>
        [Key(1)]
        public string AreaName
        {
            // Key 1 is the area name and key 2 the setting name. Swapping them would mix up the
            // two strings in files already saved.
            get { return this.areaName; }
            set { this.areaName = value; }
        }

        /// <summary>
        /// ルールの設定名 プロパティ
        /// </summary>
        [Key(2)]
        public string SettingName
        {
            get { return this.settingName; }
            set { this.settingName = value; }
        }
    }
}
