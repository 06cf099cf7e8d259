/*
 * Converts a manufacturing clearance rule to and from its schema record, handing each clearance
 * entry to the clearance converter and each layer set entry to LayerDefConverter. The element
 * converters are fetched through their GetInstance accessors inside each Select.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System.Linq;

// ReSharper disable RedundantExtendsListEntry

internal sealed class ManufacturingClearanceRuleConverter : ISchemaInnerConverter<
    MessagePackSerializeSchemaManufacturingClearanceRule, ManufacturingClearanceRule>, ISchemaConverter
{
    private static readonly ManufacturingClearanceRuleConverter Instance = new();

    internal static ManufacturingClearanceRuleConverter GetInstance()
    {
        return Instance;
    }

    public MessagePackSerializeSchemaManufacturingClearanceRule Convert(ManufacturingClearanceRule item)
    {
        if (item is not null)
        {
            return new()
            {
                Version = 1,
                CheckSameFootprint = item.CheckSameFootprint,
                Clearance = item.Clearance?.Select(ManufacturingClearanceRuleClearanceConverter.GetInstance().Convert).ToArray(),
                SilkLayerSets = item.SilkLayerSets?.Select(LayerDefConverter.GetInstance().Convert).ToArray(),
                RegistLayerSets = item.RegistLayerSets?.Select(LayerDefConverter.GetInstance().Convert).ToArray(),
                BoardLayerSets = item.BoardLayerSets?.Select(LayerDefConverter.GetInstance().Convert).ToArray(),
            };
        }

        return null;
    }

    public ManufacturingClearanceRule Convert(MessagePackSerializeSchemaManufacturingClearanceRule item)
    {
        if (item is not null)
        {
            return new()
            {
                CheckSameFootprint = item.CheckSameFootprint,
                Clearance = new RaiseEventList<ManufacturingClearanceRuleClearance>(item.Clearance?.Select(ManufacturingClearanceRuleClearanceConverter.GetInstance().Convert) ?? Enumerable.Empty<ManufacturingClearanceRuleClearance>()),
                SilkLayerSets = new(item.SilkLayerSets?.Select(LayerDefConverter.GetInstance().Convert) ?? Enumerable.Empty<LayerDef>()),
                RegistLayerSets = new(item.RegistLayerSets?.Select(LayerDefConverter.GetInstance().Convert) ?? Enumerable.Empty<LayerDef>()),
                BoardLayerSets = new(item.BoardLayerSets?.Select(LayerDefConverter.GetInstance().Convert) ?? Enumerable.Empty<LayerDef>()),
            };
        }

        return null;
    }
}
