/*
 * Converts batch export directory trees between their stored MessagePack schema form and the
 * in-memory DTO form, in both directions. The package converter maps the top-level Directories
 * array and hands each entry to BatchExportDirectoryConverter. That converter walks each node and
 * its children recursively. On reading, a node with an empty ID gets a newly generated one, which
 * is also written back into the schema object.
 */
using Renrano.Data.Force;
using Renrano.Data.Interface;
using System;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Utility.Extension;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(SchemaType.MPackBatchExportDirectories, Version.VERSION_1)]
    public class SchemaBatchExportDirectoriesConverter :
        ISchemaConverter<MessagePackSerializeSchemaBatchExportDirectories, BatchSettingDirectoryPackageDto>
    {
        public MessagePackSerializeSchemaBatchExportDirectories Convert(BatchSettingDirectoryPackageDto item)
        {
            return new MessagePackSerializeSchemaBatchExportDirectories
            {
                Version = (int)Version.VERSION_1,
                Directories = item.Directories
                .Select(x => new BatchExportDirectoryConverter().Convert(x)).ToArray()
            };
        }

        public BatchSettingDirectoryPackageDto Convert(MessagePackSerializeSchemaBatchExportDirectories item)
        {
            return new BatchSettingDirectoryPackageDto
            {
                Directories = item.Directories
                .Select(x => new BatchExportDirectoryConverter().Convert(x)).ToArray()
            };

        }
    }
}

internal sealed class BatchExportDirectoryConverter
{
    /// <summary>
    /// Passing the method group Convert to Select recurses into child nodes through this same
    /// overload, so recursion depth follows the depth of the tree.
    /// </summary>
    internal MessagePackSerializeSchemaBatchExportDirectory Convert(IDirectoryNode node)
    {
        return new MessagePackSerializeSchemaBatchExportDirectory()
        {
            Version = 1,
            ID = node.ID,
            Name = node.Name,
            ViewName = node.ViewName,
            IsExpanded = node.IsExpanded,
            Nodes = node.Nodes.Select(Convert).ToArray(),
        };
    }

    internal BatchSettingDirectoryNode Convert(MessagePackSerializeSchemaBatchExportDirectory item)
    {
        if (item.ID.IsEmpty())
        {
            item.ID = Renrano.Data.Web.AbstractHeader.GenerateNewId();
        }

        // Select is deferred, so child nodes, and any IDs generated for them, are converted only
        // when the constructor or a later caller enumerates the sequence.
        return new BatchSettingDirectoryNode(item.Name, item.ViewName, item.ID, item.IsExpanded, item.Nodes.Select(Convert));
    }
}
