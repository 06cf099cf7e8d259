/*
 * Persists split-board mode settings: thickness, line break type, corner shape, arc corner radius
 * and a swap flag under keys 1 to 5. It stores the same kinds of value as edit-copper-outline mode
 * plus a thickness, but at different key numbers, so the two layouts cannot be read into each
 * other.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeSplitBoardMode : MessagePackSerializeSchemaPcbAbstractModeSetting
    {
        private long thickness;
        [Key(1)]
        public long Thickness
        {
            get => thickness;
            set => thickness = value;
        }

        private string lineBrokenType;
        [Key(2)]
        public string LineBrokenType
        {
            get => lineBrokenType;
            set => lineBrokenType = value;
        }

        private string cornerShapeType;
        [Key(3)]
        public string CornerShapeType
        {
            get => cornerShapeType;
            set => cornerShapeType = value;
        }

        private long arcCornerRadius;
        [Key(4)]
        public long ArcCornerRadius
        {
            get => arcCornerRadius;
            set => arcCornerRadius = value;
        }

        /// <summary>
        /// Here the swap flag is at key 5; split copper keeps it at key 3 and edit copper outline
        /// at key 4.
        /// </summary>
        private bool isSwapLineBrokenType;
        [Key(5)]
        public bool IsSwapLineBrokenType
        {
            get => isSwapLineBrokenType;
            set => isSwapLineBrokenType = value;
        }

    }
}
