/*
 * Holds identifying and timing data for a setting file as a MessagePack array whose slot order
 * comes from the integer keys.
 */
using System;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaCcmSettingFileInfoV1 : ISerializeSchema
    {
        #region Properties
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public int ID { get; set; }
        /// <summary>
        /// A DateTime packs as a MessagePack timestamp, so its Kind may not survive a round trip.
        /// </summary>
        [Key(2)]
        public DateTime UpdateAt { get; set; }
        #endregion
    }
}
