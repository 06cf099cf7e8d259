/*
 * Describes one functional section entry of an IPC export setting: an enable flag, a name and a
 * separate CanEnable flag at Keys 1 to 3, following the base class fields. The two flags are saved
 * as given, with no rule linking them.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportIPCFunctionalSectionSetting :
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
