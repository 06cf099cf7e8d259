/*
 * Maps a component library between the model types used by the rest of the program and the V1
 * MessagePack schema types, in both directions, by walking the object tree one level at a time.
 * Each To... method builds a schema object, stamps it with Version = 1 and copies the fields
 * across. Each matching From... method builds the model object and copies the same fields back,
 * leaving out the schema version. Every method returns null for a null source, so an absent branch
 * stays absent at any depth. Outgoing collections become arrays and a null collection stays null,
 * while incoming collections become ObservableCollection instances and a null array becomes an
 * empty collection.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using System.Collections.ObjectModel;
using System.Linq;
using MessagePackSerializeSchemaLibrary = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibrary;
using MessagePackSerializeSchemaAttributeAssign = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAttributeAssign;
using MessagePackSerializeSchemaSymbolGroup = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSymbolGroup;
using MessagePackSerializeSchemaAbstractSymbolGroup = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractSymbolGroup;
using MessagePackSerializeSchemaLibraryPinAssign = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryPinAssign;
using MessagePackSerializeSchemaFootprints = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaFootprints;
using MessagePackSerializeSchemaLibraryIPCFootPrint = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryIPCFootPrint;
using MessagePackSerializeSchemaLibraryFootPrint = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryFootPrint;
using MessagePackSerializeSchemaMeta = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaMeta;
using MessagePackSerializeSchemaAssignedFootprintBase = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAssignedFootprintBase;
using MessagePackSerializeSchemaLibraryHasSpiceItem = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryHasSpiceItem;
using MessagePackSerializeSchemaLibraryHasSpiceAttribute = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryHasSpiceAttribute;
using MessagePackSerializeSchemaLibraryHasSpiceValue = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryHasSpiceValue;
using MessagePackSerializeSchemaSpiceAttributeValue = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSpiceAttributeValue;
using MessagePackSerializeSchemaLibraryHasCcm2Workspace = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryHasCcm2Workspace;
using MessagePackSerializeSchemaLibraryHasCcm2Revision = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryHasCcm2Revision;

#nullable enable

internal sealed partial class MessagePackSchemaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaEntity, Entity>, ISchemaConverter
{
    /// <summary>
    /// Builds the schema form of a whole library by sending each nested part to its own To...
    /// helper. A null source gives null. Each collection keeps its order and length: Select maps
    /// items one by one and ToArray keeps them in sequence, so a null list gives a null array and
    /// an empty list gives an empty array.
    /// </summary>
    private MessagePackSerializeSchemaLibrary? ToSchemaLibrary(Library? source)
    {
        if (source is null)
        {
            return null;
        }
        // Version here is the fixed schema revision, not the library's own version text. That text
        // goes into VersionString further down, so the two must not be swapped.
        return new MessagePackSerializeSchemaLibrary()
        {
            Version = 1,
            Attributes = source.Attributes?.Select(item =>  ToSchemaAttributeAssign(item)).ToArray(),
            SymbolGroups = source.SymbolGroups?.Select(item =>  SymbolGroupToSchema(item)).ToArray(),
            AssignedSymbolGroups = source.AssignedSymbolGroups?.Select(item =>  SymbolGroupBaseToSchema(item)).ToArray(),
            Pins = source.Pins?.Select(item =>  LibraryPinAssignToSchema(item)).ToArray(),
            MaxHeightTop = ComponentHeightToSchema(source.MaxHeightTop),
            MaxHeightBottom = ComponentHeightToSchema(source.MaxHeightBottom),
            OldLibraryID = source.OldLibraryID,
            TopAssignedFootprints = ToSchemaFootprints(source.TopAssignedFootprints),
            BottomAssignedFootprints = ToSchemaFootprints(source.BottomAssignedFootprints),
            FootPrints = source.FootPrints?.Select(item =>  ToSchemaFootPrint(item)).ToArray(),
            IPCFootPrints = source.IPCFootPrints?.Select(item =>  ToSchemaIPCFootPrint(item)).ToArray(),
            ActiveFootPrintPath = source.ActiveFootPrintPath,
            SpiceItem = ToSchemaSpiceItem(source.SpiceItem),
            CcmWorkspace = ToSchemaCcm2Workspace(source.CcmWorkspace),
            Breath = source.Breath,
            VersionString = source.Version,
            Directory = DirectoryConverter.Instance().Convert(source.Directory),
            ModifiedAt = source.ModifiedAt,
            Modifier = ModifierConverter.Instance().Convert(source.Modifier),
            UserProfile = UserProfileConverter.Instance().Convert(source.UserProfile),
            Metas = source.Metas?.Select(MetaConverter.Instance().Convert).ToArray(),
            ID = source.ID,
            Name = source.Name
        };
    }

    /// <summary>
    /// Rebuilds a Library from its schema form and mirrors ToSchemaLibrary field for field. Unlike
    /// the outgoing direction, every list-valued property comes back as a non-null
    /// ObservableCollection. A round trip is therefore not exact for null lists: a Library with
    /// Pins = null is written with Pins = null, and read back with an empty collection whose Count
    /// is 0.
    /// </summary>
    private Library? FromSchemaLibrary(MessagePackSerializeSchemaLibrary? source)
    {
        if (source is null)
        {
            return null;
        }
        return new Library()
        {
            Attributes = new ObservableCollection<AttributeAssign>(source.Attributes?.Select(item =>  ToWebAttributeAssign(item)) ?? Enumerable.Empty<AttributeAssign>()),
            SymbolGroups = new ObservableCollection<SymbolGroup>(source.SymbolGroups?.Select(item =>  SymbolGroupFromSchema(item)) ?? Enumerable.Empty<SymbolGroup>()),
            AssignedSymbolGroups = new ObservableCollection<AbstractSymbolGroup>(source.AssignedSymbolGroups?.Select(item =>  SymbolGroupBaseFromSchema(item)) ?? Enumerable.Empty<AbstractSymbolGroup>()),
            Pins = new ObservableCollection<LibraryPinAssign>(source.Pins?.Select(item =>  LibraryPinAssignFromSchema(item)) ?? Enumerable.Empty<LibraryPinAssign>()),
            MaxHeightTop = ComponentHeightFromSchema(source.MaxHeightTop),
            MaxHeightBottom = ComponentHeightFromSchema(source.MaxHeightBottom),
            OldLibraryID = source.OldLibraryID,
            TopAssignedFootprints = FootprintsFromSchema(source.TopAssignedFootprints),
            BottomAssignedFootprints = FootprintsFromSchema(source.BottomAssignedFootprints),
            FootPrints = new ObservableCollection<LibraryFootPrint>(source.FootPrints?.Select(item =>  FromSchemaFootPrint(item)) ?? Enumerable.Empty<LibraryFootPrint>()),
            IPCFootPrints = new ObservableCollection<LibraryIPCFootPrint>(source.IPCFootPrints?.Select(item =>  FromSchemaIPCFootPrint(item)) ?? Enumerable.Empty<LibraryIPCFootPrint>()),
            ActiveFootPrintPath = source.ActiveFootPrintPath,
            SpiceItem = FromSchemaSpiceItem(source.SpiceItem),
            CcmWorkspace = FromSchemaCcm2Workspace(source.CcmWorkspace),
            Breath = source.Breath,
            Version = source.VersionString,
            Directory = DirectoryConverter.Instance().Convert(source.Directory),
            ModifiedAt = source.ModifiedAt,
            Modifier = ModifierConverter.Instance().Convert(source.Modifier),
            UserProfile = UserProfileConverter.Instance().Convert(source.UserProfile),
            Metas = new ObservableCollection<Meta>(source.Metas?.Select(MetaConverter.Instance().Convert) ?? Enumerable.Empty<Meta>()),
            ID = source.ID,
            Name = source.Name
        };
    }

    /// <summary>
    /// Writes the CCM workspace reference with its Id and Label. It passes the nested Revision to
    /// ToSchemaCcm2Revision, so a workspace with no revision is written with Revision = null.
    /// </summary>
    private MessagePackSerializeSchemaLibraryHasCcm2Workspace? ToSchemaCcm2Workspace(LibraryHasCcm2Workspace? source)
    {
        if (source is null)
        {
            return null;
        }
        return new MessagePackSerializeSchemaLibraryHasCcm2Workspace()
        {
            Version = 1,
            Id = source.Id,
            Label = source.Label,
            Revision = ToSchemaCcm2Revision(source.Revision)
        };
    }

    /// <summary>
    /// Reads a workspace back. A null Revision in the schema stays null in the model, with no
    /// default revision created.
    /// </summary>
    private LibraryHasCcm2Workspace? FromSchemaCcm2Workspace(MessagePackSerializeSchemaLibraryHasCcm2Workspace? source)
    {
        if (source is null)
        {
            return null;
        }
        return new LibraryHasCcm2Workspace()
        {
            Id = source.Id,
            Label = source.Label,
            Revision = FromSchemaCcm2Revision(source.Revision)
        };
    }

    /// <summary>
    /// Copies the revision value and its IsLatest flag unchanged. Nothing here checks that only one
    /// revision is marked latest.
    /// </summary>
    private MessagePackSerializeSchemaLibraryHasCcm2Revision? ToSchemaCcm2Revision(LibraryHasCcm2Revision? source)
    {
        if (source is null)
        {
            return null;
        }
        return new MessagePackSerializeSchemaLibraryHasCcm2Revision()
        {
            Version = 1,
            Revision = source.Revision,
            IsLatest = source.IsLatest
        };
    }

    /// <summary>
    /// Reverse of ToSchemaCcm2Revision: it copies the same two fields and drops only the schema
    /// Version.
    /// </summary>
    private LibraryHasCcm2Revision? FromSchemaCcm2Revision(MessagePackSerializeSchemaLibraryHasCcm2Revision? source)
    {
        if (source is null)
        {
            return null;
        }
        return new LibraryHasCcm2Revision()
        {
            Revision = source.Revision,
            IsLatest = source.IsLatest
        };
    }

    /// <summary>
    /// Writes the SPICE item as an array of attributes in list order. A null attribute list stays
    /// null, and a null entry inside the list becomes a null array slot, because
    /// ToSchemaSpiceAttribute returns null for it.
    /// </summary>
    private MessagePackSerializeSchemaLibraryHasSpiceItem? ToSchemaSpiceItem(LibraryHasSpiceItem? source)
    {
        if (source is null)
        {
            return null;
        }
        return new MessagePackSerializeSchemaLibraryHasSpiceItem()
        {
            Version = 1,
            Attributes = source.Attributes?.Select(item =>  ToSchemaSpiceAttribute(item)).ToArray()
        };
    }

    /// <summary>
    /// Reads the SPICE item back. A missing attribute array becomes an empty collection, as in
    /// FromSchemaLibrary, so the model never sees a null Attributes here.
    /// </summary>
    private LibraryHasSpiceItem? FromSchemaSpiceItem(MessagePackSerializeSchemaLibraryHasSpiceItem? source)
    {
        if (source is null)
        {
            return null;
        }
        return new LibraryHasSpiceItem()
        {
            Attributes = new ObservableCollection<LibraryHasSpiceAttribute>(source.Attributes?.Select(item =>  FromSchemaSpiceAttribute(item)) ?? Enumerable.Empty<LibraryHasSpiceAttribute>())
        };
    }

    /// <summary>
    /// Each attribute is a Key plus a structured value. The key is copied as is, with no check for
    /// duplicate or empty keys.
    /// </summary>
    private MessagePackSerializeSchemaLibraryHasSpiceAttribute? ToSchemaSpiceAttribute(LibraryHasSpiceAttribute? source)
    {
        if (source is null)
        {
            return null;
        }
        return new MessagePackSerializeSchemaLibraryHasSpiceAttribute()
        {
            Version = 1,
            Key = source.Key,
            Value = ToSchemaSpiceValue(source.Value)
        };
    }

    /// <summary>
    /// Reverse of ToSchemaSpiceAttribute. The value is rebuilt through FromSchemaSpiceValue, so a
    /// null value stays null.
    /// </summary>
    private LibraryHasSpiceAttribute? FromSchemaSpiceAttribute(MessagePackSerializeSchemaLibraryHasSpiceAttribute? source)
    {
        if (source is null)
        {
            return null;
        }
        return new LibraryHasSpiceAttribute()
        {
            Key = source.Key,
            Value = FromSchemaSpiceValue(source.Value)
        };
    }

    /// <summary>
    /// Keeps ValueType next to the value object. ValueType is copied as it stands and is not
    /// checked against which of StringValue or BooleanValue is filled in.
    /// </summary>
    private MessagePackSerializeSchemaLibraryHasSpiceValue? ToSchemaSpiceValue(LibraryHasSpiceValue? source)
    {
        if (source is null)
        {
            return null;
        }
        return new MessagePackSerializeSchemaLibraryHasSpiceValue()
        {
            Version = 1,
            ValueType = source.ValueType,
            Value = ToSchemaSpiceAttributeValue(source.Value)
        };
    }

    /// <summary>
    /// Reads ValueType and the nested value independently. Any mismatch between them is passed
    /// through unchanged to the model.
    /// </summary>
    private LibraryHasSpiceValue? FromSchemaSpiceValue(MessagePackSerializeSchemaLibraryHasSpiceValue? source)
    {
        if (source is null)
        {
            return null;
        }
        return new LibraryHasSpiceValue()
        {
            ValueType = source.ValueType,
            Value = FromSchemaSpiceAttributeValue(source.Value)
        };
    }

    /// <summary>
    /// Copies StringValue and BooleanValue together, so both survive the round trip whichever one
    /// ValueType points to.
    /// </summary>
    private MessagePackSerializeSchemaSpiceAttributeValue? ToSchemaSpiceAttributeValue(SpiceAttributeValue? source)
    {
        if (source is null)
        {
            return null;
        }
        return new MessagePackSerializeSchemaSpiceAttributeValue()
        {
            Version = 1,
            StringValue = source.StringValue,
            BooleanValue = source.BooleanValue
        };
    }

    /// <summary>
    /// Reverse of ToSchemaSpiceAttributeValue, with the same two fields and no conversion or
    /// defaulting.
    /// </summary>
    private SpiceAttributeValue? FromSchemaSpiceAttributeValue(MessagePackSerializeSchemaSpiceAttributeValue? source)
    {
        if (source is null)
        {
            return null;
        }
        return new SpiceAttributeValue()
        {
            StringValue = source.StringValue,
            BooleanValue = source.BooleanValue
        };
    }

    /// <summary>
    /// Writes one IPC footprint entry: its own ID, the referenced IPC footprint's ID and version,
    /// the two layer-prohibition settings and Path. Every field is copied verbatim.
    /// </summary>
    private MessagePackSerializeSchemaLibraryIPCFootPrint? ToSchemaIPCFootPrint(LibraryIPCFootPrint? source)
    {
        if (source is null)
        {
            return null;
        }
        return new MessagePackSerializeSchemaLibraryIPCFootPrint()
        {
            Version = 1,
            ID = source.ID,
            IPCFootPrintID = source.IPCFootPrintID,
            IPCFootPrintVersion = source.IPCFootPrintVersion,
            ProhibitedTopLayer = source.ProhibitedTopLayer,
            ProhibitedBottomLayer = source.ProhibitedBottomLayer,
            Path = source.Path
        };
    }

    /// <summary>
    /// Reverse of ToSchemaIPCFootPrint, copying the same six fields.
    /// </summary>
    private LibraryIPCFootPrint? FromSchemaIPCFootPrint(MessagePackSerializeSchemaLibraryIPCFootPrint? source)
    {
        if (source is null)
        {
            return null;
        }
        return new LibraryIPCFootPrint()
        {
            ID = source.ID,
            IPCFootPrintID = source.IPCFootPrintID,
            IPCFootPrintVersion = source.IPCFootPrintVersion,
            ProhibitedTopLayer = source.ProhibitedTopLayer,
            ProhibitedBottomLayer = source.ProhibitedBottomLayer,
            Path = source.Path
        };
    }

    /// <summary>
    /// Same shape as the IPC mapping, but FootPrintID and FootPrintVersion refer to a plain
    /// footprint. The layer settings and Path are copied unchanged.
    /// </summary>
    private MessagePackSerializeSchemaLibraryFootPrint? ToSchemaFootPrint(LibraryFootPrint? source)
    {
        if (source is null)
        {
            return null;
        }
        return new MessagePackSerializeSchemaLibraryFootPrint()
        {
            Version = 1,
            ID = source.ID,
            FootPrintID = source.FootPrintID,
            FootPrintVersion = source.FootPrintVersion,
            ProhibitedTopLayer = source.ProhibitedTopLayer,
            ProhibitedBottomLayer = source.ProhibitedBottomLayer,
            Path = source.Path
        };
    }

    /// <summary>
    /// Reverse of ToSchemaFootPrint. Keeping the two field lists identical is what lets a footprint
    /// survive a round trip.
    /// </summary>
    private LibraryFootPrint? FromSchemaFootPrint(MessagePackSerializeSchemaLibraryFootPrint? source)
    {
        if (source is null)
        {
            return null;
        }
        return new LibraryFootPrint()
        {
            ID = source.ID,
            FootPrintID = source.FootPrintID,
            FootPrintVersion = source.FootPrintVersion,
            ProhibitedTopLayer = source.ProhibitedTopLayer,
            ProhibitedBottomLayer = source.ProhibitedBottomLayer,
            Path = source.Path
        };
    }

    /// <summary>
    /// Writes an assigned-footprint set: the assignments in order plus ActiveIndex. Because Select
    /// keeps order, an index still points at the same entry after conversion; for example, three
    /// assigns with ActiveIndex 1 give a three-element array whose element 1 is the active one.
    /// ActiveIndex is copied even when Assigns is null, and it is not checked against the array
    /// length.
    /// </summary>
    private MessagePackSerializeSchemaFootprints? ToSchemaFootprints(Footprints? source)
    {
        if (source is null)
        {
            return null;
        }
        return new MessagePackSerializeSchemaFootprints()
        {
            Version = 1,
            Assigns = source.Assigns?.Select(item =>  AssignedFootprintBaseToSchema(item)).ToArray(),
            ActiveIndex = source.ActiveIndex
        };
    }
}
