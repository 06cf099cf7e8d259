using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Line drawing mode settings. Its keys start at 3, so indices 0 to 2 are left to the base
    /// class. MessagePack writes keyed objects by index, so renumbering a key makes saved files
    /// read into the wrong properties.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeLineMode : MessagePackSerializeSchemaPcbLineModeSetting
    {
        /// <summary>
        /// ラインモード 線路拐点
        /// </summary>
        [Key(3)]
        public string LineBrokenType { get; set; }

        /// <summary>
        /// ラインモード コーナー
        /// </summary>
        [Key(4)]
        public string CornerShapeType { get; set; }

        /// <summary>
        /// ラインモード アーク半径
        /// </summary>
        [Key(5)]
        public long ArcCornerRadius { get; set; }

        /// <summary>
        /// ラインモード 表示タイプを入れ替えるかどうか
        /// </summary>
        [Key(6)]
        public bool IsSwapLineBrokenType { get; set; }
    }
}
