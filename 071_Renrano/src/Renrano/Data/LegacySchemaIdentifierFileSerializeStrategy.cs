/*
 * Converts the legacy schema DTOs to and from file-info objects whose payload body holds XML
 * written by XmlDataContractSerializer. Reading picks the DTO type from the file's SchemaType, and
 * writing picks the SchemaType from the DTO's runtime type. Every written file is marked as an LZ4
 * serialize file. Settings are the one pair that does not round-trip as the same type: a settings
 * file reads back as a SettingFileDto wrapper, not the bare settings DTO.
 */
using System;
using System.Linq;
using Renrano.Utility;
using Renrano.Utility.IO;
using Renrano.Utility.Interface;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class LegacySchemaIdentifierFileSerializeStrategy : ISerializeStrategy
    {
        public IDto Deserialize(IFileInfo file_info)
        {
            // Each supported SchemaType maps to exactly one DTO type; any other value, including
            // LegacySchemaProjectFile, reaches the default branch and throws.
            switch (file_info.SchemaType)
            {
                case SchemaType.LegacySchemaPanelFile:
                    return Deserialize<LegacySchemaPanelFileDto>(file_info);
                case SchemaType.LegacySchemaPcbFile:
                    return Deserialize<LegacySchemaPcbFileDto>(file_info);
                case SchemaType.LegacySchemaSchematciFiles:
                    return Deserialize<LegacySchemaSchematicFilesDto>(file_info);
                case SchemaType.LegacySchemaPcbSnapImageFile:
                    return Deserialize<SchemaPcbImageFileDto>(file_info);
                case SchemaType.LegacySchemaSettingsFile:
                    return DeserializeSettings(file_info);

                default:
                    throw new NotSupportedException(string.Format("SchemaType of file {0} is not supported.", file_info.SchemaType));
            }
        }

        public IFileInfo Serialize(IDto dto)
        {
            // The type tests run top to bottom, so the first matching DTO type decides the
            // SchemaType. A null dto matches none of them and reaches dto.GetType(), which throws
            // NullReferenceException rather than NotSupportedException.
            if (dto is LegacySchemaPanelFileDto)
                return new FenvoDexileInfo(new RenranoPayload(Serialize(dto, typeof(LegacySchemaPanelFileDto))), FenvoDexileType.RenranoSerializeFileLZ4, 1, SchemaType.LegacySchemaPanelFile, 1);
            else if (dto is LegacySchemaPcbFileDto)
                return new FenvoDexileInfo(new RenranoPayload(Serialize(dto, typeof(LegacySchemaPcbFileDto))), FenvoDexileType.RenranoSerializeFileLZ4, 1, SchemaType.LegacySchemaPcbFile, 1);
            else if (dto is LegacySchemaSchematicFilesDto)
                return new FenvoDexileInfo(new RenranoPayload(Serialize(dto, typeof(LegacySchemaSchematicFilesDto))), FenvoDexileType.RenranoSerializeFileLZ4, 1, SchemaType.LegacySchemaSchematciFiles, 1);
            else if (dto is LegacySchemaSettingsFileDto)
                return new FenvoDexileInfo(new RenranoPayload(Serialize(dto, typeof(LegacySchemaSettingsFileDto))), FenvoDexileType.RenranoSerializeFileLZ4, 1, SchemaType.LegacySchemaSettingsFile, 1);
            else if (dto is SchemaPcbImageFileDto)
                return new FenvoDexileInfo(new RenranoPayload(Serialize(dto, typeof(SchemaPcbImageFileDto))), FenvoDexileType.RenranoSerializeFileLZ4, 1, SchemaType.LegacySchemaPcbSnapImageFile, 1);
            else
                throw new NotSupportedException("Dto of type " + dto.GetType().Name + " is not supported.");
        }

        /// <summary>
        /// Writes the DTO into an in-memory stream through a serializer built for the given type.
        /// ToArray copies the bytes before the stream is disposed, so the returned array outlives
        /// it.
        /// </summary>
        private byte[] Serialize(IDto dto, System.Type type)
        {
            ISerializer serializer = XmlDataContractSerializer.Create(type);
            byte[] payload;
            using (var ms = new System.IO.MemoryStream())
            {
                serializer.Serialize(dto, ms);
                payload = ms.ToArray();
            }
            return payload;
        }

        /// <summary>
        /// Reads the whole payload body as type T; if the result is not an IDto, the cast throws
        /// InvalidCastException.
        /// </summary>
        private IDto Deserialize<T>(IFileInfo file_info) => (IDto)XmlDataContractSerializer.Create(typeof(T)).Deserialize(file_info.Payload.Body);

        /// <summary>
        /// Unlike the generic read, the as-cast yields null instead of throwing when the result is
        /// not a LegacySchemaSettingsFileDto. The wrapper is always built with an empty
        /// ISettingModel array.
        /// </summary>
        private IDto DeserializeSettings(IFileInfo file_info) => new SettingFileDto(((IDto)XmlDataContractSerializer.Create(typeof(LegacySchemaSettingsFileDto)).Deserialize(file_info.Payload.Body)) as LegacySchemaSettingsFileDto, new ISettingModel[0]);
    }
}
