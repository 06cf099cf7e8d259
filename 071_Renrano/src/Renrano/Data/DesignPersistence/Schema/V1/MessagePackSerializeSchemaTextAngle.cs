/*
 * Extends the angle flags with the layers this angle rule applies to and an enable flag.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Keys continue at 6 because the base class uses 1–5.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaTextAngle : MessagePackSerializeSchemaCheckAngle
    {
        /// <summary>
        /// このルールを適用する層のコレクション
        /// </summary>
        [Key(6)]
        public MessagePackSerializeSchemaLayerDef[] LayerSets { get; set; }

        /// <summary>
        /// このルールが有効かどうか
        /// </summary>
        [Key(7)]
        public bool Enabled { get; set; }
    }
}
