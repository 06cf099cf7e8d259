/*
 * Turns PCB and drawing items (pad and drill outlines, round drills, dimensions, mount points,
 * connection points, arrows and notes) into DXF entities appended to a block table record. Each
 * drawing method casts its data to the type it expects and returns silently if the cast fails.
 * Coordinates are converted from design units with UnitConverterD.Du2Mm, except where they are
 * handed to helpers in their raw units. Entities are built in a fixed order: create, apply
 * database defaults, append to the block, set layer and linetype, then set geometry. Outline
 * methods fill one closed polyline from clearance vectors, while markers are built from short
 * segments passed to shared line helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.QualenixDrawings.DxfConverter;
using Renrano.QualenixDrawings.DxfConverter.Writer;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Kernel.TD_RootIntegrated;
using Renrano.Utility.Calc;
using dbEntity = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity;

internal sealed partial class ApertureMacroDrawer
{
    /// <summary>
    /// ランドを作成
    /// </summary>
    /// <param name="blockTable">
    /// 登録先
    /// </param>
    /// <param name="layerId">
    /// 使用するレイヤ
    /// </param>
    /// <param name="land">
    /// データ
    /// </param>
    private void DrawPadOutline(OdDbBlockTableRecord blockTable, OdDbObjectId layerId, AbstractPad land)
    {
        // The polyline is appended to the block before any vertex exists, so every vector from
        // every group returned below ends up in this single closed entity.
        OdDbPolyline polyline = OdDbPolyline.createObject();
        {
            OdDbPolyline item = polyline;
            OdDbDatabase database = blockTable.database();
            item.setDatabaseDefaults(database);
            OdDbObjectId id = blockTable.appendOdDbEntity(item);
            item.setLayer(layerId);
            // LineTypeToDxfName maps the line type enum name to a DXF linetype name.
            item.setLinetype(this.LineTypeToDxfName(land.SharedLineType.ToString()));
        }
        // Closing only sets a flag, so it may come before the vertices; the closing edge joins the
        // last vertex added back to the first.
        polyline.setClosed(true);
        // GetClosedClearanceVectors is called with zero arguments here and yields groups of
        // vectors; all groups are flattened into the one polyline.
        foreach (var vectors in land.GetClosedClearanceVectors(0, 0L))
        {
            foreach (var vector in vectors)
            {
                // The current vertex count is the insertion index handed to the helpers, so each
                // vector's vertices are appended after those already present.
                uint numVertices = polyline.numVerts();
                switch (vector)
                {
                    case VectorCircle data:
                        // If the pad has no diameter, width, height or additional size, the method
                        // exits at once; the polyline stays in the block with only the vertices
                        // added so far, and any later vectors are skipped.
                        if (land.SharedDiameter == 0L && land.SharedWidth == 0L && land.SharedHeight == 0L && land.SharedAdditionalSize == 0L)
                            return;
                        // A circle is passed to AddQuadVertices with its centre and radius still
                        // in design units, and zero as the last argument.
                        AddQuadVertices(polyline, numVertices, data.SharedPointX, data.SharedPointY, data.SharedRadius, 0L);
                        break;

                    case VectorArc data:
                        // The arc's start and end points go to AddArcVertices in design units,
                        // together with a centre angle that ArcMath.GetCenterAngle derives from
                        // the start angle, end angle and direction.
                        AddArcVertices(
                            polyline,
                            numVertices,
                            data.SharedStartPointX,
                            data.SharedStartPointY,
                            data.SharedEndPointX,
                            data.SharedEndPointY,
                            ArcMath.GetCenterAngle(data.SharedStartAngle, data.SharedEndAngle, data.SharedIsClockwise),
                            data.SharedIsClockwise,
                            0L);
                        break;

                    // Only a line's start point becomes a vertex; its end is reached through the
                    // next vector's first vertex or, for the last vector, through the closing
                    // edge.
                    case VectorLine data:
                        var dx = UnitConverterD.Du2Mm(data.SharedStartPointX);
                        var dy = UnitConverterD.Du2Mm(data.SharedStartPointY);
                        var startPoint = new OdGePoint2d(dx, dy);
                        // The vertex gets the default bulge, so the edge leaving it is straight.
                        polyline.addVertexAt((uint)polyline.numVerts(), startPoint);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// ドリルを作成
    /// </summary>
    /// <param name="blockTable">
    /// 登録先
    /// </param>
    /// <param name="layerId">
    /// 使用するレイヤ
    /// </param>
    /// <param name="drill">
    /// データ
    /// </param>
    private void DrawDrillOutline(OdDbBlockTableRecord blockTable, OdDbObjectId layerId, AbstractDrill drill)
    {
        // Same steps as DrawPadOutline, but the sizes and line type are read from the drill
        // instead of the pad.
        OdDbPolyline polyline = OdDbPolyline.createObject();
        {
            OdDbPolyline item = polyline;
            OdDbDatabase database = blockTable.database();
            item.setDatabaseDefaults(database);
            OdDbObjectId id = blockTable.appendOdDbEntity(item);
            item.setLayer(layerId);
            item.setLinetype(this.LineTypeToDxfName(drill.SharedLineType.ToString()));
        }
        polyline.setClosed(true);
        foreach (var vectors in drill.GetClosedClearanceVectors(0, 0L))
        {
            foreach (var vector in vectors)
            {
                uint numVertices = polyline.numVerts();
                switch (vector)
                {
                    case VectorCircle data:
                        // A drill whose size fields are all zero ends the method here, leaving the
                        // polyline with the vertices gathered so far.
                        if (drill.SharedDiameter == 0L && drill.SharedWidth == 0L && drill.SharedHeight == 0L && drill.SharedAdditionalSize == 0L)
                            return;
                        AddQuadVertices(polyline, numVertices, data.SharedPointX, data.SharedPointY, data.SharedRadius, 0L);
                        break;

                    case VectorArc data:
                        AddArcVertices(
                            polyline,
                            numVertices,
                            data.SharedStartPointX,
                            data.SharedStartPointY,
                            data.SharedEndPointX,
                            data.SharedEndPointY,
                            ArcMath.GetCenterAngle(data.SharedStartAngle, data.SharedEndAngle, data.SharedIsClockwise),
                            data.SharedIsClockwise,
                            0L);
                        break;

                    case VectorLine data:
                        var dx = UnitConverterD.Du2Mm(data.SharedStartPointX);
                        var dy = UnitConverterD.Du2Mm(data.SharedStartPointY);
                        var startPoint = new OdGePoint2d(dx, dy);
                        polyline.addVertexAt((uint)polyline.numVerts(), startPoint);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Draws a RoundDrill as a single DXF circle; any other drill type is ignored and nothing is
    /// appended.
    /// </summary>
    private void DrawRoundDrill(OdDbBlockTableRecord blockTable, OdDbObjectId layerId, AbstractDrill drill)
    {
        var roundDrill = drill as RoundDrill;
        if (roundDrill == null)
            return;
        {
            OdDbCircle item = OdDbCircle.createObject();
            OdDbDatabase database = blockTable.database();
            item.setDatabaseDefaults(database);
            OdDbObjectId id = blockTable.appendOdDbEntity(item);
            item.setLayer(layerId);
            item.setLinetype(this.LineTypeToDxfName(drill.SharedLineType.ToString()));
            double x = UnitConverterD.Du2Mm(roundDrill.SharedPointX);
            double y = UnitConverterD.Du2Mm(roundDrill.SharedPointY);
            double r = UnitConverterD.Du2Mm(roundDrill.SharedRadius);
            // The circle lies in the z = 0 plane, with its centre and radius converted to the same
            // output units.
            OdGePoint3d center = new OdGePoint3d(x, y, 0.0);
            item.setCenter(center);
            item.setRadius(r);
        }
    }

    /// <summary>
    /// 寸法を作成
    /// </summary>
    /// <param name="blockTable">
    /// 登録先
    /// </param>
    /// <param name="layerId">
    /// 使用するレイヤ
    /// </param>
    /// <param name="data">
    /// データ
    /// </param>
    private void DrawDimension(OdDbBlockTableRecord blockTable, OdDbObjectId layerId, Renrano.Data.PCB.AbstractData data)
    {
        // The caller must pass an AbstractDimension; GetDrawObjects(false) splits it into plain
        // lines, arcs and texts that are written one by one.
        Renrano.Data.PCB.AbstractData[] drawObjects = (data as AbstractDimension).GetDrawObjects(false);
        int index = 0;
        while (index < drawObjects.Length)
        {
            Renrano.Data.PCB.AbstractData abstractData = drawObjects[index];
            switch (abstractData.ItemType.ToBitType())
            {
                case PCBItemType.BitType.Line:
                    // Lines and arcs share the generic item writer.
                    WritePcbItem(blockTable, layerId, abstractData);
                    break;
                case PCBItemType.BitType.Arc:
                    WritePcbItem(blockTable, layerId, abstractData);
                    break;
                case PCBItemType.BitType.Text:
                    // Texts go through the attribute text writer instead.
                    WriteAttributeTextData(blockTable, layerId, abstractData);
                    break;
                default:
                    // Any other item type throws, so objects earlier in the array stay written and
                    // later ones are never reached.
                    throw new Exception(Renrano.Utility.Extension.String_.F(EmbeddedSettings.GetSetting(24745), (object) abstractData.ItemType));
            }
            index++;
        }
    }

    /// <summary>
    /// Marks a MountPoint with a small cross inside a square, six labelled line segments in all;
    /// other data types draw nothing.
    /// </summary>
    private void DrawMountPoint(OdDbBlockTableRecord blockTable, OdDbObjectId layerId, Renrano.Data.PCB.AbstractData data)
    {
        MountPoint mountPoint = data as MountPoint;
        if (mountPoint == null)
            return;
        double x = UnitConverterD.Du2Mm(mountPoint.SharedPointX);
        double y = UnitConverterD.Du2Mm(mountPoint.SharedPointY);
        // r is the cross half-length and size is the square half-side, both added directly to the
        // converted coordinates; for a point at (10, 5) the cross spans 9.9 to 10.1 and 4.9 to
        // 5.1, and the square runs from (9.8, 4.8) to (10.2, 5.2).
        double r = 0.1;
        double size = 0.2;
        var dLineH = CreateCrossSegments(x, y, r);
        var dLineV = CreateSquareSegments(x, y, size);
        // The cross segments come first, then the four square edges, each drawn as a separate line
        // with the label from setting 24724.
        foreach (var vertex in Enumerable.Concat(dLineH, dLineV))
        {
            OdGePoint2d v1 = vertex.P1;
            OdGePoint2d v2 = vertex.P2;
            DrawLabeledLine(blockTable, layerId, v1, v2, EmbeddedSettings.GetSetting(24724));
        }
    }

    /// <summary>
    /// Returns the horizontal segment, then the vertical segment, of a plus sign centred on (x, y),
    /// each 2r long.
    /// </summary>
    private List<(OdGePoint2d P1, OdGePoint2d P2)> CreateCrossSegments(double x, double y, double r)
    {
        OdGePoint2d p1 = new OdGePoint2d((x - r), y);
        OdGePoint2d p2 = new OdGePoint2d((x + r), y);
        OdGePoint2d p3 = new OdGePoint2d(x, (y - r));
        OdGePoint2d p4 = new OdGePoint2d(x, (y + r));
        var l1 = (p1, p2);
        var l2 = (p3, p4);
        return new System.Collections.Generic.List<(OdGePoint2d P1, OdGePoint2d P2)> { l1, l2 };
    }

    /// <summary>
    /// Here r is half the side length; the edges run bottom, right, top, left, each starting where
    /// the previous one ended, so the loop closes.
    /// </summary>
    private List<(OdGePoint2d P1, OdGePoint2d P2)> CreateSquareSegments(double x, double y, double r)
    {
        OdGePoint2d p1 = new OdGePoint2d((x - r), (y - r));
        OdGePoint2d p2 = new OdGePoint2d((x + r), (y - r));
        OdGePoint2d p3 = new OdGePoint2d((x + r), (y + r));
        OdGePoint2d p4 = new OdGePoint2d((x - r), (y + r));
        var l1 = (p1, p2);
        var l2 = (p2, p3);
        var l3 = (p3, p4);
        var l4 = (p4, p1);
        return new System.Collections.Generic.List<(OdGePoint2d P1, OdGePoint2d P2)> { l1, l2, l3, l4 };
    }

    /// <summary>
    /// Connection points from Renrano.Data and from Renrano.Data.PCB are handled alike: both reduce
    /// to a converted position passed to DrawCrossHair.
    /// </summary>
    private void DrawConnectionPoint(OdDbBlockTableRecord blockTable, OdDbObjectId layerId, Renrano.Data.AbstractData data)
    {
        Renrano.Data.ConnectionPoint connectionPoint = data as Renrano.Data.ConnectionPoint;
        if (connectionPoint == null)
            return;
        double x = UnitConverterD.Du2Mm(connectionPoint.SharedPointX);
        double y = UnitConverterD.Du2Mm(connectionPoint.SharedPointY);
        DrawCrossHair(blockTable, layerId, x, y);
    }

    /// <summary>
    /// PCB counterpart of DrawConnectionPoint, with identical output.
    /// </summary>
    private void DrawPcbConnectionPoint(OdDbBlockTableRecord blockTable, OdDbObjectId layerId, Renrano.Data.PCB.AbstractData data)
    {
        var connectionPoint = data as Renrano.Data.PCB.ConnectionPoint;
        if (connectionPoint == null)
            return;
        double x = UnitConverterD.Du2Mm(connectionPoint.SharedPointX);
        double y = UnitConverterD.Du2Mm(connectionPoint.SharedPointY);
        DrawCrossHair(blockTable, layerId, x, y);
    }

    /// <summary>
    /// Draws four diagonal strokes pointing out from (x, y) with an open gap at the centre, then
    /// passes two horizontal lines through the centre to DrawBulgedLine.
    /// </summary>
    private void DrawCrossHair(OdDbBlockTableRecord blockTable, OdDbObjectId layerId, double x, double y)
    {
        // d1 is the offset of each stroke's inner end and d2 the offset of its outer end, on both
        // axes; with d1 = 0.15 and d2 = 0.5 each stroke runs from (x±0.15, y±0.15) to (x±0.5,
        // y±0.5).
        double d1 = 0.15;
        double d2 = 0.5;
        OdGePoint2d p1 = new OdGePoint2d((x - d1), (y - d1));
        OdGePoint2d p2 = new OdGePoint2d((x - d2), (y - d2));
        // The strokes are drawn lower left, lower right, upper left, then upper right, each
        // carrying the label from setting 24735.
        DrawLabeledLine(blockTable, layerId, p1, p2, EmbeddedSettings.GetSetting(24735));
        p1 = new OdGePoint2d((x + d1), (y - d1));
        p2 = new OdGePoint2d((x + d2), (y - d2));
        DrawLabeledLine(blockTable, layerId, p1, p2, EmbeddedSettings.GetSetting(24735));
        p1 = new OdGePoint2d((x - d1), (y + d1));
        p2 = new OdGePoint2d((x - d2), (y + d2));
        DrawLabeledLine(blockTable, layerId, p1, p2, EmbeddedSettings.GetSetting(24735));
        p1 = new OdGePoint2d((x + d1), (y + d1));
        p2 = new OdGePoint2d((x + d2), (y + d2));
        DrawLabeledLine(blockTable, layerId, p1, p2, EmbeddedSettings.GetSetting(24735));
        // The first half-length is (0.5 − 0.15) × 2 / 2 = 0.35, giving a line from x + 0.35 to x −
        // 0.35 at height y.
        double d3 = (d2 - d1) * 2.0 / 2.0;
        p1 = new OdGePoint2d((x + d3), y);
        p2 = new OdGePoint2d((x - d3), y);
        DrawBulgedLine(blockTable, layerId, p1, p2);
        // The second half-length is 0.35 × 3 / 2 = 0.525, so this line spans x + 0.525 to x −
        // 0.525, slightly wider than the diagonal strokes reach.
        d3 = (d2 - d1) * 3.0 / 2.0;
        p1 = new OdGePoint2d((x + d3), y);
        p2 = new OdGePoint2d((x - d3), y);
        DrawBulgedLine(blockTable, layerId, p1, p2);
    }

    /// <summary>
    /// 線を作成
    /// </summary>
    /// <param name="blockTable"></param>
    /// <param name="layerId"></param>
    /// <param name="data"></param>
    private void DrawArrow(OdDbBlockTableRecord blockTable, OdDbObjectId layerId, Renrano.Data.AbstractData data)
    {
        // Only Arrow data is drawn; each line segment from GetLineSegments becomes its own
        // two-vertex polyline.
        Arrow arrow = data as Arrow;
        if (arrow == null)
            return;
        var lineSegments = arrow.GetLineSegments();
        foreach (var seg in lineSegments)
        {
            OdDbPolyline item = OdDbPolyline.createObject();
            item.setDatabaseDefaults(blockTable.database());
            OdDbObjectId id = blockTable.appendOdDbEntity((dbEntity)item);
            item.setLayer(layerId);
            item.setLinetype(this.LineTypeToDxfName(data.SharedLineType.ToString()));
            double x1 = UnitConverterD.Du2Mm(seg.P1.X);
            double y1 = UnitConverterD.Du2Mm(seg.P1.Y);
            double x2 = UnitConverterD.Du2Mm(seg.P2.X);
            double y2 = UnitConverterD.Du2Mm(seg.P2.Y);
            // The converted thickness is used as both the start and end width of each vertex, so
            // each segment becomes a constant-width band with zero bulge.
            double sharedThickness = UnitConverterD.Du2Mm(arrow.SharedThickness);
            OdGePoint2d S1 = new OdGePoint2d(x1, y1);
            OdGePoint2d S2 = new OdGePoint2d(x2, y2);
            item.addVertexAt(0U, S1, 0.0, sharedThickness, sharedThickness);
            item.addVertexAt(1U, S2, 0.0, sharedThickness, sharedThickness);
            // routecap is a static setting on OdWriteParam, so it applies to every arrow written
            // while it is set.
            if (Renrano.QualenixDrawings.DxfConverter.Writer.OdWriteParam.routecap)
            {
                // The radius is half of SharedThickness and the lower radius is half of that, so a
                // thickness of 100 gives 50 and 25; these values and the segment end points go to
                // DrawSlot in design units, unlike the converted polyline coordinates.
                var radius = data.SharedThickness / 2;
                var lowerRadius = radius / 2;
                DrawSlot(blockTable, layerId, 0U, seg.P1.X, seg.P1.Y, lowerRadius, radius);
                DrawSlot(blockTable, layerId, 0U, seg.P2.X, seg.P2.Y, lowerRadius, radius);
            }
        }
    }

    /// <summary>
    /// テキストを作成
    /// </summary>
    /// <param name="blockTable"></param>
    /// <param name="layerId"></param>
    /// <param name="data"></param>
    private void DrawDimension(OdDbBlockTableRecord blockTable, OdDbObjectId layerId, Renrano.Data.AbstractData data)
    {
        // Despite its name, this overload draws a Note: a title line, a body text only when
        // SharedExpansion is set, and a rectangular frame around the note area.
        Note pcbText = data as Note;
        if (pcbText == null)
            return;
        string title;
        string contents = "";
        // A note with a text size of zero or less produces nothing at all, not even its frame.
        if (pcbText.SharedTextSize <= 0)
            return;
        // GetArea supplies the bottom-left corner and the size that position both texts and the
        // frame.
        var rect = pcbText.GetArea();
        double x = UnitConverterD.Du2Mm(rect.X);
        double y = UnitConverterD.Du2Mm(rect.Y);
        double w = UnitConverterD.Du2Mm(rect.Width);
        double h = UnitConverterD.Du2Mm(rect.Height);
        //--------タイトル
        title = (!Renrano.Utility.Extension.String_.IsEmpty(pcbText.SharedTitle) ? pcbText.SharedTitle : string.Empty);
        double radians = UnitConverterD.Du2Radian(pcbText.SharedAngle);
        // The text height comes from the font size through Fontsize2Height and is reused for the
        // body and for the text offsets.
        double height = OdUtility.Fontsize2Height(pcbText.SharedTextSize);
        double widthfactor = 0.7;
        // The title sits half a height in from the left edge and one and a half heights below the
        // top; with a height of 2 it is placed at (x + 1, y + h − 3).
        OdGePoint3d point = new OdGePoint3d(x + height / 2, y + h - height * 1.5, 0.0);
        OdDb_TextHorzMode horzmode; OdDb_TextVertMode vertmode;
        // The left-centre alignment yields the horizontal and vertical modes that the body text
        // reuses.
        OdUtility.Alignment2Mode(Renrano.Type.Align.LeftCenter, out horzmode, out vertmode);
        AddSingleLineText(blockTable, layerId,
            title,
            point,
            horzmode,
            vertmode,
            radians,
            height,
            widthfactor,
            pcbText.SharedItalic,
            false,
            pcbText.SharedVisible);
        //--------テキスト
        if (pcbText.SharedExpansion)
        {
            // contents stays empty unless the note is expanded, and it is used only inside this
            // branch.
            contents = !Renrano.Utility.Extension.String_.IsEmpty(pcbText.SharedText) ? pcbText.SharedText : string.Empty;
            // The body starts one height in and four heights down, below the title; with a height
            // of 2 that is (x + 2, y + h − 8).
            point = new OdGePoint3d(x + height, y + h - height * 4, 0.0);
            AddMultiLineText(blockTable, layerId,
                contents,
                point,
                horzmode,
                vertmode,
                radians,
                height,
                pcbText.SharedVisible);
        }
        //--------枠
        OdDbPolyline item = OdDbPolyline.createObject();
        // The frame is appended to the block and put on the layer but, unlike the other entities
        // here, gets no linetype from the note.
        OdDbDatabase database = blockTable.database();
        item.setDatabaseDefaults(database);
        OdDbObjectId id = blockTable.appendOdDbEntity((dbEntity)item);
        item.setLayer(layerId);
        OdGePoint2d v1 = new OdGePoint2d(x, y);
        OdGePoint2d v2 = new OdGePoint2d(x + w, y);
        OdGePoint2d v3 = new OdGePoint2d(x + w, y + h);
        OdGePoint2d v4 = new OdGePoint2d(x, y + h);
        // The frame corners come straight from the area rectangle, counter-clockwise from the
        // bottom-left; the rotation angle is applied only to the two texts.
        item.addVertexAt(0U, v1);
        item.addVertexAt(1U, v2);
        item.addVertexAt(2U, v3);
        item.addVertexAt(3U, v4);
        // Closing adds the left edge from the last corner back to the first.
        item.setClosed(true);
    }
}
