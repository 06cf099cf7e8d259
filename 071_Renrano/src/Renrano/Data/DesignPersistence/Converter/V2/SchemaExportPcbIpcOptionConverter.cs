/*
 * Translates PCB IPC export options between the DTO and version-2 MessagePack schema objects, in
 * both directions. The public Convert pair builds the outer object and sends the shared export
 * options to the ExportSettingOptionConverter singleton. It routes the IPC setting into private
 * ConvertVersion2 overloads, with one pair for each nested type: the IPC setting, layer settings,
 * functional section settings and functional layer settings. Layer settings go one level deeper
 * and convert their LayerSet entries with LayerSetConverter2. Writing produces plain arrays, while
 * reading wraps each converted sequence in a RaiseEventList.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

namespace Renrano.Data.DesignPersistence.Converter.V2
{
    /// <summary>
    /// PCBIPCデータのコンバーター
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingPcbIpc, 2)]
    public class SchemaExportPcbIpcOptionConverter : ISchemaConverter<MessagePackSerializeSchemaExportPcbIpcOption, ExportPcbIpcOptionDto>
    {
        /// <summary>
        /// item.IpcSetting must be non-null, because its members are read directly by the IPC
        /// overload.
        /// </summary>
        public MessagePackSerializeSchemaExportPcbIpcOption Convert(ExportPcbIpcOptionDto item)
        {
            return new MessagePackSerializeSchemaExportPcbIpcOption
            {
                Version = 2,
                IpcSetting = ConvertVersion2(item.IpcSetting),
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        /// <summary>
        /// The Version on the incoming schema object is not examined; the IPC setting is rebuilt
        /// from the version-2 fields.
        /// </summary>
        public ExportPcbIpcOptionDto Convert(MessagePackSerializeSchemaExportPcbIpcOption item)
        {
            return new ExportPcbIpcOptionDto
            {
                IpcSetting = ConvertVersion2(item.IpcSetting),
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        #region IPCSetting

        /// <summary>
        /// バージョン２への変換
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        private MessagePackSerializeSchemaIPCSetting ConvertVersion2(IPCSetting settings)
        {
            // Each of the three lists passes through ?. and is then converted element by element
            // by the overload that matches its element type, then collected into an array. A null
            // list is written as null, not as an empty array.
            return new MessagePackSerializeSchemaIPCSetting
            {
                Version = 2,
                FunctionalMode = settings.FunctionalMode,
                FunctionalLevel = settings.FunctionalLevel,
                IsCompressZip = settings.IsCompressZip,
                ExportLayerSettings = settings.ExportLayerSettings?.Select(ConvertVersion2).ToArray(),
                ExportFunctionalSectionSettings = settings.ExportFunctionalSectionSettings?.Select(ConvertVersion2).ToArray(),
                ExportFunctionalLayerSettings = settings.ExportFunctionalLayerSettings?.Select(ConvertVersion2).ToArray(),
            };
        }

        /// <summary>
        /// バージョン２からの変換
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        private IPCSetting ConvertVersion2(MessagePackSerializeSchemaIPCSetting settings)
        {
            // Each list becomes a new RaiseEventList built from the converted sequence. When the
            // schema array is null, ?. yields null and that null is what the RaiseEventList
            // constructor receives, so how an absent list ends up is decided by RaiseEventList.
            return new IPCSetting
            {
                FunctionalMode = settings.FunctionalMode,
                FunctionalLevel = settings.FunctionalLevel,
                IsCompressZip = settings.IsCompressZip,
                ExportLayerSettings = new RaiseEventList<ExportIPCLayerSetting>(settings.ExportLayerSettings?.Select(ConvertVersion2)),
                ExportFunctionalSectionSettings = new RaiseEventList<ExportIPCFunctionalSectionSetting>(settings.ExportFunctionalSectionSettings?.Select(ConvertVersion2)),
                ExportFunctionalLayerSettings = new RaiseEventList<ExportIPCFunctionalLayerSetting>(settings.ExportFunctionalLayerSettings?.Select(ConvertVersion2)),
            };
        }

        #endregion

        #region ExportIPCLayerSetting

        /// <summary>
        /// バージョン２への変換
        /// </summary>
        /// <param name="setting"></param>
        /// <returns></returns>
        private MessagePackSerializeSchemaExportIPCLayerSetting ConvertVersion2(ExportIPCLayerSetting setting)
        {
            // The expression new LayerSetConverter2().Convert is evaluated once when the delegate
            // is made. So one converter instance serves all the LayerSets of this layer setting,
            // and a fresh one is created for each layer setting.
            return new MessagePackSerializeSchemaExportIPCLayerSetting
            {
                Version = 2,
                IsEnable = setting.IsEnable,
                Name = setting.Name,
                IPCFunction = setting.IPCFunction,
                ExportLayers = setting.ExportLayers?.Select(new LayerSetConverter2().Convert).ToArray()
            };
        }

        /// <summary>
        /// バージョン２からの変換
        /// </summary>
        /// <param name="setting"></param>
        /// <returns></returns>
        private ExportIPCLayerSetting ConvertVersion2(MessagePackSerializeSchemaExportIPCLayerSetting setting)
        {
            // Reverse of the layer overload. Converted LayerSets are wrapped in a
            // RaiseEventList<LayerSet>, and the schema Version is not carried over.
            return new ExportIPCLayerSetting
            {
                IsEnable = setting.IsEnable,
                Name = setting.Name,
                IPCFunction = setting.IPCFunction,
                ExportLayers = new RaiseEventList<LayerSet>(setting.ExportLayers?.Select(new LayerSetConverter2().Convert))
            };
        }

        #endregion

        #region ExportIPCFunctionalSectionSetting

        /// <summary>
        /// バージョン２への変換
        /// </summary>
        /// <param name="setting"></param>
        /// <returns></returns>
        private MessagePackSerializeSchemaExportIPCFunctionalSectionSetting ConvertVersion2(ExportIPCFunctionalSectionSetting setting)
        {
            // Functional section settings are written with Version 2, and the three fields
            // IsEnable, Name and CanEnable are copied unchanged.
            return new MessagePackSerializeSchemaExportIPCFunctionalSectionSetting
            {
                Version = 2,
                IsEnable = setting.IsEnable,
                Name = setting.Name,
                CanEnable = setting.CanEnable
            };
        }

        /// <summary>
        /// バージョン２からの変換
        /// </summary>
        /// <param name="setting"></param>
        /// <returns></returns>
        private ExportIPCFunctionalSectionSetting ConvertVersion2(MessagePackSerializeSchemaExportIPCFunctionalSectionSetting setting)
        {
            // Inverse of the section overload; the domain object receives only the three copied
            // fields.
            return new ExportIPCFunctionalSectionSetting
            {
                IsEnable = setting.IsEnable,
                Name = setting.Name,
                CanEnable = setting.CanEnable
            };
        }

        #endregion

        #region ExportIPCFunctionalLayerSetting

        /// <summary>
        /// バージョン２への変換
        /// </summary>
        /// <param name="setting"></param>
        /// <returns></returns>
        private MessagePackSerializeSchemaExportIPCFunctionalLayerSetting ConvertVersion2(ExportIPCFunctionalLayerSetting setting)
        {
            // Has the same shape as the section overload but uses distinct parameter and return
            // types, so overload resolution keeps the two apart even inside Select method groups.
            return new MessagePackSerializeSchemaExportIPCFunctionalLayerSetting
            {
                Version = 2,
                IsEnable = setting.IsEnable,
                Name = setting.Name,
                CanEnable = setting.CanEnable
            };
        }

        /// <summary>
        /// バージョン２からの変換
        /// </summary>
        /// <param name="setting"></param>
        /// <returns></returns>
        private ExportIPCFunctionalLayerSetting ConvertVersion2(MessagePackSerializeSchemaExportIPCFunctionalLayerSetting setting)
        {
            // Inverse of the functional layer overload; the Version field is dropped.
            return new ExportIPCFunctionalLayerSetting
            {
                IsEnable = setting.IsEnable,
                Name = setting.Name,
                CanEnable = setting.CanEnable
            };
        }

        #endregion
    }
}
