/*
 * Copies the four CAD timestamps (file, items, items revision and export) between CpmPeekDto and
 * its V1 MessagePack schema, in both directions.
 */
namespace Renrano.Data
{
    using System;

    using MessagePack;

    using Renrano;
    using Renrano.Data;
    using Renrano.Resources;

    public class SchemaCpmPeekV1Converter : Interface.ISchemaConverter<MessagePackSerializeSchemaCpmPeekV1, CpmPeekDto>
    {

        public MessagePackSerializeSchemaCpmPeekV1 Convert(CpmPeekDto item) 
        {
            return new MessagePackSerializeSchemaCpmPeekV1()
            {
                Version = 1,
                CadFileUpdatedAt = item.CadFileUpdatedAt,
                CadItemsUpdatedAt = item.CadItemsUpdatedAt,
                CadItemsRevisionUpdatedAt = item.CadItemsRevisionUpdatedAt,
                CadExportUpdatedAt = item.CadExportUpdatedAt
            };
        }
              
        public CpmPeekDto Convert(MessagePackSerializeSchemaCpmPeekV1 item)
        {
            return new CpmPeekDto()
            {
                CadFileUpdatedAt = item.CadFileUpdatedAt,
                CadItemsUpdatedAt = item.CadItemsUpdatedAt,
                CadItemsRevisionUpdatedAt = item.CadItemsRevisionUpdatedAt,
                CadExportUpdatedAt = item.CadExportUpdatedAt
            };
        }

    }
}
