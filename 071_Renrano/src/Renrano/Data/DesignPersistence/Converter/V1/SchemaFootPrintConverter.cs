/*
 * Converts footprints between FootPrintDto and the version 1 MessagePack schema, registered for
 * MPackFootPrint version 1. Nested parts such as the entity hash, directory, modifier, user
 * profile and metas go through their own shared converters. Attribute assignments and their
 * attribute types go through four private ConvertAttributeAssign overloads, chosen by argument
 * type, each returning null for null. The DTO's version string travels in the schema's
 * VersionString, because the schema's Version field holds the format number.
 */
using System;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Data.DesignPersistence.Converter.V1;
using Renrano.Data.DesignPersistence.Schema.V1;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
	[QMessagePackConverterMetadata(SchemaType.MPackFootPrint, 1)]
	public class SchemaFootPrintConverter : ISchemaConverter<MessagePackSerializeSchemaFootPrint, FootPrintDto>
	{
		public MessagePackSerializeSchemaFootPrint Convert(FootPrintDto item)
		{
			// VersionString takes the DTO's Version text; the schema's own Version stays the
			// format number 1.
			var schemaFootPrint = new MessagePackSerializeSchemaFootPrint()
			{
				Version = 1,
				EntityHash = EntityHashConverter.Instance().Convert(item.EntityHash),
				Breath = item.Breath,
				VersionString = item.Version,
				Directory = DirectoryConverter.Instance().Convert(item.Directory),
				ModifiedAt = item.ModifiedAt,
				Modifier = ModifierConverter.Instance().Convert(item.Modifier),
				UserProfile = UserProfileConverter.Instance().Convert(item.UserProfile)
			};
			schemaFootPrint.Metas = item.Metas?.Select(MetaConverter.Instance().Convert).ToArray();
			schemaFootPrint.ID = item.ID;
			schemaFootPrint.Name = item.Name;
			// The method group binds to the overload taking AttributeAssign, inferred from the
			// list's element type; a null list stays null and null entries become null entries.
			schemaFootPrint.Attributes = item.Attributes?.Select(ConvertAttributeAssign).ToArray();
			return schemaFootPrint;
		}

		public FootPrintDto Convert(MessagePackSerializeSchemaFootPrint item)
		{
			var schemaFootPrintDto = new FootPrintDto()
			{
				EntityHash = EntityHashConverter.Instance().Convert(item.EntityHash),
				Breath = item.Breath,
				Version = item.VersionString,
				Directory = DirectoryConverter.Instance().Convert(item.Directory),
				ModifiedAt = item.ModifiedAt,
				Modifier = ModifierConverter.Instance().Convert(item.Modifier),
				UserProfile = UserProfileConverter.Instance().Convert(item.UserProfile)
			};
			schemaFootPrintDto.Metas = item.Metas?.Select(MetaConverter.Instance().Convert).ToArray();
			schemaFootPrintDto.ID = item.ID;
			schemaFootPrintDto.Name = item.Name;
			schemaFootPrintDto.Attributes = item.Attributes?.Select(ConvertAttributeAssign).ToArray();
			return schemaFootPrintDto;
		}

		/// <summary>
		/// Builds one attribute assignment; its AttributeType is converted by the AttributeType
		/// overload, so a missing type stays null instead of failing.
		/// </summary>
		private MessagePackSerializeSchemaAttributeAssign ConvertAttributeAssign(AttributeAssign a)
		{
			if ((a != null))
			{
				return new MessagePackSerializeSchemaAttributeAssign()
				{
					Version = 1,
					AttributeID = a.AttributeID,
					AttributeName = a.AttributeName,
					Value = a.Value,
					Visible = a.Visible,
					Hidden = a.Hidden,
					AttributeType = ConvertAttributeAssign(a.AttributeType)
				};
			}
			return null;
		}

		/// <summary>
		/// Reverse of the overload above; the schema's Version is dropped because the domain
		/// AttributeAssign has no such field.
		/// </summary>
		private AttributeAssign ConvertAttributeAssign(MessagePackSerializeSchemaAttributeAssign a)
		{
			if ((a != null))
			{
				return new AttributeAssign()
				{
					AttributeID = a.AttributeID,
					AttributeName = a.AttributeName,
					Value = a.Value,
					Visible = a.Visible,
					Hidden = a.Hidden,
					AttributeType = ConvertAttributeAssign(a.AttributeType)
				};
			}
			return null;
		}

		/// <summary>
		/// Leaf conversion: Category, Type and Key are copied and the schema Version is set to 1.
		/// </summary>
		private MessagePackSerializeSchemaAttributeType ConvertAttributeAssign(AttributeType a)
		{
			if ((a != null))
			{
				return new MessagePackSerializeSchemaAttributeType()
				{
					Version = 1,
					Category = a.Category,
					Type = a.Type,
					Key = a.Key
				};
			}
			return null;
		}

		/// <summary>
		/// Leaf conversion back to AttributeType, copying Category, Type and Key only.
		/// </summary>
		private AttributeType ConvertAttributeAssign(MessagePackSerializeSchemaAttributeType a)
		{
			if ((a != null))
			{
				return new AttributeType()
				{
					Category = a.Category,
					Type = a.Type,
					Key = a.Key
				};
			}
			return null;
		}
	}
}
