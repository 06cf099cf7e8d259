/*
 * Converts revision history between RevisionHistoryDto and the V1 MessagePack schema objects in
 * both directions. Each public Convert walks the whole tree (comparison attribute names, records
 * with their revision infos, trigger references, netlist and BOM, the columns, and the compare
 * option) through private ConvertToMessagePack/ConvertFromMessagePack overloads that the compiler
 * picks by parameter type. Revision infos and columns are polymorphic, so they are dispatched on
 * runtime type, and an unknown subclass throws InvalidOperationException. Reading tolerates a
 * missing netlist, BOM, variation list or compare option by substituting empty values. It also
 * reads the older key/target comparison lists when DiffAttributes is absent.
 */
using System;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Type;

namespace Renrano.Data;

public class SchemaRevisionHistoryV1Converter : ISchemaConverter<MessagePackSerializeSchemaRevisionHistoryV1, RevisionHistoryDto>
{
    #region ISchemaConverter実装
    
    /// <summary>
    /// Each comparison attribute name is wrapped in its own versioned string object, and every
    /// collection becomes an array. The DTO's Column list maps to the schema's Columns.
    /// </summary>
    public MessagePackSerializeSchemaRevisionHistoryV1 Convert(RevisionHistoryDto item)
    {
        return new MessagePackSerializeSchemaRevisionHistoryV1
        {
            Version = 1,
            RevisionComparisonAttributes = item.RevisionComparisonAttributes.Select(s => new MessagePackSerializeSchemaStringV1 { Version = 1, Value = s }).ToArray(),
            Records = item.Records.Select(ConvertToMessagePack).ToArray(),
            Columns = item.Column.Select(ConvertToMessagePack).ToArray(),
            CompareOption = ConvertToMessagePack(item.CompareOption)
        };
    }

    /// <summary>
    /// Reverses the write, unwrapping the string objects and turning arrays back into lists; the
    /// compare option may be null here, unlike on the write side.
    /// </summary>
    public RevisionHistoryDto Convert(MessagePackSerializeSchemaRevisionHistoryV1 item)
    {
        return new RevisionHistoryDto
        {
            RevisionComparisonAttributes = item.RevisionComparisonAttributes.Select(s => s.Value).ToList(),
            Records = item.Records.Select(ConvertFromMessagePack).ToList(),
            Column = item.Columns.Select(ConvertFromMessagePack).ToList(),
            CompareOption = ConvertFromMessagePack(item.CompareOption)
        };
    }

    #endregion

    #region private method

    private MessagePackSerializeSchemaRevisionRecordV1 ConvertToMessagePack(RevisionRecord revision)
    {
        return new MessagePackSerializeSchemaRevisionRecordV1
        {
            Version = 1,
            RevisionInfos = revision.RevisionInfos.Select(ConvertToMessagePack).ToArray(),
            TriggerReferences = revision.TriggerReferences.Select(ConvertToMessagePack).ToArray(),
            NetList = ConvertToMessagePack(revision.NetList),
            Bom = ConvertToMessagePack(revision.Bom)
        };
    }

    /// <summary>
    /// Constructor arguments go in the order revision infos, trigger references, netlist, BOM.
    /// </summary>
    private RevisionRecord ConvertFromMessagePack(MessagePackSerializeSchemaRevisionRecordV1 revision)
    {
        return new RevisionRecord(
            revision.RevisionInfos.Select(ConvertFromMessagePack).ToArray(),
            revision.TriggerReferences.Select(ConvertFromMessagePack).ToArray(),
            ConvertFromMessagePack(revision.NetList),
            ConvertFromMessagePack(revision.Bom));
    }

    /// <summary>
    /// Both info kinds carry the same pair, a column key and a value; only the schema class written
    /// records which kind it was.
    /// </summary>
    private MessagePackSerializeSchemaAbstractRevisionInfoV1 ConvertToMessagePack(AbstractRevisionInfo revisionInfo)
    {
        switch (revisionInfo)
        {
            case FlexibleRevisionInfo flexibleInfo:
                return new MessagePackSerializeSchemaFlexibleRevisionInfoV1
                {
                    Version = 1,
                    ColumnKey = ConvertToMessagePack(flexibleInfo.ColumnKey),
                    Value = flexibleInfo.Value
                };
            case RestrictedRevisionInfo restrictedInfo:
                return new MessagePackSerializeSchemaRestrictedRevisionInfoV1
                {
                    Version = 1,
                    ColumnKey = ConvertToMessagePack(restrictedInfo.ColumnKey),
                    Value = restrictedInfo.Value
                };
        }

        // Reached by a null info or a subclass with no case above.
        throw new InvalidOperationException("Unknown AbstractRevisionInfo type");
    }

    /// <summary>
    /// Inside each case the variable has the concrete schema type, so the call binds to the more
    /// specific overload below, not back to this method.
    /// </summary>
    private AbstractRevisionInfo ConvertFromMessagePack(MessagePackSerializeSchemaAbstractRevisionInfoV1 revisionInfo)
    {
        switch (revisionInfo)
        {
            case MessagePackSerializeSchemaFlexibleRevisionInfoV1 flexibleInfo:
                return ConvertFromMessagePack(flexibleInfo);
            case MessagePackSerializeSchemaRestrictedRevisionInfoV1 restrictedInfo:
                return ConvertFromMessagePack(restrictedInfo);
        }

        throw new InvalidOperationException("Unknown AbstractRevisionInfo type");
    }

    private AbstractRevisionInfo ConvertFromMessagePack(MessagePackSerializeSchemaFlexibleRevisionInfoV1 revisionInfo)
    {
        return new FlexibleRevisionInfo(ConvertFromMessagePack(revisionInfo.ColumnKey), revisionInfo.Value);
    }

    private AbstractRevisionInfo ConvertFromMessagePack(MessagePackSerializeSchemaRestrictedRevisionInfoV1 revisionInfo)
    {
        return new RestrictedRevisionInfo(ConvertFromMessagePack(revisionInfo.ColumnKey), revisionInfo.Value);
    }

    /// <summary>
    /// The reference is written as its ToString text and read back through the Reference
    /// constructor, so a round trip depends on that text being accepted by the constructor.
    /// </summary>
    private MessagePackSerializeSchemaTriggerReferenceV1 ConvertToMessagePack(TriggerReference triggerReference)
    {
        return new MessagePackSerializeSchemaTriggerReferenceV1
        {
            Version = 1,
            IsAfter = triggerReference.IsAfter,
            Reference = new MessagePackSerializeSchemaReferenceV1
            {
                Version = 1,
                ReferenceValue = triggerReference.Reference.ToString()
            }
        };
    }

    private TriggerReference ConvertFromMessagePack(MessagePackSerializeSchemaTriggerReferenceV1 triggerReference)
    {
        return new TriggerReference(
            new Reference(triggerReference.Reference.ReferenceValue),
            triggerReference.IsAfter);
    }

    /// <summary>
    /// Restricted columns also serialize their RestrictedParameter; flexible columns have key and
    /// text only.
    /// </summary>
    private MessagePackSerializeSchemaAbstractRevisionColumnV1 ConvertToMessagePack(AbstractRevisionColumn column)
    {
        switch (column)
        {
            case FlexibleRevisionColumn flexibleColumn:
                return new MessagePackSerializeSchemaFlexibleRevisionColumnV1
                {
                    Version = 1,
                    Key = ConvertToMessagePack(flexibleColumn.Key),
                    ColumnText = flexibleColumn.ColumnText
                };
            case RestrictedRevisionColumn restrictedColumn:
                return new MessagePackSerializeSchemaRestrictedRevisionColumnV1
                {
                    Version = 1,
                    Key = ConvertToMessagePack(restrictedColumn.Key),
                    ColumnText = restrictedColumn.ColumnText,
                    RestrictedParameter = ConvertToMessagePack(restrictedColumn.RestrictedParameter)
                };
        }

        throw new InvalidOperationException("Unknown AbstractRevisionColumn type");
    }

    /// <summary>
    /// The key string is taken from the base schema type's Key and passed straight to the column
    /// constructor, without going through the ColumnKey overload.
    /// </summary>
    private AbstractRevisionColumn ConvertFromMessagePack(MessagePackSerializeSchemaAbstractRevisionColumnV1 column)
    {
        switch (column)
        {
            case MessagePackSerializeSchemaFlexibleRevisionColumnV1 flexibleColumn:
                return new FlexibleRevisionColumn(column.Key.Key, column.ColumnText);
            case MessagePackSerializeSchemaRestrictedRevisionColumnV1 restrictedColumn:
                return new RestrictedRevisionColumn(column.Key.Key, column.ColumnText, ConvertFromMessagePack(restrictedColumn.RestrictedParameter));
        }

        throw new InvalidOperationException("Unknown AbstractRevisionColumn type");
    }

    /// <summary>
    /// A null key is written as an empty string, so it reads back as a key holding "" rather than
    /// as null.
    /// </summary>
    private MessagePackSerializeSchemaColumnKeyV1 ConvertToMessagePack(AbstractRevisionColumn.ColumnKey columnKey)
    {
        return new MessagePackSerializeSchemaColumnKeyV1
        {
            Version = 1,
            Key = columnKey?.Key ?? string.Empty
        };
    }

    /// <summary>
    /// The schema key object is dereferenced directly, so it must be present.
    /// </summary>
    private AbstractRevisionColumn.ColumnKey ConvertFromMessagePack(MessagePackSerializeSchemaColumnKeyV1 columnKey)
    {
        return new AbstractRevisionColumn.ColumnKey(columnKey.Key);
    }

    /// <summary>
    /// Only the DiffAttributes list is written; the older key/target lists are never filled on
    /// write, so files written here always take the newer branch when read.
    /// </summary>
    private MessagePackSerializeSchemaRevisionCompareOptionV1 ConvertToMessagePack(RevisionCompareOption compareOption)
    {
        return new MessagePackSerializeSchemaRevisionCompareOptionV1
        {
            Version = 1,
            RevisionMarkColumnKey = ConvertToMessagePack(compareOption.RevisionMarkColumnKey),
            DiffAttributes = compareOption.DiffAttributes.Select(ConvertToMessagePack).ToArray()
        };
    }

    private RevisionCompareOption ConvertFromMessagePack(MessagePackSerializeSchemaRevisionCompareOptionV1 compareOption)
    {
        // A record with no compare option at all reads back as a default RevisionCompareOption.
        if (compareOption == null)
        {
            return new RevisionCompareOption();
        }

        //互換性維持のためCompareKeyAttributesおよびCompareTargetAttributesは空でない場合DiffAttributesに格納する
        var diffAttributes = compareOption.DiffAttributes?.Select(ConvertFromMessagePack).ToList();
        // A null DiffAttributes marks the older format, which falls back to the older key/target
        // lists.
        if(diffAttributes == null)
        {
            // Key attributes come first as UniqueKey, then target attributes as
            // DifferenceDetector. For example, keys ["Ref"] and targets ["Value"] give
            // [Ref/UniqueKey, Value/DifferenceDetector].
            diffAttributes = compareOption.CompareKeyAttributes.Select(s => new DiffAttribute(s, DiffAttribute.AttributeType.UniqueKey))
                                .Concat(compareOption.CompareTargetAttributes.Select(t => new DiffAttribute(t, DiffAttribute.AttributeType.DifferenceDetector))).ToList();
        }
        // Arguments go in the order diff attributes, then the revision-mark column key.
        return new RevisionCompareOption(
            diffAttributes,
            ConvertFromMessagePack(compareOption.RevisionMarkColumnKey));
    }

    private RestrictedParameter ConvertFromMessagePack(MessagePackSerializeSchemaRestrictedParameterV1 restrictedParameter)
    {
        return new RestrictedParameter(
            restrictedParameter.RestrictedColumnsType,
            restrictedParameter.MaxTextLength,
            restrictedParameter.RestrictedCharactersRegex,
            restrictedParameter.RestrictedErrorMessage);
    }

    /// <summary>
    /// The four fields are copied one to one; unlike the other writers in this class, no Version is
    /// set.
    /// </summary>
    private MessagePackSerializeSchemaRestrictedParameterV1 ConvertToMessagePack(RestrictedParameter restrictedParameter)
    {
        return new MessagePackSerializeSchemaRestrictedParameterV1
        {
            MaxTextLength = restrictedParameter.MaxTextLength,
            RestrictedCharactersRegex = restrictedParameter.RestrictedCharactersRegex,
            RestrictedErrorMessage = restrictedParameter.RestrictedErrorMessage,
            RestrictedColumnsType = restrictedParameter.RestrictedColumnsType
        };
    }

    /// <summary>
    /// A null netlist is written with null AsciiData rather than being omitted.
    /// </summary>
    private MessagePackSerializeSchemaNetListAsciiV1 ConvertToMessagePack(NetListAscii netList)
    {
        return new MessagePackSerializeSchemaNetListAsciiV1
        {
            Version = 1,
            AsciiData = netList?.Data
        };
    }

    /// <summary>
    /// A null schema object or null text both read back as a netlist holding an empty string.
    /// </summary>
    private NetListAscii ConvertFromMessagePack(MessagePackSerializeSchemaNetListAsciiV1 netList)
    {
        var asciiData = netList?.AsciiData;
        return new NetListAscii(asciiData ?? string.Empty);
    }

    /// <summary>
    /// With a null bom both fields are written as null. Only the dictionary's values are written,
    /// in its enumeration order, and each entry carries its own variation name.
    /// </summary>
    private MessagePackSerializeSchemaBomAsciiV1 ConvertToMessagePack(BomAscii bom)
    {
        return new MessagePackSerializeSchemaBomAsciiV1
        {
            Version = 1,
            AsciiData = bom?.StandardBomData,
            VariationBoms = bom?.VariationBoms.Values.Select(ConvertToMessagePack).ToArray()
        };
    }

    private BomAscii ConvertFromMessagePack(MessagePackSerializeSchemaBomAsciiV1 bom)
    {
        var asciiData = bom?.AsciiData;
        // The ternary yields null only when VariationBoms is null, and in that case the ?? turns
        // it into an empty array.
        var variationBom = (bom?.VariationBoms != null ? bom.VariationBoms.Select(ConvertFromMessagePack).ToArray() : null) ?? new BomAscii.VariationBom[0];
        return new BomAscii(asciiData ?? string.Empty, variationBom);
    }

    private MessagePackSerializeSchemaVariationBomAsciiV1 ConvertToMessagePack(BomAscii.VariationBom bom)
    {
        return new MessagePackSerializeSchemaVariationBomAsciiV1
        {
            Version = 1,
            AsciiData = bom.BomData,
            VariationName = bom.VariationName
        };
    }

    private BomAscii.VariationBom ConvertFromMessagePack(MessagePackSerializeSchemaVariationBomAsciiV1 bom)
    {
        // A null schema entry becomes a null element in the array rather than being skipped.
        return bom != null
            ? new BomAscii.VariationBom(bom.VariationName, bom.AsciiData)
            : null;
    }

    /// <summary>
    /// The name is stored in its view form via ToViewName, and the enum is stored by its member
    /// name.
    /// </summary>
    private MessagePackSerializeSchemaDiffAttributeV1 ConvertToMessagePack(DiffAttribute diffAttribute)
    {
        return new MessagePackSerializeSchemaDiffAttributeV1
        {
            Version = 1,
            AttributeName = diffAttribute.AttributeName.ToViewName(),
            Type = diffAttribute.Type.ToString()
            
        };
    }

    private DiffAttribute ConvertFromMessagePack(MessagePackSerializeSchemaDiffAttributeV1 compareOption)
    {

        // Only the exact member names are recognized. "UniqueKey" gives UniqueKey, while
        // "DifferenceDetector", any other text, or null gives DifferenceDetector.
        var type = compareOption.Type switch
        {
            nameof(DiffAttribute.AttributeType.UniqueKey) => DiffAttribute.AttributeType.UniqueKey,
            nameof(DiffAttribute.AttributeType.DifferenceDetector) => DiffAttribute.AttributeType.DifferenceDetector,
            _ => DiffAttribute.AttributeType.DifferenceDetector
        };    

        // The stored name is passed to the constructor as read, with no reverse of the ToViewName
        // step used on write.
        return new DiffAttribute(compareOption.AttributeName, type);
    }

    #endregion
}
