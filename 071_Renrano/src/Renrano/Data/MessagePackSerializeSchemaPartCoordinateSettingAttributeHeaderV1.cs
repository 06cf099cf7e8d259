/*
 * A MessagePack record carrying one attribute name for a part coordinate output header.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPartCoordinateSettingAttributeHeaderV1 : ISerializeSchema
    {
        #region Properties
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public string AttributeName { get; set; }
        #endregion
    }
}
