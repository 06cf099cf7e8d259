/*
 * Copies four CPM peek timestamps, the CAD file, CAD items, CAD items revision and CAD export
 * update times, unchanged between the DTO and the MessagePack schema. Version 1 is added only on
 * the schema side.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(SchemaType.MPackForceCpmPeek, Version.VERSION_1)]
    public class SchemaCpmPeekConverter : ISchemaConverter<MessagePackSerializeSchemaCpmPeek, CpmPeekDto>
    {
        public MessagePackSerializeSchemaCpmPeek Convert(CpmPeekDto item)
        {
            return new MessagePackSerializeSchemaCpmPeek
            {
                Version = (int)Version.VERSION_1,
                CadFileUpdatedAt = item.CadFileUpdatedAt,
                CadItemsUpdatedAt = item.CadItemsUpdatedAt,
                CadItemsRevisionUpdatedAt = item.CadItemsRevisionUpdatedAt,
                CadExportUpdatedAt = item.CadExportUpdatedAt
            };
        }

        /// <summary>
        /// The stored Version is not checked here and has no DTO counterpart.
        /// </summary>
        public CpmPeekDto Convert(MessagePackSerializeSchemaCpmPeek item)
        {
            return new CpmPeekDto
            {
                CadFileUpdatedAt = item.CadFileUpdatedAt,
                CadItemsUpdatedAt = item.CadItemsUpdatedAt,
                CadItemsRevisionUpdatedAt = item.CadItemsRevisionUpdatedAt,
                CadExportUpdatedAt = item.CadExportUpdatedAt
            };
        }
    }
}
