/*
 * Copies DXF/DWG schematic import options field by field between the DTO and its MessagePack
 * schema form, with the same six values in both directions. The metadata attribute binds it to the
 * MPackImportSettingSchDxfDwg schema type at version 1.
 */
using System;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(SchemaType.MPackImportSettingSchDxfDwg, 1)]
    public class SchemaImportSchDxfDwgOptionConverter 
        : ISchemaConverter<MessagePackSerializeSchemaImportSchDxfDwgOption, ImportSchDxfDwgOptionDto>
    {
        public MessagePackSerializeSchemaImportSchDxfDwgOption Convert(ImportSchDxfDwgOptionDto item)
        {
            var schemaneo = new MessagePackSerializeSchemaImportSchDxfDwgOption();
            // Version 1 is stamped only when writing; the reader below does not look at it.
            schemaneo.Version = 1;
            schemaneo.Unit = item.Unit;
            schemaneo.IsSpecifyLineThickness = item.IsSpecifyLineThickness;
            // LineThickness is copied even when IsSpecifyLineThickness is false, so the stored
            // value survives a round trip.
            schemaneo.LineThickness = item.LineThickness;
            schemaneo.IsModelLayout = item.IsModelLayout;
            schemaneo.IsOriginPlacement = item.IsOriginPlacement;
            schemaneo.Scale = item.Scale;
            return schemaneo;
        }

        public ImportSchDxfDwgOptionDto Convert(MessagePackSerializeSchemaImportSchDxfDwgOption item)
        {
            var dtoneo = new ImportSchDxfDwgOptionDto();
            dtoneo.Unit = item.Unit;
            dtoneo.IsSpecifyLineThickness = item.IsSpecifyLineThickness;
            dtoneo.LineThickness = item.LineThickness;
            dtoneo.IsModelLayout = item.IsModelLayout;
            dtoneo.IsOriginPlacement = item.IsOriginPlacement;
            dtoneo.Scale = item.Scale;
            return dtoneo;
        }

    }
}
