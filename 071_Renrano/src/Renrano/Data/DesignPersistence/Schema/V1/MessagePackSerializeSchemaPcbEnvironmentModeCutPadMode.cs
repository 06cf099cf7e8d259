/*
 * Persists cut-pad mode settings: a thickness, a line break type string, a flag that changes how
 * that type is read, and a corner shape string under keys 1 to 4. All are plain stored values with
 * no range checks.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeCutPadMode : MessagePackSerializeSchemaPcbAbstractModeSetting
    {
        /// <summary>
        /// Stored as a raw long; the schema applies no lower or upper bound, so zero or negative
        /// values pass through unchanged.
        /// </summary>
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

        //LineBrokenType=CCWのときCWと見なす
        private bool isSwapLineBrokenType;
        [Key(3)]
        public bool IsSwapLineBrokenType
        {
            get => isSwapLineBrokenType;
            set => isSwapLineBrokenType = value;
        }

        /// <summary>
        /// Free text; any string, including null, serializes as is.
        /// </summary>
        private string cornerShapeType;
        [Key(4)]
        public string CornerShapeType
        {
            get => cornerShapeType;
            set => cornerShapeType = value;
        }
    }

}
