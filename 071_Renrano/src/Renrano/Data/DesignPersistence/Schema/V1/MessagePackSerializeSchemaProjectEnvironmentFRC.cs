/*
 * Persists four library-use rule check entries, each an error type string and an enabled flag
 * under keys 1 and 2.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaProjectEnvironmentFRC : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public MessagePackSerializeSchemaFRCSetting UseLocalLibrary { get; set; }

        [Key(2)]
        public MessagePackSerializeSchemaFRCSetting UseAlertLibrary { get; set; }

        [Key(3)]
        public MessagePackSerializeSchemaFRCSetting UseShareLibrary { get; set; }

        [Key(4)]
        public MessagePackSerializeSchemaFRCSetting UseUnApprovedLibrary { get; set; }
    }

    /// <summary>
    /// Has the same keys as the DRC base setting type but is a separate class, so a change to one
    /// does not carry over to the other.
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaFRCSetting : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public string ErrorType { get; set; }

        [Key(2)]
        public bool IsEnabled { get; set; }
    }
}
