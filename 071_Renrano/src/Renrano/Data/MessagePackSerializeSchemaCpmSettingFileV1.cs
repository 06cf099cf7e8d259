/*
 * Packs a setting file's bytes with its info record, using the same key layout as the Ccm setting
 * file type but nesting the Cpm info type.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaCpmSettingFileV1 : ISerializeSchema
    {
        #region Properties
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// A byte array packs as MessagePack binary, and a null one packs as nil.
        /// </summary>
        [Key(1)]
        public byte[] Body { get; set; }
        [Key(2)]
        public MessagePackSerializeSchemaCpmSettingFileInfoV1 SettingFileInfo { get; set; }
        #endregion
    }
}
