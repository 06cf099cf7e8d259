/*
 * Converts a CCM setting file between its DTO and the V1 schema. Body is copied as is, and
 * SettingFileInfo goes through a pair of private helpers that map its ID and timestamp.
 */
namespace Renrano.Data
{
    using System;

    using Renrano;

    public class SchemaCcmSettingFileV1Converter : Interface.ISchemaConverter<MessagePackSerializeSchemaCcmSettingFileV1, CcmSettingFileDto>
    {

        public MessagePackSerializeSchemaCcmSettingFileV1 Convert(CcmSettingFileDto item) 
        {
            return new MessagePackSerializeSchemaCcmSettingFileV1()
            {
                Version = 1,
                Body = item.Body,
                SettingFileInfo = CreateTemporarySerializeSchema(item.SettingFileInfo)
            };
        }
              
        public CcmSettingFileDto Convert(MessagePackSerializeSchemaCcmSettingFileV1 item)
        {
            return new CcmSettingFileDto()
            {
                Body = item.Body, 
                SettingFileInfo = CreateTemporaryModel(item.SettingFileInfo)
            };
        }

        /// <summary>
        /// The schema property is spelled UpdateAt and the model property UpdatedAt, so they are
        /// paired by hand. A null argument throws NullReferenceException when a.ID is read.
        /// </summary>
        private SettingFileInfo CreateTemporaryModel(MessagePackSerializeSchemaCcmSettingFileInfoV1 a)
            => new SettingFileInfo() {ID = a.ID, UpdatedAt = a.UpdateAt};

        /// <summary>
        /// This mirrors CreateTemporaryModel, so ID and the update time survive a round trip
        /// unchanged.
        /// </summary>
        private MessagePackSerializeSchemaCcmSettingFileInfoV1 CreateTemporarySerializeSchema(SettingFileInfo a) 
            => new MessagePackSerializeSchemaCcmSettingFileInfoV1() {ID = a.ID, UpdateAt = a.UpdatedAt};
    }
}
