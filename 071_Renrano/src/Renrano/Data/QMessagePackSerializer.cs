/*
 * Serializes schema objects with MessagePack. To deserialize a payload, it looks up the concrete
 * class registered for the file's schema kind and version.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MessagePack;
using MessagePack.Resolvers;
using Renrano.Data.Interface;
using Renrano.Utility.Debug;

namespace Renrano.Data
{
    public class QMessagePackSerializer : ISchemaSerializer
    {
        /// <summary>
        /// Built once per process when the class is first used, so schema classes in assemblies
        /// loaded later are not found.
        /// </summary>
        private static readonly IDictionary<(SchemaType, int), System.Type> _type_map = new Dictionary<(SchemaType, int), System.Type>(QMessagePackSchemaMetadataRegistry.BuildTypeMap());

        /// <summary>
        /// NativeDateTimeResolver is listed first, so DateTime values use its encoding ahead of
        /// StandardResolver's.
        /// </summary>
        private static readonly MessagePackSerializerOptions _options = MessagePackSerializerOptions.Standard
                .WithResolver(CompositeResolver.Create(
                    NativeDateTimeResolver.Instance,
                    StandardResolver.Instance
                )
                );

        IFileInfo _file_info;

        public QMessagePackSerializer(IFileInfo file_info)
        {
            _file_info = file_info;
        }

        public ISerializeSchema Deserialize(IPayload payload)
        {

            // The target class comes from the file info, not the payload; the body must match that
            // version's layout.
            var key = (_file_info.SchemaType, _file_info.SchemaVersion);

            if (_type_map.TryGetValue(key, out var type))
            {
                return (ISerializeSchema)MessagePackSerializer.Deserialize(type, payload.Body, _options);
            }
            else
            {
                Setting.Break();
                throw new NotSupportedException($"Deserialize not supported: {_file_info.SchemaType} v{_file_info.SchemaVersion}");
            }
        }

        public IPayload Serialize(ISerializeSchema schema)
        {
            // Passing the runtime type makes the concrete schema class's members get written.
            var bytes = MessagePackSerializer.Serialize(schema.GetType(), schema, _options);
            return new RenranoPayload(bytes);
        }
    }
}
