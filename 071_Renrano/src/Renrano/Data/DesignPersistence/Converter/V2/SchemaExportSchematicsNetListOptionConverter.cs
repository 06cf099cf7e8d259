/*
 * Converts schematics net-list export options between the DTO and the V2 schema. Both directions
 * hand the net-list option and the export-setting option to helper converters. The write direction
 * stamps the outer object Version = 2, and the read direction ignores the stored version.
 */
using System;
using System.Text;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V2
{
    /// <summary>
    /// The attribute registers this converter for the schematics net-list schema type at version 2.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingSchNetList, 2)]
    public class SchemaExportSchematicsNetListOptionConverter : ISchemaConverter<Schema.V2.MessagePackSerializeSchemaExportSchematicsNetListOption, ExportSchematicsNetListOptionDto>
    {
        /// <summary>
        /// A per-instance helper used for NetListOption in both directions.
        /// </summary>
        readonly NetListOptionConverter _exportNetListOptionConverter = new();
        /// <summary>
        /// A converter from GetInstance, used for ExportSettingOption both ways.
        /// </summary>
        readonly ExportSettingOptionConverter _exportSettingOptionConverter = ExportSettingOptionConverter.GetInstance();

        // ExportSchematicsNetListOptionDto -> MessagePackSerializeSchemaExportSchematicsNetListOption への変換
        public Schema.V2.MessagePackSerializeSchemaExportSchematicsNetListOption Convert(ExportSchematicsNetListOptionDto item)
            => new()
            {
                Version = 2,
                NetListOption = this._exportNetListOptionConverter.Convert(item.NetListOption),
                ExportSettingOption = this._exportSettingOptionConverter.Convert(item.ExportSettingOption)
            };

        // MessagePackSerializeSchemaExportSchematicsNetListOption -> ExportSchematicsNetListOptionDto への変換
        public ExportSchematicsNetListOptionDto Convert(Schema.V2.MessagePackSerializeSchemaExportSchematicsNetListOption item)
            => new()
            {
                NetListOption = this._exportNetListOptionConverter.Convert(item.NetListOption),
                ExportSettingOption = this._exportSettingOptionConverter.Convert(item.ExportSettingOption)
            };
    }
}
