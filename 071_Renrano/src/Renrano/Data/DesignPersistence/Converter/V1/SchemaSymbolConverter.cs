/*
 * Maps a symbol between its DTO form and its MessagePack schema form, in both directions. Each
 * public Convert copies the symbol's shared metadata through the converter singletons. It sends
 * the Pins, Alternates and Attributes arrays through private overloads, which C# selects by
 * element type. Those overloads return null for null input, stamp schema Version 1 when writing
 * and ignore it when reading. Attribute assignments call one more overload for their
 * AttributeType.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using System;
using System.Linq;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    /// <summary>
    /// The attribute pairs this converter with SchemaType.MPackSymbol and the number 1, the same
    /// Version it writes.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackSymbol, 1)]
    public class SchemaSymbolConverter :
        ISchemaConverter<MessagePackSerializeSchemaSymbol, SymbolDto>
    {
        public MessagePackSerializeSchemaSymbol Convert(SymbolDto item)
        {
            // A null Pins, Alternates or Attributes array stays null, and a null element in one
            // becomes a null element. The DTO's Version string is stored as VersionString, since
            // Version holds the format number 1.
            return new MessagePackSerializeSchemaSymbol
            {
                Version = 1,
                Pins = item.Pins?.Select(Convert).ToArray(),
                Alternates = item.Alternates?.Select(Convert).ToArray(),
                EntityHash = EntityHashConverter.Instance().Convert(item.EntityHash),
                Breath = item.Breath,
                VersionString = item.Version,
                Directory = DirectoryConverter.Instance().Convert(item.Directory),
                ModifiedAt = item.ModifiedAt,
                Modifier = ModifierConverter.Instance().Convert(item.Modifier),
                UserProfile = UserProfileConverter.Instance().Convert(item.UserProfile),
                Metas = item.Metas?.Select(MetaConverter.Instance().Convert).ToArray(),
                ID = item.ID,
                Name = item.Name,
                Attributes = item.Attributes?.Select(Convert).ToArray(),
            };            
        }

        public SymbolDto Convert(MessagePackSerializeSchemaSymbol item)
        {
            // The schema Version on the symbol and on its nested items is not read here, so this
            // direction accepts any value.
            return new SymbolDto
            {
                Pins = item.Pins?.Select(Convert).ToArray(),
                Alternates = item.Alternates?.Select(Convert).ToArray(),
                EntityHash = EntityHashConverter.Instance().Convert(item.EntityHash),
                Breath = item.Breath,
                Version = item.VersionString,
                Directory = DirectoryConverter.Instance().Convert(item.Directory),
                ModifiedAt = item.ModifiedAt,
                Modifier = ModifierConverter.Instance().Convert(item.Modifier),
                UserProfile = UserProfileConverter.Instance().Convert(item.UserProfile),
                Metas = item.Metas?.Select(MetaConverter.Instance().Convert).ToArray(),
                ID = item.ID,
                Name = item.Name,
                Attributes = item.Attributes?.Select(Convert).ToArray(),
            };
        }

        /// <summary>
        /// Used for each Alternates element. The schema copy gets Version 1, and the four alternate
        /// fields are copied unchanged.
        /// </summary>
        private MessagePackSerializeSchemaAlternate Convert(Alternate a)
        {
            if (a == null)
                return null;

            return new MessagePackSerializeSchemaAlternate
            {
                Version = 1,
                ID = a.ID,
                SymbolID = a.SymbolID,
                SymbolVersion = a.SymbolVersion,
                Path = a.Path,
            };
        }

        private Alternate Convert(MessagePackSerializeSchemaAlternate a)
        {
            if (a == null)
                return null;

            return new Alternate
            {
                ID = a.ID,
                SymbolID = a.SymbolID,
                SymbolVersion = a.SymbolVersion,
                Path = a.Path,
            };
        }

        /// <summary>
        /// Used for each Pins element. The five pin fields are copied as they are, and Version 1 is
        /// added on the schema side.
        /// </summary>
        private MessagePackSerializeSchemaSymbolPinAssign Convert(SymbolPinAssign a)
        {
            if (a == null)
                return null;

            return new MessagePackSerializeSchemaSymbolPinAssign
            {
                Version = 1,
                PinID = a.PinID,
                PinVersion = a.PinVersion,
                Name = a.Name,
                Number = a.Number,
                SharePinID = a.SharePinID,
            };
        }

        /// <summary>
        /// Drops the schema Version and rebuilds the pin assignment from the same five fields.
        /// </summary>
        private SymbolPinAssign Convert(MessagePackSerializeSchemaSymbolPinAssign a)
        {
            if (a == null)
                return null;

            return new SymbolPinAssign
            {
                PinID = a.PinID,
                PinVersion = a.PinVersion,
                Name = a.Name,
                Number = a.Number,
                SharePinID = a.SharePinID,
            };
        }

        /// <summary>
        /// Visible and Hidden are copied separately, so both may be set at once. AttributeType goes
        /// through the overload below, so a null type stays null.
        /// </summary>
        private MessagePackSerializeSchemaAttributeAssign Convert(AttributeAssign a)
        {
            if (a == null)
                return null;

            return new MessagePackSerializeSchemaAttributeAssign
            {
                Version = 1,
                AttributeID = a.AttributeID,
                AttributeName = a.AttributeName,
                Value = a.Value,
                Visible = a.Visible,
                Hidden = a.Hidden,
                AttributeType = Convert(a.AttributeType),
            };
        }

        /// <summary>
        /// Reverse of the attribute mapping above. A null AttributeType in the schema yields a null
        /// AttributeType in the DTO.
        /// </summary>
        private AttributeAssign Convert(MessagePackSerializeSchemaAttributeAssign a)
        {
            if (a == null)
                return null;

            return new AttributeAssign
            {
                AttributeID = a.AttributeID,
                AttributeName = a.AttributeName,
                Value = a.Value,
                Visible = a.Visible,
                Hidden = a.Hidden,
                AttributeType = Convert(a.AttributeType),
            };
        }

        /// <summary>
        /// In this converter an AttributeType is only reached through an attribute assignment,
        /// never directly from the symbol.
        /// </summary>
        private MessagePackSerializeSchemaAttributeType Convert(AttributeType a)
        {
            if (a == null)
                return null;

            return new MessagePackSerializeSchemaAttributeType
            {
                Version = 1,
                Category = a.Category,
                Type = a.Type,
                Key = a.Key,
            };
        }

        private AttributeType Convert(MessagePackSerializeSchemaAttributeType a)
        {
            if (a == null)
                return null;

            return new AttributeType
            {
                Category = a.Category,
                Type = a.Type,
                Key = a.Key,
            };
        }
    }
}
