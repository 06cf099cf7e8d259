/*
 * Packs one aperture table row as a MessagePack array, where each integer key fixes the slot a
 * value is written to; renumbering a key breaks reading of rows already stored.
 */
using System;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaApertureTableV1 : ISerializeSchema
    {
        #region Properties
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public string ApertureType { get; set; }
        [Key(2)]
        public long Diameter { get; set; }
        [Key(3)]
        public long Angle { get; set; }
        [Key(4)]
        public int DCode { get; set; }
        [Key(5)]
        public long Height { get; set; }
        #endregion
    }
}
