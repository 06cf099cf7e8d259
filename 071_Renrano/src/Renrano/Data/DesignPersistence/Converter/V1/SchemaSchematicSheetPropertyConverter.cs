/*
 * Copies a schematic sheet's type and tag between the DTO and its version-1 MessagePack schema
 * object.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(Interface.SchemaType.MPackSettingSchematicSheetProperty, 1)]
    public class SchemaSchematicSheetPropertyConverter : ISchemaConverter<MessagePackSerializeSchemaSchematicSheetProperty, SchematicSheetPropertyDto>
    {
        /// <summary>
        /// Saving adds the Version 1 marker to the two copied values.
        /// </summary>
        public MessagePackSerializeSchemaSchematicSheetProperty Convert(SchematicSheetPropertyDto item) => new MessagePackSerializeSchemaSchematicSheetProperty {
                   Version = 1,
                   SheetType = item.SheetType,
                   Tag = item.Tag
               };

        /// <summary>
        /// Loading reads back only SheetType and Tag, and the stored Version is not checked.
        /// </summary>
        public SchematicSheetPropertyDto Convert(MessagePackSerializeSchemaSchematicSheetProperty item) => new SchematicSheetPropertyDto {
                       SheetType = item.SheetType,
                       Tag = item.Tag
                   };
    }
}
