/*
 * Holds the pad-on-via rule: separate flags for through and non-through vias, and a list of
 * reference names to exclude.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// SelectedExcludeRefHead is stored next to ExcludeRefs as a separate flag; the matching itself
    /// is not done in this class.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPadOnViaRule : MessagePackSerializeSchemaAbstractRule
    {
        /// <summary>
        /// 貫通ビアにパッドが重なっているかどうかを確認するかどうか
        /// </summary>
        [Key(1)]
        public bool IsCheckThroughVia { get; set; }

        /// <summary>
        /// 非貫通ビアにパッドが重なっているかどうかを確認するかどうか
        /// </summary>
        [Key(2)]
        public bool IsCheckNonThroughVia { get; set; }

        /// <summary>
        /// 除外リファレンスの一覧
        /// </summary>
        [Key(3)]
        public string[] ExcludeRefs { get; set; }

        /// <summary>
        /// 除外リファレンスが始端一致かどうか
        /// </summary>
        [Key(4)]
        public bool SelectedExcludeRefHead { get; set; }
    }
}
