/*
 * Maps PCB footprint data between the in-memory model types and the version-1 MessagePack schema
 * records, in both directions. Each Export method here that builds a record itself sets the
 * record's Version to 1, each Import method reads no Version back, and every Import method returns
 * null for null input. Polymorphic members go through ExportAbstractData/ImportAbstractData and
 * ExportAssignedFootprintBase/ImportAssignedFootprintBase, which choose a per-type converter from
 * the runtime type. ImportFootPrint sends its inner objects through ImportAbstractData, which
 * sends nested footprint records back to ImportFootPrint, so footprint trees are rebuilt
 * recursively. Most record arrays are wrapped in RaiseEventList on import, with a missing array
 * read as an empty list.
 */
using System;
using System.Linq;
using Renrano.Utility.Collection;

using Model = Renrano.Data.PCB;

using MsmTableAbstractData = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbAbstractData;
using MsmTableConcreteAbstractData = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaConcretePcbAbstractData;
using MsmTableConnectionPoint = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbConnectionPoint;
using MsmTablePadStack = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPadStack;
using MsmTableGeometryShape = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaGeometryShape;
using MsmTablePanel = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPanel;
using MsmTableTearDrop = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaTearDrop;
using MsmTableErrorMark = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaErrorMark;
using MsmTablePcbControlPoint = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbControlPoint;
using MsmTableMeasure = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaMeasure;
using MsmTableRat = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRat;
using MsmTableAbstractVoid = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractVoid;
using MsmTablePolyRoute = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPolyRoute;
using MsmTableRoute = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRoute;
using MsmTableAbstractDrill = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractDrill;
using MsmTableAbstractPad = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractPad;
using MsmTableAbstractLayerData = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractLayerData;
using MsmTableFootPrint = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbFootPrint;
using MsmTableFootPrintHasAttribute = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaFootPrintHasAttribute;
using MsmTableFootPrintHasFootPrint = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaFootPrintHasFootPrint;
using MsmTableFootPrintHasIPCFootPrint = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaFootPrintHasIPCFootPrint;
using MsmTableRevision = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRevision;
using MsmTableCcmWorkspace = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbCcm2Workspace;
using MsmTableCcmRevision = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbCcm2Revision;
using MsmTableFootprints = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbFootprints;
using MsmTableAssignedFootprintBase = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbAssignedFootprintBase;
using MsmTableConcreteFootprintBase = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaConcretePcbAssignedFootprintBase;
using MsmTableAssignedFootprint = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbAssignedFootprint;
using MsmTableAssignedIPCFootprint = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbAssignedIPCFootprint;

internal sealed partial class PcbSchemaConverter2
{
    /// <summary>
    /// Rebuilds a model footprint from its record. Scalar fields are copied one to one, and each
    /// child collection is mapped element by element through its own Import method. The top and
    /// bottom assigned-footprint sets, the Ccm workspace and both revisions go through converters
    /// that return null for a null record, so a missing sub-record leaves that model property null.
    /// </summary>
    private Model.FootPrint ImportFootPrint(MsmTableFootPrint record)
    {
        // Callers such as ImportAbstractData only reach here with a non-null record, because a
        // null record matches no type case there and goes to the default branch instead.
        if (record == null)
            return null;

        // A null InnerObjects, Attributes, FootPrints or IPCFootPrints array becomes an empty
        // RaiseEventList, so these model properties are lists and not null. Inner objects go
        // through ImportAbstractData, which may call back into this method for nested footprints.
        // An element of an unlisted record type comes back as null and keeps its position in the
        // list.
        var model = new Model.FootPrint
        {
            LibraryInstanceID = record.LibraryInstanceID,
            LibraryPath = record.LibraryPath,
            Path = record.Path,
            Name = record.Name,
            PointX = record.PointX,
            PointY = record.PointY,
            InnerObjects = new RaiseEventList<Model.AbstractData>(record.InnerObjects?.Select(b => ImportAbstractData(b)) ?? Enumerable.Empty<Model.AbstractData>()),
            Angle = record.Angle,
            IsMirror = record.IsMirror,
            FootPrintType = record.FootPrintType,
            VisibleSilk = record.VisibleSilk,
            Layer = record.Layer,
            Attributes = new RaiseEventList<Model.FootPrintHasAttribute>(record.Attributes?.Select(a => ImportFootPrintHasAttribute(a)) ?? Enumerable.Empty<Model.FootPrintHasAttribute>()),
            FootPrints = new RaiseEventList<Model.FootPrintHasFootPrint>(record.FootPrints?.Select(f => ImportFootPrintHasFootPrint(f)) ?? Enumerable.Empty<Model.FootPrintHasFootPrint>()),
            IPCFootPrints = new RaiseEventList<Model.FootPrintHasIPCFootPrint>(record.IPCFootPrints?.Select(f => ImportFootPrintHasIPCFootPrint(f)) ?? Enumerable.Empty<Model.FootPrintHasIPCFootPrint>()),
            TopAssignedFootprints = ImportFootprints(record.TopAssignedFootprints),
            BottomAssignedFootprints = ImportFootprints(record.BottomAssignedFootprints),
            CcmWorkspace = ImportCcm2Workspace(record.CcmWorkspace),
            LibraryRevision = ImportRevision(record.LibraryRevision),
            FootprintRevision = ImportRevision(record.FootprintRevision),
            ID = record.ID
        };

        return model;
    }

    /// <summary>
    /// Only Value and ModifiedAt are carried over. The record's Version is set to 1, and
    /// ImportRevision does not read it back.
    /// </summary>
    private MsmTableRevision ExportRevision(Model.Revision model)
    {
        if (model == null)
            return null;

        var record = new MsmTableRevision
        {
            Version = 1,
            Value = model.Value,
            ModifiedAt = model.ModifiedAt
        };

        return record;
    }

    /// <summary>
    /// Reverse of ExportRevision: copies Value and ModifiedAt and ignores the record's Version.
    /// </summary>
    private Model.Revision ImportRevision(MsmTableRevision record)
    {
        if (record == null)
            return null;

        var model = new Model.Revision
        {
            Value = record.Value,
            ModifiedAt = record.ModifiedAt
        };

        return model;
    }

    /// <summary>
    /// Revision and LibraryRevision each pass through ExportCcm2Revision. A null revision in the
    /// model therefore stays null in the record, and the workspace is still written.
    /// </summary>
    private MsmTableCcmWorkspace ExportCcm2Workspace(Model.Ccm2Workspace model)
    {
        if (model == null)
            return null;

        var record = new MsmTableCcmWorkspace
        {
            Version = 1,
            Id = model.Id,
            Label = model.Label,
            Revision = ExportCcm2Revision(model.Revision),
            LibraryRevision = ExportCcm2Revision(model.LibraryRevision)
        };

        return record;
    }

    /// <summary>
    /// Mirror of ExportCcm2Workspace. Both nested revisions are rebuilt by ImportCcm2Revision, so a
    /// workspace record without revisions gives a model whose Revision and LibraryRevision are
    /// null.
    /// </summary>
    private Model.Ccm2Workspace ImportCcm2Workspace(MsmTableCcmWorkspace record)
    {
        if (record == null)
            return null;

        var model = new Model.Ccm2Workspace
        {
            Id = record.Id,
            Label = record.Label,
            Revision = ImportCcm2Revision(record.Revision),
            LibraryRevision = ImportCcm2Revision(record.LibraryRevision)
        };

        return model;
    }

    /// <summary>
    /// Copies the revision value and the IsLatest flag unchanged and adds Version 1.
    /// </summary>
    private MsmTableCcmRevision ExportCcm2Revision(Model.Ccm2Revision model)
    {
        if (model == null)
            return null;

        var record = new MsmTableCcmRevision
        {
            Version = 1,
            Revision = model.Revision,
            IsLatest = model.IsLatest
        };

        return record;
    }

    /// <summary>
    /// Inverse of ExportCcm2Revision; only Revision and IsLatest are read.
    /// </summary>
    private Model.Ccm2Revision ImportCcm2Revision(MsmTableCcmRevision record)
    {
        if (record == null)
            return null;

        var model = new Model.Ccm2Revision
        {
            Revision = record.Revision,
            IsLatest = record.IsLatest
        };

        return model;
    }

    /// <summary>
    /// Exports an ordered set of assigned footprints together with the index of the active one.
    /// Select keeps element order, so ActiveIndex still points at the same entry. For example,
    /// Assigns [A, B] with ActiveIndex 1 gives a record with [A', B'], and index 1 still refers to
    /// B'.
    /// </summary>
    private MsmTableFootprints ExportFootprints(Model.Footprints model)
    {
        if (model == null)
            return null;

        // A null Assigns list stays null in the record; it is not turned into an empty array on
        // this side.
        var record = new MsmTableFootprints
        {
            Version = 1,
            Assigns = model.Assigns?.Select(f => ExportAssignedFootprintBase(f)).ToArray(),
            ActiveIndex = model.ActiveIndex
        };

        return record;
    }

    /// <summary>
    /// Reverse of ExportFootprints. ActiveIndex is copied as stored and is not checked against the
    /// number of entries.
    /// </summary>
    private Model.Footprints ImportFootprints(MsmTableFootprints record)
    {
        if (record == null)
            return null;

        // A null Assigns array becomes an empty list. An entry that ImportAssignedFootprintBase
        // cannot map comes back as null but keeps its slot, so ActiveIndex still counts the same
        // positions.
        var model = new Model.Footprints
        {
            Assigns = new RaiseEventList<Model.AssignedFootprintBase>(record.Assigns?.Select(f => ImportAssignedFootprintBase(f)) ?? Enumerable.Empty<Model.AssignedFootprintBase>()),
            ActiveIndex = record.ActiveIndex
        };

        return model;
    }

    /// <summary>
    /// Chooses the record type from the model's runtime type. The cases are tried in order and the
    /// first match wins. An object of neither listed subtype is still written, as the concrete base
    /// record carrying only name and path.
    /// </summary>
    private MsmTableAssignedFootprintBase ExportAssignedFootprintBase(Model.AssignedFootprintBase model)
    {
        switch (model)
        {
            case Model.AssignedIPCFootprint type:
                return ExportAssignedIPCFootprint(type);
            case Model.AssignedFootprint type:
                return ExportAssignedFootprint(type);
            default:
                // Null lands in the default branch because a type pattern never matches null.
                if (model != null)
                    return new MsmTableConcreteFootprintBase
                    {
                        Version = 1,
                        FootPrintName = model.FootPrintName,
                        FootPrintPath = model.FootPrintPath
                    };
                else
                {
                    // For a null model the method calls Renrano.Utility.Debug.Setting.Break() and
                    // then returns null instead of throwing.
                    Renrano.Utility.Debug.Setting.Break();
                    return null;
                }
        }
    }

    /// <summary>
    /// Only the two concrete assigned-footprint record types are recognised. Any other record type,
    /// and null, falls to the default branch.
    /// </summary>
    private Model.AssignedFootprintBase ImportAssignedFootprintBase(MsmTableAssignedFootprintBase record)
    {
        switch (record)
        {
            case MsmTableAssignedIPCFootprint type:
                return ImportAssignedIPCFootprint(type);
            case MsmTableAssignedFootprint type:
                return ImportAssignedFootprint(type);
            default:
                // The caller receives null for this entry and does not get an exception.
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// Both assigned-footprint kinds carry the same two fields, name and path. On import, only the
    /// record's runtime type tells them apart.
    /// </summary>
    private MsmTableAssignedIPCFootprint ExportAssignedIPCFootprint(Model.AssignedIPCFootprint model)
    {
        if (model == null)
            return null;

        var record = new MsmTableAssignedIPCFootprint
        {
            Version = 1,
            FootPrintName = model.FootPrintName,
            FootPrintPath = model.FootPrintPath
        };

        return record;
    }

    /// <summary>
    /// The model type created here follows from the record type matched in
    /// ImportAssignedFootprintBase. The fields copied are the same as for AssignedFootprint.
    /// </summary>
    private Model.AssignedIPCFootprint ImportAssignedIPCFootprint(MsmTableAssignedIPCFootprint record)
    {
        if (record == null)
            return null;

        var model = new Model.AssignedIPCFootprint
        {
            FootPrintName = record.FootPrintName,
            FootPrintPath = record.FootPrintPath
        };

        return model;
    }

    /// <summary>
    /// Same fields as ExportAssignedIPCFootprint. The distinct record type is what routes it back
    /// to ImportAssignedFootprint on import.
    /// </summary>
    private MsmTableAssignedFootprint ExportAssignedFootprint(Model.AssignedFootprint model)
    {
        if (model == null)
            return null;

        var record = new MsmTableAssignedFootprint
        {
            Version = 1,
            FootPrintName = model.FootPrintName,
            FootPrintPath = model.FootPrintPath
        };

        return record;
    }

    private Model.AssignedFootprint ImportAssignedFootprint(MsmTableAssignedFootprint record)
    {
        if (record == null)
            return null;

        var model = new Model.AssignedFootprint
        {
            FootPrintName = record.FootPrintName,
            FootPrintPath = record.FootPrintPath
        };

        return model;
    }

    /// <summary>
    /// Writes one IPC footprint reference held by a footprint: its instance ID, IPC path and name,
    /// and the two prohibited-layer values, all copied unchanged.
    /// </summary>
    private MsmTableFootPrintHasIPCFootPrint ExportFootPrintHasIPCFootPrint(Model.FootPrintHasIPCFootPrint model)
    {
        if (model == null)
            return null;

        var record = new MsmTableFootPrintHasIPCFootPrint
        {
            Version = 1,
            InstanceID = model.InstanceID,
            IPCFootPrintPath = model.IPCFootPrintPath,
            IPCFootPrintName = model.IPCFootPrintName,
            ProhibitedTopLayer = model.ProhibitedTopLayer,
            ProhibitedBottomLayer = model.ProhibitedBottomLayer
        };

        return record;
    }

    /// <summary>
    /// Inverse of ExportFootPrintHasIPCFootPrint; every field except Version is read back.
    /// </summary>
    private Model.FootPrintHasIPCFootPrint ImportFootPrintHasIPCFootPrint(MsmTableFootPrintHasIPCFootPrint record)
    {
        if (record == null)
            return null;

        var model = new Model.FootPrintHasIPCFootPrint
        {
            InstanceID = record.InstanceID,
            IPCFootPrintPath = record.IPCFootPrintPath,
            IPCFootPrintName = record.IPCFootPrintName,
            ProhibitedTopLayer = record.ProhibitedTopLayer,
            ProhibitedBottomLayer = record.ProhibitedBottomLayer
        };

        return model;
    }

    /// <summary>
    /// Writes one footprint-in-footprint reference with its instance ID, path, name and the top and
    /// bottom prohibited-layer values.
    /// </summary>
    private MsmTableFootPrintHasFootPrint ExportFootPrintHasFootPrint(Model.FootPrintHasFootPrint model)
    {
        if (model == null)
            return null;

        var record = new MsmTableFootPrintHasFootPrint
        {
            Version = 1,
            InstanceID = model.InstanceID,
            FootPrintPath = model.FootPrintPath,
            FootPrintName = model.FootPrintName,
            ProhibitedTopLayer = model.ProhibitedTopLayer,
            ProhibitedBottomLayer = model.ProhibitedBottomLayer
        };

        return record;
    }

    /// <summary>
    /// Inverse of ExportFootPrintHasFootPrint; the five data fields are copied straight across.
    /// </summary>
    private Model.FootPrintHasFootPrint ImportFootPrintHasFootPrint(MsmTableFootPrintHasFootPrint record)
    {
        if (record == null)
            return null;
        var model = new Model.FootPrintHasFootPrint
        {
            InstanceID = record.InstanceID,
            FootPrintPath = record.FootPrintPath,
            FootPrintName = record.FootPrintName,
            ProhibitedTopLayer = record.ProhibitedTopLayer,
            ProhibitedBottomLayer = record.ProhibitedBottomLayer
        };

        return model;
    }

    /// <summary>
    /// Copies an attribute's path, input type, name, value and visibility. Value is passed through
    /// as stored, with no conversion based on InputType.
    /// </summary>
    private MsmTableFootPrintHasAttribute ExportFootPrintHasAttribute(Model.FootPrintHasAttribute model)
    {
        if (model == null)
            return null;

        var record = new MsmTableFootPrintHasAttribute
        {
            Version = 1,
            Path = model.Path,
            InputType = model.InputType,
            Name = model.Name,
            Value = model.Value,
            Visible = model.Visible
        };

        return record;
    }

    /// <summary>
    /// Inverse of ExportFootPrintHasAttribute, used for every entry of a footprint record's
    /// Attributes array.
    /// </summary>
    private Model.FootPrintHasAttribute ImportFootPrintHasAttribute(MsmTableFootPrintHasAttribute record)
    {
        if (record == null)
            return null;

        var model = new Model.FootPrintHasAttribute
        {
            Path = record.Path,
            InputType = record.InputType,
            Name = record.Name,
            Value = record.Value,
            Visible = record.Visible
        };

        return model;
    }

    /// <summary>
    /// Sends a model object to its type-specific converter. The first matching case wins, so the
    /// listed order matters for an object that fits more than one pattern. For example, a footprint
    /// reaches ConvertFootPrintToSchema only if none of the earlier types match it.
    /// </summary>
    private MsmTableAbstractData ExportAbstractData(Model.AbstractData data)
    {
        switch (data)
        {
            case Model.ConnectionPoint type:
                return ExportConnectionPoint(type);
            case Model.PadStack type:
                return ToSchemaPadStack(type);
            case Model.GeometryShape type:
                return ToSchemaGeometryShape(type);
            case Model.Panel type:
                return ToSchemaPanel(type);
            case Model.TearDrop type:
                return ToSchemaTearDrop(type);
            case Model.ErrorMark type:
                return ToSchemaErrorMark(type);
            case Model.ControlPoint type:
                return ToSchemaControlPoint(type);
            case Model.Measure type:
                return ToSchemaMeasure(type);
            case Model.Rat type:
                return ToSchemaRat(type);
            case Model.AbstractVoid type:
                return ConvertVoidToSchema(type);
            case Model.PolyRoute type:
                return ToPolyRouteSchema(type);
            case Model.Route type:
                return ToSchemaRoute(type);
            case Model.FootPrint type:
                return ConvertFootPrintToSchema(type);
            case Model.AbstractDrill type:
                return AbstractDrillToSchema(type);
            case Model.AbstractPad type:
                return AbstractPadToSchema(type);
            case Model.AbstractLayerData type:
                return ToSchemaLayerData(type);
            default:
                // An object of an unlisted type is written only as a concrete base record holding
                // Version and ID, and every other field is dropped. Null also reaches this branch,
                // because no type pattern matches null.
                if(data != null)
                    return new MsmTableConcreteAbstractData
                    {
                        Version = 1,
                        ID = data.ID
                    };
                else
                {
                    // A null input triggers Renrano.Utility.Debug.Setting.Break() and produces a
                    // null record.
                    Renrano.Utility.Debug.Setting.Break();
                    return null;
                }
        }
    }

    /// <summary>
    /// Dispatches on the record's runtime type, in the same order as ExportAbstractData. Footprint
    /// records go to ImportFootPrint, which calls back here for their inner objects.
    /// </summary>
    private Model.AbstractData ImportAbstractData(MsmTableAbstractData record)
    {
        switch (record)
        {
            case MsmTableConnectionPoint type:
                return ImportConnectionPoint(type);
            case MsmTablePadStack type:
                return FromSchemaPadStack(type);
            case MsmTableGeometryShape type:
                return FromSchemaGeometryShape(type);
            case MsmTablePanel type:
                return FromSchemaPanel(type);
            case MsmTableTearDrop type:
                return FromSchemaTearDrop(type);
            case MsmTableErrorMark type:
                return FromSchemaErrorMark(type);
            case MsmTablePcbControlPoint type:
                return FromSchemaControlPoint(type);
            case MsmTableMeasure type:
                return FromSchemaMeasure(type);
            case MsmTableRat type:
                return FromSchemaRat(type);
            case MsmTableAbstractVoid type:
                return ConvertSchemaToVoid(type);
            case MsmTablePolyRoute type:
                return FromPolyRouteSchema(type);
            case MsmTableRoute type:
                return FromSchemaRoute(type);
            case MsmTableFootPrint type:
                return ImportFootPrint(type);
            case MsmTableAbstractDrill type:
                return AbstractDrillFromSchema(type);
            case MsmTableAbstractPad type:
                return AbstractPadFromSchema(type);
            case MsmTableAbstractLayerData type:
                return ToModelLayerData(type);
            default:
                // A record of an unlisted type, or a null record, ends here and gives null to the
                // caller, which stores it as a null element.
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// Net names are copied into a new array by ToArray, so later changes to the model's list do
    /// not reach the record.
    /// </summary>
    private MsmTableConnectionPoint ExportConnectionPoint(Model.ConnectionPoint model)
    {
        if (model == null)
            return null;

        var record = new MsmTableConnectionPoint
        {
            Version = 1,
            InstanceID = model.InstanceID,
            NetNames = model.NetNames.ToArray(),
            PointX = model.PointX,
            PointY = model.PointY,
            Layer = model.Layer,
            ID = model.ID
        };

        return record;
    }
    /// <summary>
    /// The record's net-name array is passed straight to the RaiseEventList constructor. The
    /// position, layer, instance ID and ID fields are copied unchanged.
    /// </summary>
    private Model.ConnectionPoint ImportConnectionPoint(MsmTableConnectionPoint record)
    {
        if (record == null)
            return null;

        var model = new Model.ConnectionPoint
        {
            InstanceID = record.InstanceID,
            NetNames = new RaiseEventList<string>(record.NetNames),
            PointX = record.PointX,
            PointY = record.PointY,
            Layer = record.Layer,
            ID = record.ID
        };

        return model;
    }
}
