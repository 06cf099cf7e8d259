/*
 * Three booleans control how unconnected copper is removed: automatically, with a dialog, and on
 * recalculation.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Each flag is stored independently; any precedence between them is decided by the code that
    /// reads this object.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbCopperSetting : MessagePackSerializeSchemaPcbEntity
    {
        /// <summary>
        /// 未接続の銅箔を自動で削除するかどうか
        /// </summary>
        [Key(1)]
        public bool ToDeleteUnconnectedPlaneAutomatically { get; set; }

        /// <summary>
        /// 未接続の銅箔を削除する際にダイアログを表示するかどうか
        /// </summary>
        [Key(2)]
        public bool IsShowDeleteUnconnectedPlaneDialog { get; set; }

        /// <summary>
        /// 再計算時に未接続の銅箔を全て削除するかどうか
        /// </summary>
        [Key(3)]
        public bool IsDeleteAllUnconnectedCopperOnRecalc { get; set; }
    }
}
