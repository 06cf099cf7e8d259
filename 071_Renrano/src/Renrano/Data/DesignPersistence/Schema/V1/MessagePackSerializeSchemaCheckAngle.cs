/*
 * Holds five independent flags, one per allowed rotation plus a mirror flag, which MessagePack
 * writes as positional array entries under keys 1 to 5.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Subclasses continue numbering after 5 (the text angle schema uses 6 and 7), so a key added
    /// here would collide with theirs.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaCheckAngle : MessagePackSerializeSchemaPcbEntityBase
    {
        /// <summary>
        /// 0度を使用するかどうか
        /// </summary>
        [Key(1)]
        public bool Angle0 { get; set; }

        /// <summary>
        /// 90度を使用するかどうか
        /// </summary>
        [Key(2)]
        public bool Angle90 { get; set; }

        /// <summary>
        /// 180度を使用するかどうか
        /// </summary>
        [Key(3)]
        public bool Angle180 { get; set; }

        /// <summary>
        /// 270度を使用するかどうか
        /// </summary>
        [Key(4)]
        public bool Angle270 { get; set; }

        /// <summary>
        /// 鏡像を使用するかどうか
        /// </summary>
        [Key(5)]
        public bool Mirror { get; set; }
    }
}
