/*
 * A MessagePack record for one IPC export layer setting, which names a function and nests the
 * layer sets it exports.
 */
using System;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportIPCLayerSettingV1 : ISerializeSchema
    {
        #region Properties
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public bool IsEnable { get; set; }
        [Key(2)]
        public string Name { get; set; }
        [Key(3)]
        public string IPCFunction { get; set; }
        /// <summary>
        /// Each element packs as its own array, a null array packs as nil, and an empty one packs
        /// with zero length.
        /// </summary>
        [Key(4)]
        public MessagePackSerializeSchemaLayerSetV1[] ExportLayers { get; set; }
        #endregion
    }
}
