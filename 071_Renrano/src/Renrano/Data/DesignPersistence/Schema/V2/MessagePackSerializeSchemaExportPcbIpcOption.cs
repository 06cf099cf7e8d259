/*
 * Stores the PCB IPC export options in MessagePack array form. The IPC setting sits at key 1 and
 * the shared export setting option at key 2, and the class is tagged as schema number 2 for the
 * IPC export type.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbIpc, 2)]
    public class MessagePackSerializeSchemaExportPcbIpcOption :ExportSettingDetailBase
    {
        private MessagePackSerializeSchemaIPCSetting ipcSetting;
        private MessagePackSerializeSchemaExportSettingOption exportSettingOption;
        /// <summary>
        /// Keys begin at 1 because this class declares no key 0. The position of each key in the
        /// packed array is fixed once data has been saved.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaIPCSetting IpcSetting { get => ipcSetting; set => ipcSetting = value; }

        [Key(2)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get => exportSettingOption; set => exportSettingOption = value; }
    }
}
