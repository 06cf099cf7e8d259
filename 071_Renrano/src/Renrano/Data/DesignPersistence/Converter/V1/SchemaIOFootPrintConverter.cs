/*
 * Converts IO footprints between IOFootPrintDto and the version 1 MessagePack schema, registered
 * for MPackIOFootPrint version 1. The environment goes through a new PcbSchemaConverter on each
 * call. The footprint goes through the shared PcbAbstractDataConverter, which works on base types,
 * so its result is narrowed with as.
 */
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Data.DesignPersistence.Converter.V1;
using Renrano.Data.DesignPersistence.Schema.V1;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
	[QMessagePackConverterMetadata(SchemaType.MPackIOFootPrint, 1)]
	public class SchemaIOFootPrintConverter : ISchemaConverter<MessagePackSerializeSchemaIOFootPrint, IOFootPrintDto>
	{
		#region ISchemaConverter<MessagePackSerializeSchemaIOFootPrint,IOFootPrintDto> Members

		public MessagePackSerializeSchemaIOFootPrint Convert(IOFootPrintDto item)
		{
			// The cast to AbstractData selects the base-type Convert overload; if the result is
			// not a schema footprint, as leaves FootPrint null instead of throwing.
			var ret = new MessagePackSerializeSchemaIOFootPrint()
			{
				Version = 1,

				Environment = new PcbSchemaConverter().Convert(item.Environment),

				FootPrint = PcbAbstractDataConverter.GetInstance().Convert((Renrano.Data.PCB.AbstractData)item.FootPrint) as MessagePackSerializeSchemaPcbFootPrint,
			};

			return ret;
		}

		/// <summary>
		/// Same pattern in reverse: the schema footprint is passed as its abstract base, and the
		/// result is narrowed to a PCB FootPrint, giving null on a type mismatch.
		/// </summary>
		public IOFootPrintDto Convert(MessagePackSerializeSchemaIOFootPrint item)
		{
			var ret = new IOFootPrintDto()
			{
				Environment = new PcbSchemaConverter().Convert(item.Environment),

				FootPrint = PcbAbstractDataConverter.GetInstance().Convert((MessagePackSerializeSchemaPcbAbstractData)item.FootPrint) as Renrano.Data.PCB.FootPrint,
			};

			return ret;
		}

		#endregion
	}
}
