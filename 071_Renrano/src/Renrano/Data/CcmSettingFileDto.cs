/*
 * Carries a cached setting file as a MessagePack DTO: the raw body bytes plus an info object with
 * the file's ID and update time. The model constructor fills both, and the parameterless one
 * leaves both null.
 */
using Renrano.Data.Interface;
using System;

namespace Renrano.Data
{
    [QMessagePackDtoMetadata(SchemaType.MPackForceCcmSettingFile)]
    public class CcmSettingFileDto : IDto
    {
        public System.Type SourceModelType => typeof(CcmSettingFileCacheObject);

        public SchemaType SchemaType => SchemaType.MPackForceCcmSettingFile;

        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        public byte[] Body { get; set; }

        public SettingFileInfo SettingFileInfo { get; set; }

        #region constructor

        internal CcmSettingFileDto(CcmSettingFileCacheObject model)
        {
            Body = model.Body;
            // Only ID and UpdatedAt are copied out of model.Info, into a new SettingFileInfo owned
            // by this DTO.
            SettingFileInfo = new SettingFileInfo
            {
                ID = model.Info.ID,
                UpdatedAt = model.Info.UpdatedAt
            };
        }

        internal CcmSettingFileDto()
        {
        }

        #endregion
    }
}
