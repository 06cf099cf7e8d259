/*
 * Converts the revision history setting between RevisionHistoryDto and its MessagePack schema,
 * tagged as schema version 2. The two public Convert methods walk the records, revision infos,
 * trigger references, columns, compare option, netlist and BOM, and each part goes to a private
 * Convert overload chosen by argument type. Abstract info and column types are dispatched on their
 * runtime subtype. Reading substitutes defaults for a null compare option, netlist or BOM.
 */
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using System;
using System.Linq;

namespace Renrano.Data.DesignPersistence.Converter.V2
{
    [QMessagePackConverterMetadata(SchemaType.MPackSettingRevisionHistory, 2)]
    public class SchemaRevisionHistoryConverter
        : ISchemaConverter<MessagePackSerializeSchemaRevisionHistory, RevisionHistoryDto>
    {

        /// <summary>
        /// Each comparison attribute string is wrapped in its own version-1 string node, and the
        /// DTO's Column list lands in the Columns array. Select is called on every collection here
        /// directly, so each one must be non-null.
        /// </summary>
        public MessagePackSerializeSchemaRevisionHistory Convert(RevisionHistoryDto item)
        {
            return new MessagePackSerializeSchemaRevisionHistory
            {
                Version = 2,
                RevisionComparisonAttributes = item.RevisionComparisonAttributes.Select(a => new MessagePackSerializeSchemaString { Version = 1, Value = a }).ToArray(),
                Records = item.Records.Select(Convert).ToArray(),
                Columns = item.Column.Select(Convert).ToArray(),
                CompareOption = Convert(item.CompareOption)
            };
        }


        /// <summary>
        /// Comparison attributes are unwrapped back to plain strings. Only CompareOption has a null
        /// fallback, in its own overload; the other arrays are enumerated as they stand.
        /// </summary>
        public RevisionHistoryDto Convert(MessagePackSerializeSchemaRevisionHistory item)
        {
            return new RevisionHistoryDto
            {
                RevisionComparisonAttributes = item.RevisionComparisonAttributes.Select(a => a.Value).ToList(),
                Records = item.Records.Select(Convert).ToList(),
                Column = item.Columns.Select(Convert).ToList(),
                CompareOption = Convert(item.CompareOption)
            };
        }

        private MessagePackSerializeSchemaRevisionRecord Convert(RevisionRecord a)
        {
            return new MessagePackSerializeSchemaRevisionRecord
            {
                Version = 1,
                RevisionInfos = a.RevisionInfos.Select(Convert).ToArray(),
                TriggerReferences = a.TriggerReferences.Select(Convert).ToArray(),
                NetList = Convert(a.NetList),
                Bom = Convert(a.Bom),
            };
        }

        private RevisionRecord Convert(MessagePackSerializeSchemaRevisionRecord a)
        {
            // The RevisionRecord constructor takes infos, triggers, netlist and BOM in that order.
            return new RevisionRecord(a.RevisionInfos.Select(Convert).ToArray(), a.TriggerReferences.Select(Convert).ToArray(), Convert(a.NetList), Convert(a.Bom));
        }

        private MessagePackSerializeSchemaAbstractRevisionInfo Convert(AbstractRevisionInfo a)
        {
            // Type patterns never match null, so a null info reaches the default arm and throws,
            // as does any subtype other than these two.
            switch (a)
            {
                case FlexibleRevisionInfo f:
                    return new MessagePackSerializeSchemaFlexibleRevisionInfo
                    {
                        Version = 1,
                        ColumnKey = Convert(f.ColumnKey),
                        Value = f.Value,
                    };
                case RestrictedRevisionInfo r:
                    return new MessagePackSerializeSchemaRestrictedRevisionInfo
                    {
                        Version = 1,
                        ColumnKey = Convert(r.ColumnKey),
                        Value = r.Value,
                    };
                default:
                    throw new InvalidOperationException("Unknown AbstractRevisionInfo type");
            }
        }

        private AbstractRevisionInfo Convert(MessagePackSerializeSchemaAbstractRevisionInfo a)
        {
            switch (a)
            {
                case MessagePackSerializeSchemaFlexibleRevisionInfo f:
                    // Overload resolution picks the more specific Flexible or Restricted parameter
                    // type, so these calls go to the overloads below and not back into this
                    // method.
                    return Convert(f);
                case MessagePackSerializeSchemaRestrictedRevisionInfo r:
                    return Convert(r);
                default:
                    throw new InvalidOperationException("Unknown AbstractRevisionInfo type");
            }
        }

        private AbstractRevisionInfo Convert(MessagePackSerializeSchemaFlexibleRevisionInfo a)
        {
            return new FlexibleRevisionInfo(Convert(a.ColumnKey), a.Value);
        }

        private AbstractRevisionInfo Convert(MessagePackSerializeSchemaRestrictedRevisionInfo a)
        {
            return new RestrictedRevisionInfo(Convert(a.ColumnKey), a.Value);
        }

        private MessagePackSerializeSchemaTriggerReference Convert(TriggerReference a)
        {
            return new MessagePackSerializeSchemaTriggerReference()
            {
                Version = 1,
                Reference = a.Reference.ToString()
            };
        }

        private TriggerReference Convert(MessagePackSerializeSchemaTriggerReference a)
        {
            return new TriggerReference(new Reference(a.Reference));
        }

        private MessagePackSerializeSchemaAbstractRevisionColumn Convert(AbstractRevisionColumn a)
        {
            switch (a)
            {
                case FlexibleRevisionColumn r:
                    return new MessagePackSerializeSchemaFlexibleRevisionColumn
                    {
                        Version = 1,
                        Key = Convert(r.Key),
                        ColumnText = r.ColumnText
                    };
                case RestrictedRevisionColumn r:
                    return new MessagePackSerializeSchemaRestrictedRevisionColumn
                    {
                        Version = 1,
                        Key = Convert(r.Key),
                        ColumnText = r.ColumnText,
                        RestrictedParameter = Convert(r.RestrictedParameter)
                    };
                default:
                    throw new InvalidOperationException("Unknown AbstractRevisionColumn type");
            }
        }

        private AbstractRevisionColumn Convert(MessagePackSerializeSchemaAbstractRevisionColumn a)
        {
            switch (a)
            {
                case MessagePackSerializeSchemaFlexibleRevisionColumn f:
                    // The column constructors take the key as a plain string, so the stored key
                    // node's Key text is passed directly. The text comes from the base schema
                    // type, and for restricted columns the parameter comes from the cast variable
                    // a2.
                    return new FlexibleRevisionColumn(a.Key.Key, a.ColumnText);
                case MessagePackSerializeSchemaRestrictedRevisionColumn a2:
                    return new RestrictedRevisionColumn(a.Key.Key, a.ColumnText, Convert(a2.RestrictedParameter));
                default:
                    throw new InvalidOperationException("Unknown AbstractRevisionColumn type");
            }
        }

        private MessagePackSerializeSchemaColumnKey Convert(AbstractRevisionColumn.ColumnKey a)
        {
            return new MessagePackSerializeSchemaColumnKey
            {
                Version = 1,
                Key = a?.Key ?? string.Empty
            };
        }

        private AbstractRevisionColumn.ColumnKey Convert(MessagePackSerializeSchemaColumnKey a)
        {
            return new AbstractRevisionColumn.ColumnKey(a.Key);
        }

        private MessagePackSerializeSchemaRevisionCompareOption Convert(RevisionCompareOption a)
        {
            return new MessagePackSerializeSchemaRevisionCompareOption
            {
                Version = 1,
                RevisionMarkColumnKey = Convert(a.RevisionMarkColumnKey),
                DiffAttributes = a.DiffAttributes.Select(Convert).ToArray(),
            };
        }

        private RevisionCompareOption Convert(MessagePackSerializeSchemaRevisionCompareOption a)
        {
            if (a == null)
            {
                return new RevisionCompareOption();
            }
            else
            {
                // When DiffAttributes is null, the list is assembled from CompareKeyAttributes as
                // UniqueKey entries followed by CompareTargetAttributes as DifferenceDetector
                // entries. For example, keys ["Ref"] and targets ["Value"] give [Ref/UniqueKey,
                // Value/DifferenceDetector]. Both lists must be non-null in that case.
                var da = a.DiffAttributes?.Select(Convert).ToList()
                    ?? a.CompareKeyAttributes.Select(a => new DiffAttribute(a, DiffAttribute.AttributeType.UniqueKey)).Concat(a.CompareTargetAttributes.Select(a => new DiffAttribute(a, DiffAttribute.AttributeType.DifferenceDetector))).ToList();
                return new RevisionCompareOption(da, Convert(a.RevisionMarkColumnKey));
            }
        }

        private RestrictedParameter Convert(MessagePackSerializeSchemaRestrictedParameter a)
        {
            // The constructor order is columns type, max text length, characters regex, error
            // message; the write side below sets the same four fields by name.
            return new RestrictedParameter(a.RestrictedColumnsType, a.MaxTextLength, a.RestrictedCharactersRegex, a.RestrictedErrorMessage);
        }

        private MessagePackSerializeSchemaRestrictedParameter Convert(RestrictedParameter a)
        {
            return new MessagePackSerializeSchemaRestrictedParameter
            {
                MaxTextLength = a.MaxTextLength,
                RestrictedCharactersRegex = a.RestrictedCharactersRegex,
                RestrictedErrorMessage = a.RestrictedErrorMessage,
                RestrictedColumnsType = a.RestrictedColumnsType
            };
        }
        private MessagePackSerializeSchemaNetListAscii Convert(NetListAscii a)
        {
            return new MessagePackSerializeSchemaNetListAscii
            {
                Version = 1,
                AsciiData = a?.Data
            };
        }


        private NetListAscii Convert(MessagePackSerializeSchemaNetListAscii a)
        {
            // The default arm runs only when no other case matches, whatever its position. A null
            // node and null AsciiData both yield an empty-string netlist.
            switch (a)
            {
                default:
                    return new NetListAscii(string.Empty);
                case null:
                    return new NetListAscii(string.Empty);
                case MessagePackSerializeSchemaNetListAscii n:
                    return new NetListAscii(n.AsciiData ?? string.Empty);
            }
        }

        private MessagePackSerializeSchemaBomAscii Convert(BomAscii a)
        {
            return new MessagePackSerializeSchemaBomAscii
            {
                Version = 1,
                AsciiData = a?.StandardBomData,
                VariationBoms = a?.VariationBoms.Values.Select(Convert).ToArray()
            };
        }

        private BomAscii Convert(MessagePackSerializeSchemaBomAscii a)
        {
            // A null BOM, or one with null data or null variations, reads back with empty standard
            // data and an empty variation collection. Null entries inside the variations array
            // become null VariationBom items through the overload below.
            switch (a)
            {
                default:
                    return new BomAscii(string.Empty, new System.Collections.Generic.List<BomAscii.VariationBom>());
                case null:
                    return new BomAscii(string.Empty, new System.Collections.Generic.List<BomAscii.VariationBom>());
                case MessagePackSerializeSchemaBomAscii n:
                    return new BomAscii(n.AsciiData ?? string.Empty, n.VariationBoms?.Select(Convert).ToArray() ?? new BomAscii.VariationBom[0]);
            }
        }

        private MessagePackSerializeSchemaVariationBomAscii Convert(BomAscii.VariationBom a)
        {
            return new MessagePackSerializeSchemaVariationBomAscii
            {
                Version = 1,
                AsciiData = a.BomData,
                VariationName = a.VariationName
            };
        }

        private BomAscii.VariationBom Convert(MessagePackSerializeSchemaVariationBomAscii a)
        {
            // The VariationBom constructor takes the name before the BOM text.
            return a == null ? null : new BomAscii.VariationBom(a.VariationName, a.AsciiData);
        }

        private DiffAttribute Convert(MessagePackSerializeSchemaDiffAttribute a)
        {
            // Only the exact string "UniqueKey" selects UniqueKey. Any other value, including null
            // or a different casing, falls to DifferenceDetector. The write side stores the enum
            // name through ToString, so UniqueKey and DifferenceDetector both survive a round
            // trip.
            var type = a.Type switch
            {
                "UniqueKey" => DiffAttribute.AttributeType.UniqueKey,
                _ => DiffAttribute.AttributeType.DifferenceDetector
            };
            return new DiffAttribute(a.AttributeName, type);
        }
        private MessagePackSerializeSchemaDiffAttribute Convert(DiffAttribute a)
        {
            return new MessagePackSerializeSchemaDiffAttribute
            {
                Version = 1,
                AttributeName = Type.DefinitionedAttribute.ToViewName(a.AttributeName),
                Type = a.Type.ToString()
            };
        }
    }
}
