/*
 * Converts DTOs to serialize schemas and back, picking converter classes from a registry keyed by
 * schema type and version. Writing always uses the newest converter for the DTO's schema type.
 * Reading uses the converter for the exact version on the schema's attribute, so older schemas are
 * still read by their own converter. Converters are created with Activator, and their Convert
 * overload is found and invoked by reflection.
 */
using Renrano.Data.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Renrano.Data
{
    public class SchemaDtoConverter : ISchemaDtoConverter
    {
        /// <summary>
        /// Holds one entry per schema type: the highest registered version and its converter.
        /// </summary>
        private static readonly Dictionary<SchemaType, (int Version, System.Type Converter)> _latest_converter_by_dto;
        private static readonly Dictionary<(SchemaType Type, int Version), System.Type> _converter_by_schema;

        static SchemaDtoConverter()
        {
            var converter_by_schema = QMessagePackConverterMetadataRegistry.BuildTypeMap();

            _latest_converter_by_dto = converter_by_schema
                .GroupBy(p => p.Key.Item1)
                .ToDictionary(
                    g => g.Key,
                    g =>
                    {
                        // Example: converters registered for versions 1, 2 and 3 of one schema
                        // type leave version 3 here.
                        var latest = g.OrderByDescending(p => p.Key.Item2).First();
                        return (latest.Key.Item2, latest.Value);
                    });

            _converter_by_schema = new(converter_by_schema);
        }
        public ISerializeSchema Convert(IDto dto)
        {
            var dto_type = dto.GetType();

            var metadata = dto_type.GetCustomAttribute<QMessagePackDtoMetadataAttribute>()
                ?? throw new NotSupportedException($"Dto型にQMessagePackDtoMetadataAttributeがありません: {dto_type.FullName}");

            var schema_type = metadata.Type;

            if (!_latest_converter_by_dto.TryGetValue(schema_type, out var converter_info))
            {
                throw new NotSupportedException(
                    $"SchemaType {schema_type} に対応するConverterが見つかりません。");
            }

            // The converter needs a public parameterless constructor, or Activator throws.
            var converter = Activator.CreateInstance(converter_info.Converter);

            // The public Convert overload must accept the DTO's runtime type. An exception thrown
            // inside it reaches the caller wrapped in a TargetInvocationException.
            var convert_method = converter_info.Converter.GetMethod("Convert", new[] { dto_type })
                ?? throw new InvalidOperationException(
                    $"Convertメソッドが見つかりません: {converter_info.Converter.FullName}");

            return (ISerializeSchema)convert_method.Invoke(converter, new object[] { dto })!;
        }

        public IDto Convert(ISerializeSchema schema)
        {
            var schema_type = schema.GetType();

            var metadata = schema_type.GetCustomAttribute<QMessagePackSchemaMetadataAttribute>()
                ?? throw new NotSupportedException(
                    $"Schema型にQMessagePackSchemaMetadataAttributeがありません: {schema_type.FullName}");

            var key = (metadata.Type, metadata.Version);

            // There is no fallback to another version: a schema version without its own converter
            // fails here even if a newer converter exists.
            if (!_converter_by_schema.TryGetValue(key, out var converter_info))
            {
                throw new NotSupportedException(
                    $"Schema {key} に対応するConverterが見つかりません。");
            }

            var converter = Activator.CreateInstance(converter_info);

            var convert_method = converter_info.GetMethod("Convert", new[] { schema_type })
                ?? throw new InvalidOperationException(
                    $"Convertメソッドが見つかりません: {converter_info.FullName}");

            return (IDto)convert_method.Invoke(converter, new object[] { schema })!;
        }
    }
}
