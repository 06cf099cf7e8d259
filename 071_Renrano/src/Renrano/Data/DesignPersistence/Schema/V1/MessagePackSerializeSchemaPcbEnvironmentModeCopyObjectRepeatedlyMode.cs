/*
 * Persists repeated-copy settings with the same two-string layout as the copy and cut modes: copy
 * origin type at key 1, select mode type at key 2.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeCopyObjectRepeatedlyMode : MessagePackSerializeSchemaPcbAbstractModeSetting
    {
        private string copyOriginType;
        [Key(1)]
        public string CopyOriginType
        {
            get => copyOriginType;
            set => copyOriginType = value;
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
