/*
 * Converts the CAD connector settings, a set of interface entries, to and from the version-1
 * schema, mapping each entry through a private helper pair. The transfer flag is stored inverted:
 * the DTO records whether an entry is a transfer target, while the schema records whether it is
 * excluded.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using System.Linq;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(SchemaType.MPackSettingOblCadConnector, 1)]
    public class SchemaOblCadConnectorConverter : ISchemaConverter<MessagePackSerializeSchemaOblCadConnector, OblCadConnectorDto>
    {
        /// <summary>
        /// Maps each interface entry in order and stamps Version 1 on the container.
        /// </summary>
        public MessagePackSerializeSchemaOblCadConnector Convert(OblCadConnectorDto item) => new MessagePackSerializeSchemaOblCadConnector {
            Version = 1,
            Interfaces = item.Interfaces.Select(ToSchemaInterfaceData).ToArray()
        };

        public OblCadConnectorDto Convert(MessagePackSerializeSchemaOblCadConnector item) => new OblCadConnectorDto {
            Interfaces = item.Interfaces.Select(FromSchemaInterfaceData).ToArray()
        };

        /// <summary>
        /// IsExcludedFromTransfer is the negation of IsTransferTarget, so a target entry (true) is
        /// saved as false.
        /// </summary>
        private MessagePackSerializeSchemaOblCadConnectorInterfaceData ToSchemaInterfaceData(OblCadConnectorInterfaceData a) => new MessagePackSerializeSchemaOblCadConnectorInterfaceData {
            Version = 1,
            VariableName = a.VariableName,
            SourceFileName = a.SourceFileName,
            Headers = a.Headers,
            Rows = a.Rows,
            IsExcludedFromTransfer = !a.IsTransferTarget
        };

        /// <summary>
        /// Negating again restores the original flag, and an entry whose IsExcludedFromTransfer is
        /// left at bool's default false loads as a transfer target.
        /// </summary>
        private OblCadConnectorInterfaceData FromSchemaInterfaceData(MessagePackSerializeSchemaOblCadConnectorInterfaceData a) => new OblCadConnectorInterfaceData {
            VariableName = a.VariableName,
            SourceFileName = a.SourceFileName,
            Headers = a.Headers,
            Rows = a.Rows,
            IsTransferTarget = !a.IsExcludedFromTransfer
        };
    }
}
