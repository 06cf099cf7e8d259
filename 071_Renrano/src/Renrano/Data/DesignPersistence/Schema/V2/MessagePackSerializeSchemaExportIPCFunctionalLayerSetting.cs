/*
 * Describes one functional layer entry of an IPC export setting as an enable flag, a name and a
 * second flag at Keys 1 to 3, after whatever the PCB serializable base class writes. IsEnable and
 * CanEnable are stored independently, and nothing here ties one to the other.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportIPCFunctionalLayerSetting :
        MessagePackSerializeSchemaPcbSerializableObject
    {
        private bool isEnable;
        private string name;
        private bool canEnable;

        [Key(1)]
        public bool IsEnable
        {
            get => isEnable;
            set => isEnable = value;
        }

        [Key(2)]
        public string Name
        {
            get => name;
            set => name = value;
        }

        [Key(3)]
        public bool CanEnable
        {
            get => canEnable;
            set => canEnable = value;
        }
    }
}
