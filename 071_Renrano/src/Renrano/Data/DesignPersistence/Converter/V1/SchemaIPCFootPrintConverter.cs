/*
 * Converts IPC footprints between IPCFootPrintDto and the version 1 MessagePack schema, registered
 * for MPackIPCFootPrint version 1. Scalar fields are copied directly. Directory, modifier, user
 * profile and metas go through their shared converters, and the element list goes through two
 * private ConvertElement overloads chosen by argument type. The DTO's version string is stored in
 * VersionString, keeping the schema's Version field for the format number.
 */
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Data.DesignPersistence.Converter.V1;
using Renrano.Data.DesignPersistence.Schema.V1;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
	[QMessagePackConverterMetadata(SchemaType.MPackIPCFootPrint, 1)]
	public class SchemaIPCFootPrintConverter : ISchemaConverter<MessagePackSerializeSchemaIPCFootPrint, IPCFootPrintDto>
	{
		public MessagePackSerializeSchemaIPCFootPrint Convert(IPCFootPrintDto item)
		{
			// Only the format Version is set up front; every other field is filled in by the
			// assignments that follow.
			var schemaIpcFootPrint = new MessagePackSerializeSchemaIPCFootPrint()
			{
				Version = 1
			};
			// A null element list stays null; each entry goes through the Element overload of
			// ConvertElement, so null entries stay null.
			schemaIpcFootPrint.Elements = item.Elements?.Select(ConvertElement).ToArray();
			schemaIpcFootPrint.DataSymbolType = item.DataSymbolType;
			schemaIpcFootPrint.Breath = item.Breath;
			// The DTO's Version text goes to VersionString, not to the numeric schema Version.
			schemaIpcFootPrint.VersionString = item.Version;
			schemaIpcFootPrint.Directory = DirectoryConverter.Instance().Convert(item.Directory);
			schemaIpcFootPrint.ModifiedAt = item.ModifiedAt;
			schemaIpcFootPrint.Modifier = ModifierConverter.Instance().Convert(item.Modifier);
			schemaIpcFootPrint.UserProfile = UserProfileConverter.Instance().Convert(item.UserProfile);
			schemaIpcFootPrint.Metas = item.Metas?.Select(MetaConverter.Instance().Convert).ToArray();
			schemaIpcFootPrint.ID = item.ID;
			schemaIpcFootPrint.Name = item.Name;
			return schemaIpcFootPrint;
		}

		/// <summary>
		/// Reading direction assigns the same fields in the same order; the schema Version is not
		/// checked, so any format number is accepted.
		/// </summary>
		public IPCFootPrintDto Convert(MessagePackSerializeSchemaIPCFootPrint item)
		{
			var schemaIpcFootPrintDto = new IPCFootPrintDto();
			schemaIpcFootPrintDto.Elements = item.Elements?.Select(ConvertElement).ToArray();
			schemaIpcFootPrintDto.DataSymbolType = item.DataSymbolType;
			schemaIpcFootPrintDto.Breath = item.Breath;
			schemaIpcFootPrintDto.Version = item.VersionString;
			schemaIpcFootPrintDto.Directory = DirectoryConverter.Instance().Convert(item.Directory);
			schemaIpcFootPrintDto.ModifiedAt = item.ModifiedAt;
			schemaIpcFootPrintDto.Modifier = ModifierConverter.Instance().Convert(item.Modifier);
			schemaIpcFootPrintDto.UserProfile = UserProfileConverter.Instance().Convert(item.UserProfile);
			schemaIpcFootPrintDto.Metas = item.Metas?.Select(MetaConverter.Instance().Convert).ToArray();
			schemaIpcFootPrintDto.ID = item.ID;
			schemaIpcFootPrintDto.Name = item.Name;
			return schemaIpcFootPrintDto;
		}

		/// <summary>
		/// Name, Type, Value and HexBinary are copied as they are, with no parsing or re-encoding,
		/// and the schema Version is set to 1.
		/// </summary>
		private MessagePackSerializeSchemaElement ConvertElement(Element a)
		{
			if ((a != null))
			{
				return new MessagePackSerializeSchemaElement()
				{
					Version = 1,
					Name = a.Name,
					Type = a.Type,
					Value = a.Value,
					HexBinary = a.HexBinary
				};
			}
			return null;
		}

		/// <summary>
		/// Reverse of the element conversion; a null schema element gives a null Element.
		/// </summary>
		private Element ConvertElement(MessagePackSerializeSchemaElement a)
		{
			if ((a != null))
			{
				return new Element()
				{
					Name = a.Name,
					Type = a.Type,
					Value = a.Value,
					HexBinary = a.HexBinary
				};
			}
			return null;
		}
	}
}
