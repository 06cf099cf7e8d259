/*
 * Persists batch-trimming mode settings as two strings under keys 1 and 2, on top of the empty
 * mode-setting base; either may be null and is then written as nil.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeBatchTrimmingMode : MessagePackSerializeSchemaPcbAbstractModeSetting
    {


        private string selectTargetType;
        [Key(1)]
        public string SelectTargetType
        {
            get => selectTargetType;
            set => selectTargetType = value;
        }


        private string selectModeType;
        [Key(2)]
        public string SelectModeType
        {
            get => selectModeType;
            set => selectModeType = value;
        }

    }
}
