/*
 * Converts between one composite DTO and a single byte payload that holds several serialized parts
 * packed together by QFile. Serialize breaks the DTO into part files, writes them into a temporary
 * directory, compresses that directory and wraps the bytes in a FenvoDexileInfo. Deserialize
 * reverses this: it writes the payload to a temporary file, extracts it, turns each extracted file
 * into a DTO through FileAnalyzer and StrategyFactory, and then rebuilds the composite DTO chosen
 * by the payload's schema type. The class keeps no state; each call creates its own factories and
 * temporary locations.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.QFileCreator;
using Renrano.Utility.IO;

namespace Renrano.Data
{
    public class LegacyZipStreamSerializeStrategy : ISerializeStrategy
    {
        /// <summary>
        /// Only code in the same assembly can create instances; the class has no fields, so one
        /// instance can be reused for any number of calls.
        /// </summary>
        internal LegacyZipStreamSerializeStrategy()
        {
        }

        /// <summary>
        /// Both temporary locations live until the final return, so the extracted files still exist
        /// while the schema-specific deserializer reads them.
        /// </summary>
        public IDto Deserialize(IFileInfo file_info)
        {
            using (TemporaryDirectory directory = new TemporaryDirectory())
            using (TemporaryFile temporary_file_path = new TemporaryFile())
            {
                File.WriteAllBytes(temporary_file_path.Path, file_info.Payload.Body);
                using (QFile file = new QFile(temporary_file_path.Path))
                {
                    file.Extract(directory.BaseDir);
                }
                // GetFiles lists only the top level of the extraction directory, in the order it
                // returns them; that order decides which entry wins when parts share a setting
                // key, because the rebuild keeps the last one.
                return Deserialize(file_info, new DirectoryInfo(directory.BaseDir).GetFiles());
            }
        }
        public IFileInfo Serialize(IDto dto)
        {
            // Each part comes back already serialized by its own strategy; a DTO type that
            // SerializeParts does not handle throws before any directory is created.
            IFileInfo[] fileInfos = SerializeParts(dto);
            using (TemporaryDirectory directory = new TemporaryDirectory())
            {
                FileCreater creater = new FileCreater();
                int count = 0;
                foreach (var fileinfo in fileInfos)
                {
                    var file = creater.Create(fileinfo);
                    // The running counter keeps file names unique across all parts, even when
                    // parts share a schema type; for example, a legacy part followed by two
                    // setting parts gives names ending in _0, _1 and _2.
                    using (FileStream stream = new FileStream(new FileInfo(System.IO.Path.Combine(directory.BaseDir, $"{fileinfo.SchemaType}_{count++}.dat")).FullName, FileMode.OpenOrCreate, FileAccess.Write))
                    {
                        //write file
                        stream.Write(file.Body, 0, file.Length);
                    }
                }
                // Only a PcbImageRefPcbDto with no file DTOs reaches this case, because every
                // other supported DTO always adds its legacy part. The empty file gives the
                // compressor something to pack.
                if (fileInfos.Length == 0)
                {
                    using (FileStream stream = new FileStream(new FileInfo(System.IO.Path.Combine(directory.BaseDir, "empty_file.temp")).FullName, FileMode.OpenOrCreate, FileAccess.Write))
                    {
                    }
                }
                using (TemporaryFile temporary_file_path = new TemporaryFile())
                {
                    using (QFile file = new QFile(temporary_file_path.Path))
                    {
                        // The whole temporary directory is packed into the temporary file, and its
                        // bytes are read only after the QFile has been disposed.
                        file.Compress(directory.BaseDir);
                    }
                    var byte_data = File.ReadAllBytes(temporary_file_path.Path);
                    // The four legacy file schemas are wrapped with a third argument of 2, and
                    // every other schema, including LegacySchemaSettingRefPcbSnap, with 1.
                    if (dto.SchemaType == SchemaType.LegacySchemaSettingsFile
                        || dto.SchemaType == SchemaType.LegacySchemaSchematciFiles
                        || dto.SchemaType == SchemaType.LegacySchemaPcbFile
                        || dto.SchemaType == SchemaType.LegacySchemaPanelFile)
                    {
                        return new FenvoDexileInfo(new RenranoPayload(byte_data), dto.SchemaType, 2);
                    }
                    else
                    {
                        return new FenvoDexileInfo(new RenranoPayload(byte_data), dto.SchemaType, 1);
                    }
                }
            }
        }

        /// <summary>
        /// The payload's declared schema type, not the contents of the extracted files, picks the
        /// rebuild routine; any other schema type throws NotSupportedException.
        /// </summary>
        private IDto Deserialize(IFileInfo file_info, FileInfo[] files)
        {
            switch (file_info.SchemaType)
            {
                case SchemaType.LegacySchemaSettingsFile:
                    return DeserializeSettings(files);
                case SchemaType.LegacySchemaSchematciFiles:
                    return DeserializeSchematic(files);
                case SchemaType.LegacySchemaPcbFile:
                    return DeserializePcb(files);
                case SchemaType.LegacySchemaPanelFile:
                    return DeserializePanel(files);
                case SchemaType.LegacySchemaSettingRefPcbSnap:
                    return DeserializePcbImageRefPcb(files);
                default:
                    throw new NotSupportedException($"Schema of type {file_info.SchemaType} is not supported.");
            }
        }
        /// <summary>
        /// Dispatch goes by the runtime type of the DTO, so its SchemaType is not checked here; an
        /// unlisted DTO type throws NotSupportedException.
        /// </summary>
        private IFileInfo[] SerializeParts(IDto dto)
        {
            switch (dto)
            {
                case SettingFileDto settingDto:
                    return Serialize(settingDto);
                case SchematicFileDto schematicDto:
                    return Serialize(schematicDto);
                case PcbFileDto pcbDto:
                    return Serialize(pcbDto);
                case PanelFileDto panelDto:
                    return Serialize(panelDto);
                case PcbImageRefPcbDto imageRefDto:
                    return Serialize(imageRefDto);
                default:
                    throw new NotSupportedException($"Dto of type {dto.GetType().ToString()} is not supported.");
            }
        }

        /// <summary>
        /// Every extracted part is first deserialized on its own. The SettingFileDto part becomes
        /// the result, and every other part must be turned into an ISettingModel by ModelFactory,
        /// or the whole call throws. Unlike the schematic, PCB and panel routines, there is no case
        /// that wraps a bare legacy settings DTO.
        /// </summary>
        private IDto DeserializeSettings(FileInfo[] files)
        {
            FileAnalyzer analyzer = new FileAnalyzer();
            StrategyFactory strategy_factory = new StrategyFactory();
            DtoFactory dto_factory = new DtoFactory();
            ModelFactory model_factory = new ModelFactory();
            var rawModels = DeserializeFiles(files);
            List<ISettingModel> settingModels = new List<ISettingModel>();
            SettingFileDto resultDto = null;
            foreach (var rawmodel in rawModels)
            {
                switch (rawmodel)
                {
                    case SettingFileDto settingDto:
                        // If more than one SettingFileDto part is present, the one seen last is
                        // kept.
                        resultDto = settingDto;
                        break;
                    default:
                        var settingModel = model_factory.Create(rawmodel) as ISettingModel;
                        if (settingModel is null)
                        {
                            throw new NotSupportedException($"Need ISettingModel {rawmodel.GetType().ToString()} is not supported.");
                        }
                        settingModels.Add(settingModel);
                        break;
                }
            }
            if (resultDto is null)
            {
                throw new NotSupportedException("Need LegacySchemaSettingsFileDto");
            }
            // The rebuilt dictionary replaces whatever SettingModels the deserialized part already
            // held. Duplicate keys do not throw: with models A then B under the same key, the
            // entry holds B.
            resultDto.SettingModels = settingModels
                .GroupBy(x => x.GetSettingModelKey())
                .ToDictionary(
                x => x.Key,
                x => x.Last()
                );
            return resultDto;
        }
        /// <summary>
        /// The legacy settings DTO is always written first, followed by one part per setting model
        /// in the dictionary's enumeration order, and each part uses the strategy StrategyFactory
        /// picks for it.
        /// </summary>
        private IFileInfo[] Serialize(SettingFileDto settingFileDto)
        {
            FileCreater creater = new FileCreater();
            StrategyFactory factory = new StrategyFactory();
            DtoFactory dtoFactory = new DtoFactory();
            List<IDto> dtos = new List<IDto>();
            // A null LegacySettingDto matches no type pattern and falls to the default case, so it
            // throws just like a wrong type does.
            switch (settingFileDto.LegacySettingDto)
            {
                case LegacySchemaSettingsFileDto _:
                    dtos.Add(settingFileDto.LegacySettingDto);
                    break;
                default:
                    throw new NotSupportedException("Need LegacySchemaSettingsFileDto");
            }
            foreach (var model in settingFileDto.SettingModels)
            {
                // Each model goes back through DtoFactory to become a DTO, the reverse of the
                // ModelFactory step used when reading.
                var dto = dtoFactory.Create(model.Value);
                dtos.Add(dto);
            }
            List<IFileInfo> fileInfos = new List<IFileInfo>();
            foreach (var dto in dtos)
            {
                var strategy = factory.Create(dto);
                fileInfos.Add(strategy.Serialize(dto));
            }
            return fileInfos.ToArray();
        }

        /// <summary>
        /// Follows the same pattern as DeserializeSettings, but the main part may be either a full
        /// SchematicFileDto or a bare LegacySchemaSchematicFilesDto.
        /// </summary>
        private IDto DeserializeSchematic(FileInfo[] files)
        {
            FileAnalyzer analyzer = new FileAnalyzer();
            StrategyFactory strategy_factory = new StrategyFactory();
            DtoFactory dto_factory = new DtoFactory();
            ModelFactory model_factory = new ModelFactory();
            var rawModels = DeserializeFiles(files);
            List<ISettingModel> settingModels = new List<ISettingModel>();
            SchematicFileDto resultDto = null;
            foreach (var rawmodel in rawModels)
            {
                switch (rawmodel)
                {
                    case SchematicFileDto schematicDto:
                        resultDto = schematicDto;
                        break;
                    // A bare legacy part is wrapped in a new SchematicFileDto; its empty
                    // dictionary is overwritten after the loop by the models gathered from the
                    // other parts.
                    case LegacySchemaSchematicFilesDto legacyDto:
                        resultDto = new SchematicFileDto()
                        {
                            LegacySchematicDto = legacyDto,
                            SettingModels = new Dictionary<SettingModelKey, ISettingModel>()
                        };
                        break;
                    default:
                        var settingModel = model_factory.Create(rawmodel) as ISettingModel;
                        if (settingModel is null)
                        {
                            throw new NotSupportedException($"Need ISettingModel {rawmodel.GetType().ToString()} is not supported.");
                        }
                        settingModels.Add(settingModel);
                        break;
                }
            }
            if (resultDto is null)
            {
                throw new NotSupportedException("Need LegacySchemaSchematicFilesDto");
            }
            // The same last-wins grouping applies as for settings, and it also overwrites models
            // that came with a full SchematicFileDto part.
            resultDto.SettingModels = settingModels
                .GroupBy(x => x.GetSettingModelKey())
                .ToDictionary(
                x => x.Key,
                x => x.Last()
                );
            return resultDto;
        }
        /// <summary>
        /// Writes LegacySchematicDto first and then one part per setting model; a missing or
        /// wrongly typed legacy DTO throws before anything is serialized.
        /// </summary>
        private IFileInfo[] Serialize(SchematicFileDto schematicFileDto)
        {
            FileCreater creater = new FileCreater();
            StrategyFactory factory = new StrategyFactory();
            DtoFactory dtoFactory = new DtoFactory();
            List<IDto> dtos = new List<IDto>();
            switch (schematicFileDto.LegacySchematicDto)
            {
                case LegacySchemaSchematicFilesDto _:
                    dtos.Add(schematicFileDto.LegacySchematicDto);
                    break;
                default:
                    throw new NotSupportedException("Need LegacySchemaSchematicFilesDto");
            }
            foreach (var model in schematicFileDto.SettingModels)
            {
                var dto = dtoFactory.Create(model.Value);
                dtos.Add(dto);
            }
            List<IFileInfo> fileInfos = new List<IFileInfo>();
            foreach (var dto in dtos)
            {
                var strategy = factory.Create(dto);
                fileInfos.Add(strategy.Serialize(dto));
            }
            return fileInfos.ToArray();
        }

        /// <summary>
        /// Parts that are not SchemaPcbImageFileDto are dropped without error, and no main part is
        /// required, so an archive with no usable parts gives an empty FileDtos array instead of an
        /// exception.
        /// </summary>
        private IDto DeserializePcbImageRefPcb(FileInfo[] files)
        {
            var rawModels = DeserializeFiles(files);
            return new PcbImageRefPcbDto
            {
                FileDtos = rawModels.OfType<SchemaPcbImageFileDto>().ToArray()
            };
        }
        /// <summary>
        /// Each image file DTO becomes one part, with no leading legacy part, so an empty FileDtos
        /// array yields zero parts and the placeholder file in Serialize.
        /// </summary>
        private IFileInfo[] Serialize(PcbImageRefPcbDto imageRefDto)
        {
            var ff = new StrategyFactory();
            List<IFileInfo> fileinfos = new List<IFileInfo>();
            foreach (var f in imageRefDto.FileDtos)
            {
                var strategy = ff.Create(f);
                fileinfos.Add(strategy.Serialize(f));
            }
            return fileinfos.ToArray();
        }

        /// <summary>
        /// Same rebuild as the schematic case: a PcbFileDto part is used as is, a bare
        /// LegacySchemaPcbFileDto is wrapped, and every other part must become an ISettingModel.
        /// </summary>
        private IDto DeserializePcb(FileInfo[] files)
        {
            FileAnalyzer analyzer = new FileAnalyzer();
            StrategyFactory strategy_factory = new StrategyFactory();
            DtoFactory dto_factory = new DtoFactory();
            ModelFactory model_factory = new ModelFactory();
            var rawModels = DeserializeFiles(files);
            List<ISettingModel> settingModels = new List<ISettingModel>();
            PcbFileDto resultDto = null;
            foreach (var rawmodel in rawModels)
            {
                switch (rawmodel)
                {
                    case PcbFileDto pcbDto:
                        resultDto = pcbDto;
                        break;
                    case LegacySchemaPcbFileDto legacyDto:
                        resultDto = new PcbFileDto()
                        {
                            LegacyPcbDto = legacyDto,
                            SettingModels = new Dictionary<SettingModelKey, ISettingModel>()
                        };
                        break;
                    default:
                        var settingModel = model_factory.Create(rawmodel) as ISettingModel;
                        if (settingModel is null)
                        {
                            throw new NotSupportedException($"Need ISettingModel {rawmodel.GetType().ToString()} is not supported.");
                        }
                        settingModels.Add(settingModel);
                        break;
                }
            }
            if (resultDto is null)
            {
                throw new NotSupportedException("Need LegacySchemaPcbFileDto");
            }
            // Duplicate setting keys keep the model seen last, in the order the extracted files
            // were listed.
            resultDto.SettingModels = settingModels
                .GroupBy(x => x.GetSettingModelKey())
                .ToDictionary(
                x => x.Key,
                x => x.Last()
                );
            return resultDto;
        }
        /// <summary>
        /// Writes LegacyPcbDto first and then one part per setting model; a null or wrongly typed
        /// legacy DTO throws NotSupportedException.
        /// </summary>
        private IFileInfo[] Serialize(PcbFileDto pcbFileDto)
        {
            FileCreater creater = new FileCreater();
            StrategyFactory factory = new StrategyFactory();
            DtoFactory dtoFactory = new DtoFactory();
            List<IDto> dtos = new List<IDto>();
            switch (pcbFileDto.LegacyPcbDto)
            {
                case LegacySchemaPcbFileDto _:
                    dtos.Add(pcbFileDto.LegacyPcbDto);
                    break;
                default:
                    throw new NotSupportedException("Need LegacySchemaPcbFileDto");
            }
            foreach (var model in pcbFileDto.SettingModels)
            {
                var dto = dtoFactory.Create(model.Value);
                dtos.Add(dto);
            }
            List<IFileInfo> fileInfos = new List<IFileInfo>();
            foreach (var dto in dtos)
            {
                var strategy = factory.Create(dto);
                fileInfos.Add(strategy.Serialize(dto));
            }
            return fileInfos.ToArray();
        }

        /// <summary>
        /// Same rebuild as the schematic and PCB cases, with PanelFileDto as the full form and
        /// LegacySchemaPanelFileDto as the bare legacy form.
        /// </summary>
        private IDto DeserializePanel(FileInfo[] files)
        {
            FileAnalyzer analyzer = new FileAnalyzer();
            StrategyFactory strategy_factory = new StrategyFactory();
            DtoFactory dto_factory = new DtoFactory();
            ModelFactory model_factory = new ModelFactory();
            var rawModels = DeserializeFiles(files);
            List<ISettingModel> settingModels = new List<ISettingModel>();
            PanelFileDto resultDto = null;
            foreach (var rawmodel in rawModels)
            {
                switch (rawmodel)
                {
                    case PanelFileDto panelDto:
                        resultDto = panelDto;
                        break;
                    case LegacySchemaPanelFileDto legacyDto:
                        resultDto = new PanelFileDto()
                        {
                            LegacyPanelDto = legacyDto,
                            SettingModels = new Dictionary<SettingModelKey, ISettingModel>()
                        };
                        break;
                    default:
                        var settingModel = model_factory.Create(rawmodel) as ISettingModel;
                        if (settingModel is null)
                        {
                            throw new NotSupportedException($"Need ISettingModel {rawmodel.GetType().ToString()} is not supported.");
                        }
                        settingModels.Add(settingModel);
                        break;
                }
            }
            if (resultDto is null)
            {
                throw new NotSupportedException("Need LegacySchemaPanelFileDto");
            }
            // The grouped dictionary replaces any SettingModels the result already had, with the
            // last model winning for each key.
            resultDto.SettingModels = settingModels
                .GroupBy(x => x.GetSettingModelKey())
                .ToDictionary(
                x => x.Key,
                x => x.Last()
                );
            return resultDto;
        }
        /// <summary>
        /// Writes LegacyPanelDto first and then one part per setting model, each serialized by its
        /// own strategy from StrategyFactory.
        /// </summary>
        private IFileInfo[] Serialize(PanelFileDto panelFileDto)
        {
            FileCreater creater = new FileCreater();
            StrategyFactory factory = new StrategyFactory();
            DtoFactory dtoFactory = new DtoFactory();
            List<IDto> dtos = new List<IDto>();
            switch (panelFileDto.LegacyPanelDto)
            {
                case LegacySchemaPanelFileDto _:
                    dtos.Add(panelFileDto.LegacyPanelDto);
                    break;
                default:
                    throw new NotSupportedException("Need LegacySchemaPanelFileDto");
            }
            foreach (var model in panelFileDto.SettingModels)
            {
                var dto = dtoFactory.Create(model.Value);
                dtos.Add(dto);
            }
            List<IFileInfo> fileInfos = new List<IFileInfo>();
            foreach (var dto in dtos)
            {
                var strategy = factory.Create(dto);
                fileInfos.Add(strategy.Serialize(dto));
            }
            return fileInfos.ToArray();
        }

        /// <summary>
        /// Turns the extracted files into DTOs in the same order as the files array; the rebuild
        /// routines depend on this order for their last-wins choices.
        /// </summary>
        private IDto[] DeserializeFiles(FileInfo[] files)
        {
            FileAnalyzer analyzer = new FileAnalyzer();
            StrategyFactory strategy_factory = new StrategyFactory();
            List<IDto> dtos = new List<IDto>();
            // Files that FenvoDexile.Create cannot turn into a file object, such as the empty
            // placeholder written by Serialize, are skipped.
            var rawModels = files.Select(x => FenvoDexile.Create(x)).Where(x => !(x is null)).ToArray();
            foreach (var rawModel in rawModels)
            {
                // The analyzer returns both a result flag and the file info that picks and feeds
                // the nested strategy.
                var (result, fileInfo) = analyzer.Analyze(rawModel);
                // Only parts the analyzer classifies as Success are deserialized, and all other
                // results are ignored without error.
                if (result == AnalyzeResult.Success)
                {
                    // The nested strategy is chosen from the analyzed file info rather than from
                    // the outer payload, so each part can use a different schema and strategy.
                    var strategy = strategy_factory.Create(fileInfo);
                    var dto = strategy.Deserialize(fileInfo);
                    dtos.Add(dto);
                }
            }
            return dtos.ToArray();
        }
    }
}
