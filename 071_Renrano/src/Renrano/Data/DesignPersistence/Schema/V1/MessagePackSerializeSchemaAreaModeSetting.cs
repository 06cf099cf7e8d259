/*
 * Area mode setting: the inherited line settings plus a fill type, stored polymorphically through
 * a union of its concrete subclasses.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// When a field is typed as this abstract class, union tags 0 to 2 pick the concrete class on
    /// read, so renumbering them breaks stored data.
    /// </summary>
    [MessagePackObject]
    [Union(0, typeof(MessagePackSerializeSchemaSchematicEnvironmentModePolygonMode))]
    [Union(1, typeof(MessagePackSerializeSchemaSchematicEnvironmentModeArcMode))]
    [Union(2, typeof(MessagePackSerializeSchemaConcreteAreaModeSetting))]
    public abstract class MessagePackSerializeSchemaAreaModeSetting : MessagePackSerializeSchemaLineModeSetting
    {
        string filledType;
        /// <summary>
        /// Key 3 follows the base's line keys 1 and 2, so subclasses continue at key 4.
        /// </summary>
        [Key(3)]
        public string FilledType { get => filledType; set => filledType = value; }
    }
}
