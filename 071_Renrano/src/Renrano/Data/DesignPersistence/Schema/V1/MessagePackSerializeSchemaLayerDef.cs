/*
 * Describes one layer by number and type string, plus whether it is checked; several rule schemas
 * hold arrays of it.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// LayerNo and LayerType are stored as given; nothing here checks one against the other.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaLayerDef : MessagePackSerializeSchemaPcbEntityBase
    {
        /// <summary>
        /// 層番号
        /// </summary>
        [Key(1)]
        public int LayerNo { get; set; }

        /// <summary>
        /// 層のタイプ
        /// </summary>
        [Key(2)]
        public string LayerType { get; set; }

        /// <summary>
        /// この層をDRCで判定するかどうか
        /// </summary>
        [Key(3)]
        public bool IsCheckShape { get; set; }
    }
}
