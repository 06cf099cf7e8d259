/*
 * Persists split-copper mode settings as a thickness, a line break type string and a swap flag
 * under keys 1 to 3. The thickness is an unchecked long and the string may be null.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeSplitCopperMode : MessagePackSerializeSchemaPcbAbstractModeSetting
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

        private bool isSwapLineBrokenType;
        [Key(3)]
        public bool IsSwapLineBrokenType
        {
            get => isSwapLineBrokenType;
            set => isSwapLineBrokenType = value;
        }
    }
}
