/*
 * Stores a list of text angle rules.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaTextRule : MessagePackSerializeSchemaAbstractRule
    {
        /// <summary>
        /// It is null when absent, which is distinct from an empty array.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaTextAngle[] TextAngle { get; set; }
    }
}
