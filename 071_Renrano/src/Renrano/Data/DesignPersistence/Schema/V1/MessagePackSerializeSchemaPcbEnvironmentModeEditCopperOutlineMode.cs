/*
 * Persists edit-copper-outline settings: line break type, corner shape, arc corner radius and a
 * swap flag under keys 1 to 4. Both type fields are free strings and the radius is an unchecked
 * long.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeEditCopperOutlineMode : MessagePackSerializeSchemaPcbAbstractModeSetting
    {
        private string lineBrokenType;
        [Key(1)]
        public string LineBrokenType
        {
            get => lineBrokenType;
            set => lineBrokenType = value;
        }

        private string cornerShapeType;
        [Key(2)]
        public string CornerShapeType
        {
            get => cornerShapeType;
            set => cornerShapeType = value;
        }

        private long arcCornerRadius;
        [Key(3)]
        public long ArcCornerRadius
        {
            get => arcCornerRadius;
            set => arcCornerRadius = value;
        }

        /// <summary>
        /// Here the swap flag is at key 4, while cut-pad mode keeps the same flag at key 3, so keys
        /// for similar fields differ between classes.
        /// </summary>
        private bool isSwapLineBrokenType;
        [Key(4)]
        public bool IsSwapLineBrokenType
        {
            get => isSwapLineBrokenType;
            set => isSwapLineBrokenType = value;
        }
    }
}
