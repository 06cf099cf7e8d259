/*
 * Groups ODB++ export options: an array of per-layer export entries at Key 1 and the
 * IsCompressZip, IsExportBom and IsExportNet flags at Keys 2 to 4, after what the PCB serializable
 * base class writes.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaOdbSetting :
        MessagePackSerializeSchemaPcbSerializableObject
    {
        /// <summary>
        /// The backing field name differs from the ExportLayerSettings property, and only the
        /// property and its Key reach MessagePack.
        /// </summary>
        private MessagePackSerializeSchemaExportOdbLayerSetting[] exportLayerOdbLayerInfoSets;
        private bool isCompressZip;
        private bool isExportBom;
        private bool isExportNet;

        [Key(1)]
        public MessagePackSerializeSchemaExportOdbLayerSetting[] ExportLayerSettings
        {
            get => exportLayerOdbLayerInfoSets;
            set => exportLayerOdbLayerInfoSets = value;
        }

        [Key(2)]
        public bool IsCompressZip
        {
            get => isCompressZip;
            set => isCompressZip = value;
        }

        [Key(3)]
        public bool IsExportBom
        {
            get => isExportBom;
            set => isExportBom = value;
        }

        [Key(4)]
        public bool IsExportNet
        {
            get => isExportNet;
            set => isExportNet = value;
        }
    }
}
