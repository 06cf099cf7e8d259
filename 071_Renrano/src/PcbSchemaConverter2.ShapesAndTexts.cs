/*
 * Converts PCB drawing objects (dimensions, arc routes, images, texts, circles and arcs,
 * rectangles, lines and thermal lines) to and from their version-1 MessagePack schema records by
 * assigning each property one to one. Every To method stamps Version = 1 on the record it builds,
 * and no From method reads Version back. A null input gives a null result. The Text, Circle and
 * Line converters test for their subtype before the general case and hand off to the subtype
 * converter, so subtype-only fields survive a save and load. Each From method must list the same
 * properties as its To partner, or a value is silently lost.
 */
using System;
using Renrano.Data.DesignPersistence.Schema;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.PCB;
using Renrano.Utility;
using Debug = Renrano.Utility.Debug;

sealed partial class PcbSchemaConverter2
{
    #region CornerCDimension
    /// <summary>
    /// Builds the schema record for a CornerCDimension by copying every dimension property straight
    /// across. No value is scaled, rounded or range-checked, so the record holds exactly what the
    /// model held.
    /// </summary>
    private MessagePackSerializeSchemaCornerCDimension ToSchemaCornerCDimension(CornerCDimension v)
    {
        // A null model yields a null record instead of an exception, so an absent dimension stays
        // absent in the saved data.
        if (v != null)
        {
            // Version is the only field not taken from the model; it records that this converter
            // wrote the version-1 layout.
            var ret = new MessagePackSerializeSchemaCornerCDimension()
            {
                Version = 1,
                TargetID = v.TargetID,
                FontName = v.FontName,
                TextSizeX = v.TextSizeX,
                TextSizeY = v.TextSizeY,
                TextPitch = v.TextPitch,
                TextLineThickness = v.TextLineThickness,
                DimensionLineThickness = v.DimensionLineThickness,
                RelativePointX = v.RelativePointX,
                RelativePointY = v.RelativePointY,
                TextAlignType = v.TextAlignType,
                TextAngleType = v.TextAngleType,
                ArrowAlignType = v.ArrowAlignType,
                ArrowType = v.ArrowType,
                DisplayDigit = v.DisplayDigit,
                ZeroSuppressionType = v.ZeroSuppressionType,
                Header = v.Header,
                Footer = v.Footer,
                ArrowSize = v.ArrowSize,
                UpperTolerance = v.UpperTolerance,
                LowerTolerance = v.LowerTolerance,
                ToleranceTextScale = v.ToleranceTextScale,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID,
            };

            return ret;
        }

        return null;
    }

    /// <summary>
    /// Inverse of ToSchemaCornerCDimension: it assigns the same properties back onto a new model
    /// object. Version is ignored, so records are read the same way whatever version they carry.
    /// </summary>
    private CornerCDimension FromSchemaCornerCDimension(MessagePackSerializeSchemaCornerCDimension v)
    {
        if (v != null)
        {
            // This property list must match the one in ToSchemaCornerCDimension. A property set on
            // only one side would fall back to its default after a save and load.
            var ret = new CornerCDimension()
            {
                TargetID = v.TargetID,
                FontName = v.FontName,
                TextSizeX = v.TextSizeX,
                TextSizeY = v.TextSizeY,
                TextPitch = v.TextPitch,
                TextLineThickness = v.TextLineThickness,
                DimensionLineThickness = v.DimensionLineThickness,
                RelativePointX = v.RelativePointX,
                RelativePointY = v.RelativePointY,
                TextAlignType = v.TextAlignType,
                TextAngleType = v.TextAngleType,
                ArrowAlignType = v.ArrowAlignType,
                ArrowType = v.ArrowType,
                DisplayDigit = v.DisplayDigit,
                ZeroSuppressionType = v.ZeroSuppressionType,
                Header = v.Header,
                Footer = v.Footer,
                ArrowSize = v.ArrowSize,
                UpperTolerance = v.UpperTolerance,
                LowerTolerance = v.LowerTolerance,
                ToleranceTextScale = v.ToleranceTextScale,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID,
            };
            return ret;
        }

        // A null record, such as an absent optional member, gives a null model.
        return null;
    }

    #endregion
    #region CircleDimension

    /// <summary>
    /// Same mapping as ToSchemaCornerCDimension plus CircleDimensionType. That extra field is the
    /// only difference between the two dimension records.
    /// </summary>
    private MessagePackSerializeSchemaCircleDimension ToSchemaCircleDimension(CircleDimension v)
    {
        // Null passes through as null; no fallback object is created.
        if (v != null)
        {
            // Version = 1 is stamped here and is not read back by FromSchemaCircleDimension.
            var ret = new MessagePackSerializeSchemaCircleDimension()
            {
                Version = 1,
                TargetID = v.TargetID,
                CircleDimensionType = v.CircleDimensionType,
                FontName = v.FontName,
                TextSizeX = v.TextSizeX,
                TextSizeY = v.TextSizeY,
                TextPitch = v.TextPitch,
                TextLineThickness = v.TextLineThickness,
                DimensionLineThickness = v.DimensionLineThickness,
                RelativePointX = v.RelativePointX,
                RelativePointY = v.RelativePointY,
                TextAlignType = v.TextAlignType,
                TextAngleType = v.TextAngleType,
                ArrowAlignType = v.ArrowAlignType,
                ArrowType = v.ArrowType,
                DisplayDigit = v.DisplayDigit,
                ZeroSuppressionType = v.ZeroSuppressionType,
                Header = v.Header,
                Footer = v.Footer,
                ArrowSize = v.ArrowSize,
                UpperTolerance = v.UpperTolerance,
                LowerTolerance = v.LowerTolerance,
                ToleranceTextScale = v.ToleranceTextScale,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID,
            };

            return ret;
        }

        return null;
    }

    /// <summary>
    /// Rebuilds a CircleDimension from its record. CircleDimensionType must be restored along with
    /// the shared text, arrow and tolerance settings, or the loaded dimension loses its style.
    /// </summary>
    private CircleDimension FromSchemaCircleDimension(MessagePackSerializeSchemaCircleDimension v)
    {
        if (v != null)
        {
            // Keep this list in step with ToSchemaCircleDimension; any property missing here comes
            // back as the model's default.
            var ret = new CircleDimension()
            {
                TargetID = v.TargetID,
                CircleDimensionType = v.CircleDimensionType,
                FontName = v.FontName,
                TextSizeX = v.TextSizeX,
                TextSizeY = v.TextSizeY,
                TextPitch = v.TextPitch,
                TextLineThickness = v.TextLineThickness,
                DimensionLineThickness = v.DimensionLineThickness,
                RelativePointX = v.RelativePointX,
                RelativePointY = v.RelativePointY,
                TextAlignType = v.TextAlignType,
                TextAngleType = v.TextAngleType,
                ArrowAlignType = v.ArrowAlignType,
                ArrowType = v.ArrowType,
                DisplayDigit = v.DisplayDigit,
                ZeroSuppressionType = v.ZeroSuppressionType,
                Header = v.Header,
                Footer = v.Footer,
                ArrowSize = v.ArrowSize,
                UpperTolerance = v.UpperTolerance,
                LowerTolerance = v.LowerTolerance,
                ToleranceTextScale = v.ToleranceTextScale,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID,
            };
            return ret;
        }

        // Null record in, null model out.
        return null;
    }

    #endregion
    #region DistanceDimension

    /// <summary>
    /// Maps a DistanceDimension, which refers to two targets. Each target has its own ID, point
    /// type, layer and layer type, so there are two parallel sets of fields numbered 1 and 2.
    /// </summary>
    private MessagePackSerializeSchemaDistanceDimension ToSchemaDistanceDimension(DistanceDimension v)
    {
        if (v != null)
        {
            // The 1 and 2 fields must stay paired by index. Swapping TargetID1 with TargetID2
            // while leaving their point types in place would measure between the wrong points
            // after loading.
            var ret = new MessagePackSerializeSchemaDistanceDimension()
            {
                Version = 1,
                LengthDimensionType = v.LengthDimensionType,
                TargetID1 = v.TargetID1,
                TargetPointType1 = v.TargetPointType1,
                TargetID2 = v.TargetID2,
                TargetPointType2 = v.TargetPointType2,
                TargetLayer1 = v.TargetLayer1,
                TargetLayerType1 = v.TargetLayerType1,
                TargetLayer2 = v.TargetLayer2,
                TargetLayerType2 = v.TargetLayerType2,
                FontName = v.FontName,
                TextSizeX = v.TextSizeX,
                TextSizeY = v.TextSizeY,
                TextPitch = v.TextPitch,
                TextLineThickness = v.TextLineThickness,
                DimensionLineThickness = v.DimensionLineThickness,
                RelativePointX = v.RelativePointX,
                RelativePointY = v.RelativePointY,
                TextAlignType = v.TextAlignType,
                TextAngleType = v.TextAngleType,
                ArrowAlignType = v.ArrowAlignType,
                ArrowType = v.ArrowType,
                DisplayDigit = v.DisplayDigit,
                ZeroSuppressionType = v.ZeroSuppressionType,
                Header = v.Header,
                Footer = v.Footer,
                ArrowSize = v.ArrowSize,
                UpperTolerance = v.UpperTolerance,
                LowerTolerance = v.LowerTolerance,
                ToleranceTextScale = v.ToleranceTextScale,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID
            };

            return ret;
        }

        return null;
    }

    /// <summary>
    /// Inverse of ToSchemaDistanceDimension. It restores both target sets and the shared text,
    /// arrow and tolerance settings onto a new DistanceDimension.
    /// </summary>
    private DistanceDimension FromSchemaDistanceDimension(MessagePackSerializeSchemaDistanceDimension v)
    {
        if (v != null)
        {
            // As on the save side, each numbered target field is read from the same-numbered
            // record field, so target 1 stays target 1 across a round trip.
            var ret = new DistanceDimension()
            {
                LengthDimensionType = v.LengthDimensionType,
                TargetID1 = v.TargetID1,
                TargetPointType1 = v.TargetPointType1,
                TargetID2 = v.TargetID2,
                TargetPointType2 = v.TargetPointType2,
                TargetLayer1 = v.TargetLayer1,
                TargetLayerType1 = v.TargetLayerType1,
                TargetLayer2 = v.TargetLayer2,
                TargetLayerType2 = v.TargetLayerType2,
                FontName = v.FontName,
                TextSizeX = v.TextSizeX,
                TextSizeY = v.TextSizeY,
                TextPitch = v.TextPitch,
                TextLineThickness = v.TextLineThickness,
                DimensionLineThickness = v.DimensionLineThickness,
                RelativePointX = v.RelativePointX,
                RelativePointY = v.RelativePointY,
                TextAlignType = v.TextAlignType,
                TextAngleType = v.TextAngleType,
                ArrowAlignType = v.ArrowAlignType,
                ArrowType = v.ArrowType,
                DisplayDigit = v.DisplayDigit,
                ZeroSuppressionType = v.ZeroSuppressionType,
                Header = v.Header,
                Footer = v.Footer,
                ArrowSize = v.ArrowSize,
                UpperTolerance = v.UpperTolerance,
                LowerTolerance = v.LowerTolerance,
                ToleranceTextScale = v.ToleranceTextScale,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID
            };

            return ret;
        }

        // A null record yields a null model.
        return null;
    }

    #endregion
    #region Route
    #region ArcRoute
    /// <summary>
    /// Stores an ArcRoute's centre, radius, start and end points and direction exactly as given.
    /// Nothing here recomputes the radius from the points or checks that they agree, so the record
    /// mirrors the model's values.
    /// </summary>
    private MessagePackSerializeSchemaArcRoute ToSchemaArcRoute(ArcRoute v)
    {
        if (v != null)
        {
            // Unlike the drawing Arc record, this one carries NetName and has no LineType.
            var ret = new MessagePackSerializeSchemaArcRoute()
            {
                Version = 1,
                CenterX = v.CenterX,
                CenterY = v.CenterY,
                Radius = v.Radius,
                LineThickness = v.LineThickness,
                StartPointX = v.StartPointX,
                StartPointY = v.StartPointY,
                EndPointX = v.EndPointX,
                EndPointY = v.EndPointY,
                IsClockwise = v.IsClockwise,
                NetName = v.NetName,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID,
            };

            return ret;
        }

        return null;
    }

    /// <summary>
    /// Rebuilds an ArcRoute from its record with the same fields, NetName included, and ignores the
    /// record's Version.
    /// </summary>
    private ArcRoute FromSchemaArcRoute(MessagePackSerializeSchemaArcRoute v)
    {
        if (v != null)
        {
            // IsClockwise is copied together with the start and end points; on its own neither
            // decides which way the arc runs.
            var ret = new ArcRoute()
            {
                CenterX = v.CenterX,
                CenterY = v.CenterY,
                Radius = v.Radius,
                LineThickness = v.LineThickness,
                StartPointX = v.StartPointX,
                StartPointY = v.StartPointY,
                EndPointX = v.EndPointX,
                EndPointY = v.EndPointY,
                IsClockwise = v.IsClockwise,
                NetName = v.NetName,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID,
            };
            return ret;
        }

        // A null record gives a null route.
        return null;
    }
    #endregion
    #endregion
    #region Image

    /// <summary>
    /// Maps an Image to its schema record. The pixel data travels in HexBinary, which is assigned
    /// unchanged next to its size, angle and position.
    /// </summary>
    private MessagePackSerializeSchemaPcbImage ToSchemaPcbImage(Image v)
    {
        if (v != null)
        {
            // Width, Height, Angle, PointX and PointY are copied as they are, with no unit change,
            // so the loaded image sits exactly where it was saved.
            var ret = new MessagePackSerializeSchemaPcbImage()
            {
                Version = 1,
                Name = v.Name,
                Width = v.Width,
                Height = v.Height,
                Angle = v.Angle,
                PointX = v.PointX,
                PointY = v.PointY,
                HexBinary = v.HexBinary,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID,
            };

            return ret;
        }

        return null;
    }

    /// <summary>
    /// Inverse of ToSchemaPcbImage, giving a new Image whose properties match the record's.
    /// </summary>
    private Image FromSchemaPcbImage(MessagePackSerializeSchemaPcbImage v)
    {
        if (v != null)
        {
            var ret = new Image()
            {
                Name = v.Name,
                Width = v.Width,
                Height = v.Height,
                Angle = v.Angle,
                PointX = v.PointX,
                PointY = v.PointY,
                HexBinary = v.HexBinary,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID,
            };
            return ret;
        }

        // A null record gives a null image.
        return null;
    }

    #endregion
    #region Text

    /// <summary>
    /// Dispatches on the runtime type. An AttributeText, which is a kind of Text, is sent to
    /// ToSchemaPcbAttributeText; any other non-null Text is mapped here. For example, an
    /// AttributeText comes back as a MessagePackSerializeSchemaPcbAttributeText typed as the base
    /// record, so its Attribute, Visible and Path values are kept.
    /// </summary>
    private MessagePackSerializeSchemaPcbText ToSchemaPcbText(Text v)
    {
        // The subtype test must come before the general case. Otherwise an AttributeText would be
        // written as a plain text record and lose its attribute fields.
        if (v is AttributeText atrTex)
        {
            return ToSchemaPcbAttributeText(atrTex);
        }
        else if (v != null)
        {
            // Plain text record holding only the base Text properties.
            var ret = new MessagePackSerializeSchemaPcbText()
            {
                Version = 1,
                Content = v.Content,
                FontName = v.FontName,
                PointX = v.PointX,
                TextSizeX = v.TextSizeX,
                TextSizeY = v.TextSizeY,
                Angle = v.Angle,
                LineThickness = v.LineThickness,
                IsMirror = v.IsMirror,
                Italic = v.Italic,
                TextType = v.TextType,
                TextPitch = v.TextPitch,
                PointY = v.PointY,
                Align = v.Align,
                IsReversal = v.IsReversal,
                IsTextLocked = v.IsTextLocked,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID,
            };

            return ret;
        }
        else
            Debug.Setting.Break();

        // Reached only for a null input, after Debug.Setting.Break has been called; a null
        // argument is not caught by the pattern test above because `is` is false for null.
        return null;
    }

    /// <summary>
    /// Mirror of ToSchemaPcbText. An attribute-text record becomes an AttributeText and any other
    /// non-null record becomes a plain Text, so the subtype chosen when saving is the one rebuilt
    /// when loading.
    /// </summary>
    private Text FromSchemaPcbText(MessagePackSerializeSchemaPcbText v)
    {
        // This test has to run first for the same reason as on the save side; a plain Text built
        // from an attribute record would drop Attribute, Visible and Path.
        if (v is MessagePackSerializeSchemaPcbAttributeText atrTex)
        {
            return FromSchemaPcbAttributeText(atrTex);
        }
        else if (v != null)
        {
            var ret = new Text()
            {
                Content = v.Content,
                FontName = v.FontName,
                PointX = v.PointX,
                TextSizeX = v.TextSizeX,
                TextSizeY = v.TextSizeY,
                Angle = v.Angle,
                LineThickness = v.LineThickness,
                IsMirror = v.IsMirror,
                Italic = v.Italic,
                TextType = v.TextType,
                TextPitch = v.TextPitch,
                PointY = v.PointY,
                Align = v.Align,
                IsReversal = v.IsReversal,
                IsTextLocked = v.IsTextLocked,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID,
            };
            return ret;
        }
        else
            Debug.Setting.Break();

        // Null input lands here after Debug.Setting.Break, the same path as in ToSchemaPcbText.
        return null;
    }

    /// <summary>
    /// Writes an AttributeText as its three own fields (Attribute, Visible, Path) followed by the
    /// full set of base Text fields. Unlike the dispatcher, a null here returns null without
    /// calling Debug.Setting.Break.
    /// </summary>
    private MessagePackSerializeSchemaPcbAttributeText ToSchemaPcbAttributeText(AttributeText v)
    {
        if (v != null)
        {
            // The base-text part of this list must match ToSchemaPcbText, so attribute and plain
            // texts store their shared properties the same way.
            var ret = new MessagePackSerializeSchemaPcbAttributeText()
            {
                Version = 1,
                Attribute = v.Attribute,
                Visible = v.Visible,
                Path = v.Path,
                Content = v.Content,
                FontName = v.FontName,
                PointX = v.PointX,
                TextSizeX = v.TextSizeX,
                TextSizeY = v.TextSizeY,
                Angle = v.Angle,
                LineThickness = v.LineThickness,
                IsMirror = v.IsMirror,
                Italic = v.Italic,
                TextType = v.TextType,
                TextPitch = v.TextPitch,
                PointY = v.PointY,
                Align = v.Align,
                IsReversal = v.IsReversal,
                IsTextLocked = v.IsTextLocked,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID,
            };

            return ret;
        }

        return null;
    }

    /// <summary>
    /// Inverse of ToSchemaPcbAttributeText, reached through FromSchemaPcbText or called directly;
    /// null returns null without a break.
    /// </summary>
    private AttributeText FromSchemaPcbAttributeText(MessagePackSerializeSchemaPcbAttributeText v)
    {
        if (v != null)
        {
            // Attribute, Visible and Path are set alongside the inherited text properties on a
            // single new object.
            var ret = new AttributeText()
            {
                Attribute = v.Attribute,
                Visible = v.Visible,
                Path = v.Path,
                Content = v.Content,
                FontName = v.FontName,
                PointX = v.PointX,
                TextSizeX = v.TextSizeX,
                TextSizeY = v.TextSizeY,
                Angle = v.Angle,
                LineThickness = v.LineThickness,
                IsMirror = v.IsMirror,
                Italic = v.Italic,
                TextType = v.TextType,
                TextPitch = v.TextPitch,
                PointY = v.PointY,
                Align = v.Align,
                IsReversal = v.IsReversal,
                IsTextLocked = v.IsTextLocked,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID,
            };
            return ret;
        }

        return null;
    }

    #endregion
    #region Circle
    #region Circle
    /// <summary>
    /// Dispatches like ToSchemaPcbText: an Arc, which is a kind of Circle, goes to ToSchemaPcbArc
    /// so its start and end points and direction are saved; any other non-null Circle keeps only
    /// its centre, radius, thickness, line type, layer and ID.
    /// </summary>
    private MessagePackSerializeSchemaPcbCircle ToSchemaPcbCircle(Circle v)
    {
        // Checked first because a full circle record has no fields for the arc's endpoints or
        // direction.
        if (v is Arc arc)
        {
            return ToSchemaPcbArc(arc);
        }
        else if (v != null)
        {
            var ret = new MessagePackSerializeSchemaPcbCircle()
            {
                Version = 1,

                CenterX = v.CenterX,
                CenterY = v.CenterY,
                Radius = v.Radius,
                LineThickness = v.LineThickness,

                LineType = v.LineType,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID,
            };

            return ret;
        }
        else
            Debug.Setting.Break();

        // Null input returns null here after Debug.Setting.Break.
        return null;
    }

    /// <summary>
    /// Mirror of ToSchemaPcbCircle. An arc record becomes an Arc and any other record becomes a
    /// Circle, so the shape kind survives the round trip.
    /// </summary>
    private Circle FromSchemaPcbCircle(MessagePackSerializeSchemaPcbCircle v)
    {
        // Must run before the general branch, or a saved arc would load back as a full circle.
        if (v is MessagePackSerializeSchemaPcbArc arc)
        {
            return FromSchemaPcbArc(arc);
        }
        else if (v != null)
        {
            var ret = new Circle()
            {
                CenterX = v.CenterX,
                CenterY = v.CenterY,
                Radius = v.Radius,
                LineThickness = v.LineThickness,
                LineType = v.LineType,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID,
            };
            return ret;
        }
        else
            Debug.Setting.Break();

        // Reached only for null, after Debug.Setting.Break.
        return null;
    }

    /// <summary>
    /// Writes an Arc as the circle fields plus start point, end point and IsClockwise. The values
    /// are copied without checking that the endpoints lie on the given radius.
    /// </summary>
    private MessagePackSerializeSchemaPcbArc ToSchemaPcbArc(Arc v)
    {
        if (v != null)
        {
            // Arc-specific fields come first, then the shared circle fields, which must match
            // ToSchemaPcbCircle.
            var ret = new MessagePackSerializeSchemaPcbArc()
            {
                Version = 1,

                StartPointX = v.StartPointX,
                StartPointY = v.StartPointY,
                EndPointX = v.EndPointX,
                EndPointY = v.EndPointY,
                IsClockwise = v.IsClockwise,

                CenterX = v.CenterX,
                CenterY = v.CenterY,
                Radius = v.Radius,
                LineThickness = v.LineThickness,

                LineType = v.LineType,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID,
            };
            return ret;
        }

        return null;
    }

    /// <summary>
    /// Inverse of ToSchemaPcbArc. Null gives null without the break that the Circle dispatcher
    /// raises.
    /// </summary>
    private Arc FromSchemaPcbArc(MessagePackSerializeSchemaPcbArc v)
    {
        if (v != null)
        {
            // All five arc-specific fields must be restored here, or the arc would load with
            // default endpoints.
            var ret = new Arc()
            {
                StartPointX = v.StartPointX,
                StartPointY = v.StartPointY,
                EndPointX = v.EndPointX,
                EndPointY = v.EndPointY,
                IsClockwise = v.IsClockwise,
                CenterX = v.CenterX,
                CenterY = v.CenterY,
                Radius = v.Radius,
                LineThickness = v.LineThickness,

                LineType = v.LineType,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID,
            };
            return ret;
        }
        return null;
    }
    #endregion

    #region Rectangle

    /// <summary>
    /// Maps a Rectangle by position, size, angle and mirror flag, plus ArcCornerLength, line
    /// thickness and type, layer and ID. Angle and IsMirror are stored rather than applied to the
    /// corner coordinates.
    /// </summary>
    private MessagePackSerializeSchemaPcbRectangle ToSchemaPcbRectangle(Rectangle v)
    {
        if (v != null)
        {
            // ArcCornerLength is copied as is; this converter gives no special meaning to zero or
            // any other value.
            var ret = new MessagePackSerializeSchemaPcbRectangle()
            {
                Version = 1,
                PointX = v.PointX,
                PointY = v.PointY,
                Width = v.Width,
                Height = v.Height,
                Angle = v.Angle,
                IsMirror = v.IsMirror,
                LineThickness = v.LineThickness,
                LineType = v.LineType,
                ArcCornerLength = v.ArcCornerLength,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID,
            };

            return ret;
        }

        return null;
    }

    /// <summary>
    /// Inverse of ToSchemaPcbRectangle, giving a new Rectangle with the same values.
    /// </summary>
    private Rectangle FromSchemaPcbRectangle(MessagePackSerializeSchemaPcbRectangle v)
    {
        if (v != null)
        {
            var ret = new Rectangle()
            {
                PointX = v.PointX,
                PointY = v.PointY,
                Width = v.Width,
                Height = v.Height,
                Angle = v.Angle,
                IsMirror = v.IsMirror,
                LineThickness = v.LineThickness,
                LineType = v.LineType,
                ArcCornerLength = v.ArcCornerLength,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID,
            };
            return ret;
        }

        // A null record gives a null rectangle.
        return null;
    }

    #endregion
    #region Line

    /// <summary>
    /// Dispatches like the Text and Circle converters: a ThermalLine, which is a kind of Line, goes
    /// to ToSchemaThermalLine so FillingShapeID and NetName are kept; other non-null lines keep
    /// only their endpoints, thickness, line type, layer and ID.
    /// </summary>
    private MessagePackSerializeSchemaPcbLine ToSchemaPcbLine(Line v)
    {
        // The subtype test precedes the general branch; reversing them would save thermal lines
        // without their link to the filling shape.
        if (v is ThermalLine thLin)
        {
            return ToSchemaThermalLine(thLin);
        }
        else if (v != null)
        {
            var ret = new MessagePackSerializeSchemaPcbLine()
            {
                Version = 1,
                StartPointX = v.StartPointX,
                StartPointY = v.StartPointY,
                EndPointX = v.EndPointX,
                EndPointY = v.EndPointY,
                LineThickness = v.LineThickness,
                LineType = v.LineType,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID,
            };

            return ret;
        }
        else
            Debug.Setting.Break();

        // Null input returns null after Debug.Setting.Break.
        return null;
    }

    /// <summary>
    /// Mirror of ToSchemaPcbLine. Thermal-line records become ThermalLine objects and all other
    /// non-null records become plain Line objects.
    /// </summary>
    private Line FromSchemaPcbLine(MessagePackSerializeSchemaPcbLine v)
    {
        // Must run first, or a thermal line would load as a plain Line without FillingShapeID and
        // NetName.
        if (v is MessagePackSerializeSchemaThermalLine thLin)
        {
            return FromSchemaThermalLine(thLin);
        }
        else if (v != null)
        {
            var ret = new Line()
            {
                StartPointX = v.StartPointX,
                StartPointY = v.StartPointY,
                EndPointX = v.EndPointX,
                EndPointY = v.EndPointY,
                LineThickness = v.LineThickness,
                LineType = v.LineType,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID,
            };

            return ret;
        }
        else
            Debug.Setting.Break();

        // Only a null record reaches here, after Debug.Setting.Break.
        return null;
    }

    /// <summary>
    /// Writes a ThermalLine as FillingShapeID and NetName followed by the plain line fields. Null
    /// returns null without a break.
    /// </summary>
    private MessagePackSerializeSchemaThermalLine ToSchemaThermalLine(ThermalLine v)
    {
        if (v != null)
        {
            // The plain-line part of this list must stay identical to ToSchemaPcbLine so both
            // record kinds store shared geometry the same way.
            var ret = new MessagePackSerializeSchemaThermalLine()
            {
                Version = 1,
                FillingShapeID = v.FillingShapeID,
                NetName = v.NetName,

                StartPointX = v.StartPointX,
                StartPointY = v.StartPointY,
                EndPointX = v.EndPointX,
                EndPointY = v.EndPointY,
                LineThickness = v.LineThickness,
                LineType = v.LineType,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID,
            };

            return ret;
        }

        return null;
    }

    /// <summary>
    /// Inverse of ToSchemaThermalLine. It restores FillingShapeID and NetName along with the line
    /// geometry onto a new ThermalLine.
    /// </summary>
    private ThermalLine FromSchemaThermalLine(MessagePackSerializeSchemaThermalLine v)
    {
        if (v != null)
        {
            var ret = new ThermalLine()
            {
                FillingShapeID = v.FillingShapeID,
                NetName = v.NetName,
                StartPointX = v.StartPointX,
                StartPointY = v.StartPointY,
                EndPointX = v.EndPointX,
                EndPointY = v.EndPointY,
                LineThickness = v.LineThickness,
                LineType = v.LineType,
                Layer = v.Layer,
                LayerType = v.LayerType,
                ID = v.ID
            };

            return ret;
        }

        // A null record gives a null thermal line.
        return null;
    }

    #endregion
    #endregion
}
