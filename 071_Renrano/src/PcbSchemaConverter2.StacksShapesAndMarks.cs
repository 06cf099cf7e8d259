/*
 * Converts PCB design objects into MessagePack schema V1 objects and back, with one
 * ToSchema/FromSchema pair for each kind: pad and via stacks, geometry, hole and filling shapes,
 * panels, teardrops, error marks, control points, measures and rats. Each export copies the fields
 * one to one and stamps Version = 1, which none of the imports here read. Nested data goes through
 * ExportAbstractData/ImportAbstractData, revisions through ExportRevision/ImportRevision, and
 * copper settings through the object that CopperConnectSettingConverter.GetInstance returns.
 * Base-type converters test the derived type first and hand it to that type's pair, so via and
 * filling-shape fields survive. On export a null collection stays null; on import it becomes an
 * empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Renrano.Data.PCB;
using DesignPersistenceSchemaV1 = Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Utility.Debug;
using Renrano.Utility.Collection;

internal sealed partial class PcbSchemaConverter2 {
    #region PadStack
    /// <summary>
    /// Dispatches on the runtime type. A ViaStack goes to ToSchemaViaStack, and the via schema
    /// object it returns is passed back through this method's pad stack return type. Any other
    /// PadStack is copied field by field here.
    /// </summary>
    private DesignPersistenceSchemaV1.MessagePackSerializeSchemaPadStack ToSchemaPadStack(PadStack value) {
        switch (value) {
            // This case must precede the PadStack case, because a ViaStack also matches PadStack
            // and would otherwise be written without KeepAliveUnderUnconnection, IsAvailable and
            // the Last* fields.
            case ViaStack viaStackValue:
                return ToSchemaViaStack(viaStackValue);
            // A null InnerObjects stays null in the schema, and an empty list becomes an empty
            // array. Each entry is converted by ExportAbstractData in its original order.
            case PadStack padStackValue:
                return new DesignPersistenceSchemaV1.MessagePackSerializeSchemaPadStack() {
                    Version = 1,
                    CopperConnectSetting = CopperConnectSettingConverter.GetInstance().Convert(padStackValue.CopperConnectSetting),
                    ConnectedInnerLayers = value.ConnectedInnerLayers,
                    Revision = ExportRevision(padStackValue.Revision),
                    NetName = value.NetName,
                    PadNumber = value.PadNumber,
                    CenterX = value.CenterX,
                    CenterY = value.CenterY,
                    Angle = value.Angle,
                    IsMirror = value.IsMirror,
                    RefusingTearDrop = value.RefusingTearDrop,
                    Description = value.Description,
                    PadID = value.PadID,
                    PadSwapID = value.PadSwapID,
                    InnerObjects = padStackValue.InnerObjects?.Select(ExportAbstractData).ToArray(),
                    ID = value.ID
                };
            // A null value matches no type pattern and lands here, so Setting.Break is called and
            // null is returned.
            default:
                Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// Mirrors ToSchemaPadStack: a via schema object builds a ViaStack, and any other pad stack
    /// schema builds a PadStack. A null InnerObjects array becomes an empty RaiseEventList, so a
    /// stack exported with null InnerObjects reads back with an empty list rather than null.
    /// </summary>
    private PadStack FromSchemaPadStack(DesignPersistenceSchemaV1.MessagePackSerializeSchemaPadStack value) {
        switch (value) {
            // Checked before the base schema case for the same reason as on export: the via schema
            // object also matches the pad stack schema pattern.
            case DesignPersistenceSchemaV1.MessagePackSerializeSchemaViaStack viaStackValue:
                return FromSchemaViaStack(viaStackValue);
            case DesignPersistenceSchemaV1.MessagePackSerializeSchemaPadStack padStackValue:
                return new PadStack() {
                    CopperConnectSetting = CopperConnectSettingConverter.GetInstance().Convert(padStackValue.CopperConnectSetting),
                    ConnectedInnerLayers = value.ConnectedInnerLayers,
                    Revision = ImportRevision(value.Revision),
                    NetName = padStackValue.NetName,
                    PadNumber = padStackValue.PadNumber,
                    CenterX = padStackValue.CenterX,
                    CenterY = padStackValue.CenterY,
                    Angle = padStackValue.Angle,
                    IsMirror = padStackValue.IsMirror,
                    RefusingTearDrop = padStackValue.RefusingTearDrop,
                    Description = padStackValue.Description,
                    PadID = padStackValue.PadID,
                    PadSwapID = padStackValue.PadSwapID,
                    InnerObjects = new RaiseEventList<AbstractData>(padStackValue.InnerObjects?.Select(ImportAbstractData) ?? Enumerable.Empty<AbstractData>()),
                    ID = padStackValue.ID
                };
            // Reached only for a null schema object; it calls Setting.Break and yields null.
            default:
                Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// Copies the shared pad stack fields plus the via-only ones: KeepAliveUnderUnconnection,
    /// IsAvailable, LastTop, LastBottom, LastTopSolder and LastBottomSolder. The switch has a
    /// single type case, so in effect it only separates null from non-null input.
    /// </summary>
    private DesignPersistenceSchemaV1.MessagePackSerializeSchemaViaStack ToSchemaViaStack(ViaStack value) {
        switch (value) {
            case ViaStack viaStackValue:
                return new DesignPersistenceSchemaV1.MessagePackSerializeSchemaViaStack() {
                    Version = 1,
                    KeepAliveUnderUnconnection = viaStackValue.KeepAliveUnderUnconnection,
                    IsAvailable = viaStackValue.IsAvailable,
                    LastTop = viaStackValue.LastTop,
                    LastBottom = viaStackValue.LastBottom,
                    LastTopSolder = viaStackValue.LastTopSolder,
                    LastBottomSolder = viaStackValue.LastBottomSolder,
                    CopperConnectSetting = CopperConnectSettingConverter.GetInstance().Convert(value.CopperConnectSetting),
                    ConnectedInnerLayers = value.ConnectedInnerLayers,
                    Revision = ExportRevision(value.Revision),
                    NetName = value.NetName,
                    PadNumber = value.PadNumber,
                    CenterX = value.CenterX,
                    CenterY = value.CenterY,
                    Angle = value.Angle,
                    IsMirror = value.IsMirror,
                    RefusingTearDrop = value.RefusingTearDrop,
                    Description = value.Description,
                    PadID = value.PadID,
                    PadSwapID = value.PadSwapID,
                    InnerObjects = viaStackValue.InnerObjects?.Select(ExportAbstractData).ToArray(),
                    ID = value.ID
                };
            // Unlike ToSchemaPadStack, a null value here returns null without calling
            // Setting.Break.
            default:
                return null;
        }
    }

    /// <summary>
    /// Inverse of ToSchemaViaStack with the same field list. Revision goes through ImportRevision,
    /// and a null InnerObjects array becomes an empty RaiseEventList.
    /// </summary>
    private ViaStack FromSchemaViaStack(DesignPersistenceSchemaV1.MessagePackSerializeSchemaViaStack value) {
        switch (value) {
            case DesignPersistenceSchemaV1.MessagePackSerializeSchemaViaStack viaStackValue:
                return new ViaStack() {
                    KeepAliveUnderUnconnection = viaStackValue.KeepAliveUnderUnconnection,
                    IsAvailable = viaStackValue.IsAvailable,
                    LastTop = viaStackValue.LastTop,
                    LastBottom = viaStackValue.LastBottom,
                    LastTopSolder = viaStackValue.LastTopSolder,
                    LastBottomSolder = viaStackValue.LastBottomSolder,
                    CopperConnectSetting = CopperConnectSettingConverter.GetInstance().Convert(value.CopperConnectSetting),
                    ConnectedInnerLayers = value.ConnectedInnerLayers,
                    Revision = ImportRevision(value.Revision),
                    NetName = viaStackValue.NetName,
                    PadNumber = viaStackValue.PadNumber,
                    CenterX = viaStackValue.CenterX,
                    CenterY = viaStackValue.CenterY,
                    Angle = viaStackValue.Angle,
                    IsMirror = viaStackValue.IsMirror,
                    RefusingTearDrop = viaStackValue.RefusingTearDrop,
                    Description = viaStackValue.Description,
                    PadID = viaStackValue.PadID,
                    PadSwapID = viaStackValue.PadSwapID,
                    InnerObjects = new RaiseEventList<AbstractData>(viaStackValue.InnerObjects?.Select(ImportAbstractData) ?? Enumerable.Empty<AbstractData>()),
                    ID = viaStackValue.ID
                };
            // Null input returns null here, with no Setting.Break call.
            default:
                return null;
        }
    }
    #endregion

    #region GeometryShape
    /// <summary>
    /// A FillingShape is sent to ToSchemaFillingShape. Any other GeometryShape is written as the
    /// base schema with its hole lists, mesh hole lists, points and ID, but no RegionIndex or
    /// GroupNumber.
    /// </summary>
    private DesignPersistenceSchemaV1.MessagePackSerializeSchemaGeometryShape ToSchemaGeometryShape(GeometryShape value) {
        switch (value) {
            case FillingShape fillingShapeValue:
                return ToSchemaFillingShape(fillingShapeValue);
            // Hole lists keep their length and order, and a null entry stays null through
            // ToSchemaHoleShape, e.g. [h1, null] becomes [schema(h1), null]. A null list gives a
            // null array.
            case GeometryShape geometryShapeValue:
                return new DesignPersistenceSchemaV1.MessagePackSerializeSchemaGeometryShape() {
                    Version = 1,
                    HoleShapes = geometryShapeValue.HoleShapes?.Select(ToSchemaHoleShape).ToArray(),
                    MeshHoleShapes = geometryShapeValue.MeshHoleShapes?.Select(ToSchemaHoleShape).ToArray(),
                    PointX = value.PointX,
                    PointY = value.PointY,
                    ID = value.ID
                };
            default:
                Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// Only the filling shape schema type is recognised. A base geometry schema written by the
    /// plain GeometryShape branch of ToSchemaGeometryShape reaches default, as a null does, and
    /// comes back as null.
    /// </summary>
    private GeometryShape FromSchemaGeometryShape(DesignPersistenceSchemaV1.MessagePackSerializeSchemaGeometryShape value) {
        switch (value) {
            case DesignPersistenceSchemaV1.MessagePackSerializeSchemaFillingShape fillingShapeValue:
                return FromSchemaFillingShape(fillingShapeValue);
            default:
                Setting.Break();
                return null; // 透過型ではない図形はありえないので、nullを返すようにしている。必要な場合はconvertで透過型に変換してから
        }
    }

    /// <summary>
    /// Copies only PointX and PointY. Null maps to null, so a null hole inside a Select over a list
    /// keeps its slot instead of failing on member access.
    /// </summary>
    private DesignPersistenceSchemaV1.MessagePackSerializeSchemaHoleShape ToSchemaHoleShape(GeometryShape.HoleShape value) {
        if (value != null) {
            return new DesignPersistenceSchemaV1.MessagePackSerializeSchemaHoleShape() {
                Version = 1,
                PointX = value.PointX,
                PointY = value.PointY
            };
        } else {
            return null;
        }
    }

    /// <summary>
    /// Inverse of ToSchemaHoleShape; a null schema hole yields a null HoleShape in the same list
    /// position.
    /// </summary>
    private GeometryShape.HoleShape FromSchemaHoleShape(DesignPersistenceSchemaV1.MessagePackSerializeSchemaHoleShape value) {
        if (value != null) {
            return new GeometryShape.HoleShape() {
                PointX = value.PointX,
                PointY = value.PointY
            };
        } else {
            return null;
        }
    }

    /// <summary>
    /// Does the same copy as the base branch of ToSchemaGeometryShape, plus RegionIndex and
    /// GroupNumber. Null input gives null.
    /// </summary>
    private DesignPersistenceSchemaV1.MessagePackSerializeSchemaFillingShape ToSchemaFillingShape(FillingShape value) {
        if (value != null) {
            return new DesignPersistenceSchemaV1.MessagePackSerializeSchemaFillingShape() {
                Version = 1,
                HoleShapes = value.HoleShapes?.Select(ToSchemaHoleShape).ToArray(),
                MeshHoleShapes = value.MeshHoleShapes?.Select(ToSchemaHoleShape).ToArray(),
                RegionIndex = value.RegionIndex,
                PointX = value.PointX,
                PointY = value.PointY,
                GroupNumber = value.GroupNumber,
                ID = value.ID
            };
        } else {
            return null;
        }
    }

    /// <summary>
    /// Hole and mesh hole lists are rebuilt as new List instances. A null array in the schema
    /// becomes an empty list, so a shape exported with null HoleShapes reads back with an empty
    /// list.
    /// </summary>
    private FillingShape FromSchemaFillingShape(DesignPersistenceSchemaV1.MessagePackSerializeSchemaFillingShape value) {
        if (value != null) {
            return new FillingShape() {
                HoleShapes = new List<GeometryShape.HoleShape>(value.HoleShapes?.Select(FromSchemaHoleShape) ?? Enumerable.Empty<GeometryShape.HoleShape>()),
                MeshHoleShapes = new List<GeometryShape.HoleShape>(value.MeshHoleShapes?.Select(FromSchemaHoleShape) ?? Enumerable.Empty<GeometryShape.HoleShape>()),
                RegionIndex = value.RegionIndex,
                PointX = value.PointX,
                PointY = value.PointY,
                GroupNumber = value.GroupNumber,
                ID = value.ID
            };
        } else {
            return null;
        }
    }

    #endregion

    #region define
    /// <summary>
    /// Copies the placement values (point, angle, mirror flag) and the three path strings. The
    /// model property PCBPath is stored in the schema property PcbPath; the two names differ only
    /// in letter case.
    /// </summary>
    private DesignPersistenceSchemaV1.MessagePackSerializeSchemaPanel ToSchemaPanel(Panel value) {
        if (value != null) {
            return new DesignPersistenceSchemaV1.MessagePackSerializeSchemaPanel() {
                Version = 1,
                ProjectPath = value.ProjectPath,
                CoreProjectPath = value.CoreProjectPath,
                PcbPath = value.PCBPath,
                PointX = value.PointX,
                PointY = value.PointY,
                Angle = value.Angle,
                IsMirror = value.IsMirror,
                ID = value.ID
            };
        } else {
            return null;
        }
    }

    /// <summary>
    /// Inverse of ToSchemaPanel: PcbPath is read back into PCBPath, and null input yields null.
    /// </summary>
    private Panel FromSchemaPanel(DesignPersistenceSchemaV1.MessagePackSerializeSchemaPanel value) {
        if (value != null) {
            return new Panel() {
                ProjectPath = value.ProjectPath,
                CoreProjectPath = value.CoreProjectPath,
                PCBPath = value.PcbPath,
                PointX = value.PointX,
                PointY = value.PointY,
                Angle = value.Angle,
                IsMirror = value.IsMirror,
                ID = value.ID
            };
        } else {
            return null;
        }
    }

    #endregion

    #region tearDrop
    /// <summary>
    /// EdgeObject1, EdgeObject2 and each FillObjects entry go through ExportAbstractData, so each
    /// object's concrete type decides its schema form. A null FillObjects list stays null.
    /// </summary>
    private DesignPersistenceSchemaV1.MessagePackSerializeSchemaTearDrop ToSchemaTearDrop(TearDrop value) {
        if (value != null) {
            return new DesignPersistenceSchemaV1.MessagePackSerializeSchemaTearDrop() {
                Version = 1,
                NetName = value.NetName,
                EdgeObject1 = ExportAbstractData(value.EdgeObject1),
                EdgeObject2 = ExportAbstractData(value.EdgeObject2),
                FillObjects = value.FillObjects?.Select(ExportAbstractData).ToArray(),
                Layer = value.Layer,
                ID = value.ID
            };
        } else {
            return null;
        }
    }

    /// <summary>
    /// Edge and fill objects are rebuilt through ImportAbstractData. A null FillObjects array
    /// becomes an empty RaiseEventList, so null does not survive a round trip.
    /// </summary>
    private TearDrop FromSchemaTearDrop(DesignPersistenceSchemaV1.MessagePackSerializeSchemaTearDrop value) {
        if (value != null) {
            return new TearDrop() {
                EdgeObject1 = ImportAbstractData(value.EdgeObject1),
                EdgeObject2 = ImportAbstractData(value.EdgeObject2),
                FillObjects = new RaiseEventList<AbstractData>(value.FillObjects?.Select(ImportAbstractData) ?? Enumerable.Empty<AbstractData>()),
                NetName = value.NetName,
                Layer = value.Layer,
                ID = value.ID
            };
        } else {
            return null;
        }
    }
    #endregion

    #region ErrorMark
    /// <summary>
    /// PointX and PointY are each copied with ToArray, so the schema holds its own arrays. Later
    /// edits to the mark's lists do not reach the schema, and the X and Y sequences are stored
    /// separately.
    /// </summary>
    private DesignPersistenceSchemaV1.MessagePackSerializeSchemaErrorMark ToSchemaErrorMark(ErrorMark value) {
        if (value != null) {
            return new DesignPersistenceSchemaV1.MessagePackSerializeSchemaErrorMark() {
                Version = 1,
                Layer = value.Layer,
                PointX = value.PointX.ToArray(),
                PointY = value.PointY.ToArray(),
                ID = value.ID
            };
        } else {
            return null;
        }
    }

    /// <summary>
    /// The coordinate arrays are wrapped in two new RaiseEventList&lt;long&gt; instances, one for X
    /// and one for Y, in the order they were stored.
    /// </summary>
    private ErrorMark FromSchemaErrorMark(DesignPersistenceSchemaV1.MessagePackSerializeSchemaErrorMark value) {
        if (value != null) {
            return new ErrorMark() {
                Layer = value.Layer,
                PointX = new RaiseEventList<long>(value.PointX),
                PointY = new RaiseEventList<long>(value.PointY),
                ID = value.ID
            };
        } else {
            return null;
        }
    }
    #endregion

    #region ControlPoint
    /// <summary>
    /// The model ControlPoint maps to the schema type PcbControlPoint; only the point and ID are
    /// stored.
    /// </summary>
    private DesignPersistenceSchemaV1.MessagePackSerializeSchemaPcbControlPoint ToSchemaControlPoint(ControlPoint value) {
        if (value != null) {
            return new DesignPersistenceSchemaV1.MessagePackSerializeSchemaPcbControlPoint() {
                Version = 1,
                PointX = value.PointX,
                PointY = value.PointY,
                ID = value.ID
            };
        } else {
            return null;
        }
    }

    /// <summary>
    /// Inverse of ToSchemaControlPoint; null input yields null.
    /// </summary>
    private ControlPoint FromSchemaControlPoint(DesignPersistenceSchemaV1.MessagePackSerializeSchemaPcbControlPoint value) {
        if (value != null) {
            return new ControlPoint() {
                PointX = value.PointX,
                PointY = value.PointY,
                ID = value.ID,
            };
        } else {
            return null;
        }
    }
    #endregion

    #region Measure
    /// <summary>
    /// Stores the start and end coordinates and MeasureType exactly as they are, with no conversion
    /// of MeasureType.
    /// </summary>
    private DesignPersistenceSchemaV1.MessagePackSerializeSchemaMeasure ToSchemaMeasure(Measure value) {
        if (value != null) {
            return new DesignPersistenceSchemaV1.MessagePackSerializeSchemaMeasure() {
                Version = 1,
                StartPointX = value.StartPointX,
                StartPointY = value.StartPointY,
                EndPointX = value.EndPointX,
                EndPointY = value.EndPointY,
                MeasureType = value.MeasureType,
                ID = value.ID
            };
        } else {
            return null;
        }
    }

    /// <summary>
    /// Inverse of ToSchemaMeasure, field for field; null yields null.
    /// </summary>
    private Measure FromSchemaMeasure(DesignPersistenceSchemaV1.MessagePackSerializeSchemaMeasure value) {
        if (value != null) {
            return new Measure() {
                StartPointX = value.StartPointX,
                StartPointY = value.StartPointY,
                EndPointX = value.EndPointX,
                EndPointY = value.EndPointY,
                MeasureType = value.MeasureType,
                ID = value.ID
            };
        } else {
            return null;
        }
    }

    #endregion

    #region UnroutedData
    /// <summary>
    /// Copies the net name, both endpoints and the StartLayerFrom/StartLayerTo and
    /// EndLayerFrom/EndLayerTo values unchanged, with no check on their order or range.
    /// </summary>
    private DesignPersistenceSchemaV1.MessagePackSerializeSchemaRat ToSchemaRat(Rat value) {
        if (value != null) {
            return new DesignPersistenceSchemaV1.MessagePackSerializeSchemaRat() {
                Version = 1,
                NetName = value.NetName,
                StartPointX = value.StartPointX,
                StartPointY = value.StartPointY,
                EndPointX = value.EndPointX,
                EndPointY = value.EndPointY,
                StartLayerFrom = value.StartLayerFrom,
                StartLayerTo = value.StartLayerTo,
                EndLayerFrom = value.EndLayerFrom,
                EndLayerTo = value.EndLayerTo,
                ID = value.ID
            };
        } else {
            return null;
        }
    }

    /// <summary>
    /// Inverse of ToSchemaRat with the same ten fields; null input yields null.
    /// </summary>
    private Rat FromSchemaRat(DesignPersistenceSchemaV1.MessagePackSerializeSchemaRat value) {
        if (value != null) {
            return new Rat() {
                NetName = value.NetName,
                StartPointX = value.StartPointX,
                StartPointY = value.StartPointY,
                EndPointX = value.EndPointX,
                EndPointY = value.EndPointY,
                StartLayerFrom = value.StartLayerFrom,
                StartLayerTo = value.StartLayerTo,
                EndLayerFrom = value.EndLayerFrom,
                EndLayerTo = value.EndLayerTo,
                ID = value.ID
            };
        } else {
            return null;
        }
    }
    #endregion
}
