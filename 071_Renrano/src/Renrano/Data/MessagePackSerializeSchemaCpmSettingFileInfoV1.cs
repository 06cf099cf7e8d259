/*
 * A MessagePack record holding only a version at key 0; any field added later must take key 1
 * onward.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaCpmSettingFileInfoV1 : ISerializeSchema
    {
        #region Properties
        [Key(0)]
        public int Version { get; set; }
        #endregion
    }
}
