/*
 * Describes one exported layer of an IPC setting: the layer sets it draws from, an enable flag, a
 * name and an IPC function string, at Keys 1 to 4 after the base class fields.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportIPCLayerSetting :
        MessagePackSerializeSchemaPcbSerializableObject
    {
        private MessagePackSerializeSchemaLayerSet[] exportLayers;
        /// <summary>
        /// The lower-case name is only a backing field, because MessagePack reads and writes the
        /// public property through its Key.
        /// </summary>
        private bool isenable;
        private string name;
        private string ipcFunction;

        [Key(1)]
        public MessagePackSerializeSchemaLayerSet[] ExportLayers { get => exportLayers; set => exportLayers = value; }

        [Key(2)]
        public bool IsEnable { get => isenable; set => isenable = value; }

        [Key(3)]
        public string Name { get => name; set => name = value; }

        [Key(4)]
        public string IPCFunction { get => ipcFunction; set => ipcFunction = value; }
    }
}
