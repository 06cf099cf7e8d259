/*
 * Persists copy mode settings as two strings, the copy origin type at key 1 and the select mode
 * type at key 2; both start null and serialize as nil if unset.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeCopyMode : MessagePackSerializeSchemaPcbAbstractModeSetting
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
