/*
 * A small MessagePack record holding four nullable update times and nothing else; any of them may
 * be nil, so readers must handle a missing time.
 */
using System;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaCpmPeekV1 : ISerializeSchema
    {
        #region Properties
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public DateTime? CadFileUpdatedAt { get; set; }
        [Key(2)]
        public DateTime? CadItemsUpdatedAt { get; set; }
        [Key(3)]
        public DateTime? CadItemsRevisionUpdatedAt { get; set; }
        [Key(4)]
        public DateTime? CadExportUpdatedAt { get; set; }
        #endregion
    }
}
