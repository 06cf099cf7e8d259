/*
 * Rebuilds the batch common setting, a layer stack plus export directories, from version-1 or
 * version-2 schema data and always writes it back as version 2. Version 1 holds the layer stack as
 * XML text, which ToLayerStackModel parses. Version 2 holds a structured stack, which the V2
 * SchemaLayerStackConverter handles. Directory nodes go through BatchExportDirectoryConverter in
 * both directions.
 */
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using System;
using System.Linq;
using System.Text;
using Force = Renrano.Data.Force;
using PCB = Renrano.Data.PCB;
using Schema = Renrano.Data.DesignPersistence.Schema;
using Utility = Renrano.Utility;

internal sealed class BatchCommonSettingConverter
{
    internal Force.BatchCommonSettingItem Convert(MessagePackSerializeSchemaBatchCommonSetting item)
    {
        // A null input gives a default item, not null.
        if (item == null) return new Force.BatchCommonSettingItem();
        // Null nodes are skipped; the deferred Select converts each directory only when the
        // sequence is enumerated.
        return new Force.BatchCommonSettingItem(ToLayerStackModel(item.LayerStack),
                                                item.Nodes.Where(w => w != null).Select(s => new BatchExportDirectoryConverter().Convert(s)));
    }

	internal Force.BatchCommonSettingItem Convert(Schema.V2.MessagePackSerializeSchemaBatchCommonSetting item)
	{
		if (item == null) return new Force.BatchCommonSettingItem();
		return new Force.BatchCommonSettingItem(new LayerStackModel(new Renrano.Data.DesignPersistence.Converter.V2.SchemaLayerStackConverter().Convert(item.LayerStack)),
												item.Nodes.Where(w => w != null).Select(s => new BatchExportDirectoryConverter().Convert(s)));
	}

	internal Schema.V2.MessagePackSerializeSchemaBatchCommonSetting Convert(Force.BatchCommonSettingItem item)
    {
        // A setting read from version 1 is therefore upgraded to version 2 on its next save.
        return new Schema.V2.MessagePackSerializeSchemaBatchCommonSetting()
        {
            Version = 2,
            Nodes = item.Directories.Select(s => new BatchExportDirectoryConverter().Convert(s)).ToArray(),
            LayerStack = new Renrano.Data.DesignPersistence.Converter.V2.SchemaLayerStackConverter().Convert(new LayerStackDto(item.LayerSetting)),
        };
    }

    private LayerStackModel ToLayerStackModel(string value)
    {
        // Empty text, a failed parse or any exception all yield an empty LayerStackModel instead
        // of propagating.
        if (Utility.Extension.String_.IsEmpty(value)) return new LayerStackModel();
        try
        {
            var o = PCB.SerializableObject.DeserializeXml(value);
            // A parsed object of any other type is passed on as null.
            var layer = o is PCB.LayerStack l ? l : null;
            return PCB.LayerStack.CreateLayerStackModel(layer);
        }
        catch
        {
            return new LayerStackModel();
        }
    }
}
