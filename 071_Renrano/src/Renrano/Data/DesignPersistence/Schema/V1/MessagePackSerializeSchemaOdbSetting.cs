/*
 * Declares the MessagePack record for ODB export settings: an array of per-layer settings and
 * flags for zip compression, BOM export and net export at keys 1 to 4, after the version.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaOdbSetting : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public MessagePackSerializeSchemaExportOdbLayerSetting[] ExportLayerSettings { get; set; }

        [Key(2)]
        public bool IsCompressZip { get; set; }

        [Key(3)]
        public bool IsExportBom { get; set; }

        [Key(4)]
        public bool IsExportNet { get; set; }
    }
}
