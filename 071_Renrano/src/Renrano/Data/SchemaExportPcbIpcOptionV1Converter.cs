/*
 * Converts the IPC export option between ExportPcbIpcOptionDto and its V1 schema by walking the
 * IPCSetting tree. Scalar flags are copied directly. Three lists (layer settings, functional
 * section settings and functional layer settings) are mapped element by element through overloaded
 * helpers, and each layer setting maps its ExportLayers through SchemaLayerSetV1Converter. Writing
 * stamps Version = 1 at every level. Reading wraps each rebuilt sequence in a RaiseEventList.
 */
namespace Renrano.Data
{
    using System;
    using System.Linq;

    using MessagePack;

    using Renrano.Data.PCB;
    using Renrano.Data;
    using Renrano.Resources;
    using Renrano.Utility.Collection;

    public class SchemaExportPcbIpcOptionV1Converter : Interface.ISchemaConverter<MessagePackSerializeSchemaExportPcbIpcOptionV1, ExportPcbIpcOptionDto>
    {

        public MessagePackSerializeSchemaExportPcbIpcOptionV1 Convert(ExportPcbIpcOptionDto item) 
        {
            return new MessagePackSerializeSchemaExportPcbIpcOptionV1() 
            {
                Version = 1,
                IpcSetting = CreateTemporarySerializeSchema(item.IpcSetting)
            };
        }
              
        public ExportPcbIpcOptionDto Convert(MessagePackSerializeSchemaExportPcbIpcOptionV1 item)
        {
            return new ExportPcbIpcOptionDto() 
            {
                IpcSetting = CreateTemporaryModel(item.IpcSetting)
            };
        }

        /// <summary>
        /// The helper overloads share a name and differ only in parameter type. Each method group
        /// passed to Select binds to the overload that matches the element type.
        /// </summary>
        private MessagePackSerializeSchemaIPCSettingV1 CreateTemporarySerializeSchema(IPCSetting a) 
        {
            var ret = new MessagePackSerializeSchemaIPCSettingV1()
                {
                    Version = 1,
                    FunctionalMode = a.FunctionalMode,
                    FunctionalLevel = a.FunctionalLevel,
                    IsCompressZip = a.IsCompressZip,
                    
                };
            // The null-conditional operator skips both Select and ToArray when a list is null, so
            // a null list is written as null rather than as an empty array.
            ret.ExportLayerSettings = a.ExportLayerSettings?.Select(this.CreateTemporarySerializeSchema).ToArray();
            ret.ExportFunctionalSectionSettings = a.ExportFunctionalSectionSettings?.Select(this.CreateTemporarySerializeSchema).ToArray();
            ret.ExportFunctionalLayerSettings = a.ExportFunctionalLayerSettings?.Select(this.CreateTemporarySerializeSchema).ToArray();
            return ret;
        }

        private IPCSetting CreateTemporaryModel(MessagePackSerializeSchemaIPCSettingV1 a) 
        {
            IPCSetting ret = new IPCSetting()
            {
                FunctionalMode = a.FunctionalMode,
                FunctionalLevel = a.FunctionalLevel,
                IsCompressZip = a.IsCompressZip
            };
            // For a null schema array, the ?. yields null and the RaiseEventList constructor
            // receives null instead of a sequence.
            ret.ExportLayerSettings = new RaiseEventList<ExportIPCLayerSetting>(a.ExportLayerSettings?.Select(this.CreateTemporaryModel));
            ret.ExportFunctionalSectionSettings = new RaiseEventList<ExportIPCFunctionalSectionSetting>(a.ExportFunctionalSectionSettings?.Select(this.CreateTemporaryModel));
            ret.ExportFunctionalLayerSettings = new RaiseEventList<ExportIPCFunctionalLayerSetting>(a.ExportFunctionalLayerSettings?.Select(this.CreateTemporaryModel));
            return ret;
        } 
                

        private MessagePackSerializeSchemaExportIPCLayerSettingV1 CreateTemporarySerializeSchema(ExportIPCLayerSetting a) 
        {
            var ret = new MessagePackSerializeSchemaExportIPCLayerSettingV1()
                {
                    Version = 1,
                    IsEnable = a.IsEnable,
                    Name = a.Name,
                    IPCFunction = a.IPCFunction
                };
            // One new SchemaLayerSetV1Converter is created per layer setting, and its
            // CreateSerializeSchemaFromModel method is bound as the projection for all of that
            // setting's layers.
            ret.ExportLayers = a.ExportLayers?.Select(new Data.SchemaLayerSetV1Converter().CreateSerializeSchemaFromModel).ToArray();
            return ret;
        }
        private ExportIPCLayerSetting CreateTemporaryModel(MessagePackSerializeSchemaExportIPCLayerSettingV1 a) 
        {
            var ret = new ExportIPCLayerSetting()
            {
                IsEnable = a.IsEnable,
                Name = a.Name,
                IPCFunction = a.IPCFunction
            };
            // This mirrors the write path: the converter's CreateModelFromSerializeSchema rebuilds
            // each LayerSet, and a null ExportLayers array reaches the RaiseEventList constructor
            // as null.
            ret.ExportLayers = new RaiseEventList<LayerSet>(a.ExportLayers?.Select(new Data.SchemaLayerSetV1Converter().CreateModelFromSerializeSchema));
            return ret;
        }

        /// <summary>
        /// The functional section and functional layer settings map the same three fields,
        /// IsEnable, Name and CanEnable, in each direction.
        /// </summary>
        private MessagePackSerializeSchemaExportIPCFunctionalSectionSettingV1 CreateTemporarySerializeSchema(ExportIPCFunctionalSectionSetting a) 
            => new MessagePackSerializeSchemaExportIPCFunctionalSectionSettingV1()
                {
                    Version = 1,
                    IsEnable = a.IsEnable,
                    Name = a.Name,
                    CanEnable = a.CanEnable

                };
        private ExportIPCFunctionalSectionSetting CreateTemporaryModel(MessagePackSerializeSchemaExportIPCFunctionalSectionSettingV1 a)
            => new ExportIPCFunctionalSectionSetting()
            {
                IsEnable = a.IsEnable,
                Name = a.Name,
                CanEnable = a.CanEnable
            };

        private MessagePackSerializeSchemaExportIPCFunctionalLayerSettingV1 CreateTemporarySerializeSchema(ExportIPCFunctionalLayerSetting a) 
            => new MessagePackSerializeSchemaExportIPCFunctionalLayerSettingV1()
                {
                    Version = 1,
                    IsEnable = a.IsEnable,
                    Name = a.Name,
                    CanEnable = a.CanEnable

                };
        private ExportIPCFunctionalLayerSetting CreateTemporaryModel(MessagePackSerializeSchemaExportIPCFunctionalLayerSettingV1 a)
            => new ExportIPCFunctionalLayerSetting()
            {
                IsEnable = a.IsEnable,
                Name = a.Name,
                CanEnable = a.CanEnable
            };
    }
}
