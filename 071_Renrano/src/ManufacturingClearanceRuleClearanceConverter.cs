/*
 * Maps a clearance entry between its in-memory form and its MessagePack schema record, copying
 * Object1, Object2 and Value field by field in both directions.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

// ReSharper disable RedundantExtendsListEntry

internal sealed class ManufacturingClearanceRuleClearanceConverter : ISchemaInnerConverter<
    MessagePackSerializeSchemaManufacturingClearanceRuleClearance, ManufacturingClearanceRuleClearance>, ISchemaConverter
{
    /// <summary>
    /// One shared instance serves every caller, and the converter holds no other fields.
    /// </summary>
    private static readonly ManufacturingClearanceRuleClearanceConverter Instance = new();

    internal static ManufacturingClearanceRuleClearanceConverter GetInstance()
    {
        return Instance;
    }

    public MessagePackSerializeSchemaManufacturingClearanceRuleClearance Convert(ManufacturingClearanceRuleClearance item)
    {
        if (item is not null)
        {
            return new()
            {
                Version = 1,
                Object1 = item.Object1,
                Object2 = item.Object2,
                Value = item.Value,
            };
        }

        // Null input yields null, so a missing entry stays missing.
        return null;
    }

    public ManufacturingClearanceRuleClearance Convert(MessagePackSerializeSchemaManufacturingClearanceRuleClearance item)
    {
        if (item is not null)
        {
            return new()
            {
                Object1 = item.Object1,
                Object2 = item.Object2,
                Value = item.Value,
            };
        }

        return null;
    }
}
