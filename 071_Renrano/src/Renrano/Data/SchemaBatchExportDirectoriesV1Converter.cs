/*
 * Converts a batch export directory package between its DTO and the version-1 MessagePack schema.
 * Each directory node is mapped through a fresh DirectoryNodeChanger in either direction, and only
 * the outgoing schema gets Version set to 1.
 */
using Renrano.Data.Force;
using Renrano.Data.Interface;
using System.Linq;

namespace Renrano.Data
{
    public class SchemaBatchExportDirectoriesV1Converter : ISchemaConverter<MessagePackSerializeSchemaBatchExportDirectoriesV1, BatchSettingDirectoryPackageDto>
    {
        public MessagePackSerializeSchemaBatchExportDirectoriesV1 Convert(BatchSettingDirectoryPackageDto item)
        {
            return new MessagePackSerializeSchemaBatchExportDirectoriesV1
            {
                Version = 1,
                Directories = item.Directories.Select(x => new DirectoryNodeChanger().Change((IDirectoryNode)x)).ToArray()
            };
        }

        public BatchSettingDirectoryPackageDto Convert(MessagePackSerializeSchemaBatchExportDirectoriesV1 item)
        {
            return new BatchSettingDirectoryPackageDto
            {
                Directories = item.Directories.Select(x => new DirectoryNodeChanger().Change(x)).ToArray(),
            };
        }
    }
}
