/*
 * Converts a CPM setting file between its DTO and the V1 schema. Body is copied as is, and
 * SettingFileInfo passes through two private helpers.
 */
namespace Renrano.Data
{
    using System;

    using Renrano;

    public class SchemaCpmSettingFileV1Converter : Interface.ISchemaConverter<MessagePackSerializeSchemaCpmSettingFileV1, CpmSettingFileDto>
    {

        public MessagePackSerializeSchemaCpmSettingFileV1 Convert(CpmSettingFileDto item) 
        {
            return new MessagePackSerializeSchemaCpmSettingFileV1()
            {
                Version = 1,
                Body = item.Body,
                SettingFileInfo = CreateTemporarySerializeSchema(item.SettingFileInfo)
            };
        }
              
        public CpmSettingFileDto Convert(MessagePackSerializeSchemaCpmSettingFileV1 item)
        {
            return new CpmSettingFileDto()
            {
                Body = item.Body, 
                SettingFileInfo = CreateTemporaryModel(item.SettingFileInfo)
            };
        }

        /// <summary>
        /// Both helpers build a new object with default property values and read nothing from their
        /// argument, so SettingFileInfo contents are not carried across by this converter.
        /// </summary>
        private SettingFileInfo CreateTemporaryModel(MessagePackSerializeSchemaCpmSettingFileInfoV1 a)
            => new SettingFileInfo();

        private MessagePackSerializeSchemaCpmSettingFileInfoV1 CreateTemporarySerializeSchema(SettingFileInfo a) 
            => new MessagePackSerializeSchemaCpmSettingFileInfoV1();
    }
}
