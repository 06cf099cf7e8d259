/*
 * Carries a batch setting directory package as a MessagePack DTO holding an array of directory
 * nodes. The model constructor takes the array from the model, and the parameterless constructor
 * leaves it null.
 */
using Renrano.Data.Force;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data
{
    [QMessagePackDtoMetadata(SchemaType.MPackBatchExportDirectories)]

    public class BatchSettingDirectoryPackageDto : IDto
    {
        public System.Type SourceModelType => typeof(BatchSettingDirectoryPackage);

        public SchemaType SchemaType => SchemaType.MPackBatchExportDirectories;

        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        public BatchSettingDirectoryNode[] Directories { get; set; }

        #region constructor

        public BatchSettingDirectoryPackageDto(BatchSettingDirectoryPackage model)
        {
            // Array assignment shares the model's array, so element changes on either side show in
            // both.
            Directories = model.Directories;
        }

        public BatchSettingDirectoryPackageDto()
        {
        }

        #endregion constructor
    }
}
