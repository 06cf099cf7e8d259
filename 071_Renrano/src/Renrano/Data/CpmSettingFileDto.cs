/*
 * Carries a cached setting file body as a MessagePack DTO, with a slot for its setting file info.
 * The model constructor copies only the body bytes from SettingFileCache.
 */
using Renrano.Data.Interface;
using System;

namespace Renrano.Data
{
    [QMessagePackDtoMetadata(SchemaType.MPackForceCpmSettingFile)]
    public class CpmSettingFileDto : IDto
    {
        public System.Type SourceModelType => typeof(SettingFileCache);

        public SchemaType SchemaType
        {
            get
            {
                return SchemaType.MPackForceCpmSettingFile;
            }
        }

        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        public byte[] Body { get; set; }

        public SettingFileInfo SettingFileInfo { get; set; }

        #region constructor

        internal CpmSettingFileDto(SettingFileCache model)
        {
            // The byte array reference is shared with the model, not cloned.
            Body = model.Body;
        }

        internal CpmSettingFileDto()
        {
        }

        #endregion
    }

}
