/*
 * Turns PCB shapes into polyline and circle entities inside a Teigha block table record: routes,
 * copper areas and filling shapes, cutouts, pads, drills, dimension draw objects and connection
 * points. Each entity is created, given database defaults, appended to the block and assigned a
 * layer and a linetype from GetLineTypeName before its geometry is added. Line vertices are
 * converted with UnitConverterD.Du2Mm and added with zero bulge. Arcs and circles are handed with
 * raw coordinates to AddArcSegment or AddBulgedSegmentPolyline. The routemode and onepathmode
 * settings in OdWriteSwingMgd.OdWriteParam decide which output form routes and filled shapes take.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Converter.DXF;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Teigha.Core;
using Teigha.TD;

internal sealed partial class DxfEntityWriter
{
    // Draws a route either as closed outlines or as separate segments.
    private void WriteConnectionPoint(OdDbBlockTableRecord block, OdDbObjectId layerId, Renrano.Data.PCB.AbstractData data)
    {
        // In Fill mode each path from ToOnePathes becomes one closed polyline. In any other mode
        // each pair of neighbouring route points becomes its own two-point polyline.
        if (OdWriteSwingMgd.OdWriteParam.routemode == ExportDXFDialog_RouteType.Fill)
        {
            // Create a closed outline for each path.
            foreach (List<AbstractPathVertex> path in (data as PolyRoute).ToOnePathes())
            {
                OdDbPolyline polyline = OdDbPolyline.createObject();
                polyline.setDatabaseDefaults(block.database());
                block.appendOdDbEntity(polyline);
                polyline.setLayer(layerId);
                polyline.setLinetype(GetLineTypeName(data.SharedLineType.ToString()));
                if (!path.Any())
                    continue;
                // The loop runs one step past the last index and maps that step back to vertex 0,
                // so the first vertex is written again at the end. For a three-vertex path, i runs
                // 0, 1, 2, 3 and writes vertices 0, 1, 2, 0.
                for (int i = 0; i <= path.Count; i++)
                {
                    // A single-vertex path would otherwise write its only vertex twice, so the
                    // wrap-around step is skipped.
                    if (path.Count == 1 && i == 1) continue;
                    var vertex = path[i == path.Count ? 0 : i];
                    // Taking the current vertex count as the index appends each new vertex at the
                    // end of the polyline, and the arc helpers receive the same position.
                    var index = polyline.numVerts();
                    if (vertex is LinePathVertex)
                    {
                        // Line vertices are converted here, while the arc branches pass the raw
                        // coordinates and radius on to the helpers.
                        var px = UnitConverterD.Du2Mm(vertex.SharedPointX);
                        var py = UnitConverterD.Du2Mm(vertex.SharedPointY);
                        // Straight vertices carry zero width here, as do the arc segments below.
                        var width = 0;
                        var point = new OdGePoint2d(px, py);
                        // The third argument is the bulge, and 0 makes the segment leaving this
                        // vertex straight.
                        polyline.addVertexAt(index, point, 0, width, width);
                    }
                    else if (vertex is ArcPathVertex)
                    {
                        // ArcMath.GetCenterAngle derives the swept angle from the start angle, the
                        // end angle and the direction, and that result chooses the helper below.
                        var centerAngle = ArcMath.GetCenterAngle(vertex.SharedStartAngle, vertex.SharedEndAngle, vertex.SharedIsClockwise);
                        // A center angle of exactly 0 or 360_000_000_000 is written from the
                        // vertex's center point and radius. Any other value is written from its
                        // start and end points together with the angle and direction.
                        if (centerAngle == 0 || centerAngle == 360_000_000_000)
                            AddBulgedSegmentPolyline(polyline, index, vertex.SharedPointX, vertex.SharedPointY, vertex.SharedRadius, 0);
                        else
                            AddArcSegment(polyline, index, vertex.SharedStartPointX, vertex.SharedStartPointY, vertex.SharedEndPointX, vertex.SharedEndPointY, centerAngle, vertex.SharedIsClockwise, 0);
                    }
                }
                // The closed flag adds the segment from the last written vertex back to the first.
                polyline.setClosed(true);
            }
        }
        else
        {
            // Draw individual segments.
            if (data.SharedPointXs.Count < 2 || data.SharedPointYs.Count < 2) return;

            // Each step pairs point i with point i + 1, so five points give four polylines: (0,1),
            // (1,2), (2,3) and (3,4). Both lists are indexed together, and the loop bound follows
            // the X list.
            for (var i = 0; i < data.SharedPointXs.Count - 1; i++)
            {
                var px = data.SharedPointXs[i];
                var py = data.SharedPointYs[i];
                var nx = data.SharedPointXs[i + 1];
                var ny = data.SharedPointYs[i + 1];

                OdDbPolyline polyline = OdDbPolyline.createObject();
                polyline.setDatabaseDefaults(block.database());
                block.appendOdDbEntity(polyline);
                polyline.setLayer(layerId);
                polyline.setLinetype(GetLineTypeName(data.SharedLineType.ToString()));
                // Pathes mode gives each segment the route's line thickness as its width, and
                // every other non-Fill mode draws it with zero width.
                if (OdWriteSwingMgd.OdWriteParam.routemode == ExportDXFDialog_RouteType.Pathes)
                    // Add lines with the same width as the path.
                    AddWideSegment(polyline, 0, px, py, nx, ny, data.SharedLineThickness);
                else
                    // Add lines without width.
                    AddWideSegment(polyline, 0, px, py, nx, ny, 0);
            }
        }
    }

    /// <summary>
    /// Writes a copper area or filling shape in one of three forms, checked in order: grid-mesh
    /// fill objects, one merged path in single-path mode, or outlines built from its thickness
    /// vectors set. Each form returns when it is done, so the forms are never combined for one
    /// shape.
    /// </summary>
    private void DrawArrow(OdDbBlockTableRecord block, OdDbObjectId layerId, Renrano.Data.PCB.AbstractData data)
    {
        // The grid form is used only when the shape uses a mesh and its filled type is Grid.
        if (data.SharedUseMesh && data.SharedPlaneFilledType == PlaneFilledType.Grid)
        {
            var fill = OdWriteSwingMgd.OdWriteParam.routemode == ExportDXFDialog_RouteType.Fill;

            List<Renrano.Data.PCB.AbstractData> fillObjects;
            // Only StaticCopper and FillingShape supply fill objects, so any other data ends the
            // method here with nothing written.
            if (data is StaticCopper)
                fillObjects = ((StaticCopper)data).GetFillObjects();
            else if (data is FillingShape)
                fillObjects = ((FillingShape)data).GetFillObjects();
            else
                return;

            foreach (var fillObject in fillObjects)
            {
                // In Fill mode every loop of a fill object's clearance vectors goes into one
                // closed polyline per fill object. Otherwise each fill object is written on its
                // own by WritePcbItem.
                if (fill)
                {
                    var polyline = OdDbPolyline.createObject();
                    polyline.setDatabaseDefaults(block.database());
                    block.appendOdDbEntity(polyline);
                    polyline.setLayer(layerId);
                    polyline.setLinetype(GetLineTypeName(data.SharedLineType.ToString()));
                    // The closed flag is set before any vertex is added, and the closing segment
                    // always joins whatever ends up last to the first vertex.
                    polyline.setClosed(true);
                    foreach (var vectors in fillObject.GetClosedClearanceVectors(0, 0L))
                    {
                        foreach (var vector in vectors)
                        {
                            var index = polyline.numVerts();
                            if (vector is VectorCircle)
                                AddBulgedSegmentPolyline(polyline, index, vector.SharedPointX, vector.SharedPointY, vector.SharedRadius, 0);
                            else if (vector is VectorArc)
                            {
                                var centerAngle = ArcMath.GetCenterAngle(vector.SharedStartAngle, vector.SharedEndAngle, vector.SharedIsClockwise);
                                AddArcSegment(polyline, index, vector.SharedStartPointX, vector.SharedStartPointY, vector.SharedEndPointX, vector.SharedEndPointY, centerAngle, vector.SharedIsClockwise, 0);
                            }
                            else if (vector is VectorLine)
                            {
                                // A line contributes only its start point. Its end is reached as
                                // the start of the next vector or by the closing segment.
                                var px = UnitConverterD.Du2Mm(vector.SharedStartPointX);
                                var py = UnitConverterD.Du2Mm(vector.SharedStartPointY);
                                var point = new OdGePoint2d(px, py);
                                polyline.addVertexAt(index, point, 0);
                            }
                        }
                    }
                }
                else
                    WritePcbItem(block, layerId, fillObject);
            }
            return;
        }

        // Single-path mode merges the shape into one vertex list and writes it with the same
        // wrap-around loop as the Fill branch for routes.
        if (OdWriteSwingMgd.OdWriteParam.onepathmode)
        {
            var polyline = OdDbPolyline.createObject();
            polyline.setDatabaseDefaults(block.database());
            block.appendOdDbEntity(polyline);
            polyline.setLayer(layerId);
            polyline.setLinetype(GetLineTypeName(data.SharedLineType.ToString()));
            polyline.setClosed(true);
            List<AbstractPathVertex> path;
            // Data that is not a StaticCopper takes the FillingShape branch here.
            if (data is StaticCopper)
                path = (data as StaticCopper).ToOnePath();
            else
                path = (data as FillingShape).ToOnePath();
            // An empty path leaves the closed polyline in the block with no vertices.
            if (path.Any())
            {
                for (var i = 0; i <= path.Count; i++)
                {
                    if (path.Count == 1 && i == 1) continue;
                    var vertex = path[i == path.Count ? 0 : i];
                    var index = polyline.numVerts();
                    if (vertex is LinePathVertex)
                    {
                        var px = UnitConverterD.Du2Mm(vertex.SharedPointX);
                        var py = UnitConverterD.Du2Mm(vertex.SharedPointY);
                        var point = new OdGePoint2d(px, py);
                        polyline.addVertexAt(index, point, 0);
                    }
                    else if (vertex is ArcPathVertex)
                    {
                        var centerAngle = ArcMath.GetCenterAngle(vertex.SharedStartAngle, vertex.SharedEndAngle, vertex.SharedIsClockwise);
                        if (centerAngle == 0 || centerAngle == 360_000_000_000)
                            AddBulgedSegmentPolyline(polyline, index, vertex.SharedPointX, vertex.SharedPointY, vertex.SharedRadius, 0);
                        else
                            AddArcSegment(polyline, index, vertex.SharedStartPointX, vertex.SharedStartPointY, vertex.SharedEndPointX, vertex.SharedEndPointY, centerAngle, vertex.SharedIsClockwise, 0);
                    }
                }
            }
            polyline.setClosed(true);
            return;
        }

        // The Type1 vectors build the first outline, and each Vectors group in Type2 is then
        // written as its own closed polyline through WriteVectorsOutline.
        VectorsSet vectorsSet;
        if (data is StaticCopper)
            vectorsSet = ((StaticCopper)data).GetThicknessVectorsSet(false);
        else if (data is FillingShape)
            vectorsSet = ((FillingShape)data).GetThicknessVectorsSet(false, true);
        else
            return;
        // Any data other than StaticCopper or FillingShape has already returned above, so this
        // outline exists only for those two types.
        var outline = OdDbPolyline.createObject();
        outline.setDatabaseDefaults(block.database());
        block.appendOdDbEntity(outline);
        outline.setLayer(layerId);
        outline.setLinetype(GetLineTypeName(data.SharedLineType.ToString()));
        outline.setClosed(true);
        // Vectors of a type other than circle, arc or line add nothing to the outline.
        foreach (var vector in vectorsSet.Type1)
        {
            var index = outline.numVerts();
            if (vector is VectorCircle)
                AddBulgedSegmentPolyline(outline, index, vector.SharedPointX, vector.SharedPointY, vector.SharedRadius, 0);
            else if (vector is VectorArc)
            {
                var centerAngle = ArcMath.GetCenterAngle(vector.SharedStartAngle, vector.SharedEndAngle, vector.SharedIsClockwise);
                if (centerAngle == 0 || centerAngle == 360_000_000_000)
                    AddBulgedSegmentPolyline(outline, index, vector.SharedPointX, vector.SharedPointY, vector.SharedRadius, 0);
                else
                    AddArcSegment(outline, index, vector.SharedStartPointX, vector.SharedStartPointY, vector.SharedEndPointX, vector.SharedEndPointY, centerAngle, vector.SharedIsClockwise, 0);
            }
            else if (vector is VectorLine)
            {
                var px = UnitConverterD.Du2Mm(vector.SharedStartPointX);
                var py = UnitConverterD.Du2Mm(vector.SharedStartPointY);
                var point = new OdGePoint2d(px, py);
                outline.addVertexAt(index, point, 0);
            }
        }
        foreach (var vectors in vectorsSet.Type2)
            WriteVectorsOutline(block, layerId, vectors);
    }

    /// <summary>
    /// Writes one Vectors group as a single closed polyline. Because no data object is passed in,
    /// the linetype name comes from resource string 24607 instead of a data line type.
    /// </summary>
    private void WriteVectorsOutline(OdDbBlockTableRecord block, OdDbObjectId layerId, Vectors vectors)
    {
        OdDbPolyline polyline = OdDbPolyline.createObject();
        polyline.setDatabaseDefaults(block.database());
        block.appendOdDbEntity(polyline);
        polyline.setLayer(layerId);
        polyline.setLinetype(GetLineTypeName(ResourceStrings.LookupString(24607)));
        polyline.setClosed(true);

        // Circles, arcs and lines are handled as in DrawArrow's thickness outline, including the 0
        // and 360_000_000_000 center-angle test for arcs.
        foreach (var vector in vectors)
        {
            var index = polyline.numVerts();
            if (vector is VectorCircle)
                AddBulgedSegmentPolyline(polyline, index, vector.SharedPointX, vector.SharedPointY, vector.SharedRadius, 0);
            else if (vector is VectorArc)
            {
                var centerAngle = ArcMath.GetCenterAngle(vector.SharedStartAngle, vector.SharedEndAngle, vector.SharedIsClockwise);
                if (centerAngle == 0 || centerAngle == 360_000_000_000)
                    AddBulgedSegmentPolyline(polyline, index, vector.SharedPointX, vector.SharedPointY, vector.SharedRadius, 0);
                else
                    AddArcSegment(polyline, index, vector.SharedStartPointX, vector.SharedStartPointY, vector.SharedEndPointX, vector.SharedEndPointY, centerAngle, vector.SharedIsClockwise, 0);
            }
            else if (vector is VectorLine)
            {
                var px = UnitConverterD.Du2Mm(vector.SharedStartPointX);
                var py = UnitConverterD.Du2Mm(vector.SharedStartPointY);
                var point = new OdGePoint2d(px, py);
                polyline.addVertexAt(index, point, 0);
            }
        }
    }

    /// <summary>
    /// Writes a cutout's path vertices as one closed polyline whose linetype comes from resource
    /// string 24596. The first vertex is not repeated at the end, because setClosed supplies the
    /// closing segment.
    /// </summary>
    private void WriteCutoutOutline(OdDbBlockTableRecord block, OdDbObjectId layerId, Cutout cutout)
    {
        OdDbPolyline polyline = OdDbPolyline.createObject();
        polyline.setDatabaseDefaults(block.database());
        block.appendOdDbEntity(polyline);
        polyline.setLayer(layerId);
        polyline.setLinetype(GetLineTypeName(ResourceStrings.LookupString(24596)));
        polyline.setClosed(true);

        // Vertices that are neither LinePathVertex nor ArcPathVertex are passed over.
        foreach (AbstractPathVertex vertex in cutout.SharedPathVertexes)
        {
            var index = polyline.numVerts();
            if (vertex is LinePathVertex)
            {
                var px = UnitConverterD.Du2Mm(vertex.SharedPointX);
                var py = UnitConverterD.Du2Mm(vertex.SharedPointY);
                var point = new OdGePoint2d(px, py);
                polyline.addVertexAt(index, point, 0);
            }
            else if (vertex is ArcPathVertex)
            {
                var centerAngle = ArcMath.GetCenterAngle(vertex.SharedStartAngle, vertex.SharedEndAngle, vertex.SharedIsClockwise);
                if (centerAngle == 0 || centerAngle == 360_000_000_000)
                    AddBulgedSegmentPolyline(polyline, index, vertex.SharedPointX, vertex.SharedPointY, vertex.SharedRadius, 0);
                else
                    AddArcSegment(polyline, index, vertex.SharedStartPointX, vertex.SharedStartPointY, vertex.SharedEndPointX, vertex.SharedEndPointY, centerAngle, vertex.SharedIsClockwise, 0);
            }
        }
    }

    /// <summary>
    /// Puts every loop of the pad's clearance vectors, requested with 0 and 0L, into one closed
    /// polyline. The linetype follows the pad's own line type.
    /// </summary>
    private void WritePadOutline(OdDbBlockTableRecord block, OdDbObjectId layerId, AbstractPad pad)
    {
        OdDbPolyline polyline = OdDbPolyline.createObject();
        polyline.setDatabaseDefaults(block.database());
        block.appendOdDbEntity(polyline);
        polyline.setLayer(layerId);
        polyline.setLinetype(GetLineTypeName(pad.SharedLineType.ToString()));
        polyline.setClosed(true);

        foreach (var vectors in pad.GetClosedClearanceVectors(0, 0L))
        {
            foreach (var vector in vectors)
            {
                var index = polyline.numVerts();
                if (vector is VectorCircle)
                {
                    // When a circle vector arrives and the pad's diameter, width, height and
                    // additional size are all zero, the method returns at once. The polyline keeps
                    // only the vertices added before that point.
                    if (pad.SharedDiameter == 0 && pad.SharedWidth == 0 && pad.SharedHeight == 0 && pad.SharedAdditionalSize == 0)
                        return;
                    AddBulgedSegmentPolyline(polyline, index, vector.SharedPointX, vector.SharedPointY, vector.SharedRadius, 0);
                }
                else if (vector is VectorArc)
                {
                    // Arc vectors here go straight to AddArcSegment, with no test of the center
                    // angle.
                    var centerAngle = ArcMath.GetCenterAngle(vector.SharedStartAngle, vector.SharedEndAngle, vector.SharedIsClockwise);
                    AddArcSegment(polyline, index, vector.SharedStartPointX, vector.SharedStartPointY, vector.SharedEndPointX, vector.SharedEndPointY, centerAngle, vector.SharedIsClockwise, 0);
                }
                else if (vector is VectorLine)
                {
                    // Only the line's start point is added, because the next vector or the closed
                    // flag supplies its end.
                    var px = UnitConverterD.Du2Mm(vector.SharedStartPointX);
                    var py = UnitConverterD.Du2Mm(vector.SharedStartPointY);
                    var point = new OdGePoint2d(px, py);
                    polyline.addVertexAt(index, point, 0);
                }
            }
        }
    }

    /// <summary>
    /// Writes a drill's clearance vectors, requested with 0 and 0L, into one closed polyline in the
    /// same way as WritePadOutline.
    /// </summary>
    private void WriteDrillOutline(OdDbBlockTableRecord block, OdDbObjectId layerId, AbstractDrill drill)
    {
        OdDbPolyline polyline = OdDbPolyline.createObject();
        polyline.setDatabaseDefaults(block.database());
        block.appendOdDbEntity(polyline);
        polyline.setLayer(layerId);
        polyline.setLinetype(GetLineTypeName(drill.SharedLineType.ToString()));
        polyline.setClosed(true);

        foreach (var vectors in drill.GetClosedClearanceVectors(0, 0L))
        {
            foreach (var vector in vectors)
            {
                var index = polyline.numVerts();
                if (vector is VectorCircle)
                {
                    // When a circle vector arrives and the drill's diameter, width, height and
                    // additional size are all zero, the method stops adding geometry. The polyline
                    // stays in the block.
                    if (drill.SharedDiameter == 0 && drill.SharedWidth == 0 && drill.SharedHeight == 0 && drill.SharedAdditionalSize == 0)
                        return;
                    AddBulgedSegmentPolyline(polyline, index, vector.SharedPointX, vector.SharedPointY, vector.SharedRadius, 0);
                }
                else if (vector is VectorArc)
                {
                    var centerAngle = ArcMath.GetCenterAngle(vector.SharedStartAngle, vector.SharedEndAngle, vector.SharedIsClockwise);
                    AddArcSegment(polyline, index, vector.SharedStartPointX, vector.SharedStartPointY, vector.SharedEndPointX, vector.SharedEndPointY, centerAngle, vector.SharedIsClockwise, 0);
                }
                else if (vector is VectorLine)
                {
                    var px = UnitConverterD.Du2Mm(vector.SharedStartPointX);
                    var py = UnitConverterD.Du2Mm(vector.SharedStartPointY);
                    var point = new OdGePoint2d(px, py);
                    polyline.addVertexAt(index, point, 0);
                }
            }
        }
    }

    /// <summary>
    /// Only a RoundDrill is written, and it becomes a true circle entity rather than a polyline.
    /// Any other drill returns before an entity is created.
    /// </summary>
    private void WriteRoundDrillCircle(OdDbBlockTableRecord block, OdDbObjectId layerId, AbstractDrill drill)
    {
        if (!(drill is RoundDrill roundDrill))
            return;
        var circle = OdDbCircle.createObject();
        circle.setDatabaseDefaults(block.database());
        block.appendOdDbEntity(circle);
        circle.setLayer(layerId);
        circle.setLinetype(GetLineTypeName(drill.SharedLineType.ToString()));
        var px = UnitConverterD.Du2Mm(roundDrill.SharedPointX);
        var py = UnitConverterD.Du2Mm(roundDrill.SharedPointY);
        // The radius goes through the same conversion as the center, so all three values share one
        // unit.
        var radius = UnitConverterD.Du2Mm(roundDrill.SharedRadius);
        // The circle lies in the plane z = 0, matching the 2D polylines written elsewhere.
        var center = new OdGePoint3d(px, py, 0);
        circle.setCenter(center);
        circle.setRadius(radius);
    }

    /// <summary>
    /// Breaks a dimension into the objects returned by GetDrawObjects(false). Lines and arcs go to
    /// WritePcbItem, and texts go to WriteAttributeText.
    /// </summary>
    private void DrawNote(OdDbBlockTableRecord block, OdDbObjectId layerId, Renrano.Data.PCB.AbstractData data)
    {
        var drawObjects = (data as AbstractDimension).GetDrawObjects(false);
        foreach (var drawObject in drawObjects)
        {
            // Objects are written in the order GetDrawObjects returns them.
            switch (drawObject.ItemType)
            {
                case PCBItemType.Line:
                case PCBItemType.Arc:
                    WritePcbItem(block, layerId, drawObject);
                    break;
                case PCBItemType.Text:
                    WriteAttributeText(block, layerId, drawObject);
                    break;
                // Any other item type throws an exception whose message is built from resource
                // string 24617 with the item type as its argument. Objects written before that one
                // stay in the block.
                default:
                    throw new Exception(String_.F(ResourceStrings.LookupString(24617), new object[] { drawObject.ItemType }));
            }
        }
    }

    /// <summary>
    /// This overload takes Renrano.Data.AbstractData rather than the PCB type. It draws only a
    /// ConnectionPoint, and anything else returns without writing.
    /// </summary>
    private void WriteConnectionPoint(OdDbBlockTableRecord block, OdDbObjectId layerId, Renrano.Data.AbstractData data)
    {
        if (!(data is Renrano.Data.ConnectionPoint connectionPoint))
            return;
        var px = UnitConverterD.Du2Mm(connectionPoint.SharedPointX);
        var py = UnitConverterD.Du2Mm(connectionPoint.SharedPointY);
        // DrawCornerMarks receives the converted position; no polyline is created here.
        DrawCornerMarks(block, layerId, px, py);
    }
}
