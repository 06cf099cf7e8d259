/*
 * Copies PCB drawing objects field by field into version 1 schema objects and back again, with one
 * sealed converter per kind: text, arc, circle, rectangle, thermal line, line, arrow text and five
 * dimension kinds. Each converter is a single shared instance with two Convert overloads, one for
 * each direction, and holds no other state. The text, circle and line converters first test for a
 * derived kind and hand it to that kind's converter, so the subtype's extra fields are kept. Every
 * outgoing schema object is given Version 1, and a null input falls through to a null return in
 * both directions.
 */
using MessagePack;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Soap;
using System;
using System.Text;
using System.Xml.Serialization;
using MsgModel = Renrano.Data.DesignPersistence.Schema.V1;
using PCB = Renrano.Data.PCB;
using Utility = Renrano.Utility;

#region Text
/// <summary>
/// PcbText変換用コンバータークラス
/// </summary>
sealed class TextSchemaConverter : ISchemaInnerConverter<MsgModel.MessagePackSerializeSchemaPcbText, Text>
    , ISchemaConverter
{
    /// <summary>
    /// The one instance of this converter. The class has no instance fields, so GetInstance can
    /// give this same object to every caller without one call affecting another.
    /// </summary>
    private static readonly TextSchemaConverter _instance = new TextSchemaConverter();
    internal static TextSchemaConverter GetInstance()
    {
        return _instance;
    }

    /// <summary>
    /// PcbText変換
    /// </summary>
    /// <param name="item">PcbTtext</param>
    /// <returns>Schemaクラス</returns>
    public MessagePackSerializeSchemaPcbText Convert(PCB.Text item)
    {
        // This test must come before the plain-text branch. A PCB.AttributeText is also a
        // PCB.Text, and the branch below would build a plain schema text holding only the base
        // fields, so anything specific to attribute texts would be lost. A null item fails this
        // test and falls through to the null check.
        if (item is PCB.AttributeText attributeText)
        {
            // Whatever AttributeTextConverter2 produces is returned as the schema text type, so
            // callers get one return type whichever converter did the work.
            return AttributeTextConverter2.GetInstance().Convert(attributeText);
        }
        if (item != null)
        {
            // Copies each base text field across as it is, with no unit change, rounding or range
            // check. The reverse overload copies the same list of fields, so a field added here
            // must also be added there, or it will not survive a round trip. Version is set to 1
            // here, and the reverse overload never reads it.
            return new MessagePackSerializeSchemaPcbText()
            {
                Version = 1,//バージョン
                Content = item.Content,
                FontName = item.FontName,
                PointX = item.PointX,
                TextSizeX = item.TextSizeX,
                TextSizeY = item.TextSizeY,
                Angle = item.Angle,
                LineThickness = item.LineThickness,
                IsMirror = item.IsMirror,
                Italic = item.Italic,
                TextType = item.TextType,
                TextPitch = item.TextPitch,
                PointY = item.PointY,
                Align = item.Align,
                IsReversal = item.IsReversal,
                IsTextLocked = item.IsTextLocked,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,

            };
        }
        // Only a null item reaches this point, because every non-null text, attribute or plain,
        // has already returned above.
        Utility.Debug.Setting.Break();
        return null;
    }

    /// <summary>
    /// PcbText変換
    /// </summary>
    /// <param name="item">Schemaクラス</param>
    /// <returns>PcbText</returns>
    public Text Convert(MessagePackSerializeSchemaPcbText item)
    {
        // Mirrors the outgoing check. A schema attribute text has to go to its own converter
        // first, or the plain branch below would rebuild it as a PCB.Text and drop its attribute
        // fields.
        if (item is MsgModel.MessagePackSerializeSchemaPcbAttributeText MessagePackSerializeSchemaPcbAttributeText)
        {
            return AttributeTextConverter2.GetInstance().Convert(MessagePackSerializeSchemaPcbAttributeText);
        }
        if (item != null)
        {
            // Builds a new PCB.Text from the same fields that the outgoing overload writes.
            // Version is not consulted, so the fields are read the same way whatever version value
            // the schema object carries.
            return new PCB.Text()
            {
                Content = item.Content,
                FontName = item.FontName,
                PointX = item.PointX,
                TextSizeX = item.TextSizeX,
                TextSizeY = item.TextSizeY,
                Angle = item.Angle,
                LineThickness = item.LineThickness,
                IsMirror = item.IsMirror,
                Italic = item.Italic,
                TextType = item.TextType,
                TextPitch = item.TextPitch,
                PointY = item.PointY,
                Align = item.Align,
                IsReversal = item.IsReversal,
                IsTextLocked = item.IsTextLocked,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,
            };
        }
        // Only a null item reaches this point. Any non-null schema text, attribute or plain, has
        // already returned a PCB object above.
        Utility.Debug.Setting.Break();
        return null;
    }

}
#endregion

#region Arc
/// <summary>
/// Converts arcs in both directions. CircleSchemaConverter also calls it when a circle value turns
/// out to be an arc, so any change to the arc field list affects circles stored as arcs as well.
/// </summary>
sealed class ArcSchemaConverter : ISchemaInnerConverter<MsgModel.MessagePackSerializeSchemaPcbArc, Arc>
    , ISchemaConverter
{
    /// <summary>
    /// Shared instance. CircleSchemaConverter reaches it through GetInstance rather than building
    /// its own converter.
    /// </summary>
    private static readonly ArcSchemaConverter _instance = new ArcSchemaConverter();
    internal static ArcSchemaConverter GetInstance()
    {
        return _instance;
    }

    /// <summary>
    /// Writes the arc's start and end points, the IsClockwise direction flag, center, radius and
    /// line settings. Unlike the text, circle and line converters, it has no subtype branch, and a
    /// null item returns null directly without the Utility.Debug.Setting.Break call.
    /// </summary>
    public MessagePackSerializeSchemaPcbArc Convert(PCB.Arc item)
    {
        if (item != null)
        {
            // The start point, end point, center and radius are copied separately, so they are
            // stored as given even if they do not agree with each other; no geometry is
            // recomputed.
            return new MessagePackSerializeSchemaPcbArc()
            {
                Version = 1,//バージョン
                StartPointX = item.StartPointX,
                StartPointY = item.StartPointY,
                EndPointX = item.EndPointX,
                EndPointY = item.EndPointY,
                IsClockwise = item.IsClockwise,
                CenterX = item.CenterX,
                CenterY = item.CenterY,
                Radius = item.Radius,
                LineThickness = item.LineThickness,
                LineType = item.LineType,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,

            };
        }
        return null;
    }

    /// <summary>
    /// Reverse of the overload above, over the same fields. Because CircleSchemaConverter calls
    /// this for schema arcs, the PCB.Arc built here can reach callers typed as PCB.Circle.
    /// </summary>
    public Arc Convert(MessagePackSerializeSchemaPcbArc item)
    {
        if (item != null)
        {
            return new PCB.Arc()
            {
                StartPointX = item.StartPointX,
                StartPointY = item.StartPointY,
                EndPointX = item.EndPointX,
                EndPointY = item.EndPointY,
                IsClockwise = item.IsClockwise,
                CenterX = item.CenterX,
                CenterY = item.CenterY,
                Radius = item.Radius,
                LineThickness = item.LineThickness,
                LineType = item.LineType,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,
            };
        }
        return null;
    }

}
#endregion

#region Circle
/// <summary>
/// Converts circles and sends arcs on to ArcSchemaConverter. An arc carries the circle's center,
/// radius and line fields plus a start point, an end point and a direction.
/// </summary>
sealed class CircleSchemaConverter : ISchemaInnerConverter<MsgModel.MessagePackSerializeSchemaPcbCircle, Circle>
    , ISchemaConverter
{
    /// <summary>
    /// Shared instance with no state of its own. Arc handling goes through the arc converter's
    /// shared instance, not through this one.
    /// </summary>
    private static readonly CircleSchemaConverter _instance = new CircleSchemaConverter();
    internal static CircleSchemaConverter GetInstance()
    {
        return _instance;
    }

    public MessagePackSerializeSchemaPcbCircle Convert(PCB.Circle item)
    {
        // Must come before the plain-circle branch. For example, an arc passed in as a Circle with
        // start (0,0), end (10,0) and IsClockwise true goes to ArcSchemaConverter and keeps those
        // values. The branch below would copy only center, radius, line type, thickness, layer and
        // ID, so reading it back would give a plain PCB.Circle.
        if (item is PCB.Arc arc)
        {
            return ArcSchemaConverter.GetInstance().Convert(arc);
        }
        if (item != null)
        {
            // Copies the eight circle fields across with Version fixed at 1. A derived circle kind
            // other than Arc would also end up here and keep only these fields.
            return new MessagePackSerializeSchemaPcbCircle()
            {
                Version = 1,//バージョン
                CenterX = item.CenterX,
                CenterY = item.CenterY,
                Radius = item.Radius,
                LineThickness = item.LineThickness,
                LineType = item.LineType,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,
            };
        }
        // Only a null item reaches this point, because arcs and every other non-null circle have
        // returned above.
        Utility.Debug.Setting.Break();
        return null;
    }

    public Circle Convert(MessagePackSerializeSchemaPcbCircle item)
    {
        // Schema arcs are matched first, so that reading back gives a PCB.Arc with its end points
        // and direction rather than a circle that has lost them.
        if (item is MsgModel.MessagePackSerializeSchemaPcbArc MessagePackSerializeSchemaPcbArc)
        {
            return ArcSchemaConverter.GetInstance().Convert(MessagePackSerializeSchemaPcbArc);
        }
        if (item != null)
        {
            // Rebuilds a PCB.Circle from the same eight fields that the outgoing overload writes.
            // The schema Version is ignored.
            return new PCB.Circle()
            {
                CenterX = item.CenterX,
                CenterY = item.CenterY,
                Radius = item.Radius,
                LineThickness = item.LineThickness,
                LineType = item.LineType,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,
            };
        }
        // Only a null item reaches this point.
        Utility.Debug.Setting.Break();
        return null;
    }

}
#endregion

#region Rectangle
/// <summary>
/// Converts rectangles in both directions. There is no subtype test, so any object passed in is
/// written with just the rectangle fields listed below.
/// </summary>
sealed class RectangleSchemaConverter : ISchemaInnerConverter<MsgModel.MessagePackSerializeSchemaPcbRectangle, Rectangle>
    , ISchemaConverter
{
    private static readonly RectangleSchemaConverter _instance = new RectangleSchemaConverter();
    internal static RectangleSchemaConverter GetInstance()
    {
        return _instance;
    }

    /// <summary>
    /// Copies origin, width, height, angle, mirror flag, line settings and ArcCornerLength without
    /// checking them. For example, a negative Width or a zero Height is stored as it is. A null
    /// item returns null without the Utility.Debug.Setting.Break call.
    /// </summary>
    public MessagePackSerializeSchemaPcbRectangle Convert(PCB.Rectangle item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaPcbRectangle()
            {
                Version = 1,//バージョン
                PointX = item.PointX,
                PointY = item.PointY,
                Width = item.Width,
                Height = item.Height,
                Angle = item.Angle,
                IsMirror = item.IsMirror,
                LineThickness = item.LineThickness,
                LineType = item.LineType,
                ArcCornerLength = item.ArcCornerLength,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,
            };
        }
        return null;
    }

    /// <summary>
    /// Builds a PCB.Rectangle from the same fields that the outgoing overload writes. Version is
    /// not read, and a null item simply gives null.
    /// </summary>
    public Rectangle Convert(MessagePackSerializeSchemaPcbRectangle item)
    {
        if (item != null)
        {
            return new PCB.Rectangle()
            {
                PointX = item.PointX,
                PointY = item.PointY,
                Width = item.Width,
                Height = item.Height,
                Angle = item.Angle,
                IsMirror = item.IsMirror,
                LineThickness = item.LineThickness,
                LineType = item.LineType,
                ArcCornerLength = item.ArcCornerLength,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,

            };
        }
        return null;
    }

}
#endregion

#region Line
/// <summary>
/// Converts thermal lines, which add FillingShapeID and NetName to the ordinary line fields.
/// LineSchemaConverter sends thermal lines here, so those two values are kept when a thermal line
/// is stored through the line converter.
/// </summary>
sealed class ThermalLineSchemaConverter : ISchemaInnerConverter<MsgModel.MessagePackSerializeSchemaThermalLine, ThermalLine>
    , ISchemaConverter
{
    private static readonly ThermalLineSchemaConverter _instance = new ThermalLineSchemaConverter();
    internal static ThermalLineSchemaConverter GetInstance()
    {
        return _instance;
    }

    /// <summary>
    /// Copies the two thermal-specific fields ahead of the line geometry and settings.
    /// FillingShapeID is kept as a plain value; no link to a filling shape is checked or resolved
    /// here.
    /// </summary>
    public MessagePackSerializeSchemaThermalLine Convert(ThermalLine item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaThermalLine()
            {
                Version = 1,//バージョン
                FillingShapeID = item.FillingShapeID,
                NetName = item.NetName,
                StartPointX = item.StartPointX,
                StartPointY = item.StartPointY,
                EndPointX = item.EndPointX,
                EndPointY = item.EndPointY,
                LineThickness = item.LineThickness,
                LineType = item.LineType,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,

            };
        }
        return null;
    }

    /// <summary>
    /// Reverse of the overload above, over the same field list. LineSchemaConverter calls it for
    /// schema thermal lines, so the ThermalLine built here can reach callers as a PCB.Line.
    /// </summary>
    public ThermalLine Convert(MessagePackSerializeSchemaThermalLine item)
    {
        if (item != null)
        {
            return new ThermalLine()
            {
                FillingShapeID = item.FillingShapeID,
                NetName = item.NetName,
                StartPointX = item.StartPointX,
                StartPointY = item.StartPointY,
                EndPointX = item.EndPointX,
                EndPointY = item.EndPointY,
                LineThickness = item.LineThickness,
                LineType = item.LineType,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,
            };
        }
        return null;
    }

}
/// <summary>
/// Converts lines and sends thermal lines on to ThermalLineSchemaConverter. The line converter is
/// only as complete as both field lists together.
/// </summary>
sealed class LineSchemaConverter : ISchemaInnerConverter<MsgModel.MessagePackSerializeSchemaPcbLine, Line>
    , ISchemaConverter
{
    private static readonly LineSchemaConverter _instance = new LineSchemaConverter();
    internal static LineSchemaConverter GetInstance()
    {
        return _instance;
    }

    public MessagePackSerializeSchemaPcbLine Convert(PCB.Line item)
    {
        // Checked before the plain-line branch. For example, a ThermalLine whose NetName is set
        // goes to ThermalLineSchemaConverter and comes back as a ThermalLine with that name. The
        // branch below would produce a plain schema line with no NetName or FillingShapeID at all.
        if (item is ThermalLine thermalLine)
        {
            return ThermalLineSchemaConverter.GetInstance().Convert(thermalLine);
        }
        if (item != null)
        {
            // Copies start point, end point, thickness, line type, layer and ID with Version 1.
            // Zero-length lines, where the start point equals the end point, are copied like any
            // other.
            return new MessagePackSerializeSchemaPcbLine()
            {
                Version = 1,//バージョン
                StartPointX = item.StartPointX,
                StartPointY = item.StartPointY,
                EndPointX = item.EndPointX,
                EndPointY = item.EndPointY,
                LineThickness = item.LineThickness,
                LineType = item.LineType,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,
            };
        }
        // Only a null item reaches this point, because thermal and plain lines have both returned
        // above.
        Utility.Debug.Setting.Break();
        return null;
    }

    public Line Convert(MessagePackSerializeSchemaPcbLine item)
    {
        // Schema thermal lines are matched first, so their net name and filling shape ID come back
        // on a ThermalLine instead of being dropped by the plain branch.
        if (item is MsgModel.MessagePackSerializeSchemaThermalLine MessagePackSerializeSchemaThermalLine)
        {
            return ThermalLineSchemaConverter.GetInstance().Convert(MessagePackSerializeSchemaThermalLine);
        }
        if (item != null)
        {
            // Rebuilds a PCB.Line from the same fields that the outgoing overload writes. The
            // schema Version is ignored.
            return new PCB.Line()
            {
                StartPointX = item.StartPointX,
                StartPointY = item.StartPointY,
                EndPointX = item.EndPointX,
                EndPointY = item.EndPointY,
                LineThickness = item.LineThickness,
                LineType = item.LineType,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,
            };
        }
        // Only a null item reaches this point.
        Utility.Debug.Setting.Break();
        return null;
    }

}
#endregion

#region Dimension
/// <summary>
/// Converts arrow texts. They share the dimension converters' block of font, text size, arrow,
/// digit, header, footer and tolerance settings, but are placed by a start point and carry their
/// own Text string instead of referring to a target object.
/// </summary>
sealed class ArrowTextSchemaConverter : ISchemaInnerConverter<MsgModel.MessagePackSerializeSchemaArrowText, ArrowText>
    , ISchemaConverter
{
    private static readonly ArrowTextSchemaConverter _instance = new ArrowTextSchemaConverter();
    internal static ArrowTextSchemaConverter GetInstance()
    {
        return _instance;
    }

    /// <summary>
    /// Copies every field straight across. The block from FontName to ToleranceTextScale is
    /// repeated separately in each of the six converters in this region and in both directions. A
    /// new shared setting therefore has to be added to all twelve Convert overloads before it
    /// round-trips for every kind.
    /// </summary>
    public MessagePackSerializeSchemaArrowText Convert(ArrowText item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaArrowText()
            {
                Version = 1,//バージョン
                StartPointX = item.StartPointX,
                StartPointY = item.StartPointY,
                Text = item.Text,
                FontName = item.FontName,
                TextSizeX = item.TextSizeX,
                TextSizeY = item.TextSizeY,
                TextPitch = item.TextPitch,
                TextLineThickness = item.TextLineThickness,
                DimensionLineThickness = item.DimensionLineThickness,
                RelativePointX = item.RelativePointX,
                RelativePointY = item.RelativePointY,
                TextAlignType = item.TextAlignType,
                TextAngleType = item.TextAngleType,
                ArrowAlignType = item.ArrowAlignType,
                ArrowType = item.ArrowType,
                DisplayDigit = item.DisplayDigit,
                ZeroSuppressionType = item.ZeroSuppressionType,
                Header = item.Header,
                Footer = item.Footer,
                ArrowSize = item.ArrowSize,
                UpperTolerance = item.UpperTolerance,
                LowerTolerance = item.LowerTolerance,
                ToleranceTextScale = item.ToleranceTextScale,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,

            };
        }
        return null;
    }

    /// <summary>
    /// Builds an ArrowText from the same fields that the outgoing overload writes, including the
    /// Text string and the tolerance values. Version is not read, and a null item gives null.
    /// </summary>
    public ArrowText Convert(MessagePackSerializeSchemaArrowText item)
    {
        if (item != null)
        {
            return new ArrowText()
            {
                StartPointX = item.StartPointX,
                StartPointY = item.StartPointY,
                Text = item.Text,
                FontName = item.FontName,
                TextSizeX = item.TextSizeX,
                TextSizeY = item.TextSizeY,
                TextPitch = item.TextPitch,
                TextLineThickness = item.TextLineThickness,
                DimensionLineThickness = item.DimensionLineThickness,
                RelativePointX = item.RelativePointX,
                RelativePointY = item.RelativePointY,
                TextAlignType = item.TextAlignType,
                TextAngleType = item.TextAngleType,
                ArrowAlignType = item.ArrowAlignType,
                ArrowType = item.ArrowType,
                DisplayDigit = item.DisplayDigit,
                ZeroSuppressionType = item.ZeroSuppressionType,
                Header = item.Header,
                Footer = item.Footer,
                ArrowSize = item.ArrowSize,
                UpperTolerance = item.UpperTolerance,
                LowerTolerance = item.LowerTolerance,
                ToleranceTextScale = item.ToleranceTextScale,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,

            };
        }
        return null;
    }

}
/// <summary>
/// Converts rectangle dimensions, which refer to another object through TargetID and carry a
/// PadDimensionType value. Unlike PadDimensionSchemaConverter, it writes no TargetLayer or
/// TargetLayerType.
/// </summary>
sealed class RectangleDimensionSchemaConverter : ISchemaInnerConverter<MsgModel.MessagePackSerializeSchemaRectangleDimension, RectangleDimension>
    , ISchemaConverter
{
    private static readonly RectangleDimensionSchemaConverter _instance = new RectangleDimensionSchemaConverter();
    internal static RectangleDimensionSchemaConverter GetInstance()
    {
        return _instance;
    }

    /// <summary>
    /// TargetID is copied as a plain value. Whether it matches an existing object is neither
    /// checked nor resolved here, so a dangling ID is stored unchanged.
    /// </summary>
    public MessagePackSerializeSchemaRectangleDimension Convert(RectangleDimension item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaRectangleDimension()
            {
                Version = 1,//バージョン
                PadDimensionType = item.PadDimensionType,
                TargetID = item.TargetID,
                FontName = item.FontName,
                TextSizeX = item.TextSizeX,
                TextSizeY = item.TextSizeY,
                TextPitch = item.TextPitch,
                TextLineThickness = item.TextLineThickness,
                DimensionLineThickness = item.DimensionLineThickness,
                RelativePointX = item.RelativePointX,
                RelativePointY = item.RelativePointY,
                TextAlignType = item.TextAlignType,
                TextAngleType = item.TextAngleType,
                ArrowAlignType = item.ArrowAlignType,
                ArrowType = item.ArrowType,
                DisplayDigit = item.DisplayDigit,
                ZeroSuppressionType = item.ZeroSuppressionType,
                Header = item.Header,
                Footer = item.Footer,
                ArrowSize = item.ArrowSize,
                UpperTolerance = item.UpperTolerance,
                LowerTolerance = item.LowerTolerance,
                ToleranceTextScale = item.ToleranceTextScale,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,
            };
        }
        return null;
    }

    /// <summary>
    /// Reverse of the overload above, over the same field list, with Version ignored. A null item
    /// returns null without the Utility.Debug.Setting.Break call.
    /// </summary>
    public RectangleDimension Convert(MessagePackSerializeSchemaRectangleDimension item)
    {
        if (item != null)
        {
            return new RectangleDimension()
            {
                PadDimensionType = item.PadDimensionType,
                TargetID = item.TargetID,
                FontName = item.FontName,
                TextSizeX = item.TextSizeX,
                TextSizeY = item.TextSizeY,
                TextPitch = item.TextPitch,
                TextLineThickness = item.TextLineThickness,
                DimensionLineThickness = item.DimensionLineThickness,
                RelativePointX = item.RelativePointX,
                RelativePointY = item.RelativePointY,
                TextAlignType = item.TextAlignType,
                TextAngleType = item.TextAngleType,
                ArrowAlignType = item.ArrowAlignType,
                ArrowType = item.ArrowType,
                DisplayDigit = item.DisplayDigit,
                ZeroSuppressionType = item.ZeroSuppressionType,
                Header = item.Header,
                Footer = item.Footer,
                ArrowSize = item.ArrowSize,
                UpperTolerance = item.UpperTolerance,
                LowerTolerance = item.LowerTolerance,
                ToleranceTextScale = item.ToleranceTextScale,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,
            };
        }
        return null;
    }

}
/// <summary>
/// Converts free dimensions, which hold their own start and end points together with a
/// LengthDimensionType, instead of referring to a target object by ID.
/// </summary>
sealed class FreeDimensionSchemaConverter : ISchemaInnerConverter<MsgModel.MessagePackSerializeSchemaFreeDimension, FreeDimension>
    , ISchemaConverter
{
    private static readonly FreeDimensionSchemaConverter _instance = new FreeDimensionSchemaConverter();
    internal static FreeDimensionSchemaConverter GetInstance()
    {
        return _instance;
    }

    /// <summary>
    /// Writes the two end points first, then the shared settings block. The points are stored as
    /// given, so a dimension whose start equals its end is copied like any other.
    /// </summary>
    public MessagePackSerializeSchemaFreeDimension Convert(FreeDimension item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaFreeDimension()
            {
                Version = 1,//バージョン
                LengthDimensionType = item.LengthDimensionType,
                StartPointX = item.StartPointX,
                StartPointY = item.StartPointY,
                EndPointX = item.EndPointX,
                EndPointY = item.EndPointY,
                FontName = item.FontName,
                TextSizeX = item.TextSizeX,
                TextSizeY = item.TextSizeY,
                TextPitch = item.TextPitch,
                TextLineThickness = item.TextLineThickness,
                DimensionLineThickness = item.DimensionLineThickness,
                RelativePointX = item.RelativePointX,
                RelativePointY = item.RelativePointY,
                TextAlignType = item.TextAlignType,
                TextAngleType = item.TextAngleType,
                ArrowAlignType = item.ArrowAlignType,
                ArrowType = item.ArrowType,
                DisplayDigit = item.DisplayDigit,
                ZeroSuppressionType = item.ZeroSuppressionType,
                Header = item.Header,
                Footer = item.Footer,
                ArrowSize = item.ArrowSize,
                UpperTolerance = item.UpperTolerance,
                LowerTolerance = item.LowerTolerance,
                ToleranceTextScale = item.ToleranceTextScale,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,
            };
        }
        return null;
    }

    /// <summary>
    /// Reverse of the overload above, over the same fields. The LengthDimensionType value passes
    /// through unchanged and is not checked against the points.
    /// </summary>
    public FreeDimension Convert(MessagePackSerializeSchemaFreeDimension item)
    {
        if (item != null)
        {
            return new FreeDimension()
            {
                LengthDimensionType = item.LengthDimensionType,
                StartPointX = item.StartPointX,
                StartPointY = item.StartPointY,
                EndPointX = item.EndPointX,
                EndPointY = item.EndPointY,
                FontName = item.FontName,
                TextSizeX = item.TextSizeX,
                TextSizeY = item.TextSizeY,
                TextPitch = item.TextPitch,
                TextLineThickness = item.TextLineThickness,
                DimensionLineThickness = item.DimensionLineThickness,
                RelativePointX = item.RelativePointX,
                RelativePointY = item.RelativePointY,
                TextAlignType = item.TextAlignType,
                TextAngleType = item.TextAngleType,
                ArrowAlignType = item.ArrowAlignType,
                ArrowType = item.ArrowType,
                DisplayDigit = item.DisplayDigit,
                ZeroSuppressionType = item.ZeroSuppressionType,
                Header = item.Header,
                Footer = item.Footer,
                ArrowSize = item.ArrowSize,
                UpperTolerance = item.UpperTolerance,
                LowerTolerance = item.LowerTolerance,
                ToleranceTextScale = item.ToleranceTextScale,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,
            };
        }
        return null;
    }

}
/// <summary>
/// Converts pad dimensions, which refer to a target by TargetID and also record that target's layer
/// as TargetLayer and TargetLayerType, separately from the dimension's own Layer and LayerType.
/// </summary>
sealed class PadDimensionSchemaConverter : ISchemaInnerConverter<MsgModel.MessagePackSerializeSchemaPadDimension, PadDimension>
    , ISchemaConverter
{
    private static readonly PadDimensionSchemaConverter _instance = new PadDimensionSchemaConverter();
    internal static PadDimensionSchemaConverter GetInstance()
    {
        return _instance;
    }

    /// <summary>
    /// Both layer pairs are copied independently. For example, a dimension drawn on one layer for a
    /// pad on another layer keeps both values unchanged; nothing here forces them to match.
    /// </summary>
    public MessagePackSerializeSchemaPadDimension Convert(PadDimension item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaPadDimension()
            {
                Version = 1,//バージョン
                PadDimensionType = item.PadDimensionType,
                TargetID = item.TargetID,
                TargetLayer = item.TargetLayer,
                TargetLayerType = item.TargetLayerType,
                FontName = item.FontName,
                TextSizeX = item.TextSizeX,
                TextSizeY = item.TextSizeY,
                TextPitch = item.TextPitch,
                TextLineThickness = item.TextLineThickness,
                DimensionLineThickness = item.DimensionLineThickness,
                RelativePointX = item.RelativePointX,
                RelativePointY = item.RelativePointY,
                TextAlignType = item.TextAlignType,
                TextAngleType = item.TextAngleType,
                ArrowAlignType = item.ArrowAlignType,
                ArrowType = item.ArrowType,
                DisplayDigit = item.DisplayDigit,
                ZeroSuppressionType = item.ZeroSuppressionType,
                Header = item.Header,
                Footer = item.Footer,
                ArrowSize = item.ArrowSize,
                UpperTolerance = item.UpperTolerance,
                LowerTolerance = item.LowerTolerance,
                ToleranceTextScale = item.ToleranceTextScale,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,
            };
        }
        return null;
    }

    /// <summary>
    /// Rebuilds a PadDimension from the same fields, including both layer pairs. Version is
    /// ignored, and a null item gives null.
    /// </summary>
    public PadDimension Convert(MessagePackSerializeSchemaPadDimension item)
    {
        if (item != null)
        {
            return new PadDimension()
            {
                PadDimensionType = item.PadDimensionType,
                TargetID = item.TargetID,
                TargetLayer = item.TargetLayer,
                TargetLayerType = item.TargetLayerType,
                FontName = item.FontName,
                TextSizeX = item.TextSizeX,
                TextSizeY = item.TextSizeY,
                TextPitch = item.TextPitch,
                TextLineThickness = item.TextLineThickness,
                DimensionLineThickness = item.DimensionLineThickness,
                RelativePointX = item.RelativePointX,
                RelativePointY = item.RelativePointY,
                TextAlignType = item.TextAlignType,
                TextAngleType = item.TextAngleType,
                ArrowAlignType = item.ArrowAlignType,
                ArrowType = item.ArrowType,
                DisplayDigit = item.DisplayDigit,
                ZeroSuppressionType = item.ZeroSuppressionType,
                Header = item.Header,
                Footer = item.Footer,
                ArrowSize = item.ArrowSize,
                UpperTolerance = item.UpperTolerance,
                LowerTolerance = item.LowerTolerance,
                ToleranceTextScale = item.ToleranceTextScale,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,
            };
        }
        return null;
    }

}
/// <summary>
/// Converts length dimensions, which refer to a target by TargetID and carry the same
/// LengthDimensionType field that free dimensions use. Free dimensions store points instead of a
/// target.
/// </summary>
sealed class LengthDimensionSchemaConverter : ISchemaInnerConverter<MsgModel.MessagePackSerializeSchemaLengthDimension, LengthDimension>
    , ISchemaConverter
{
    private static readonly LengthDimensionSchemaConverter _instance = new LengthDimensionSchemaConverter();
    internal static LengthDimensionSchemaConverter GetInstance()
    {
        return _instance;
    }

    /// <summary>
    /// Copies the type and the target ID ahead of the shared settings block, with Version set to 1.
    /// No lookup of the target happens here.
    /// </summary>
    public MessagePackSerializeSchemaLengthDimension Convert(LengthDimension item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaLengthDimension()
            {
                Version = 1,//バージョン
                LengthDimensionType = item.LengthDimensionType,
                TargetID = item.TargetID,
                FontName = item.FontName,
                TextSizeX = item.TextSizeX,
                TextSizeY = item.TextSizeY,
                TextPitch = item.TextPitch,
                TextLineThickness = item.TextLineThickness,
                DimensionLineThickness = item.DimensionLineThickness,
                RelativePointX = item.RelativePointX,
                RelativePointY = item.RelativePointY,
                TextAlignType = item.TextAlignType,
                TextAngleType = item.TextAngleType,
                ArrowAlignType = item.ArrowAlignType,
                ArrowType = item.ArrowType,
                DisplayDigit = item.DisplayDigit,
                ZeroSuppressionType = item.ZeroSuppressionType,
                Header = item.Header,
                Footer = item.Footer,
                ArrowSize = item.ArrowSize,
                UpperTolerance = item.UpperTolerance,
                LowerTolerance = item.LowerTolerance,
                ToleranceTextScale = item.ToleranceTextScale,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,
            };
        }
        return null;
    }

    /// <summary>
    /// Reverse of the overload above, over the same field list. A null item returns null directly.
    /// </summary>
    public LengthDimension Convert(MessagePackSerializeSchemaLengthDimension item)
    {
        if (item != null)
        {
            return new LengthDimension()
            {
                LengthDimensionType = item.LengthDimensionType,
                TargetID = item.TargetID,
                FontName = item.FontName,
                TextSizeX = item.TextSizeX,
                TextSizeY = item.TextSizeY,
                TextPitch = item.TextPitch,
                TextLineThickness = item.TextLineThickness,
                DimensionLineThickness = item.DimensionLineThickness,
                RelativePointX = item.RelativePointX,
                RelativePointY = item.RelativePointY,
                TextAlignType = item.TextAlignType,
                TextAngleType = item.TextAngleType,
                ArrowAlignType = item.ArrowAlignType,
                ArrowType = item.ArrowType,
                DisplayDigit = item.DisplayDigit,
                ZeroSuppressionType = item.ZeroSuppressionType,
                Header = item.Header,
                Footer = item.Footer,
                ArrowSize = item.ArrowSize,
                UpperTolerance = item.UpperTolerance,
                LowerTolerance = item.LowerTolerance,
                ToleranceTextScale = item.ToleranceTextScale,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,
            };
        }
        return null;
    }

}
/// <summary>
/// Converts angle dimensions, which refer to two targets, each given as an ID paired with a point
/// type.
/// </summary>
sealed class AngleDimensionSchemaConverter : ISchemaInnerConverter<MsgModel.MessagePackSerializeSchemaAngleDimension, AngleDimension>
    , ISchemaConverter
{
    private static readonly AngleDimensionSchemaConverter _instance = new AngleDimensionSchemaConverter();
    internal static AngleDimensionSchemaConverter GetInstance()
    {
        return _instance;
    }

    /// <summary>
    /// TargetID1 stays paired with TargetPointType1, and TargetID2 with TargetPointType2. The pairs
    /// are copied in their given order, without sorting, and without checking whether both IDs are
    /// the same.
    /// </summary>
    public MessagePackSerializeSchemaAngleDimension Convert(AngleDimension item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaAngleDimension()
            {
                Version = 1,//バージョン
                TargetID1 = item.TargetID1,
                TargetPointType1 = item.TargetPointType1,
                TargetID2 = item.TargetID2,
                TargetPointType2 = item.TargetPointType2,
                FontName = item.FontName,
                TextSizeX = item.TextSizeX,
                TextSizeY = item.TextSizeY,
                TextPitch = item.TextPitch,
                TextLineThickness = item.TextLineThickness,
                DimensionLineThickness = item.DimensionLineThickness,
                RelativePointX = item.RelativePointX,
                RelativePointY = item.RelativePointY,
                TextAlignType = item.TextAlignType,
                TextAngleType = item.TextAngleType,
                ArrowAlignType = item.ArrowAlignType,
                ArrowType = item.ArrowType,
                DisplayDigit = item.DisplayDigit,
                ZeroSuppressionType = item.ZeroSuppressionType,
                Header = item.Header,
                Footer = item.Footer,
                ArrowSize = item.ArrowSize,
                UpperTolerance = item.UpperTolerance,
                LowerTolerance = item.LowerTolerance,
                ToleranceTextScale = item.ToleranceTextScale,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,
            };
        }
        return null;
    }

    /// <summary>
    /// Rebuilds an AngleDimension with the same two target pairs and the shared settings block.
    /// Version is ignored, and a null item gives null.
    /// </summary>
    public AngleDimension Convert(MessagePackSerializeSchemaAngleDimension item)
    {
        if (item != null)
        {
            return new AngleDimension()
            {
                TargetID1 = item.TargetID1,
                TargetPointType1 = item.TargetPointType1,
                TargetID2 = item.TargetID2,
                TargetPointType2 = item.TargetPointType2,
                FontName = item.FontName,
                TextSizeX = item.TextSizeX,
                TextSizeY = item.TextSizeY,
                TextPitch = item.TextPitch,
                TextLineThickness = item.TextLineThickness,
                DimensionLineThickness = item.DimensionLineThickness,
                RelativePointX = item.RelativePointX,
                RelativePointY = item.RelativePointY,
                TextAlignType = item.TextAlignType,
                TextAngleType = item.TextAngleType,
                ArrowAlignType = item.ArrowAlignType,
                ArrowType = item.ArrowType,
                DisplayDigit = item.DisplayDigit,
                ZeroSuppressionType = item.ZeroSuppressionType,
                Header = item.Header,
                Footer = item.Footer,
                ArrowSize = item.ArrowSize,
                UpperTolerance = item.UpperTolerance,
                LowerTolerance = item.LowerTolerance,
                ToleranceTextScale = item.ToleranceTextScale,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID,
            };
        }
        return null;
    }

}
#endregion
