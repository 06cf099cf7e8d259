/*
 * Keeps the active grid, the display flag, the grid type string and the list of saved grids.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// CurrentGrid is serialized separately from GridSettingList, so after loading it is never the
    /// same instance as a list entry, even when the values are equal.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentGridSetting : MessagePackSerializeSchemaPcbEntityBase
    {
        /// <summary>
        /// 現在適用中のグリッドの情報
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaGridSetting CurrentGrid { get; set; }

        /// <summary>
        /// グリッドを表示するかどうか
        /// </summary>
        [Key(2)]
        public bool VisibleGrid { get; set; }

        /// <summary>
        /// グリッドのタイプ
        /// </summary>
        [Key(3)]
        public string GridType { get; set; }

        /// <summary>
        /// 記録されているグリッドのリスト
        /// </summary>
        [Key(4)]
        public MessagePackSerializeSchemaGridSetting[] GridSettingList { get; set; }
    }
}
