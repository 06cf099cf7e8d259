/*
 * Packs a setting file's raw bytes together with a nested info record, so both travel as one
 * MessagePack array.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaCcmSettingFileV1 : ISerializeSchema
    {
        #region Properties
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public byte[] Body { get; set; }
        /// <summary>
        /// Written as a nested array inside this one, while a null value is written as nil.
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaCcmSettingFileInfoV1 SettingFileInfo { get; set; }
        #endregion
    }
}
