/*
 * Writes board shapes into a block table record as polyline entities. The shapes are junction
 * routes and arcs, multi-point routes, filled copper areas, vector loops and cutouts. Each drawing
 * step creates a polyline, applies the block's database defaults, appends it to the block, then
 * sets layer and line type before vertices are added. Line segments contribute their start point
 * directly, while arcs and circles are expanded by AddArcVertices and AddQuadVertices. The
 * OdWriteParam flags routemode, routecap and onepathmode are read on every call and pick the
 * branch. DrawArrow hands fill pieces to WritePcbItem and secondary loops to AddVectorsOutline.
 */
using AbstractData = Renrano.Data.PCB.AbstractData;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Kernel.TD_RootIntegrated;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.QualenixDrawings.DxfConverter.Writer;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

internal sealed partial class ApertureMacroDrawer
{
    /// <summary>
    /// Draws a single route, thermal line or arc route into one polyline. It uses the clearance
    /// contour for thick shapes in outline mode, the centerline otherwise, and optional end-cap
    /// slots in center mode with routecap set.
    /// </summary>
    private void DrawJunction(OdDbBlockTableRecord blockRecord, OdDbObjectId layerId, AbstractData data)
    {
        // The polyline is given database defaults and appended to the block before layer and line
        // type are set, so those settings apply to an entity already owned by the block.
        OdDbPolyline odDbPolyline = OdDbPolyline.createObject();
        OdDbDatabase odDbDatabase = ((OdDbObject)blockRecord).database();
        ((OdDbEntity)odDbPolyline).setDatabaseDefaults(odDbDatabase);
        OdDbObjectId odDbObjectId = blockRecord.appendOdDbEntity(odDbPolyline);
        ((OdDbEntity)odDbPolyline).setLayer(layerId);
        ((OdDbEntity)odDbPolyline).setLinetype(this.LineTypeToDxfName(((object)data.SharedLineType).ToString()));
        // Route mode comes from the shared OdWriteParam, not from the data. When it is neither
        // Outline nor Center, the zero-width branches below run.
        bool isOutlineMode = OdWriteParam.routemode == ExportDXFDialog_RouteType.Outline;
        bool isCenterMode = OdWriteParam.routemode == ExportDXFDialog_RouteType.Center;
        bool routecap = OdWriteParam.routecap;
        // Outline mode traces the shape's clearance contour only when it has a positive thickness.
        // A zero-thickness shape falls through to the centerline branches below, even in outline
        // mode.
        if (isOutlineMode && data.SharedLineThickness > 0L)
        {
            odDbPolyline.setClosed(true);
            // Every loop returned by GetClosedClearanceVectors is appended to this same closed
            // polyline. Shapes with several clearance loops therefore end up joined in one entity.
            using (List<Vectors>.Enumerator enumerator = data.GetClosedClearanceVectors(0, 0L).GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Vectors clearanceVectors = enumerator.Current;
                    foreach (AbstractVector abstractVector in clearanceVectors)
                    {
                        // The current vertex count is used as the insertion index, so each new
                        // vertex or group of arc vertices is appended after the previous ones.
                        uint vertexIndex = odDbPolyline.numVerts();
                        if (abstractVector is VectorCircle)
                        {
                            // A full circle in the clearance contour is expanded around its center
                            // and radius by AddQuadVertices with zero width.
                            this.AddQuadVertices(odDbPolyline, vertexIndex, abstractVector.SharedPointX, abstractVector.SharedPointY, abstractVector.SharedRadius, 0L);
                        }
                        else if (abstractVector is VectorArc)
                        {
                            long centerAngle = ArcMath.GetCenterAngle(abstractVector.SharedStartAngle, abstractVector.SharedEndAngle, abstractVector.SharedIsClockwise);
                            this.AddArcVertices(odDbPolyline, vertexIndex, abstractVector.SharedStartPointX, abstractVector.SharedStartPointY, abstractVector.SharedEndPointX, abstractVector.SharedEndPointY, centerAngle, abstractVector.SharedIsClockwise, 0L);
                        }
                        else if (abstractVector is VectorLine)
                        {
                            // Only the start point of a line is added. Its end coincides with the
                            // next vector's start, or is reached by the closing segment because
                            // the polyline was set closed.
                            double pointX = UnitConverterD.Du2Mm((double)abstractVector.SharedStartPointX);
                            double pointY = UnitConverterD.Du2Mm((double)abstractVector.SharedStartPointY);
                            OdGePoint2d pPt = new OdGePoint2d(pointX, pointY);
                            odDbPolyline.addVertexAt(vertexIndex, pPt, 0.0);
                        }
                    }
                }
                // Leaves the method once the contour is written. The using block still disposes
                // the enumerator, and none of the route branches below run.
                return;
            }
        }
        else if (data is Route || data is ThermalLine)
        {
            // In center mode the route's thickness is passed as the vertex width, so the polyline
            // carries the trace width. The other mode passes zero width.
            if (isCenterMode)
            {
                this.AddLineVertices(odDbPolyline, 0U, data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY, data.SharedLineThickness);
                if (routecap)
                {
                    // Cap slots use half the trace thickness as line width and half of that as
                    // radius. For thickness 100 this gives width 50 and radius 25, drawn at both
                    // endpoints as separate entities through DrawSlot.
                    long capLineWidth = data.SharedLineThickness / 2L;
                    long capRadius = capLineWidth / 2L;
                    this.DrawSlot(blockRecord, layerId, 0U, data.SharedStartPointX, data.SharedStartPointY, capRadius, capLineWidth);
                    this.DrawSlot(blockRecord, layerId, 0U, data.SharedEndPointX, data.SharedEndPointY, capRadius, capLineWidth);
                    return;
                }
            }
            else
            {
                this.AddLineVertices(odDbPolyline, 0U, data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY, 0L);
            }
        }
        else if (data is ArcRoute)
        {
            // Arc routes first turn start angle, end angle and direction into a center angle.
            // AddArcVertices then needs it together with the endpoints to place the arc vertices.
            if (isCenterMode)
            {
                long centerAngle2 = ArcMath.GetCenterAngle(data.SharedStartAngle, data.SharedEndAngle, data.SharedIsClockwise);
                this.AddArcVertices(odDbPolyline, 0U, data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY, centerAngle2, data.SharedIsClockwise, data.SharedLineThickness);
                if (routecap)
                {
                    long arcCapLineWidth = data.SharedLineThickness / 2L;
                    long arcCapRadius = arcCapLineWidth / 2L;
                    this.DrawSlot(blockRecord, layerId, 0U, data.SharedStartPointX, data.SharedStartPointY, arcCapRadius, arcCapLineWidth);
                    this.DrawSlot(blockRecord, layerId, 0U, data.SharedEndPointX, data.SharedEndPointY, arcCapRadius, arcCapLineWidth);
                    return;
                }
            }
            else
            {
                // Same arc geometry as center mode but with zero width, giving a hairline
                // centerline arc.
                long centerAngle3 = ArcMath.GetCenterAngle(data.SharedStartAngle, data.SharedEndAngle, data.SharedIsClockwise);
                this.AddArcVertices(odDbPolyline, 0U, data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY, centerAngle3, data.SharedIsClockwise, 0L);
            }
        }
    }

    /// <summary>
    /// Draws a multi-point route either as closed outline polylines from its paths in outline mode,
    /// or as one two-vertex polyline per consecutive point pair otherwise.
    /// </summary>
    private void DrawConnectionPoint(OdDbBlockTableRecord blockRecord, OdDbObjectId layerId, AbstractData data)
    {
        bool isOutlineMode = OdWriteParam.routemode == ExportDXFDialog_RouteType.Outline;
        bool isCenterMode = OdWriteParam.routemode == ExportDXFDialog_RouteType.Center;
        if (isOutlineMode)
        {
            // The data is treated as a PolyRoute. Each path from ToOnePathes becomes its own
            // closed polyline.
            using (List<List<AbstractPathVertex>>.Enumerator enumerator = (data as PolyRoute).ToOnePathes().GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    List<AbstractPathVertex> path = enumerator.Current;
                    OdDbPolyline odDbPolyline = OdDbPolyline.createObject();
                    ((OdDbEntity)odDbPolyline).setDatabaseDefaults(((OdDbObject)blockRecord).database());
                    blockRecord.appendOdDbEntity(odDbPolyline);
                    ((OdDbEntity)odDbPolyline).setLayer(layerId);
                    ((OdDbEntity)odDbPolyline).setLinetype(this.LineTypeToDxfName(((object)data.SharedLineType).ToString()));
                    // An empty path still leaves its polyline appended to the block, but with no
                    // vertices and not marked closed.
                    if (path.Any<AbstractPathVertex>())
                    {
                        // The loop runs one step past the end and wraps the index to 0, repeating
                        // the first vertex to close the ring. With 3 vertices it visits 0, 1, 2,
                        // 0. With a single vertex the step i == 1 is skipped, so that vertex is
                        // not added twice.
                        for (int i = 0; i <= path.Count; i++)
                        {
                            if (path.Count != 1 || i != 1)
                            {
                                AbstractPathVertex abstractPathVertex = path[(i == path.Count) ? 0 : i];
                                uint vertexIndex = ((OdDbPolyline)odDbPolyline).numVerts();
                                if (abstractPathVertex is LinePathVertex)
                                {
                                    double pointX = UnitConverterD.Du2Mm((double)abstractPathVertex.SharedPointX);
                                    double pointY = UnitConverterD.Du2Mm((double)abstractPathVertex.SharedPointY);
                                    // A zero start and end width is passed explicitly, so outline
                                    // vertices have no polyline width.
                                    int vertexWidth = 0;
                                    OdGePoint2d pPt = new OdGePoint2d(pointX, pointY);
                                    ((OdDbPolyline)odDbPolyline).addVertexAt(vertexIndex, pPt, 0.0, (double)vertexWidth, (double)vertexWidth);
                                }
                                else if (abstractPathVertex is ArcPathVertex)
                                {
                                    long centerAngle = ArcMath.GetCenterAngle(abstractPathVertex.SharedStartAngle, abstractPathVertex.SharedEndAngle, abstractPathVertex.SharedIsClockwise);
                                    // When the center angle equals 0 or 360000000000, the vertex
                                    // is drawn from its center and radius by AddQuadVertices
                                    // instead of from its start and end points.
                                    if (centerAngle == 0L || centerAngle == 360000000000L)
                                    {
                                        this.AddQuadVertices(odDbPolyline, vertexIndex, abstractPathVertex.SharedPointX, abstractPathVertex.SharedPointY, abstractPathVertex.SharedRadius, 0L);
                                    }
                                    else
                                    {
                                        this.AddArcVertices(odDbPolyline, vertexIndex, abstractPathVertex.SharedStartPointX, abstractPathVertex.SharedStartPointY, abstractPathVertex.SharedEndPointX, abstractPathVertex.SharedEndPointY, centerAngle, abstractPathVertex.SharedIsClockwise, 0L);
                                    }
                                }
                            }
                        }
                        ((OdDbPolyline)odDbPolyline).setClosed(true);
                    }
                }
                return;
            }
        }
        // Both coordinate lists need at least two entries for a segment to exist. The loop bound
        // is taken from the X list only.
        if (((Collection<long>)data.SharedPointXs).Count >= 2 && ((Collection<long>)data.SharedPointYs).Count >= 2)
        {
            int j = 0;
            // Each consecutive pair of points becomes a separate polyline. Four points produce
            // three polylines: 0–1, 1–2 and 2–3.
            while (j < ((Collection<long>)data.SharedPointXs).Count - 1)
            {
                long startX = ((Collection<long>)data.SharedPointXs)[j];
                long startY = ((Collection<long>)data.SharedPointYs)[j];
                long endX = ((Collection<long>)data.SharedPointXs)[j + 1];
                long endY = ((Collection<long>)data.SharedPointYs)[j + 1];
                OdDbPolyline segmentPolyline = OdDbPolyline.createObject();
                ((OdDbEntity)segmentPolyline).setDatabaseDefaults(((OdDbObject)blockRecord).database());
                blockRecord.appendOdDbEntity(segmentPolyline);
                ((OdDbEntity)segmentPolyline).setLayer(layerId);
                ((OdDbEntity)segmentPolyline).setLinetype(this.LineTypeToDxfName(((object)data.SharedLineType).ToString()));
                // Center mode gives each segment the route thickness as its width. Any other mode
                // draws zero-width segments.
                if (isCenterMode)
                {
                    this.AddLineVertices(segmentPolyline, 0U, startX, startY, endX, endY, data.SharedLineThickness);
                }
                else
                {
                    this.AddLineVertices(segmentPolyline, 0U, startX, startY, endX, endY, 0L);
                }
                j++;
            }
        }
    }

    /// <summary>
    /// Draws a filled area (StaticCopper or FillingShape) in one of three forms. Grid-meshed fills
    /// are drawn piece by piece. In onepathmode the area becomes one closed path polyline.
    /// Otherwise its thickness vector set becomes one outer polyline plus one polyline per
    /// secondary loop.
    /// </summary>
    private void DrawArrow(OdDbBlockTableRecord blockRecord, OdDbObjectId layerId, AbstractData data)
    {
        bool sharedUseMesh = data.SharedUseMesh;
        // The grid branch needs both a Grid fill type and the mesh flag. Any other fill type, or a
        // grid without the mesh flag, uses the outline paths below.
        bool isGridMesh = data.SharedPlaneFilledType == PlaneFilledType.Grid && sharedUseMesh;
        bool isOutlineMode = OdWriteParam.routemode == ExportDXFDialog_RouteType.Outline;
        if (isGridMesh)
        {
            List<AbstractData> fillObjects = null;
            if (data is StaticCopper)
            {
                fillObjects = ((StaticCopper)data).GetFillObjects();
            }
            else
            {
                // Data that is neither StaticCopper nor FillingShape leaves this branch without
                // drawing anything.
                FillingShape fillingShape = data as FillingShape;
                if (fillingShape == null)
                {
                    return;
                }
                fillObjects = fillingShape.GetFillObjects();
            }
            // Each fill piece is handled separately. In outline mode it becomes a closed contour
            // polyline, otherwise it is drawn by WritePcbItem according to its own type.
            foreach (AbstractData abstractData in fillObjects)
            {
                if (isOutlineMode)
                {
                    OdDbPolyline odDbPolyline = OdDbPolyline.createObject();
                    ((OdDbEntity)odDbPolyline).setDatabaseDefaults(((OdDbObject)blockRecord).database());
                    blockRecord.appendOdDbEntity(odDbPolyline);
                    ((OdDbEntity)odDbPolyline).setLayer(layerId);
                    ((OdDbEntity)odDbPolyline).setLinetype(this.LineTypeToDxfName(((object)data.SharedLineType).ToString()));
                    odDbPolyline.setClosed(true);
                    // All clearance loops of one fill piece are joined into the single polyline
                    // created for that piece.
                    using (List<Vectors>.Enumerator clearanceEnumerator = abstractData.GetClosedClearanceVectors(0, 0L).GetEnumerator())
                    {
                        while (clearanceEnumerator.MoveNext())
                        {
                            Vectors clearanceVectors = clearanceEnumerator.Current;
                            foreach (AbstractVector abstractVector in clearanceVectors)
                            {
                                // Appending at the current vertex count keeps the contour vectors
                                // in their returned order.
                                uint vertexIndex = odDbPolyline.numVerts();
                                if (abstractVector is VectorCircle)
                                {
                                    this.AddQuadVertices(odDbPolyline, vertexIndex, abstractVector.SharedPointX, abstractVector.SharedPointY, abstractVector.SharedRadius, 0L);
                                }
                                else if (abstractVector is VectorArc)
                                {
                                    long centerAngle = ArcMath.GetCenterAngle(abstractVector.SharedStartAngle, abstractVector.SharedEndAngle, abstractVector.SharedIsClockwise);
                                    this.AddArcVertices(odDbPolyline, vertexIndex, abstractVector.SharedStartPointX, abstractVector.SharedStartPointY, abstractVector.SharedEndPointX, abstractVector.SharedEndPointY, centerAngle, abstractVector.SharedIsClockwise, 0L);
                                }
                                else if (abstractVector is VectorLine)
                                {
                                    double pointX = UnitConverterD.Du2Mm((double)abstractVector.SharedStartPointX);
                                    double pointY = UnitConverterD.Du2Mm((double)abstractVector.SharedStartPointY);
                                    OdGePoint2d pPt = new OdGePoint2d(pointX, pointY);
                                    odDbPolyline.addVertexAt(vertexIndex, pPt, 0.0);
                                }
                            }
                        }
                        // Moves on to the next fill piece after its contour is written. This skips
                        // WritePcbItem, so no piece is drawn twice.
                        continue;
                    }
                }
                this.WritePcbItem(blockRecord, layerId, abstractData);
            }
            return;
        }
        // In onepathmode the area is reduced by ToOnePath to a single vertex path, drawn as one
        // closed polyline.
        if (OdWriteParam.onepathmode)
        {
            OdDbPolyline pathPolyline = OdDbPolyline.createObject();
            ((OdDbEntity)pathPolyline).setDatabaseDefaults(((OdDbObject)blockRecord).database());
            blockRecord.appendOdDbEntity(pathPolyline);
            ((OdDbEntity)pathPolyline).setLayer(layerId);
            ((OdDbEntity)pathPolyline).setLinetype(this.LineTypeToDxfName(((object)data.SharedLineType).ToString()));
            pathPolyline.setClosed(true);
            List<AbstractPathVertex> path;
            if (data is StaticCopper)
            {
                path = ((StaticCopper)(data as StaticCopper)).ToOnePath();
            }
            else
            {
                // Anything that is not StaticCopper is taken as a FillingShape here.
                path = (data as FillingShape).ToOnePath();
            }
            if (path.Any<AbstractPathVertex>())
            {
                // The loop wraps to index 0 to repeat the first vertex. With 4 vertices it visits
                // 0, 1, 2, 3, 0. A single-vertex path is added only once.
                for (int j = 0; j <= path.Count; j++)
                {
                    if (path.Count != 1 || j != 1)
                    {
                        AbstractPathVertex abstractPathVertex = path[(j == path.Count) ? 0 : j];
                        // The insertion index is read per vertex because arc and circle vertices
                        // may add several polyline vertices at once.
                        uint pathVertexIndex = pathPolyline.numVerts();
                        if (abstractPathVertex is LinePathVertex)
                        {
                            double pointX = UnitConverterD.Du2Mm((double)abstractPathVertex.SharedPointX);
                            double pointY = UnitConverterD.Du2Mm((double)abstractPathVertex.SharedPointY);
                            OdGePoint2d pPt2 = new OdGePoint2d(pointX, pointY);
                            pathPolyline.addVertexAt(pathVertexIndex, pPt2, 0.0);
                        }
                        else if (abstractPathVertex is ArcPathVertex)
                        {
                            long centerAngle2 = ArcMath.GetCenterAngle(abstractPathVertex.SharedStartAngle, abstractPathVertex.SharedEndAngle, abstractPathVertex.SharedIsClockwise);
                            if (centerAngle2 == 0L || centerAngle2 == 360000000000L)
                            {
                                this.AddQuadVertices(pathPolyline, pathVertexIndex, abstractPathVertex.SharedPointX, abstractPathVertex.SharedPointY, abstractPathVertex.SharedRadius, 0L);
                            }
                            else
                            {
                                this.AddArcVertices(pathPolyline, pathVertexIndex, abstractPathVertex.SharedStartPointX, abstractPathVertex.SharedStartPointY, abstractPathVertex.SharedEndPointX, abstractPathVertex.SharedEndPointY, centerAngle2, abstractPathVertex.SharedIsClockwise, 0L);
                            }
                        }
                    }
                }
            }
            pathPolyline.setClosed(true);
            return;
        }
        // The default path splits the area into Type1 vectors, drawn as one closed outer polyline,
        // and Type2 vector groups, each drawn as its own polyline.
        VectorsSet vectorsSet;
        if (data is StaticCopper)
        {
            vectorsSet = ((StaticCopper)data).GetThicknessVectorsSet(false);
        }
        else
        {
            FillingShape fillingShape2 = data as FillingShape;
            if (fillingShape2 == null)
            {
                return;
            }
            // FillingShape takes an extra true argument to GetThicknessVectorsSet that
            // StaticCopper's call does not. Data of neither type returns without drawing.
            vectorsSet = fillingShape2.GetThicknessVectorsSet(false, true);
        }
        OdDbPolyline outlinePolyline = OdDbPolyline.createObject();
        ((OdDbEntity)outlinePolyline).setDatabaseDefaults(((OdDbObject)blockRecord).database());
        blockRecord.appendOdDbEntity(outlinePolyline);
        ((OdDbEntity)outlinePolyline).setLayer(layerId);
        ((OdDbEntity)outlinePolyline).setLinetype(this.LineTypeToDxfName(((object)data.SharedLineType).ToString()));
        outlinePolyline.setClosed(true);
        // Type1 vectors are appended in order into the outer polyline. A line contributes only its
        // start point, relying on the next vector or the closing segment for its end.
        foreach (AbstractVector abstractVector2 in vectorsSet.Type1)
        {
            uint outlineVertexIndex = outlinePolyline.numVerts();
            if (abstractVector2 is VectorCircle)
            {
                this.AddQuadVertices(outlinePolyline, outlineVertexIndex, abstractVector2.SharedPointX, abstractVector2.SharedPointY, abstractVector2.SharedRadius, 0L);
            }
            else if (abstractVector2 is VectorArc)
            {
                long centerAngle3 = ArcMath.GetCenterAngle(abstractVector2.SharedStartAngle, abstractVector2.SharedEndAngle, abstractVector2.SharedIsClockwise);
                // Arcs whose center angle is 0 or 360000000000 are drawn from center and radius
                // like circles. Other arcs use their endpoints and direction.
                if (centerAngle3 == 0L || centerAngle3 == 360000000000L)
                {
                    this.AddQuadVertices(outlinePolyline, outlineVertexIndex, abstractVector2.SharedPointX, abstractVector2.SharedPointY, abstractVector2.SharedRadius, 0L);
                }
                else
                {
                    this.AddArcVertices(outlinePolyline, outlineVertexIndex, abstractVector2.SharedStartPointX, abstractVector2.SharedStartPointY, abstractVector2.SharedEndPointX, abstractVector2.SharedEndPointY, centerAngle3, abstractVector2.SharedIsClockwise, 0L);
                }
            }
            else if (abstractVector2 is VectorLine)
            {
                double pointX = UnitConverterD.Du2Mm((double)abstractVector2.SharedStartPointX);
                double pointY = UnitConverterD.Du2Mm((double)abstractVector2.SharedStartPointY);
                OdGePoint2d pPt3 = new OdGePoint2d(pointX, pointY);
                outlinePolyline.addVertexAt(outlineVertexIndex, pPt3, 0.0);
            }
        }
        // Each Type2 group is passed to AddVectorsOutline, which gives it its own closed polyline
        // and an embedded-setting line type instead of the area's line type.
        foreach (Vectors vectors in vectorsSet.Type2)
        {
            this.AddVectorsOutline(blockRecord, layerId, vectors);
        }
    }

    /// <summary>
    /// Writes one group of vectors as a closed zero-width polyline. Lines contribute their start
    /// points, arcs and circles are expanded by the arc and quad helpers, and the closed flag joins
    /// the last vertex to the first.
    /// </summary>
    private void AddVectorsOutline(OdDbBlockTableRecord blockRecord, OdDbObjectId layerId, Vectors vectors)
    {
        OdDbPolyline odDbPolyline = OdDbPolyline.createObject();
        OdDbDatabase odDbDatabase = ((OdDbObject)blockRecord).database();
        ((OdDbEntity)odDbPolyline).setDatabaseDefaults(odDbDatabase);
        OdDbObjectId odDbObjectId = blockRecord.appendOdDbEntity(odDbPolyline);
        ((OdDbEntity)odDbPolyline).setLayer(layerId);
        ((OdDbEntity)odDbPolyline).setLinetype(this.LineTypeToDxfName(EmbeddedSettings.GetSetting(25427)));
        odDbPolyline.setClosed(true);
        foreach (AbstractVector abstractVector in vectors)
        {
            uint vertexIndex = odDbPolyline.numVerts();
            if (abstractVector is VectorCircle)
            {
                this.AddQuadVertices(odDbPolyline, vertexIndex, abstractVector.SharedPointX, abstractVector.SharedPointY, abstractVector.SharedRadius, 0L);
            }
            else if (abstractVector is VectorArc)
            {
                long centerAngle = ArcMath.GetCenterAngle(abstractVector.SharedStartAngle, abstractVector.SharedEndAngle, abstractVector.SharedIsClockwise);
                // A center angle of 0 or 360000000000 takes the circle path from center and
                // radius, because the arc's start and end would give no span to trace.
                if (centerAngle == 0L || centerAngle == 360000000000L)
                {
                    this.AddQuadVertices(odDbPolyline, vertexIndex, abstractVector.SharedPointX, abstractVector.SharedPointY, abstractVector.SharedRadius, 0L);
                }
                else
                {
                    this.AddArcVertices(odDbPolyline, vertexIndex, abstractVector.SharedStartPointX, abstractVector.SharedStartPointY, abstractVector.SharedEndPointX, abstractVector.SharedEndPointY, centerAngle, abstractVector.SharedIsClockwise, 0L);
                }
            }
            else if (abstractVector is VectorLine)
            {
                // Only the start point is added. The line's end is the next vector's start, or the
                // first vertex through the closing segment.
                double pointX = UnitConverterD.Du2Mm((double)abstractVector.SharedStartPointX);
                double pointY = UnitConverterD.Du2Mm((double)abstractVector.SharedStartPointY);
                OdGePoint2d pPt = new OdGePoint2d(pointX, pointY);
                odDbPolyline.addVertexAt(vertexIndex, pPt, 0.0);
            }
        }
    }

    /// <summary>
    /// Writes a cutout's path as one closed zero-width polyline whose line type comes from an
    /// embedded setting.
    /// </summary>
    private void AddCutoutOutline(OdDbBlockTableRecord blockRecord, OdDbObjectId layerId, Cutout cutout)
    {
        OdDbPolyline odDbPolyline = OdDbPolyline.createObject();
        OdDbDatabase odDbDatabase = ((OdDbObject)blockRecord).database();
        ((OdDbEntity)odDbPolyline).setDatabaseDefaults(odDbDatabase);
        OdDbObjectId odDbObjectId = blockRecord.appendOdDbEntity(odDbPolyline);
        ((OdDbEntity)odDbPolyline).setLayer(layerId);
        ((OdDbEntity)odDbPolyline).setLinetype(this.LineTypeToDxfName(EmbeddedSettings.GetSetting(25438)));
        odDbPolyline.setClosed(true);
        // Vertices are appended in path order without repeating the first one. The closed flag set
        // above draws the final segment back to the start.
        foreach (AbstractPathVertex abstractPathVertex in cutout.SharedPathVertexes)
        {
            uint vertexIndex = odDbPolyline.numVerts();
            if (abstractPathVertex is LinePathVertex)
            {
                double pointX = UnitConverterD.Du2Mm((double)abstractPathVertex.SharedPointX);
                double pointY = UnitConverterD.Du2Mm((double)abstractPathVertex.SharedPointY);
                OdGePoint2d pPt = new OdGePoint2d(pointX, pointY);
                odDbPolyline.addVertexAt(vertexIndex, pPt, 0.0);
            }
            else if (abstractPathVertex is ArcPathVertex)
            {
                // Arc vertices whose center angle is 0 or 360000000000 are drawn from center and
                // radius. Others are traced between their start and end points in their stored
                // direction.
                long centerAngle = ArcMath.GetCenterAngle(abstractPathVertex.SharedStartAngle, abstractPathVertex.SharedEndAngle, abstractPathVertex.SharedIsClockwise);
                if (centerAngle == 0L || centerAngle == 360000000000L)
                {
                    this.AddQuadVertices(odDbPolyline, vertexIndex, abstractPathVertex.SharedPointX, abstractPathVertex.SharedPointY, abstractPathVertex.SharedRadius, 0L);
                }
                else
                {
                    this.AddArcVertices(odDbPolyline, vertexIndex, abstractPathVertex.SharedStartPointX, abstractPathVertex.SharedStartPointY, abstractPathVertex.SharedEndPointX, abstractPathVertex.SharedEndPointY, centerAngle, abstractPathVertex.SharedIsClockwise, 0L);
                }
            }
        }
    }
}
