/*
 * A MessagePack record for one functional section entry in an IPC export, whose key layout matches
 * the functional layer record key for key.
 */
using System;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportIPCFunctionalSectionSettingV1 : ISerializeSchema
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
