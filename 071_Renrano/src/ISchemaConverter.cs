/*
 * Converts design objects (symbol groups, footprint assignments, notes, circles, rectangles and
 * lines) to and from their V1 MessagePack schema classes, with one Convert overload for each
 * direction. Each converter is a singleton that holds no state besides its own instance. The
 * converters for base types switch on the runtime type and hand each known subtype to that
 * subtype's converter. They build a plain base object only when no subtype case matches. Nested
 * collections are converted element by element through other converters' singletons, so one
 * top-level call converts a whole object tree, and every schema object built here is stamped with
 * Version = 1.
 */
using System;
using System.Linq;
using System.Text;

using Renrano.Data;
using Renrano.Data.Interface;
using DesignPersistence = Renrano.Data.DesignPersistence;
using Utility = Renrano.Utility;

/// <summary>
/// Converts symbol groups in both directions and sends gate bundle groups to their own converter.
/// </summary>
internal sealed class SymbolGroupConverter : ISchemaInnerConverter<DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryHasSymbolGroup, LibraryHasSymbolGroup>
{
    /// <summary>
    /// Created once when the type is first used; the converter has no other fields, so this one
    /// shared instance serves every call.
    /// </summary>
    private static readonly SymbolGroupConverter instance = new SymbolGroupConverter();
    internal static SymbolGroupConverter GetInstance() => instance;
    public DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryHasSymbolGroup Convert(LibraryHasSymbolGroup item)
    {
        // A switch on a null item matches no type case and falls through to default.
        switch (item)
        {
            case LibraryHasGateBundleSymbolGroup o:
                return LibraryHasGateBundleSymbolGroupConverter.GetInstance().Convert(o);
            default:
                {
                    // The static type of item is already LibraryHasSymbolGroup, so this pattern
                    // fails only for null; a null item calls Break and yields null instead of
                    // throwing.
                    if (!(item is LibraryHasSymbolGroup o))
                    {
                        Utility.Debug.Setting.Break();
                        return null;
                    }
                    // The plain base case is written as the Concrete schema subclass. With ?. a
                    // null Gates or PinAssigns list stays null and an empty one becomes an empty
                    // array, and ToArray runs each element conversion immediately.
                    return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaConcreteLibraryHasSymbolGroup
                    {
                        Version = 1,
                        InstanceID = item.InstanceID,
                        Gates = o.Gates?.Select(LibraryHasGateConverter.GetInstance().Convert).ToArray(),
                        PinAssigns = o.PinAssigns?.Select(LibraryHasPinAssignConverter.GetInstance().Convert).ToArray()
                    };
                }
        }
    }
    /// <summary>
    /// Reverse direction: schema to design object, with the same subtype-first dispatch and the
    /// same null handling.
    /// </summary>
    public LibraryHasSymbolGroup Convert(DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryHasSymbolGroup item)
    {
        switch (item)
        {
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryHasGateBundleSymbolGroup o:
                return LibraryHasGateBundleSymbolGroupConverter.GetInstance().Convert(o);
            default:
                {
                    if (!(item is DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryHasSymbolGroup o))
                    {
                        Utility.Debug.Setting.Break();
                        return null;
                    }
                    // A null schema array becomes an empty RaiseEventList through
                    // Enumerable.Empty. For example, Gates null on write stays null in the schema
                    // and comes back as an empty list, so a round trip turns null into empty.
                    return new LibraryHasSymbolGroup
                    {
                        InstanceID = item.InstanceID,
                        Gates = new Utility.Collection.RaiseEventList<LibraryHasGate>(o.Gates?.Select(LibraryHasGateConverter.GetInstance().Convert) ?? Enumerable.Empty<LibraryHasGate>()),
                        PinAssigns = new Utility.Collection.RaiseEventList<LibraryHasPinAssign>(o.PinAssigns?.Select(LibraryHasPinAssignConverter.GetInstance().Convert) ?? Enumerable.Empty<LibraryHasPinAssign>())
                    };
                }
        }
    }
}
/// <summary>
/// Converts the abstractly typed footprint assignment to and from its schema form by dispatching on
/// the concrete kind.
/// </summary>
internal sealed class FootprintBaseConverter : ISchemaInnerConverter<DesignPersistence.Schema.V1.MessagePackSerializeSchemaDataAssignedFootprintBase, AssignedFootprintBase>
{
    private static readonly FootprintBaseConverter instance = new FootprintBaseConverter();
    internal static FootprintBaseConverter GetInstance() => instance;
    public DesignPersistence.Schema.V1.MessagePackSerializeSchemaDataAssignedFootprintBase Convert(AssignedFootprintBase item)
    {
        switch (item)
        {
            // Switch cases are tested in order and the first match wins, so the IPC case runs
            // before the plain footprint case for any object that matches both.
            case AssignedIPCFootprint o:
                return AssignedIPCFootprintConverter2.Instance().Convert(o);
            case AssignedFootprint o:
                return AssignedFootprintConverter2.Instance().Convert(o);
            default:
                {
                    if (!(item is AssignedFootprintBase o))
                    {
                        Utility.Debug.Setting.Break();
                        return null;
                    }
                    // Only the name and path exist at this level, so only those two properties are
                    // copied for an assignment that is neither known kind.
                    return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaConcreteDataAssignedFootprintBase
                    {
                        Version = 1,
                        FootPrintName = item.FootPrintName,
                        FootPrintPath = item.FootPrintPath
                    };
                }
        }
    }
    /// <summary>
    /// Reading supports only the IPC and plain footprint schema kinds.
    /// </summary>
    public AssignedFootprintBase Convert(DesignPersistence.Schema.V1.MessagePackSerializeSchemaDataAssignedFootprintBase item)
    {
        switch (item)
        {
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaDataAssignedIPCFootprint o:
                return AssignedIPCFootprintConverter2.Instance().Convert(o);
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaDataAssignedFootprint o:
                return AssignedFootprintConverter2.Instance().Convert(o);
            // This branch has no fallback that builds a base object: any other schema item, null
            // included, calls Break and returns null.
            default:
                {
                    Utility.Debug.Setting.Break();
                    return null;
                }
        }
    }
}
/// <summary>
/// Converts the footprint list together with the index of the active entry.
/// </summary>
internal sealed class FootprintsConverter2 : ISchemaInnerConverter<DesignPersistence.Schema.V1.MessagePackSerializeSchemaDataFootprints, Footprints>
{
    private static readonly FootprintsConverter2 instance = new FootprintsConverter2();
    internal static FootprintsConverter2 GetInstance() => instance;
    public DesignPersistence.Schema.V1.MessagePackSerializeSchemaDataFootprints Convert(Footprints item)
    {
        // A null item returns null here without calling Break, unlike the type-dispatching
        // converters.
        if (!(item is Footprints o))
        {
            return null;
        }
        // Each entry goes through FootprintBaseConverter, so a null entry becomes a null array
        // slot after Break. ActiveIndex is copied as is and is not checked against the number of
        // entries.
        return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaDataFootprints
        {
            Version = 1,
            Assigns = o.Assigns?.Select(FootprintBaseConverter.GetInstance().Convert).ToArray(),
            ActiveIndex = o.ActiveIndex
        };
    }
    /// <summary>
    /// Reverse direction: rebuilds Footprints from its schema form.
    /// </summary>
    public Footprints Convert(DesignPersistence.Schema.V1.MessagePackSerializeSchemaDataFootprints item)
    {
        // As on the write side, null input returns null without Break.
        if (!(item is DesignPersistence.Schema.V1.MessagePackSerializeSchemaDataFootprints o))
        {
            return null;
        }
        // A null Assigns array becomes an empty list, while ActiveIndex is copied unchanged.
        return new Footprints
        {
            Assigns = new Utility.Collection.RaiseEventList<AssignedFootprintBase>(o.Assigns?.Select(FootprintBaseConverter.GetInstance().Convert) ?? Enumerable.Empty<AssignedFootprintBase>()),
            ActiveIndex = o.ActiveIndex
        };
    }
}
/// <summary>
/// Converts notes, sending comment memos to their own converter.
/// </summary>
internal sealed class NoteConverter : ISchemaInnerConverter<DesignPersistence.Schema.V1.MessagePackSerializeSchemaNote, Note>
{
    private static readonly NoteConverter instance = new NoteConverter();
    internal static NoteConverter GetInstance() => instance;
    public DesignPersistence.Schema.V1.MessagePackSerializeSchemaNote Convert(Note item)
    {
        switch (item)
        {
            // CommentMemo items are converted only by CommentMemoConverter; the field copy below
            // is used only for items of no listed subtype.
            case CommentMemo o:
                return CommentMemoConverter.GetInstance().Convert(o);
            default:
                {
                    // Fails only when the item is null, because the static type already matches.
                    if (!(item is Note o))
                    {
                        Utility.Debug.Setting.Break();
                        return null;
                    }
                    // Copies nineteen text, position and style properties one for one. Both
                    // directions list the same properties, so a property added to Note must be
                    // added to both initializers, or it is dropped on a round trip.
                    return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaNote
                    {
                        Version = 1,
                        Title = item.Title,
                        EndPointX = item.EndPointX,
                        EndPointY = item.EndPointY,
                        Expansion = item.Expansion,
                        Visible = item.Visible,
                        Layer = item.Layer,
                        Content = item.Content,
                        FontName = item.FontName,
                        Size = item.Size,
                        Color = item.Color,
                        Bold = item.Bold,
                        Italic = item.Italic,
                        Underline = item.Underline,
                        PointX = item.PointX,
                        PointY = item.PointY,
                        Angle = item.Angle,
                        Align = item.Align,
                        Strikeout = item.Strikeout,
                        InstanceID = item.InstanceID
                    };
                }
        }
    }
    /// <summary>
    /// Reverse direction: CommentMemo schema items go to their converter, and any other non-null
    /// schema note is copied field by field.
    /// </summary>
    public Note Convert(DesignPersistence.Schema.V1.MessagePackSerializeSchemaNote item)
    {
        switch (item)
        {
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaCommentMemo o:
                return CommentMemoConverter.GetInstance().Convert(o);
            default:
                {
                    if (!(item is DesignPersistence.Schema.V1.MessagePackSerializeSchemaNote o))
                    {
                        Utility.Debug.Setting.Break();
                        return null;
                    }
                    // Version is not read back; only the data properties are restored.
                    return new Note
                    {
                        Title = item.Title,
                        EndPointX = item.EndPointX,
                        EndPointY = item.EndPointY,
                        Expansion = item.Expansion,
                        Visible = item.Visible,
                        Layer = item.Layer,
                        Content = item.Content,
                        FontName = item.FontName,
                        Size = item.Size,
                        Color = item.Color,
                        Bold = item.Bold,
                        Italic = item.Italic,
                        Underline = item.Underline,
                        PointX = item.PointX,
                        PointY = item.PointY,
                        Angle = item.Angle,
                        Align = item.Align,
                        Strikeout = item.Strikeout,
                        InstanceID = item.InstanceID
                    };
                }
        }
    }
}
/// <summary>
/// Converts circles, with comment circles and arcs handled by their own converters.
/// </summary>
internal sealed class CircleConverter : ISchemaInnerConverter<DesignPersistence.Schema.V1.MessagePackSerializeSchemaCircle, Circle>
{
    private static readonly CircleConverter instance = new CircleConverter();
    internal static CircleConverter GetInstance() => instance;
    public DesignPersistence.Schema.V1.MessagePackSerializeSchemaCircle Convert(Circle item)
    {
        switch (item)
        {
            // Both subtypes are checked before the default branch, so only objects of neither kind
            // take the plain circle copy below.
            case CommentCircle o:
                return CommentCircleConverter.GetInstance().Convert(o);
            case Arc o:
                return ArcConverter.GetInstance().Convert(o);
            default:
                {
                    // The pattern fails only when item is null, which calls Break and yields null.
                    if (!(item is Circle o))
                    {
                        Utility.Debug.Setting.Break();
                        return null;
                    }
                    // A plain circle is fully described by its line and fill style, thickness,
                    // center and radius, plus InstanceID.
                    return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaCircle
                    {
                        Version = 1,
                        LineType = item.LineType,
                        FilledType = item.FilledType,
                        LineColor = item.LineColor,
                        FilledColor = item.FilledColor,
                        Thickness = item.Thickness,
                        CenterX = item.CenterX,
                        CenterY = item.CenterY,
                        Radius = item.Radius,
                        InstanceID = item.InstanceID
                    };
                }
        }
    }
    /// <summary>
    /// Reverse direction, with the same two subtype cases tested first.
    /// </summary>
    public Circle Convert(DesignPersistence.Schema.V1.MessagePackSerializeSchemaCircle item)
    {
        switch (item)
        {
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaCommentCircle o:
                return CommentCircleConverter.GetInstance().Convert(o);
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaArc o:
                return ArcConverter.GetInstance().Convert(o);
            default:
                {
                    // Reached for null or for a schema circle of neither subtype; only null fails
                    // the pattern.
                    if (!(item is DesignPersistence.Schema.V1.MessagePackSerializeSchemaCircle o))
                    {
                        Utility.Debug.Setting.Break();
                        return null;
                    }
                    // Copies the same nine properties as the write side, leaving out Version.
                    return new Circle
                    {
                        LineType = item.LineType,
                        FilledType = item.FilledType,
                        LineColor = item.LineColor,
                        FilledColor = item.FilledColor,
                        Thickness = item.Thickness,
                        CenterX = item.CenterX,
                        CenterY = item.CenterY,
                        Radius = item.Radius,
                        InstanceID = item.InstanceID
                    };
                }
        }
    }
}
/// <summary>
/// Converts rectangles, with comment rectangles sent to their own converter.
/// </summary>
internal sealed class RectangleConverter : ISchemaInnerConverter<DesignPersistence.Schema.V1.MessagePackSerializeSchemaRectangle, Rectangle>
{
    private static readonly RectangleConverter instance = new RectangleConverter();
    internal static RectangleConverter GetInstance() => instance;
    public DesignPersistence.Schema.V1.MessagePackSerializeSchemaRectangle Convert(Rectangle item)
    {
        switch (item)
        {
            // CommentRectangle is tested first so that its own converter handles it.
            case CommentRectangle o:
                return CommentRectangleConverter.GetInstance().Convert(o);
            default:
                {
                    // Only a null item fails this pattern, because the static type already
                    // matches.
                    if (!(item is Rectangle o))
                    {
                        Utility.Debug.Setting.Break();
                        return null;
                    }
                    // The rectangle is stored as two corner points (Start and End) plus line and
                    // fill style, thickness and InstanceID.
                    return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaRectangle
                    {
                        Version = 1,
                        LineType = item.LineType,
                        FilledType = item.FilledType,
                        Thickness = item.Thickness,
                        LineColor = item.LineColor,
                        FilledColor = item.FilledColor,
                        StartX = item.StartX,
                        StartY = item.StartY,
                        EndX = item.EndX,
                        EndY = item.EndY,
                        InstanceID = item.InstanceID
                    };
                }
        }
    }
    /// <summary>
    /// Reverse direction from the schema rectangle.
    /// </summary>
    public Rectangle Convert(DesignPersistence.Schema.V1.MessagePackSerializeSchemaRectangle item)
    {
        switch (item)
        {
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaCommentRectangle o:
                return CommentRectangleConverter.GetInstance().Convert(o);
            default:
                {
                    // A null schema item calls Break and returns null instead of throwing.
                    if (!(item is DesignPersistence.Schema.V1.MessagePackSerializeSchemaRectangle o))
                    {
                        Utility.Debug.Setting.Break();
                        return null;
                    }
                    // Restores the same ten properties as the write side; Version is not read.
                    return new Rectangle
                    {
                        LineType = item.LineType,
                        FilledType = item.FilledType,
                        Thickness = item.Thickness,
                        LineColor = item.LineColor,
                        FilledColor = item.FilledColor,
                        StartX = item.StartX,
                        StartY = item.StartY,
                        EndX = item.EndX,
                        EndY = item.EndY,
                        InstanceID = item.InstanceID
                    };
                }
        }
    }
}
/// <summary>
/// Converts lines and four line-based subtypes in both directions.
/// </summary>
internal sealed class LineConverter : ISchemaInnerConverter<DesignPersistence.Schema.V1.MessagePackSerializeSchemaLine, Line>
{
    private static readonly LineConverter instance = new LineConverter();
    internal static LineConverter GetInstance() => instance;
    public DesignPersistence.Schema.V1.MessagePackSerializeSchemaLine Convert(Line item)
    {
        switch (item)
        {
            // Comment lines, arrows, buses and signal wires each go to their own converter, tested
            // in this order, so an object matching more than one case goes to the first.
            case CommentLine o:
                return CommentLineConverter.GetInstance().Convert(o);
            case Arrow o:
                return ArrowConverter.GetInstance().Convert(o);
            case Bus o:
                return BusConverter.GetInstance().Convert(o);
            case SignalWire o:
                return SignalWireConverter.GetInstance().Convert(o);
            default:
                {
                    // Only a null item fails here; it calls Break and yields null.
                    if (!(item is Line o))
                    {
                        Utility.Debug.Setting.Break();
                        return null;
                    }
                    // A plain line keeps its Type value, thickness, color, both end points and
                    // InstanceID.
                    return new DesignPersistence.Schema.V1.MessagePackSerializeSchemaLine
                    {
                        Version = 1,
                        Type = item.Type,
                        Thickness = item.Thickness,
                        Color = item.Color,
                        StartX = item.StartX,
                        StartY = item.StartY,
                        EndX = item.EndX,
                        EndY = item.EndY,
                        InstanceID = item.InstanceID
                    };
                }
        }
    }
    /// <summary>
    /// Reverse direction, with the four schema subtype cases in the same order as the write side.
    /// </summary>
    public Line Convert(DesignPersistence.Schema.V1.MessagePackSerializeSchemaLine item)
    {
        switch (item)
        {
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaCommentLine o:
                return CommentLineConverter.GetInstance().Convert(o);
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaArrow o:
                return ArrowConverter.GetInstance().Convert(o);
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaBus o:
                return BusConverter.GetInstance().Convert(o);
            case DesignPersistence.Schema.V1.MessagePackSerializeSchemaSignalWire o:
                return SignalWireConverter.GetInstance().Convert(o);
            default:
                {
                    // Reached for null or for a plain schema line; only null fails the pattern.
                    if (!(item is DesignPersistence.Schema.V1.MessagePackSerializeSchemaLine o))
                    {
                        Utility.Debug.Setting.Break();
                        return null;
                    }
                    // Copies the eight data properties back and leaves out the schema Version.
                    return new Line
                    {
                        Type = item.Type,
                        Thickness = item.Thickness,
                        Color = item.Color,
                        StartX = item.StartX,
                        StartY = item.StartY,
                        EndX = item.EndX,
                        EndY = item.EndY,
                        InstanceID = item.InstanceID
                    };
                }
        }
    }
}
