/*
 * Persists route-length mode settings as one type string under key 1, null until set.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeRouteLengthMode : MessagePackSerializeSchemaPcbAbstractModeSetting
    {
        private string routeLengthTypeString;
        [Key(1)]
        public string RouteLengthTypeString
        {
            get => routeLengthTypeString;
            set => routeLengthTypeString = value;
        }

    }
}
