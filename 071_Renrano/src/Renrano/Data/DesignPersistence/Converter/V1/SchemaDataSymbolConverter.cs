/*
 * Maps data symbols between DataSymbolDto and the version 1 MessagePack schema, and is registered
 * by its attribute as the converter for MPackDataSymbol version 1. Both directions copy the scalar
 * fields directly and hand inner objects, each attribute and the CCM workspace to their own
 * converters. The writing side stamps Version 1. Neither direction checks its argument, so item
 * must not be null.
 */
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Data.DesignPersistence.Converter.V1;
using Renrano.Data.DesignPersistence.Schema.V1;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
	[QMessagePackConverterMetadata(SchemaType.MPackDataSymbol, 1)]
	public class SchemaDataSymbolConverter : ISchemaConverter<MessagePackSerializeSchemaDataSymbol, DataSymbolDto>
	{
		public MessagePackSerializeSchemaDataSymbol Convert(DataSymbolDto item)
		{
			var schema = new MessagePackSerializeSchemaDataSymbol()
			{
				Version = 1,
				LibraryInstanceID = item.LibraryInstanceID,
				SymbolGroupInstanceID = item.SymbolGroupInstanceID,
				GateInstanceID = item.GateInstanceID,
				Visible = item.Visible,
				PointX = item.PointX,
				PointY = item.PointY,
				InnerObjects = DataDictionaryConverter2.Instance().Convert(item.InnerObjects)
			};

			// A null attribute list stays null instead of becoming an empty array; each element
			// goes through SymbolHasAttributeConverter.
			schema.Attributes = item.Attributes?.Select(SymbolHasAttributeConverter.Instance().Convert).ToArray();
			schema.AlternateAxisSymbolPath = item.AlternateAxisSymbolPath;
			schema.CcmWorkspace = Ccm2WorkspaceConverter3.GetInstance().Convert(item.CcmWorkspace);
			schema.Path = item.Path;
			schema.Name = item.Name;
			schema.Breath = item.Breath;
			schema.MirrorAngleType = item.MirrorAngleType;
			schema.InstanceID = item.InstanceID;
			return schema;
		}

		/// <summary>
		/// Reading direction mirrors the writer field for field; the schema Version is not read, so
		/// no format check happens here.
		/// </summary>
		public DataSymbolDto Convert(MessagePackSerializeSchemaDataSymbol item)
		{
			var schemaDataSymbol = new DataSymbolDto()
			{
				LibraryInstanceID = item.LibraryInstanceID,
				SymbolGroupInstanceID = item.SymbolGroupInstanceID,
				GateInstanceID = item.GateInstanceID,
				Visible = item.Visible,
				PointX = item.PointX,
				PointY = item.PointY,
				InnerObjects = DataDictionaryConverter2.Instance().Convert(item.InnerObjects)
			};

			schemaDataSymbol.Attributes = item.Attributes?.Select(SymbolHasAttributeConverter.Instance().Convert).ToArray();
			schemaDataSymbol.AlternateAxisSymbolPath = item.AlternateAxisSymbolPath;
			schemaDataSymbol.CcmWorkspace = Ccm2WorkspaceConverter3.GetInstance().Convert(item.CcmWorkspace);
			schemaDataSymbol.Path = item.Path;
			schemaDataSymbol.Name = item.Name;
			schemaDataSymbol.Breath = item.Breath;
			schemaDataSymbol.MirrorAngleType = item.MirrorAngleType;
			schemaDataSymbol.InstanceID = item.InstanceID;
			return schemaDataSymbol;
		}
	}
}
