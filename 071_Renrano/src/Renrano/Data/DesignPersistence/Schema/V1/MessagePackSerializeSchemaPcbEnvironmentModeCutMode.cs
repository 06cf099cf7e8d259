/*
 * Persists cut mode settings as a copy origin type at key 1 and a select mode type at key 2, the
 * same layout as copy mode.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeCutMode : MessagePackSerializeSchemaPcbAbstractModeSetting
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
