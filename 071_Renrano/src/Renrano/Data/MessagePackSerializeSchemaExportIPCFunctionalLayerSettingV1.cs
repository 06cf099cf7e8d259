/*
 * A MessagePack record for one functional layer entry in an IPC export, where the current enabled
 * flag is kept apart from whether enabling is allowed.
 */
using System;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportIPCFunctionalLayerSettingV1 : ISerializeSchema
    {
        #region Properties
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public bool IsEnable { get; set; }
        [Key(2)]
        public string Name { get; set; }
        [Key(3)]
        public bool CanEnable { get; set; }
        #endregion
    }
}
