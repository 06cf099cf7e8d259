/*
 * A MessagePack record naming one layer by number and by type strings, which the export setting
 * records nest in their layer arrays.
 */
using System;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaLayerSetV1 : ISerializeSchema
    {
        #region Properties
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// The layer number is a plain int, and this record does not check it against any layer
        /// count.
        /// </summary>
        [Key(1)]
        public int LayerNo { get; set; }
        [Key(2)]
        public string LayerType { get; set; }
        [Key(3)]
        public string InnerLayerType { get; set; }
        #endregion
    }
}
