/*
 * Pairs the cross-mark and text-mark drawing settings for the no-mount marker; the design setting
 * schema holds it under key 17.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Either child may be null.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaNoMountMarkSetting : MessagePackSerializeSchemaPcbEntity
    {
        /// <summary>
        /// バツ印の描写設定
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaPcbCrossMarkSetting CrossMarkSetting { get; set; }

        /// <summary>
        /// 文字列の描写設定
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaPcbTextMarkSetting TextMarkSetting { get; set; }
    }
}
