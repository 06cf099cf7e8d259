using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// One named grid. Step, snap and offset are separate long values per axis. No relation between
    /// grid step and snap step is enforced here, so consumers must not assume one divides the
    /// other.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaGridSetting : MessagePackSerializeSchemaPcbEntity
    {
        /// <summary>
        /// グリッドの名前
        /// </summary>
        [Key(1)]
        public string Name { get; set; }

        /// <summary>
        /// X方向のグリッド間隔
        /// </summary>
        [Key(2)]
        public long GridStepX { get; set; }

        /// <summary>
        /// Y方向のグリッド間隔
        /// </summary>
        [Key(3)]
        public long GridStepY { get; set; }

        /// <summary>
        /// X方向のスナップ間隔
        /// </summary>
        [Key(4)]
        public long SnapStepX { get; set; }

        /// <summary>
        /// Y方向のスナップ間隔
        /// </summary>
        [Key(5)]
        public long SnapStepY { get; set; }

        /// <summary>
        /// X方向のオフセット
        /// </summary>
        [Key(6)]
        public long OffsetX { get; set; }

        /// <summary>
        /// Y方向のオフセット
        /// </summary>
        [Key(7)]
        public long OffsetY { get; set; }
    }
}
