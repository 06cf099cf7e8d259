/*
 * Converts a CPM setting file between its MessagePack schema and DTO, copying Body directly and
 * passing the nested file info through the private overloads, which are picked by argument type.
 * The schema side is stamped with version 1.
 */
using System;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(SchemaType.MPackForceCpmSettingFile, Version.VERSION_1)]
    public class SchemaCpmSettingFileConverter :
        ISchemaConverter<MessagePackSerializeSchemaCpmSettingFile, CpmSettingFileDto>
    {
        public MessagePackSerializeSchemaCpmSettingFile Convert(CpmSettingFileDto item)
        {
            return new MessagePackSerializeSchemaCpmSettingFile
            { Version = (int)Version.VERSION_1, Body = item.Body, SettingFileInfo = Convert(item.SettingFileInfo) };
        }

        /// <summary>
        /// The stored Version is not consulted when reading.
        /// </summary>
        public CpmSettingFileDto Convert(MessagePackSerializeSchemaCpmSettingFile item)
        {
            return new CpmSettingFileDto
            { Body = item.Body, SettingFileInfo = Convert(item.SettingFileInfo) };
        }

        private SettingFileInfo Convert(MessagePackSerializeSchemaCpmSettingFileInfo fileInfo)
        {
            return new SettingFileInfo
            {
            };
        }

        private MessagePackSerializeSchemaCpmSettingFileInfo Convert(SettingFileInfo fileInfo)
        {
            return new MessagePackSerializeSchemaCpmSettingFileInfo
            {
            };
        }
    }
}
