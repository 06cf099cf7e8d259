/*
 * Groups IPC export options: per-layer export entries, a functional mode string with an integer
 * level, arrays of functional section and functional layer entries, and a zip flag. They sit at
 * Keys 1 to 6, after what the PCB serializable base class writes. Every element type is declared
 * in this namespace, and each array is null until assigned.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaIPCSetting :
        MessagePackSerializeSchemaPcbSerializableObject
    {
        /// <summary>
        /// The field is named exportLayers but exposed as ExportLayerSettings. Renaming either does
        /// not change stored data, because MessagePack matches by Key.
        /// </summary>
        private MessagePackSerializeSchemaExportIPCLayerSetting[] exportLayers;
        private string functionalMode;
        private int functionalLevel;
        private MessagePackSerializeSchemaExportIPCFunctionalSectionSetting[] exportFunctionalSections;
        private MessagePackSerializeSchemaExportIPCFunctionalLayerSetting[] exportFunctionalLayers;
        private bool isCompressZip;

        [Key(1)]
        public MessagePackSerializeSchemaExportIPCLayerSetting[] ExportLayerSettings { get => exportLayers; set => exportLayers = value; }

        [Key(2)]
        public string FunctionalMode { get => functionalMode; set => functionalMode = value; }
        
        [Key(3)]
        public int FunctionalLevel { get => functionalLevel; set => functionalLevel = value; }

        [Key(4)]
        public MessagePackSerializeSchemaExportIPCFunctionalSectionSetting[] ExportFunctionalSectionSettings { get => exportFunctionalSections; set => exportFunctionalSections = value; }

        [Key(5)]
        public MessagePackSerializeSchemaExportIPCFunctionalLayerSetting[] ExportFunctionalLayerSettings { get => exportFunctionalLayers; set => exportFunctionalLayers = value; }

        [Key(6)]
        public bool IsCompressZip { get => isCompressZip; set => isCompressZip = value; }
    }
}
