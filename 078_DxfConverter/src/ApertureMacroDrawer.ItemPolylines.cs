/*
 * Turns drawing items into polylines inside a DXF block table record. DrawCircle handles
 * aperture-macro items (arcs, circles, rectangles, polygons, free lines and, by default, lines),
 * WritePcbItem handles PCB items, and AddLineWithCaps writes a single segment. Each method first
 * creates a polyline, appends it to the record and sets its layer and linetype, then fills in
 * vertices by the item's type; some cases append further polylines. The OdWriteParam settings
 * (routecap, routemode, onepathmode) choose between zero-width outlines, paths that carry the
 * item's thickness as width, and extra end slots drawn through DrawSlot. Values passed straight to
 * addVertexAt are converted with Du2Mm first, while the Add*Vertices helpers and DrawSlot receive
 * unconverted drawing units.
 */
using System;
using System.Drawing;
using System.Linq;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Data.PCB;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using Renrano.Utility.Converter;
using Renrano.QualenixDrawings.DxfConverter.Writer;
using Data = Renrano.Data;
using Rectangle = Renrano.Data.PCB.Rectangle;
using ObjectEx = Renrano.Utility.Extension.Object_;

internal sealed partial class ApertureMacroDrawer
{
    /// <summary>
    /// Writes one aperture-macro item of any shape, not only circles, as polyline geometry in
    /// mRecord on the layer objectID.
    /// </summary>
    private void DrawCircle(OdDbBlockTableRecord mRecord, OdDbObjectId objectID, Data.AbstractData drawing)
    {
        #region Writeline
        // The polyline is created and appended before the item's type is checked; every vertex
        // call below edits this entity in place.
        OdDbPolyline poly = OdDbPolyline.createObject();
        poly.setDatabaseDefaults(mRecord.database());
        mRecord.appendOdDbEntity(poly);

        #region SetPolyLine
        poly.setLayer(objectID);
        poly.setLinetype(LineTypeToDxfName(drawing.SharedLineType.ToString()));
        // routecap is read once; when it is set, each open path gets a DrawSlot at both ends, with
        // half the item's thickness as slot thickness and a quarter as radius.
        bool routecap = OdWriteParam.routecap;
        #region SetPolyLineShape
        // ToBitType maps the item's object type onto the cases; any type not listed goes to
        // default.
        switch (drawing.ObjectType.ToBitType())
        {
            case ItemType.BitType.ArcItem:
                #region Arc
                {
                    // A failed cast ends the method, and the polyline appended above stays without
                    // vertices.
                    var arc = drawing as Data.Arc; if (arc == null) return;
                    var p1 = arc.GetStartAnglePoint();
                    var p2 = arc.GetEndAnglePoint();
                    var cp = arc.CenterPoint();

                    // The center angle is found from the center, both end points and the
                    // direction; its value decides between a whole circle and an arc.
                    var cdeg = ArcMath.GetCenterAngle(arc.CenterX, arc.CenterY, p1.X, p1.Y, p2.X, p2.Y, arc.IsClockwise);
                    // A center angle of 0 or 360000000000 is drawn from the center and radius by
                    // AddQuadVertices instead of between the end points; break then skips the end
                    // slots and the segment polylines below.
                    if (cdeg == 0 || cdeg == 360000000000L)
                    {
                        this.AddQuadVertices(poly, 0, cp.X, cp.Y, arc.SharedRadius, arc.SharedThickness);
                        break;
                    }

                    // Vertices start at index 0 of the still-empty polyline; the thickness goes in
                    // unconverted, as in every Add*Vertices call.
                    this.AddArcVertices(poly, 0, p1.X, p1.Y, p2.X, p2.Y, cdeg, arc.SharedIsClockwise, arc.SharedThickness);

                    if (routecap)
                    {
                        // Example: a thickness of 100 gives a slot thickness of 50 and a radius of
                        // 25.
                        var thick = arc.SharedThickness / 2;
                        var radius = thick / 2;
                        this.DrawSlot(mRecord, objectID, 0, p1.X, p1.Y, radius, thick);
                        this.DrawSlot(mRecord, objectID, 0, p2.X, p2.Y, radius, thick);
                    }

                    // For the Pai and Code circle types the arc's line segments are written in
                    // addition to the arc, each as its own two-vertex polyline.
                    if (arc.SharedCircleType == CircleType.Pai || arc.SharedCircleType == CircleType.Code)
                    {
                        var lines = arc.GetLineSegments();
                        foreach (var line in lines)
                        {
                            var l = line;
                            var polyline = OdDbPolyline.createObject();

                            polyline.setDatabaseDefaults(mRecord.database());
                            mRecord.appendOdDbEntity(polyline);
                            polyline.setLayer(objectID);
                            polyline.setLinetype(LineTypeToDxfName(drawing.SharedLineType.ToString()));
                            // addVertexAt takes converted values, so the thickness and both points
                            // go through Du2Mm here; start and end width are both the full
                            // thickness.
                            var thick1 = UnitConverterD.Du2Mm(arc.SharedThickness);
                            var p11 = new OdGePoint2d(UnitConverterD.Du2Mm(l.P1.X), UnitConverterD.Du2Mm(l.P1.Y));
                            var p21 = new OdGePoint2d(UnitConverterD.Du2Mm(l.P2.X), UnitConverterD.Du2Mm(l.P2.Y));
                            polyline.addVertexAt(0, p11, 0, thick1, thick1);
                            polyline.addVertexAt(1, p21, 0, thick1, thick1);

                            // Each segment gets its own pair of slots, in addition to the two
                            // drawn at the arc's end points above.
                            if (routecap)
                            {
                                var thick = arc.SharedThickness / 2;
                                var radius = thick / 2;
                                this.DrawSlot(mRecord, objectID, 0, l.P1.X, l.P1.Y, radius, thick);
                                this.DrawSlot(mRecord, objectID, 0, l.P2.X, l.P2.Y, radius, thick);
                            }
                        }
                    }

                    break;
                }
            #endregion
            case ItemType.BitType.CircleItem:
                #region Circle
                {
                    var circle = drawing as Data.Circle; if (circle == null) return;
                    // A circle needs only its center, radius and thickness; no end slots are drawn
                    // for it.
                    this.AddQuadVertices(poly, 0, circle.SharedPointX, circle.SharedPointY, circle.SharedRadius, circle.SharedThickness);
                    break;
                }
            #endregion
            case ItemType.BitType.RectangleItem:
                #region Rectangle
                {
                    Data.Rectangle rect = drawing as Data.Rectangle; if (rect == null) return;
                    // Only P1 of each segment is used; setClosed supplies the edge from the last
                    // vertex back to the first.
                    var lines = rect.GetLineSegments();
                    foreach (var line in lines)
                    {
                        var x = UnitConverterD.Du2Mm(line.P1.X);
                        var y = UnitConverterD.Du2Mm(line.P1.Y);
                        var th = UnitConverterD.Du2Mm(rect.SharedThickness);

                        var p = new OdGePoint2d(x, y);
                        // Inserting at index 0 puts each new vertex in front, so the corners end
                        // up in reverse segment order: segments A-B, B-C, C-D, D-A yield D, C, B,
                        // A.
                        poly.addVertexAt(0, p, 0, th, th);
                    }
                    poly.setClosed(true);
                    break;
                }
            #endregion
            case ItemType.BitType.PolygonItem:
                #region Polygon
                {
                    // Handled like the rectangle: the P1 corners in reverse order and a closed
                    // polyline.
                    Data.Polygon rect = drawing as Data.Polygon; if (rect == null) return;
                    var lines = rect.GetLineSegments();
                    foreach (var line in lines)
                    {
                        var x = UnitConverterD.Du2Mm(line.P1.X);
                        var y = UnitConverterD.Du2Mm(line.P1.Y);
                        var th = UnitConverterD.Du2Mm(rect.SharedThickness);

                        var p = new OdGePoint2d(x, y);
                        poly.addVertexAt(0, p, 0, th, th);
                    }
                    poly.setClosed(true);
                    break;
                }
            #endregion
            case ItemType.BitType.FreeLineItem:
                #region FreeLine
                {
                    Data.FreeLine rect = drawing as Data.FreeLine; if (rect == null) return;
                    var lines = rect.GetLineSegments();
                    for(int i=0;i<lines.Length;i++)
                    {
                        var x = UnitConverterD.Du2Mm(lines[i].P1.X);
                        var y = UnitConverterD.Du2Mm(lines[i].P1.Y);
                        var th = UnitConverterD.Du2Mm(rect.SharedThickness);

                        var p = new OdGePoint2d(x, y);
                        poly.addVertexAt(0, p, 0, th, th);
                        // A free line stays open, so the last segment's P2 is added too; with
                        // index-0 insertion it becomes the first vertex. Example: segments A-B,
                        // B-C give C, B, A.
                        if(i==lines.Length-1)
                        {
                            x = UnitConverterD.Du2Mm(lines[i].P2.X);
                            y = UnitConverterD.Du2Mm(lines[i].P2.Y);
                            th = UnitConverterD.Du2Mm(rect.SharedThickness);

                            p = new OdGePoint2d(x, y);
                            poly.addVertexAt(0, p, 0, th, th);
                        }
                    }
                    // Slots go at the first segment's P1 and the last segment's P2, the two open
                    // ends of the path.
                    if (routecap)
                    {
                        var thick = rect.SharedThickness / 2;
                        var radius = thick / 2;
                        this.DrawSlot(mRecord, objectID, 0, lines[0].P1.X, lines[0].P1.Y, radius, thick);
                        this.DrawSlot(mRecord, objectID, 0, lines[lines.Length-1].P2.X, lines[lines.Length - 1].P2.Y, radius, thick);
                    }
                    break;
                }
            #endregion
            default:
                #region Other
                {
                    // Every other bit type is taken as a Data.Line; if the cast fails the method
                    // returns without adding vertices.
                    Data.Line lin = drawing as Data.Line; if (lin == null) return;
                    this.AddLineVertices(poly, 0, lin.SharedStartPointX, lin.SharedStartPointY, lin.SharedEndPointX, lin.SharedEndPointY, lin.SharedThickness);
                    if (routecap)
                    {
                        var thick = drawing.SharedThickness / 2;
                        var radius = thick / 2;
                        this.DrawSlot(mRecord, objectID, 0, drawing.SharedStartPointX, drawing.SharedStartPointY, radius, thick);
                        this.DrawSlot(mRecord, objectID, 0, drawing.SharedEndPointX, drawing.SharedEndPointY, radius, thick);
                    }
                    break;
                }
                    #endregion
        }
        #endregion
        #endregion
        #endregion
    }

    /// <summary>
    /// Writes one PCB item as polyline geometry and, from the route settings, chooses between the
    /// closed outline of the stroked item, a path that carries the thickness as width, and a
    /// zero-width center path.
    /// </summary>
    private void WritePcbItem(OdDbBlockTableRecord mRecord, OdDbObjectId objectID, AbstractData drawing)
    {
        #region Writeline
        OdDbPolyline poly = OdDbPolyline.createObject();
        poly.setDatabaseDefaults(mRecord.database());
        mRecord.appendOdDbEntity(poly);

        #region SetPolyLine
        poly.setLayer(objectID);
        poly.setLinetype(LineTypeToDxfName(drawing.SharedLineType.ToString()));
        // Both flags come from the one routemode value, so at most one of them is true; when
        // neither is, shapes below are written with width 0.
        bool onepath = OdWriteParam.routemode == Data.ExportDXFDialog_RouteType.OnePath;
        bool routepath = OdWriteParam.routemode == Data.ExportDXFDialog_RouteType.RoutePath;
        bool routecap = OdWriteParam.routecap;
        #region SetPolyLineShape
        // In one-path mode a line or arc with a thickness is replaced by its closed clearance
        // outline at zero width, and the method returns; other items and zero-thickness strokes
        // fall through to the switch.
        if (onepath && ObjectEx.EqualsAny(drawing.ItemTypeBit, PCBItemType.BitType.Line, PCBItemType.BitType.Arc) && drawing.SharedLineThickness > 0)
        {
            poly.setClosed(true);
            foreach (var vectors in drawing.GetClosedClearanceVectors(0, 0))
            {
                foreach (var vector in vectors)
                {
                    // Appending at numVerts keeps the vectors in the order
                    // GetClosedClearanceVectors returns them, unlike the index-0 insertion in
                    // DrawCircle.
                    uint vertexnumber = poly.numVerts();
                    if (vector is VectorCircle)
                    {
                        this.AddQuadVertices(poly, vertexnumber, vector.SharedPointX, vector.SharedPointY, vector.SharedRadius, 0);
                    }
                    else if (vector is VectorArc)
                    {
                        // Here the center angle comes from the start and end angles instead of
                        // from points.
                        var cdeg = ArcMath.GetCenterAngle(vector.SharedStartAngle, vector.SharedEndAngle, vector.SharedIsClockwise);
                        this.AddArcVertices(poly, vertexnumber, vector.SharedStartPointX, vector.SharedStartPointY, vector.SharedEndPointX, vector.SharedEndPointY, cdeg, vector.SharedIsClockwise, 0);
                    }
                    else if (vector is VectorLine)
                    {
                        var x = UnitConverterD.Du2Mm(vector.SharedStartPointX);
                        var y = UnitConverterD.Du2Mm(vector.SharedStartPointY);
                        var p = new OdGePoint2d(x, y);
                        // A line vector adds only its start point; the next vector or the closing
                        // edge reaches its end.
                        poly.addVertexAt(vertexnumber, p, 0);
                    }
                }
            }
            return;
        }
        #region Line
        switch (drawing.ItemTypeBit)
        {
            case PCBItemType.BitType.Line:
                #region SingleLine
                var line = drawing as Line;
                if (line == null) return;

                // Only route-path mode gives the line its thickness as width and may add end
                // slots; otherwise the path has width 0 and no slots.
                if (routepath)
                {
                    this.AddLineVertices(poly, 0, line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY, line.SharedLineThickness);
                    if (routecap)
                    {
                        var thick = line.SharedLineThickness / 2;
                        var radius = thick / 2;
                        this.DrawSlot(mRecord, objectID, 0, drawing.SharedStartPointX, drawing.SharedStartPointY, radius, thick);
                        this.DrawSlot(mRecord, objectID, 0, drawing.SharedEndPointX, drawing.SharedEndPointY, radius, thick);
                    }
                }
                else
                    this.AddLineVertices(poly, 0, line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY, 0);
                break;
            #endregion
            case PCBItemType.BitType.Arc:
                #region Arc
                var arc = drawing as Arc;
                if (arc == null) return;

                var p1 = arc.GetStartPoint();
                var p2 = arc.GetEndPoint();
                var cp = arc.CenterPoint();

                var cdeg = ArcMath.GetCenterAngle(arc.SharedStartAngle, arc.SharedEndAngle, arc.SharedIsClockwise);
                // A center angle of 0 or 360000000000 is drawn from the center and radius; no end
                // slots are added in that case.
                if (cdeg == 0 || cdeg == 360000000000L)
                {
                    if (routepath)
                    {
                        this.AddQuadVertices(poly, 0, cp.X, cp.Y, arc.SharedRadius, arc.SharedLineThickness);
                    }
                    else
                    {
                        this.AddQuadVertices(poly, 0, cp.X, cp.Y, arc.SharedRadius, 0);
                    }
                }
                else
                {
                    if (routepath)
                    {
                        this.AddArcVertices(poly, 0, p1.X, p1.Y, p2.X, p2.Y, cdeg, arc.SharedIsClockwise, arc.SharedLineThickness);

                        if (routecap)
                        {
                            var thick = arc.SharedLineThickness / 2;
                            var radius = thick / 2;
                            this.DrawSlot(mRecord, objectID, 0, drawing.SharedStartPointX, drawing.SharedStartPointY, radius, thick);
                            this.DrawSlot(mRecord, objectID, 0, drawing.SharedEndPointX, drawing.SharedEndPointY, radius, thick);
                        }
                    }
                    else
                        this.AddArcVertices(poly, 0, p1.X, p1.Y, p2.X, p2.Y, cdeg, arc.SharedIsClockwise, 0);
                }
                break;
            #endregion
            case PCBItemType.BitType.Circle:
                #region Circle
                var circle = drawing as Circle;
                if (circle == null) return;

                // Circles have no open ends, so route-path mode adds width but never slots.
                if (routepath)
                {
                    this.AddQuadVertices(poly, 0, circle.SharedPointX, circle.SharedPointY, circle.SharedRadius, circle.SharedLineThickness);
                }
                else
                    this.AddQuadVertices(poly, 0, circle.SharedPointX, circle.SharedPointY, circle.SharedRadius, 0);
                break;
            #endregion
            case PCBItemType.BitType.Rectangle:
                #region Rectangle
                var rect = drawing as Rectangle;
                if (rect == null) return;

                // Outline vectors are appended at the current vertex count in their given order,
                // with the line thickness as width only in route-path mode.
                var outline = rect.GetOutline();
                foreach (var outlineline in outline)
                {
                    uint vertexnumber = poly.numVerts();
                    if (outlineline is VectorCircle)
                    {
                        this.AddQuadVertices(poly, vertexnumber, outlineline.SharedPointX, outlineline.SharedPointY, outlineline.SharedRadius, routepath ? rect.SharedLineThickness : 0);
                    }
                    else if (outlineline is VectorArc)
                    {
                        var vdeg = ArcMath.GetCenterAngle(outlineline.SharedStartAngle, outlineline.SharedEndAngle, outlineline.SharedIsClockwise);
                        // An outline arc with a center angle of 0 or 360000000000 is drawn from
                        // its center like a circle vector.
                        if (vdeg == 0 || vdeg == 360000000000L)
                        {
                            this.AddQuadVertices(poly, vertexnumber, outlineline.SharedPointX, outlineline.SharedPointY, outlineline.SharedRadius, routepath ? rect.SharedLineThickness : 0);
                        }
                        else
                        {
                            this.AddArcVertices(poly, vertexnumber, outlineline.SharedStartPointX, outlineline.SharedStartPointY, outlineline.SharedEndPointX, outlineline.SharedEndPointY, vdeg, outlineline.SharedIsClockwise, routepath ? rect.SharedLineThickness : 0);
                        }
                    }
                    else if (outlineline is VectorLine)
                    {
                        // As in the one-path branch, only the start of an outline line is added;
                        // setClosed joins the last vertex to the first.
                        var x = UnitConverterD.Du2Mm(outlineline.SharedStartPointX);
                        var y = UnitConverterD.Du2Mm(outlineline.SharedStartPointY);
                        var p = new OdGePoint2d(x, y);
                        var th = routepath ? UnitConverterD.Du2Mm(rect.SharedLineThickness) : 0;
                        poly.addVertexAt(vertexnumber, p, 0, th, th);
                    }
                }
                poly.setClosed(true);
                break;
            #endregion
            // All these item kinds are read as AbstractVoid and written from their path vertices.
            case PCBItemType.BitType.Cutout:
            case PCBItemType.BitType.Polygon:
            case PCBItemType.BitType.InnerRigid:
            case PCBItemType.BitType.InnerFlex:
            case PCBItemType.BitType.InnerFlex2:
            case PCBItemType.BitType.InnerRigid2:
            case PCBItemType.BitType.UnUsedLayer:
                #region Void
                var pol = drawing as AbstractVoid;
                if (pol == null) return;

                // This reads OdWriteParam.onepathmode, a flag separate from routemode; because
                // this branch returns, the inner cutouts further down are not written in this
                // mode.
                if (OdWriteParam.onepathmode)
                {
                    var v = pol.ToOnePath();
                    if (v.Any())
                    {
                        // The loop runs Count+1 times and the last pass reuses v[0], so the first
                        // vertex is repeated at the end: 3 vertices give indices 0, 1, 2, 0. With
                        // a single vertex the second pass is skipped, leaving just v[0].
                        for (int i = 0; i <= v.Count; i++)
                        {
                            if (!(v.Count == 1 && i == 1))
                            {
                                var point = v[i == v.Count ? 0 : i];
                                uint vertexnumber = poly.numVerts();
                                if (point is LinePathVertex)
                                {
                                    var x = UnitConverterD.Du2Mm(point.SharedPointX);
                                    var y = UnitConverterD.Du2Mm(point.SharedPointY);
                                    // Line vertices have their width converted here, while arc
                                    // vertices pass the raw thickness on to the helpers.
                                    var th = routepath ? UnitConverterD.Du2Mm(pol.SharedLineThickness) : 0;
                                    var p = new OdGePoint2d(x, y);
                                    poly.addVertexAt(vertexnumber, p, 0, th, th);
                                }
                                else if (point is ArcPathVertex)
                                {
                                    var th = routepath ? pol.SharedLineThickness : 0;
                                    var center = ArcMath.GetCenterAngle(point.SharedStartAngle, point.SharedEndAngle, point.SharedIsClockwise);
                                    if (center == 0 || center == 360000000000L)
                                    {
                                        this.AddQuadVertices(poly, vertexnumber, point.SharedPointX, point.SharedPointY, point.SharedRadius, th);
                                    }
                                    else
                                    {
                                        this.AddArcVertices(poly, vertexnumber, point.SharedStartPointX, point.SharedStartPointY, point.SharedEndPointX, point.SharedEndPointY, center, point.SharedIsClockwise, th);
                                    }
                                }
                            }
                        }
                    }
                    // setClosed runs even when ToOnePath returned nothing, which leaves a closed
                    // polyline without vertices.
                    poly.setClosed(true);
                    return;
                }
                else
                {
                    // Outside one-path mode the stored path vertices are used as they are, without
                    // repeating the first one; setClosed joins the ends.
                    foreach (var point in pol.SharedPathVertexes)
                    {
                        uint vertexnumber = poly.numVerts();
                        if (point is LinePathVertex)
                        {
                            var x = UnitConverterD.Du2Mm(point.SharedPointX);
                            var y = UnitConverterD.Du2Mm(point.SharedPointY);
                            var th = routepath ? UnitConverterD.Du2Mm(pol.SharedLineThickness) : 0;
                            var p = new OdGePoint2d(x, y);
                            poly.addVertexAt(vertexnumber, p, 0, th, th);
                        }
                        else if (point is ArcPathVertex)
                        {
                            var th = routepath ? pol.SharedLineThickness : 0;
                            var center = ArcMath.GetCenterAngle(point.SharedStartAngle, point.SharedEndAngle, point.SharedIsClockwise);
                            if (center == 0 || center == 360000000000L)
                            {
                                this.AddQuadVertices(poly, vertexnumber, point.SharedPointX, point.SharedPointY, point.SharedRadius, th);
                            }
                            else
                            {
                                this.AddArcVertices(poly, vertexnumber, point.SharedStartPointX, point.SharedStartPointY, point.SharedEndPointX, point.SharedEndPointY, center, point.SharedIsClockwise, th);
                            }
                        }
                    }
                    poly.setClosed(true);
                }

                // Cutouts among the void's inner objects are written after its outline, each
                // through AddCutoutOutline.
                if (pol.SharedInnerObjects != null)
                {
                    foreach (var cut in
                        pol.SharedInnerObjects.ObjectTypeObjects(PCBItemType.Cutout))
                    {
                        this.AddCutoutOutline(mRecord, objectID, cut as Cutout);
                    }
                }

                break;
            #endregion
        #endregion
        }
        #endregion
        #endregion
        #endregion
    }

    #region Sub
    /// <summary>
    /// Writes a straight segment from cp to rp with the empty linetype name; a positive thick
    /// becomes its width and, with routecap, adds a slot at both ends, while a zero or negative
    /// thick gives a zero-width segment without slots.
    /// </summary>
    private void AddLineWithCaps(OdDbBlockTableRecord mRecord, OdDbObjectId objectID, PointLClass cp, PointLClass rp, long thick)
    {
        #region Writeline
        OdDbPolyline poly = OdDbPolyline.createObject();
        poly.setDatabaseDefaults(mRecord.database());
        mRecord.appendOdDbEntity(poly);

        #region SetPolyLine
        poly.setLayer(objectID);
        poly.setLinetype(LineTypeToDxfName(""));
        bool routecap = OdWriteParam.routecap;
        if (thick > 0)
        {
            this.AddLineVertices(poly, 0, cp.X, cp.Y, rp.X, rp.Y, thick);

            if (routecap)
            {

                // Integer halving: thick 101 gives thick2 50 and rad 25.
                var thick2 = thick / 2;
                var rad = thick2 / 2;

                this.DrawSlot(mRecord, objectID, 0, cp.X, cp.Y, rad, thick2);
                this.DrawSlot(mRecord, objectID, 0, rp.X, rp.Y, rad, thick2);
            }
        }
        else
        {
            this.AddLineVertices(poly, 0, cp.X, cp.Y, rp.X, rp.Y, 0);
        }
            #endregion
        #endregion
    }

    #endregion

}
