/*
 * Copies a conductive physical layer to and from its version 1 MessagePack schema field by field,
 * converting each nested editable layer through the editable layer converter. The model's temp
 * value is stored as LayerNumber and restored from it.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System;
using System.Linq;

internal sealed class ConductivePhysicalLayerConverter : ISchemaInnerConverter<MessagePackSerializeSchemaConductivePhysicalLayer, ConductivePhysicalLayer>
{
    internal static ConductivePhysicalLayerConverter GetInstance() => _instance;
    private static readonly ConductivePhysicalLayerConverter _instance = new ConductivePhysicalLayerConverter();
    
    public MessagePackSerializeSchemaConductivePhysicalLayer Convert(ConductivePhysicalLayer item)
    {
        if (item is null)
        {
            return null;
        }
        // Layers is converted element by element with the method group, which binds to the
        // overload taking EditableLayer; a null Layers stays null in the schema rather than
        // becoming an empty array.
        return new MessagePackSerializeSchemaConductivePhysicalLayer()
        {
            Version = 1,
            No = item.No,
            Name = item.Name,
            Layers = item.Layers?.Select(EditableLayerConverter.GetEditableLayerConverter().Convert).ToArray(),
            MaterialName = item.MaterialName,
            Thickness = item.Thickness,
            CopperLayerName = item.CopperLayerName,
            LayerNumber = item.temp,
            IsVisible = item.IsVisible,
            IsEnable = item.IsEnable,
        };
    }

    public ConductivePhysicalLayer Convert(MessagePackSerializeSchemaConductivePhysicalLayer item)
    {
        if (item is null)
        {
            return null;
        }
        // On reading, a null Layers array becomes an empty RaiseEventList, so a layer saved with
        // null Layers comes back with an empty list, not null.
        return new ConductivePhysicalLayer()
        {
            No = item.No,
            Name = item.Name,
            Layers = new RaiseEventList<EditableLayer>(item.Layers?.Select(EditableLayerConverter.GetEditableLayerConverter().Convert) ?? Enumerable.Empty<EditableLayer>()),
            MaterialName = item.MaterialName,
            Thickness = item.Thickness,
            CopperLayerName = item.CopperLayerName,
            temp = item.LayerNumber,
            IsVisible = item.IsVisible,
            IsEnable = item.IsEnable,
        };
    }
}
