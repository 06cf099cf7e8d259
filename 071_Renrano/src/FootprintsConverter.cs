/*
 * Converts PCB footprint assignments and related records between the model and the MessagePack
 * schema V1 types. Footprints holds a list of assignments plus an active index, and each
 * assignment goes through a dispatching converter that picks the IPC or normal converter by
 * runtime type, on both the write and the read side. The remaining converters copy footprint
 * links, attributes and panel data. PanelEntityConverter nests PCBObjectsConverter, which hands
 * its two dictionaries to their own converters. All converters here are singletons reached through
 * Instance; every schema object built here gets Version 1, and reading ignores it.
 */
using System;
using System.Linq;
using System.Text;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Utility.Debug;
using Renrano.Utility.Collection;

internal sealed class FootprintsConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbFootprints, Footprints>, ISchemaConverter
{
    private static readonly FootprintsConverter instance = new FootprintsConverter();

    internal static FootprintsConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaPcbFootprints Convert(Footprints item)
    {
        if (item == null)
            return null;

        // Select yields one entry per model entry in the same order, so ActiveIndex, copied
        // unchanged and not checked against the count, still points at the same position after
        // conversion. A null Assigns stays null.
        return new MessagePackSerializeSchemaPcbFootprints()
        {
            Version = 1,
            Assigns = item.Assigns?.Select(AssignedFootprintBaseConverter2.Instance().Convert).ToArray(),
            ActiveIndex = item.ActiveIndex,
        };
    }

    public Footprints Convert(MessagePackSerializeSchemaPcbFootprints item)
    {
        if (item == null)
            return null;

        // On load, a missing Assigns array becomes an empty list; ActiveIndex is still taken as
        // stored, with no check against the list's length.
        return new Footprints()
        {
            Assigns = new RaiseEventList<AssignedFootprintBase>(item.Assigns?.Select(AssignedFootprintBaseConverter2.Instance().Convert) ?? Enumerable.Empty<AssignedFootprintBase>()),
            ActiveIndex = item.ActiveIndex,
        };
    }
}

/// <summary>
/// Dispatches one assignment to the converter for its concrete type; FootprintsConverter calls it
/// once per element of Assigns.
/// </summary>
internal sealed class AssignedFootprintBaseConverter2 : ISchemaInnerConverter<MessagePackSerializeSchemaPcbAssignedFootprintBase, AssignedFootprintBase>, ISchemaConverter
{
    private static readonly AssignedFootprintBaseConverter2 instance = new AssignedFootprintBaseConverter2();

    internal static AssignedFootprintBaseConverter2 Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaPcbAssignedFootprintBase Convert(AssignedFootprintBase item)
    {
        // Cases are tested top to bottom and the first match wins, so an object that matches both
        // AssignedIPCFootprint and AssignedFootprint is written as the IPC schema type. A null
        // item matches neither type pattern and falls through to default.
        switch (item)
        {
            case AssignedIPCFootprint concrete_ipc_shape:
                return AssignedIPCFootprintConverter.Instance().Convert(concrete_ipc_shape);
            case AssignedFootprint concrete_normal_shape:
                return AssignedFootprintConverter.Instance().Convert(concrete_normal_shape);
            default:
                // Any other non-null subtype is written as the generic concrete base schema
                // object, keeping only FootPrintName and FootPrintPath; any extra state the
                // subtype carries is not stored.
                if (item != null)
                    return new MessagePackSerializeSchemaConcretePcbAssignedFootprintBase()
                    {
                        Version = 1,
                        FootPrintName = item.FootPrintName,
                        FootPrintPath = item.FootPrintPath
                    };
                // Reached only for null input: Setting.Break is called and null is returned, so a
                // null element in Assigns is written as a null array entry.
                Setting.Break();
                return null;
        }
    }

    public AssignedFootprintBase Convert(MessagePackSerializeSchemaPcbAssignedFootprintBase item)
    {
        // Reading recognises only the two schema types listed; any other schema object, and null,
        // goes to default, calls Setting.Break and returns null to the caller.
        switch (item)
        {
            case MessagePackSerializeSchemaPcbAssignedIPCFootprint concrete_ipc_shape:
                return AssignedIPCFootprintConverter.Instance().Convert(concrete_ipc_shape);
            case MessagePackSerializeSchemaPcbAssignedFootprint concrete_normal_shape:
                return AssignedFootprintConverter.Instance().Convert(concrete_normal_shape);
            default:
                Setting.Break();
                return null;
        }
    }
}

internal sealed class AssignedIPCFootprintConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbAssignedIPCFootprint, AssignedIPCFootprint>, ISchemaConverter
{
    private static readonly AssignedIPCFootprintConverter instance = new AssignedIPCFootprintConverter();

    internal static AssignedIPCFootprintConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaPcbAssignedIPCFootprint Convert(AssignedIPCFootprint item)
    {
        if (item == null)
            return null;

        // Only name and path are carried, the same two fields as the normal footprint converter;
        // the schema type alone records that this was an IPC assignment.
        return new MessagePackSerializeSchemaPcbAssignedIPCFootprint()
        {
            Version = 1,
            FootPrintName = item.FootPrintName,
            FootPrintPath = item.FootPrintPath,
        };
    }

    public AssignedIPCFootprint Convert(MessagePackSerializeSchemaPcbAssignedIPCFootprint item)
    {
        if (item == null)
            return null;

        return new AssignedIPCFootprint()
        {
            FootPrintName = item.FootPrintName,
            FootPrintPath = item.FootPrintPath,
        };
    }
}

internal sealed class AssignedFootprintConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbAssignedFootprint, AssignedFootprint>, ISchemaConverter
{
    private static readonly AssignedFootprintConverter instance = new AssignedFootprintConverter();

    internal static AssignedFootprintConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaPcbAssignedFootprint Convert(AssignedFootprint item)
    {
        if (item == null)
            return null;

        return new MessagePackSerializeSchemaPcbAssignedFootprint()
        {
            Version = 1,
            FootPrintName = item.FootPrintName,
            FootPrintPath = item.FootPrintPath,
        };
    }

    public AssignedFootprint Convert(MessagePackSerializeSchemaPcbAssignedFootprint item)
    {
        if (item == null)
            return null;

        return new AssignedFootprint()
        {
            FootPrintName = item.FootPrintName,
            FootPrintPath = item.FootPrintPath,
        };
    }
}

internal sealed class FootPrintHasIPCFootPrintConverter : ISchemaInnerConverter<MessagePackSerializeSchemaFootPrintHasIPCFootPrint, FootPrintHasIPCFootPrint>, ISchemaConverter
{
    private static readonly FootPrintHasIPCFootPrintConverter instance = new FootPrintHasIPCFootPrintConverter();

    internal static FootPrintHasIPCFootPrintConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaFootPrintHasIPCFootPrint Convert(FootPrintHasIPCFootPrint item)
    {
        if (item == null)
            return null;

        // Copies InstanceID, the IPC footprint path and name, and the two layer prohibition values
        // unchanged; reading restores the same five fields.
        return new MessagePackSerializeSchemaFootPrintHasIPCFootPrint()
        {
            Version = 1,
            InstanceID = item.InstanceID,
            IPCFootPrintPath = item.IPCFootPrintPath,
            IPCFootPrintName = item.IPCFootPrintName,
            ProhibitedTopLayer = item.ProhibitedTopLayer,
            ProhibitedBottomLayer = item.ProhibitedBottomLayer
        };
    }

    public FootPrintHasIPCFootPrint Convert(MessagePackSerializeSchemaFootPrintHasIPCFootPrint item)
    {
        if (item == null)
            return null;

        return new FootPrintHasIPCFootPrint()
        {
            InstanceID = item.InstanceID,
            IPCFootPrintPath = item.IPCFootPrintPath,
            IPCFootPrintName = item.IPCFootPrintName,
            ProhibitedTopLayer = item.ProhibitedTopLayer,
            ProhibitedBottomLayer = item.ProhibitedBottomLayer
        };
    }
}

internal sealed class FootPrintHasFootPrintConverter : ISchemaInnerConverter<MessagePackSerializeSchemaFootPrintHasFootPrint, FootPrintHasFootPrint>, ISchemaConverter
{
    private static readonly FootPrintHasFootPrintConverter instance = new FootPrintHasFootPrintConverter();

    internal static FootPrintHasFootPrintConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaFootPrintHasFootPrint Convert(FootPrintHasFootPrint item)
    {
        if (item == null)
            return null;

        // Same shape as the IPC link converter but with the plain FootPrintPath and FootPrintName
        // fields; a field added to either side must be added to both overloads.
        return new MessagePackSerializeSchemaFootPrintHasFootPrint()
        {
            Version = 1,
            InstanceID = item.InstanceID,
            FootPrintPath = item.FootPrintPath,
            FootPrintName = item.FootPrintName,
            ProhibitedTopLayer = item.ProhibitedTopLayer,
            ProhibitedBottomLayer = item.ProhibitedBottomLayer
        };
    }

    public FootPrintHasFootPrint Convert(MessagePackSerializeSchemaFootPrintHasFootPrint item)
    {
        if (item == null)
            return null;

        return new FootPrintHasFootPrint()
        {
            InstanceID = item.InstanceID,
            FootPrintPath = item.FootPrintPath,
            FootPrintName = item.FootPrintName,
            ProhibitedTopLayer = item.ProhibitedTopLayer,
            ProhibitedBottomLayer = item.ProhibitedBottomLayer
        };
    }
}

internal sealed class FootPrintHasAttributeConverter : ISchemaInnerConverter<MessagePackSerializeSchemaFootPrintHasAttribute, FootPrintHasAttribute>, ISchemaConverter
{
    private static readonly FootPrintHasAttributeConverter instance = new FootPrintHasAttributeConverter();

    internal static FootPrintHasAttributeConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaFootPrintHasAttribute Convert(FootPrintHasAttribute item)
    {
        if (item == null)
            return null;

        // Attribute fields are copied as-is, including Visible and InputType; nothing here
        // validates Value against InputType.
        return new MessagePackSerializeSchemaFootPrintHasAttribute()
        {
            Version = 1,
            Path = item.Path,
            InputType = item.InputType,
            Name = item.Name,
            Value = item.Value,
            Visible = item.Visible
        };
    }

    public FootPrintHasAttribute Convert(MessagePackSerializeSchemaFootPrintHasAttribute item)
    {
        if (item == null)
            return null;

        return new FootPrintHasAttribute()
        {
            Path = item.Path,
            InputType = item.InputType,
            Name = item.Name,
            Value = item.Value,
            Visible = item.Visible
        };
    }
}

internal sealed class PanelEntityConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPanelEntity, PanelEntity>, ISchemaConverter
{
    private static readonly PanelEntityConverter instance = new PanelEntityConverter();

    internal static PanelEntityConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaPanelEntity Convert(PanelEntity item)
    {
        // Environment goes through the shared PcbSchemaConverter and Objects through
        // PCBObjectsConverter, and each is called even when that child is null. The model's
        // PCBPath maps to the schema's PcbPath, so renaming either side must keep this pairing.
        return item == null ? null : new MessagePackSerializeSchemaPanelEntity()
        {
            Version = 1,
            Environment = PcbSchemaConverter.GetInstance().Convert(item.Environment),
            ProjectPath = item.ProjectPath,
            PcbPath = item.PCBPath,
            ViewName = item.ViewName,
            ModifiedAt = item.ModifiedAt,
            Objects = PCBObjectsConverter.Instance().Convert(item.Objects)
        };
    }

    public PanelEntity Convert(MessagePackSerializeSchemaPanelEntity item)
    {
        // Mirror of the write path: the same child converters are used, PcbPath is read back into
        // PCBPath, and ModifiedAt is restored exactly as stored.
        return item == null ? null : new PanelEntity()
        {
            Environment = PcbSchemaConverter.GetInstance().Convert(item.Environment),
            ProjectPath = item.ProjectPath,
            PCBPath = item.PcbPath,
            ViewName = item.ViewName,
            ModifiedAt = item.ModifiedAt,
            Objects = PCBObjectsConverter.Instance().Convert(item.Objects)
        };
    }
}

internal sealed class PCBObjectsConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbObjects, PCBObjects>, ISchemaConverter
{
    private static readonly PCBObjectsConverter instance = new PCBObjectsConverter();

    internal static PCBObjectsConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaPcbObjects Convert(PCBObjects item)
    {
        // Each dictionary is handed to its own converter; AbstractDataDictionaryConverter is
        // reached through Instance and ErrorDataDictionaryConverter through GetInstance.
        return item == null ? null : new MessagePackSerializeSchemaPcbObjects()
        {
            Version = 1,
            DataDictionary = AbstractDataDictionaryConverter.Instance().Convert(item.DataDictionary),
            ErrorDataDictionary = ErrorDataDictionaryConverter.GetInstance().Convert(item.ErrorDataDictionary)
        };
    }

    public PCBObjects Convert(MessagePackSerializeSchemaPcbObjects item)
    {
        // Reading rebuilds both dictionaries through the same converters used for writing, so a
        // PCBObjects round-trips only as far as those converters preserve their contents.
        return item == null ? null : new PCBObjects()
        {
            DataDictionary = AbstractDataDictionaryConverter.Instance().Convert(item.DataDictionary),
            ErrorDataDictionary = ErrorDataDictionaryConverter.GetInstance().Convert(item.ErrorDataDictionary)
        };
    }
}
