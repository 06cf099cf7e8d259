/*
 * Limits checking by error count and can restrict it to the visible window area.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// ErrorLimit is an int with no range check in this class.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbManufacturingRuleCheckOptions : MessagePackSerializeSchemaPcbEntityBase
    {
        /// <summary>
        /// チェックのエラー上限個数
        /// </summary>
        [Key(1)]
        public int ErrorLimit { get; set; }

        /// <summary>
        /// 表示範囲内のみをチェックするかどうか
        /// </summary>
        [Key(2)]
        public bool CheckWithinWindow { get; set; }
    }
}
