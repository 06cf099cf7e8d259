/*
 * Persists project display settings as a MessagePack object graph. The top record holds display
 * flags and a thickness, plus two mark settings that each nest one frame, one cross and one text
 * setting. Child objects are written inline inside their parent, so the whole graph is read and
 * written in one pass, and a null child is written as nil.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaProjectDesignSetting : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public bool VisibleSpiceAttributes { get; set; }

        [Key(2)]
        public bool VisibleNetColorSch { get; set; }

        [Key(3)]
        public bool VisibleBoldForDirectionNet { get; set; }

        [Key(4)]
        public long BoldDirectedNetThickness { get; set; }

        [Key(5)]
        public bool VisibleBalloonOnDirectedComponent { get; set; }

        [Key(6)]
        public bool VisibleNoMountMark { get; set; }

        [Key(7)]
        public bool VisibleVariationMark { get; set; }

        /// <summary>
        /// NoMountMarkSetting and VariationMarkSetting share one type, so changing a key in the
        /// mark types changes the stored layout of both.
        /// </summary>
        [Key(8)]
        public MessagePackSerializeSchemaAbstractMarkSetting NoMountMarkSetting { get; set; }

        [Key(9)]
        public MessagePackSerializeSchemaAbstractMarkSetting VariationMarkSetting { get; set; }
    }

    /// <summary>
    /// A concrete container whose three child settings sit at their own keys, so any of them can be
    /// null independently of the others.
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaAbstractMarkSetting : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public MessagePackSerializeSchemaFrameMarkSetting FrameMarkSetting { get; set; }

        [Key(2)]
        public MessagePackSerializeSchemaCrossMarkSetting CrossMarkSetting { get; set; }

        [Key(3)]
        public MessagePackSerializeSchemaTextMarkSetting TextMarkSetting { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaTextMarkSetting : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public bool IsActive { get; set; }

        [Key(2)]
        public string Text { get; set; }

        [Key(3)]
        public string FontName { get; set; }

        [Key(4)]
        public long TextSize { get; set; }

        /// <summary>
        /// Colours in these types are kept as raw 32-bit unsigned numbers; this code fixes no
        /// channel layout for them.
        /// </summary>
        [Key(5)]
        public uint TextColor { get; set; }

        /// <summary>
        /// The position, like the frame line and fill types, is stored as free text, so any string
        /// round-trips without a check here.
        /// </summary>
        [Key(6)]
        public string TextPosition { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaCrossMarkSetting : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public bool IsActive { get; set; }

        [Key(2)]
        public long LineWidth { get; set; }

        [Key(3)]
        public uint LineColor { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaFrameMarkSetting : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public bool IsActive { get; set; }

        [Key(2)]
        public long LineWidth { get; set; }

        [Key(3)]
        public uint LineColor { get; set; }

        [Key(4)]
        public string LineType { get; set; }

        [Key(5)]
        public uint FilledColor { get; set; }

        [Key(6)]
        public string FilledType { get; set; }
    }
}
