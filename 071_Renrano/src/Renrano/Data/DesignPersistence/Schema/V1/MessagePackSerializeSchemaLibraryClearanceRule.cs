/*
 * Stores six spacing values, one for each pairing of surface-mount and through-hole parts, first
 * on the top side and then on the bottom side.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Values are plain longs with no range check; keys 1–3 cover the top side and 4–6 the bottom,
    /// and renumbering them would misread data already saved.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaLibraryClearanceRule : MessagePackSerializeSchemaAbstractRule
    {
        /// <summary>
        /// 表面実装部品と表面実装部品同士の距離
        /// </summary>
        [Key(1)]
        public long TopSMDtoSMD { get; set; }

        /// <summary>
        /// 表面差し込み部品と表面差し込み部品同士の距離
        /// </summary>
        [Key(2)]
        public long TopDIPtoDIP { get; set; }

        /// <summary>
        /// 表面実装部品と表面差し込み部品同士の距離
        /// </summary>
        [Key(3)]
        public long TopSMDtoDIP { get; set; }

        /// <summary>
        /// 裏面実装部品と裏面実装部品同士の距離
        /// </summary>
        [Key(4)]
        public long BottomSMDtoSMD { get; set; }

        /// <summary>
        /// 裏面差し込み部品と裏面差し込み部品同士の距離
        /// </summary>
        [Key(5)]
        public long BottomDIPtoDIP { get; set; }

        /// <summary>
        /// 裏面実装部品と裏面差し込み部品同士の距離
        /// </summary>
        [Key(6)]
        public long BottomSMDtoDIP { get; set; }
    }
}
