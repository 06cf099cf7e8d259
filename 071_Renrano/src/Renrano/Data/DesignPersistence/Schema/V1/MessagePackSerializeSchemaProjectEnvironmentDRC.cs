/*
 * Persists design rule check settings: five clearance entries and two distance entries. Both entry
 * types extend a shared base that supplies the error type and the enabled flag.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaProjectEnvironmentDRC : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public MessagePackSerializeSchemaClearanceSetting ClearanceLibraryToLibrary { get; set; }

        [Key(2)]
        public MessagePackSerializeSchemaClearanceSetting ClearanceLibraryToWire { get; set; }

        [Key(3)]
        public MessagePackSerializeSchemaClearanceSetting ClearanceTextToOther { get; set; }

        [Key(4)]
        public MessagePackSerializeSchemaClearanceSetting ClearanceTextToText { get; set; }

        [Key(5)]
        public MessagePackSerializeSchemaClearanceSetting ClearanceWireToWire { get; set; }

        [Key(6)]
        public MessagePackSerializeSchemaDistanceSetting DistancePinAttribute { get; set; }

        [Key(7)]
        public MessagePackSerializeSchemaDistanceSetting DistanceLibraryAttribute { get; set; }
    }

    /// <summary>
    /// Takes keys 1 and 2 from the base type and adds its value at key 3. The base must not gain a
    /// field at key 3, and subclasses must not reuse 1 or 2.
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaClearanceSetting : MessagePackSerializeSchemaDRCSetting
    {
        [Key(3)]
        public long Clearance { get; set; }
    }

    /// <summary>
    /// Same layout as the clearance type, with the distance at key 3 beside the base keys.
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaDistanceSetting : MessagePackSerializeSchemaDRCSetting
    {
        [Key(3)]
        public long Distance { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaDRCSetting : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public string ErrorType { get; set; }

        [Key(2)]
        public bool IsEnabled { get; set; }
    }
}
