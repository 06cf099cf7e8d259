/*
 * Persists delete mode settings as one delete type string under key 1, null by default.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeDeleteMode : MessagePackSerializeSchemaPcbAbstractModeSetting
    {
        private string deleteType;
        [Key(1)]
        public string DeleteType
        {
            get => deleteType;
            set => deleteType = value;
        }

    }
}
