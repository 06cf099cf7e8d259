/*
 * Gathers IPC export options into one MessagePack array, namely the per-layer settings, a
 * functional mode and level, the functional section and layer entries, and a zip flag.
 */
using System;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaIPCSettingV1 : ISerializeSchema
    {
        #region Properties
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// The three setting arrays each nest their own record type, and each one may be null,
        /// empty or filled independently of the others.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaExportIPCLayerSettingV1[] ExportLayerSettings { get; set; }
        [Key(2)]
        public string FunctionalMode { get; set; }
        /// <summary>
        /// The functional level is a bare int, and nothing here ties it to the functional mode or
        /// limits its values.
        /// </summary>
        [Key(3)]
        public int FunctionalLevel { get; set; }
        [Key(4)]
        public MessagePackSerializeSchemaExportIPCFunctionalSectionSettingV1[] ExportFunctionalSectionSettings { get; set; }
        [Key(5)]
        public MessagePackSerializeSchemaExportIPCFunctionalLayerSettingV1[] ExportFunctionalLayerSettings { get; set; }
        [Key(6)]
        public bool IsCompressZip { get; set; }
        #endregion
    }
}
