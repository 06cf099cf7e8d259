/*
 * Converts a CCM setting file between its MessagePack schema and DTO, copying Body directly and
 * rebuilding the file info, an ID and an update time, through the two private overloads. Only the
 * schema side carries a version, set to VERSION_1.
 */
using System;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(SchemaType.MPackForceCcmSettingFile, Version.VERSION_1)]
    public class SchemaCcmSettingFileConverter :
        ISchemaConverter<MessagePackSerializeSchemaCcmSettingFile, CcmSettingFileDto>
    {
        public MessagePackSerializeSchemaCcmSettingFile Convert(CcmSettingFileDto item)
        {
            return new MessagePackSerializeSchemaCcmSettingFile
            {
                Version = (int)Version.VERSION_1, Body = item.Body, SettingFileInfo = Convert(item.SettingFileInfo)
            };
        }

        public CcmSettingFileDto Convert(MessagePackSerializeSchemaCcmSettingFile item)
        {
            return new CcmSettingFileDto
            {
                Body = item.Body, SettingFileInfo = Convert(item.SettingFileInfo)
            };
        }

        /// <summary>
        /// The schema field is named UpdateAt while the DTO uses UpdatedAt; the value is copied
        /// unchanged across the rename.
        /// </summary>
        private SettingFileInfo Convert(MessagePackSerializeSchemaCcmSettingFileInfo fileInfo)
        {
            return new SettingFileInfo
            {
                ID = fileInfo.ID,
                UpdatedAt = fileInfo.UpdateAt
            };
        }

        /// <summary>
        /// When writing, this overload is picked over the other one by argument type.
        /// </summary>
        private MessagePackSerializeSchemaCcmSettingFileInfo Convert(SettingFileInfo fileInfo)
        {
            return new MessagePackSerializeSchemaCcmSettingFileInfo
            {
                ID = fileInfo.ID,
                UpdateAt = fileInfo.UpdatedAt,
            };
        }
    }
}
