/*
 * Converts DTOs to and from MessagePack payloads through an ISerializeSchema. Deserialize decodes
 * a file's payload into a schema and turns it into a DTO. Serialize turns a DTO into a schema,
 * encodes it, and wraps the bytes with the DTO's schema type and the schema version.
 */
using System;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class MessagePackSerializeStrategy : ISerializeStrategy
    {
        internal MessagePackSerializeStrategy()
        {
        }

        public IDto Deserialize(IFileInfo file_info)
        {
            try
            {
                ISerializeSchema schema = new QMessagePackSerializer(file_info).Deserialize(file_info.Payload);

                return new SchemaDtoConverter().Convert(schema);
            }
            catch
            {
                // Any failure in decoding or converting reaches the caller as a null DTO, not as
                // an exception.
                return null;
            }
        }

        public IFileInfo Serialize(IDto dto)
        {
            ISerializeSchema schema;
            switch (dto.SerializeType)
            {
                case SerializeStrategyType.MessagePack:
                    schema = new SchemaDtoConverter().Convert(dto);
                    break;
                // Only MessagePack DTOs are accepted; any other type throws.
                default:
                    Utility.Debug.Setting.Break();
                    throw new NotSupportedException($"Dto of type {dto.GetType().Name} is not supported.");
            }

            return
                new FenvoDexileInfo(
                    new QMessagePackSerializer(null).Serialize(schema),
                    dto.SchemaType,
                    schema.Version);
        }
    }
}
