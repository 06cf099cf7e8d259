/*
 * Chooses how a file or DTO is serialized. For files, the legacy schema types are mapped by hand,
 * some of them by version, and any other schema type gets MessagePack only when the schema
 * registry lists it. For DTOs, the choice follows the DTO's own SerializeType with no registry
 * check.
 */
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.Debug;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
    public class StrategyFactory : IStrategyFactory
    {
        /// <summary>
        /// Holds every schema type that has at least one registered schema, whatever its version;
        /// built once and only read afterwards.
        /// </summary>
        private static readonly HashSet<SchemaType> _all_message_pack_schema_types;
        static StrategyFactory()
        {
            _all_message_pack_schema_types = QMessagePackSchemaMetadataRegistry
                .BuildTypeMap()
                .Select(p => p.Key.Item1)
                .ToHashSet();
        }
        public ISerializeStrategy Create(IFileInfo file_info)
        {
            switch (file_info.SchemaType)
            {
                case SchemaType.LegacySchemaProjectFile:
                    return new LegacySchemaProjectFileSerializeStrategy();
                // Version 1 of these legacy types is an identifier file, and every other version,
                // including 0, goes to the zip stream; for example, LegacySchemaPcbFile version 2
                // gets LegacyZipStreamSerializeStrategy.
                case SchemaType.LegacySchemaSchematciFiles:
                    if (file_info.SchemaVersion == 1)
                    {
                        return new LegacySchemaIdentifierFileSerializeStrategy();
                    }
                    return new LegacyZipStreamSerializeStrategy();
                case SchemaType.LegacySchemaPcbFile: 
                    if (file_info.SchemaVersion == 1)
                    {
                        return new LegacySchemaIdentifierFileSerializeStrategy();
                    }
                    return new LegacyZipStreamSerializeStrategy();
                case SchemaType.LegacySchemaPanelFile:
                    if (file_info.SchemaVersion == 1)
                    {
                        return new LegacySchemaIdentifierFileSerializeStrategy();
                    }
                    return new LegacyZipStreamSerializeStrategy();
                // Two types ignore the version: snap images always use the identifier strategy,
                // and ref PCB snap settings always use the zip stream.
                case SchemaType.LegacySchemaPcbSnapImageFile:
                    return new LegacySchemaIdentifierFileSerializeStrategy();
                case SchemaType.LegacySchemaSettingsFile:
                    if (file_info.SchemaVersion == 1)
                    {
                        return new LegacySchemaIdentifierFileSerializeStrategy();
                    }
                    return new LegacyZipStreamSerializeStrategy();
                case SchemaType.LegacySchemaSettingRefPcbSnap:
                    return new LegacyZipStreamSerializeStrategy();
                // Because the legacy cases come first, a legacy type that is also in the registry
                // still gets its legacy strategy. Unlisted types hit Setting.Break before the
                // exception.
                default:
                    if (_all_message_pack_schema_types.Contains(file_info.SchemaType))
                    {
                        return new MessagePackSerializeStrategy();
                    }
                    Setting.Break();
                    throw new NotSupportedException(
                        $"Strategy of schema {file_info.SchemaType} version {file_info.SchemaVersion} is not supported.");
            }
        }

        public ISerializeStrategy Create(IDto dto)
        {
            switch (dto.SerializeType)
            {
                case SerializeStrategyType.LegacyProjectFile:
                    return new LegacySchemaProjectFileSerializeStrategy();
                case SerializeStrategyType.LegacyIdentifierFile:
                    return new LegacySchemaIdentifierFileSerializeStrategy();
                case SerializeStrategyType.LegacyZipStream:
                    return new LegacyZipStreamSerializeStrategy();
                case SerializeStrategyType.MessagePack:
                    return new MessagePackSerializeStrategy();
                // Any SerializeStrategyType value without a case above throws.
                default:
                    throw new NotSupportedException($"Strategy of type {dto.GetType().Name} is not supported.");
            }
        }
    }
}
