/*
 * Stores whether the no-mount cross mark is shown, together with its line width and color.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// LineColor is a raw uint and LineWidth a raw long; the class does no conversion.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbCrossMarkSetting : MessagePackSerializeSchemaPcbEntity
    {
        /// <summary>
        /// アクティブかどうか(表示ON)
        /// </summary>
        [Key(1)]
        public bool IsActive { get; set; }

        /// <summary>
        /// 線の太さ
        /// </summary>
        [Key(2)]
        public long LineWidth { get; set; }

        /// <summary>
        /// 線の色
        /// </summary>
        [Key(3)]
        public uint LineColor { get; set; }
    }
}
