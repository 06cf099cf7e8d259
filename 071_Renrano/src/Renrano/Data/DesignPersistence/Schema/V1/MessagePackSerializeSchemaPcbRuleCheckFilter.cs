/*
 * Stores only the name of the active check filter; it is null when none was set.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbRuleCheckFilter : MessagePackSerializeSchemaPcbEntity
    {
        /// <summary>
        /// 適用中のフィルタ名
        /// </summary>
        [Key(1)]
        public string ActiveFilter { get; set; }
    }
}
