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
    /// Draws one track or arc track. In the marge route mode it draws the clearance outline as
    /// closed polylines, and otherwise the centre line, with optional end caps in the centre mode.
    /// </summary>
    private void DrawJunction(OdDbBlockTableRecord m, OdDbObjectId x, AbstractData y)
    {
        // The polyline is created and appended before the mode is checked, so every path through
        // this method leaves one entity in the block, even if it gets no vertices.
        OdDbPolyline odDbPolyline = OdDbPolyline.createObject();
        OdDbDatabase odDbDatabase = ((OdDbObject)m).database();
        ((OdDbEntity)odDbPolyline).setDatabaseDefaults(odDbDatabase);
        OdDbObjectId odDbObjectId = m.appendOdDbEntity(odDbPolyline);
        ((OdDbEntity)odDbPolyline).setLayer(x);
        ((OdDbEntity)odDbPolyline).setLinetype(this.LineTypeToDxfName(((object)y.SharedLineType).ToString()));
        // The export options are read once here so that every branch below sees the same mode and
        // cap setting.
        bool flag = OdWriteParam.routemode == ExportDXFDialog_RouteType.Outline;
        bool flag2 = OdWriteParam.routemode == ExportDXFDialog_RouteType.Center;
        bool routecap = OdWriteParam.routecap;
        // A zero or negative thickness has no outline to offset. Such items fall through to the
        // centre-line branches even when marge is chosen.
        if (flag && y.SharedLineThickness > 0L)
        {
            // The shape is closed by the polyline itself, so the first vertex is never repeated at
            // the end.
            odDbPolyline.setClosed(true);
            using (List<Vectors>.Enumerator enumerator = y.GetClosedClearanceVectors(0, 0L).GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Vectors list = enumerator.Current;
                    foreach (AbstractVector abstractVector in list)
                    {
                        // The current vertex count is taken as the insert index, so each vector
                        // appends after everything added so far and order follows the vector list.
                        uint num = odDbPolyline.numVerts();
                        if (abstractVector is VectorCircle)
                        {
                            this.AddQuadVertices(odDbPolyline, num, abstractVector.SharedPointX, abstractVector.SharedPointY, abstractVector.SharedRadius, 0L);
                        }
                        else if (abstractVector is VectorArc)
                        {
                            long centerAngle = ArcMath.GetCenterAngle(abstractVector.SharedStartAngle, abstractVector.SharedEndAngle, abstractVector.SharedIsClockwise);
                            this.AddArcVertices(odDbPolyline, num, abstractVector.SharedStartPointX, abstractVector.SharedStartPointY, abstractVector.SharedEndPointX, abstractVector.SharedEndPointY, centerAngle, abstractVector.SharedIsClockwise, 0L);
                        }
                        else if (abstractVector is VectorLine)
                        {
                            // A line adds only its start point, because its end is the start of
                            // the next vector or, for the last one, is reached by closing the
                            // polyline. Design units are converted to millimetres for the drawing.
                            double num2 = UnitConverterD.Du2Mm((double)abstractVector.SharedStartPointX);
                            double num3 = UnitConverterD.Du2Mm((double)abstractVector.SharedStartPointY);
                            OdGePoint2d pPt = new OdGePoint2d(num2, num3);
                            odDbPolyline.addVertexAt(num, pPt, 0.0);
                        }
                    }
                }
                // Returning inside the using block still disposes the enumerator.
                return;
            }
        }
        else if (y is Route || y is ThermalLine)
        {
            // In the centre mode the item's thickness is passed along with the centre line. Other
            // modes pass zero for a bare line.
            if (flag2)
            {
                this.AddLineVertices(odDbPolyline, 0U, y.SharedStartPointX, y.SharedStartPointY, y.SharedEndPointX, y.SharedEndPointY, y.SharedLineThickness);
                if (routecap)
                {
                    // The cap sizes come from the thickness. For a thickness of 400 the first
                    // value is 200 (half) and the second 100 (quarter). Integer division
                    // truncates, so a thickness of 1 gives 0 and 0.
                    long num4 = y.SharedLineThickness / 2L;
                    long num5 = num4 / 2L;
                    // Each cap is a separate entity drawn at one end point, not a vertex of this
                    // polyline.
                    this.DrawSlot(m, x, 0U, y.SharedStartPointX, y.SharedStartPointY, num5, num4);
                    this.DrawSlot(m, x, 0U, y.SharedEndPointX, y.SharedEndPointY, num5, num4);
                    return;
                }
            }
            else
            {
                this.AddLineVertices(odDbPolyline, 0U, y.SharedStartPointX, y.SharedStartPointY, y.SharedEndPointX, y.SharedEndPointY, 0L);
            }
        }
        else if (y is ArcRoute)
        {
            if (flag2)
            {
                long centerAngle2 = ArcMath.GetCenterAngle(y.SharedStartAngle, y.SharedEndAngle, y.SharedIsClockwise);
                this.AddArcVertices(odDbPolyline, 0U, y.SharedStartPointX, y.SharedStartPointY, y.SharedEndPointX, y.SharedEndPointY, centerAngle2, y.SharedIsClockwise, y.SharedLineThickness);
                if (routecap)
                {
                    long num6 = y.SharedLineThickness / 2L;
                    long num7 = num6 / 2L;
                    this.DrawSlot(m, x, 0U, y.SharedStartPointX, y.SharedStartPointY, num7, num6);
                    this.DrawSlot(m, x, 0U, y.SharedEndPointX, y.SharedEndPointY, num7, num6);
                    return;
                }
            }
            else
            {
                long centerAngle3 = ArcMath.GetCenterAngle(y.SharedStartAngle, y.SharedEndAngle, y.SharedIsClockwise);
                this.AddArcVertices(odDbPolyline, 0U, y.SharedStartPointX, y.SharedStartPointY, y.SharedEndPointX, y.SharedEndPointY, centerAngle3, y.SharedIsClockwise, 0L);
            }
        }
    }

    /// <summary>
    /// Draws a poly track. In the marge mode every path from ToOnePathes becomes its own closed
    /// polyline. In the other modes each segment between consecutive points becomes its own open
    /// polyline.
    /// </summary>
    private void DrawConnectionPoint(OdDbBlockTableRecord m, OdDbObjectId x, AbstractData y)
    {
        bool flag = OdWriteParam.routemode == ExportDXFDialog_RouteType.Outline;
        bool flag2 = OdWriteParam.routemode == ExportDXFDialog_RouteType.Center;
        if (flag)
        {
            // The as-cast assumes the item is a PolyRoute whenever this mode is active.
            using (List<List<AbstractPathVertex>>.Enumerator enumerator = (y as PolyRoute).ToOnePathes().GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    List<AbstractPathVertex> list = enumerator.Current;
                    OdDbPolyline odDbPolyline = OdDbPolyline.createObject();
                    ((OdDbEntity)odDbPolyline).setDatabaseDefaults(((OdDbObject)m).database());
                    m.appendOdDbEntity(odDbPolyline);
                    ((OdDbEntity)odDbPolyline).setLayer(x);
                    ((OdDbEntity)odDbPolyline).setLinetype(this.LineTypeToDxfName(((object)y.SharedLineType).ToString()));
                    // An empty path still leaves an empty, unclosed polyline in the block.
                    if (list.Any<AbstractPathVertex>())
                    {
                        // The loop runs one step past the end and the index wraps to 0, so the
                        // first vertex is visited again last. For three vertices the order is 0,
                        // 1, 2, 0.
                        for (int i = 0; i <= list.Count; i++)
                        {
                            // A path with a single vertex skips the wrap step, so that vertex is
                            // not added twice.
                            if (list.Count != 1 || i != 1)
                            {
                                AbstractPathVertex abstractPathVertex = list[(i == list.Count) ? 0 : i];
                                uint num = ((OdDbPolyline)odDbPolyline).numVerts();
                                if (abstractPathVertex is LinePathVertex)
                                {
                                    double num2 = UnitConverterD.Du2Mm((double)abstractPathVertex.SharedPointX);
                                    double num3 = UnitConverterD.Du2Mm((double)abstractPathVertex.SharedPointY);
                                    int num4 = 0;
                                    OdGePoint2d pPt = new OdGePoint2d(num2, num3);
                                    ((OdDbPolyline)odDbPolyline).addVertexAt(num, pPt, 0.0, (double)num4, (double)num4);
                                }
                                else if (abstractPathVertex is ArcPathVertex)
                                {
                                    long centerAngle = ArcMath.GetCenterAngle(abstractPathVertex.SharedStartAngle, abstractPathVertex.SharedEndAngle, abstractPathVertex.SharedIsClockwise);
                                    // A centre angle of zero or a full turn means the arc closes
                                    // on itself. Start and end coincide, so the circle is drawn
                                    // from its centre and radius instead.
                                    if (centerAngle == 0L || centerAngle == 360000000000L)
                                    {
                                        this.AddQuadVertices(odDbPolyline, num, abstractPathVertex.SharedPointX, abstractPathVertex.SharedPointY, abstractPathVertex.SharedRadius, 0L);
                                    }
                                    else
                                    {
                                        this.AddArcVertices(odDbPolyline, num, abstractPathVertex.SharedStartPointX, abstractPathVertex.SharedStartPointY, abstractPathVertex.SharedEndPointX, abstractPathVertex.SharedEndPointY, centerAngle, abstractPathVertex.SharedIsClockwise, 0L);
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
        // Both coordinate lists need at least two entries to form a segment. Only the X count
        // bounds the loop, so the Y list must be at least as long.
        if (((Collection<long>)y.SharedPointXs).Count >= 2 && ((Collection<long>)y.SharedPointYs).Count >= 2)
        {
            int j = 0;
            // n points give n − 1 polylines, one per pair. Four points give three separate
            // two-point polylines.
            while (j < ((Collection<long>)y.SharedPointXs).Count - 1)
            {
                long num5 = ((Collection<long>)y.SharedPointXs)[j];
                long num6 = ((Collection<long>)y.SharedPointYs)[j];
                long num7 = ((Collection<long>)y.SharedPointXs)[j + 1];
                long num8 = ((Collection<long>)y.SharedPointYs)[j + 1];
                OdDbPolyline odDbPolyline2 = OdDbPolyline.createObject();
                ((OdDbEntity)odDbPolyline2).setDatabaseDefaults(((OdDbObject)m).database());
                m.appendOdDbEntity(odDbPolyline2);
                ((OdDbEntity)odDbPolyline2).setLayer(x);
                ((OdDbEntity)odDbPolyline2).setLinetype(this.LineTypeToDxfName(((object)y.SharedLineType).ToString()));
                if (flag2)
                {
                    this.AddLineVertices(odDbPolyline2, 0U, num5, num6, num7, num8, y.SharedLineThickness);
                }
                else
                {
                    this.AddLineVertices(odDbPolyline2, 0U, num5, num6, num7, num8, 0L);
                }
                j++;
            }
        }
    }

    /// <summary>
    /// Draws a copper fill or cutout area. Grid-meshed fills are drawn per fill object, the
    /// one-path option draws one closed path, and otherwise the thickness outline is drawn.
    /// </summary>
    private void DrawArrow(OdDbBlockTableRecord m, OdDbObjectId x, AbstractData y)
    {
        bool sharedUseMesh = y.SharedUseMesh;
        // A grid fill is expanded into its fill objects only when the mesh flag is also set.
        // Otherwise the area is treated as solid.
        bool flag = y.SharedPlaneFilledType == PlaneFilledType.Grid && sharedUseMesh;
        bool flag2 = OdWriteParam.routemode == ExportDXFDialog_RouteType.Outline;
        if (flag)
        {
            List<AbstractData> list = null;
            if (y is StaticCopper)
            {
                list = ((StaticCopper)y).GetFillObjects();
            }
            else
            {
                FillingShape fillingShape = y as FillingShape;
                // Items that are neither StaticCopper nor FillingShape are skipped without drawing
                // anything.
                if (fillingShape == null)
                {
                    return;
                }
                list = fillingShape.GetFillObjects();
            }
            foreach (AbstractData abstractData in list)
            {
                // In the marge mode each fill object is drawn here as a closed clearance outline.
                // Otherwise it is passed to WritePcbItem as an item of its own.
                if (flag2)
                {
                    OdDbPolyline odDbPolyline = OdDbPolyline.createObject();
                    ((OdDbEntity)odDbPolyline).setDatabaseDefaults(((OdDbObject)m).database());
                    m.appendOdDbEntity(odDbPolyline);
                    ((OdDbEntity)odDbPolyline).setLayer(x);
                    ((OdDbEntity)odDbPolyline).setLinetype(this.LineTypeToDxfName(((object)y.SharedLineType).ToString()));
                    odDbPolyline.setClosed(true);
                    using (List<Vectors>.Enumerator enumerator2 = abstractData.GetClosedClearanceVectors(0, 0L).GetEnumerator())
                    {
                        while (enumerator2.MoveNext())
                        {
                            Vectors list2 = enumerator2.Current;
                            foreach (AbstractVector abstractVector in list2)
                            {
                                uint num = odDbPolyline.numVerts();
                                if (abstractVector is VectorCircle)
                                {
                                    this.AddQuadVertices(odDbPolyline, num, abstractVector.SharedPointX, abstractVector.SharedPointY, abstractVector.SharedRadius, 0L);
                                }
                                else if (abstractVector is VectorArc)
                                {
                                    long centerAngle = ArcMath.GetCenterAngle(abstractVector.SharedStartAngle, abstractVector.SharedEndAngle, abstractVector.SharedIsClockwise);
                                    this.AddArcVertices(odDbPolyline, num, abstractVector.SharedStartPointX, abstractVector.SharedStartPointY, abstractVector.SharedEndPointX, abstractVector.SharedEndPointY, centerAngle, abstractVector.SharedIsClockwise, 0L);
                                }
                                else if (abstractVector is VectorLine)
                                {
                                    double num2 = UnitConverterD.Du2Mm((double)abstractVector.SharedStartPointX);
                                    double num3 = UnitConverterD.Du2Mm((double)abstractVector.SharedStartPointY);
                                    OdGePoint2d pPt = new OdGePoint2d(num2, num3);
                                    odDbPolyline.addVertexAt(num, pPt, 0.0);
                                }
                            }
                        }
                        // This skips WritePcbItem, so a fill object is never drawn twice.
                        continue;
                    }
                }
                this.WritePcbItem(m, x, abstractData);
            }
            return;
        }
        // The one-path option takes precedence over the outline drawing below and returns on its
        // own.
        if (OdWriteParam.onepathmode)
        {
            OdDbPolyline odDbPolyline2 = OdDbPolyline.createObject();
            ((OdDbEntity)odDbPolyline2).setDatabaseDefaults(((OdDbObject)m).database());
            m.appendOdDbEntity(odDbPolyline2);
            ((OdDbEntity)odDbPolyline2).setLayer(x);
            ((OdDbEntity)odDbPolyline2).setLinetype(this.LineTypeToDxfName(((object)y.SharedLineType).ToString()));
            odDbPolyline2.setClosed(true);
            List<AbstractPathVertex> list3;
            if (y is StaticCopper)
            {
                list3 = ((StaticCopper)(y as StaticCopper)).ToOnePath();
            }
            else
            {
                list3 = (y as FillingShape).ToOnePath();
            }
            if (list3.Any<AbstractPathVertex>())
            {
                // This uses the same wrap-around as the poly track path: the first vertex is
                // revisited at the end, except when the path has only one vertex.
                for (int j = 0; j <= list3.Count; j++)
                {
                    if (list3.Count != 1 || j != 1)
                    {
                        AbstractPathVertex abstractPathVertex = list3[(j == list3.Count) ? 0 : j];
                        uint num4 = odDbPolyline2.numVerts();
                        if (abstractPathVertex is LinePathVertex)
                        {
                            double num2 = UnitConverterD.Du2Mm((double)abstractPathVertex.SharedPointX);
                            double num3 = UnitConverterD.Du2Mm((double)abstractPathVertex.SharedPointY);
                            OdGePoint2d pPt2 = new OdGePoint2d(num2, num3);
                            odDbPolyline2.addVertexAt(num4, pPt2, 0.0);
                        }
                        else if (abstractPathVertex is ArcPathVertex)
                        {
                            long centerAngle2 = ArcMath.GetCenterAngle(abstractPathVertex.SharedStartAngle, abstractPathVertex.SharedEndAngle, abstractPathVertex.SharedIsClockwise);
                            if (centerAngle2 == 0L || centerAngle2 == 360000000000L)
                            {
                                this.AddQuadVertices(odDbPolyline2, num4, abstractPathVertex.SharedPointX, abstractPathVertex.SharedPointY, abstractPathVertex.SharedRadius, 0L);
                            }
                            else
                            {
                                this.AddArcVertices(odDbPolyline2, num4, abstractPathVertex.SharedStartPointX, abstractPathVertex.SharedStartPointY, abstractPathVertex.SharedEndPointX, abstractPathVertex.SharedEndPointY, centerAngle2, abstractPathVertex.SharedIsClockwise, 0L);
                            }
                        }
                    }
                }
            }
            // The polyline is closed again after the vertices are added. It is already closed at
            // creation, so the result is the same.
            odDbPolyline2.setClosed(true);
            return;
        }
        // Type1 vectors form a single closed outer polyline, while each Type2 group is drawn by
        // AddVectorsOutline as its own closed outline.
        VectorsSet vectorsSet;
        if (y is StaticCopper)
        {
            vectorsSet = ((StaticCopper)y).GetThicknessVectorsSet(false);
        }
        else
        {
            FillingShape fillingShape2 = y as FillingShape;
            if (fillingShape2 == null)
            {
                return;
            }
            // FillingShape takes an extra argument that StaticCopper does not.
            vectorsSet = fillingShape2.GetThicknessVectorsSet(false, true);
        }
        OdDbPolyline odDbPolyline3 = OdDbPolyline.createObject();
        ((OdDbEntity)odDbPolyline3).setDatabaseDefaults(((OdDbObject)m).database());
        m.appendOdDbEntity(odDbPolyline3);
        ((OdDbEntity)odDbPolyline3).setLayer(x);
        ((OdDbEntity)odDbPolyline3).setLinetype(this.LineTypeToDxfName(((object)y.SharedLineType).ToString()));
        odDbPolyline3.setClosed(true);
        // Vectors are appended in list order, so they must already run end to end around the
        // outline.
        foreach (AbstractVector abstractVector2 in vectorsSet.Type1)
        {
            uint num5 = odDbPolyline3.numVerts();
            if (abstractVector2 is VectorCircle)
            {
                this.AddQuadVertices(odDbPolyline3, num5, abstractVector2.SharedPointX, abstractVector2.SharedPointY, abstractVector2.SharedRadius, 0L);
            }
            else if (abstractVector2 is VectorArc)
            {
                long centerAngle3 = ArcMath.GetCenterAngle(abstractVector2.SharedStartAngle, abstractVector2.SharedEndAngle, abstractVector2.SharedIsClockwise);
                // An arc spanning zero or a full turn is drawn as a circle from centre and radius,
                // because its start and end points give no sweep.
                if (centerAngle3 == 0L || centerAngle3 == 360000000000L)
                {
                    this.AddQuadVertices(odDbPolyline3, num5, abstractVector2.SharedPointX, abstractVector2.SharedPointY, abstractVector2.SharedRadius, 0L);
                }
                else
                {
                    this.AddArcVertices(odDbPolyline3, num5, abstractVector2.SharedStartPointX, abstractVector2.SharedStartPointY, abstractVector2.SharedEndPointX, abstractVector2.SharedEndPointY, centerAngle3, abstractVector2.SharedIsClockwise, 0L);
                }
            }
            else if (abstractVector2 is VectorLine)
            {
                double num2 = UnitConverterD.Du2Mm((double)abstractVector2.SharedStartPointX);
                double num3 = UnitConverterD.Du2Mm((double)abstractVector2.SharedStartPointY);
                OdGePoint2d pPt3 = new OdGePoint2d(num2, num3);
                odDbPolyline3.addVertexAt(num5, pPt3, 0.0);
            }
        }
        foreach (Vectors vectors in vectorsSet.Type2)
        {
            this.AddVectorsOutline(m, x, vectors);
        }
    }

    /// <summary>
    /// Draws one group of vectors as a single closed polyline. Its linetype comes from an embedded
    /// setting rather than from the item.
    /// </summary>
    private void AddVectorsOutline(OdDbBlockTableRecord m, OdDbObjectId x, Vectors y)
    {
        OdDbPolyline odDbPolyline = OdDbPolyline.createObject();
        OdDbDatabase odDbDatabase = ((OdDbObject)m).database();
        ((OdDbEntity)odDbPolyline).setDatabaseDefaults(odDbDatabase);
        OdDbObjectId odDbObjectId = m.appendOdDbEntity(odDbPolyline);
        ((OdDbEntity)odDbPolyline).setLayer(x);
        ((OdDbEntity)odDbPolyline).setLinetype(this.LineTypeToDxfName(EmbeddedSettings.GetSetting(25427)));
        odDbPolyline.setClosed(true);
        // Only the start of each line is added, and the end comes from the next vector or from
        // closing the polyline.
        foreach (AbstractVector abstractVector in y)
        {
            uint num = odDbPolyline.numVerts();
            if (abstractVector is VectorCircle)
            {
                this.AddQuadVertices(odDbPolyline, num, abstractVector.SharedPointX, abstractVector.SharedPointY, abstractVector.SharedRadius, 0L);
            }
            else if (abstractVector is VectorArc)
            {
                long centerAngle = ArcMath.GetCenterAngle(abstractVector.SharedStartAngle, abstractVector.SharedEndAngle, abstractVector.SharedIsClockwise);
                if (centerAngle == 0L || centerAngle == 360000000000L)
                {
                    this.AddQuadVertices(odDbPolyline, num, abstractVector.SharedPointX, abstractVector.SharedPointY, abstractVector.SharedRadius, 0L);
                }
                else
                {
                    this.AddArcVertices(odDbPolyline, num, abstractVector.SharedStartPointX, abstractVector.SharedStartPointY, abstractVector.SharedEndPointX, abstractVector.SharedEndPointY, centerAngle, abstractVector.SharedIsClockwise, 0L);
                }
            }
            else if (abstractVector is VectorLine)
            {
                double num2 = UnitConverterD.Du2Mm((double)abstractVector.SharedStartPointX);
                double num3 = UnitConverterD.Du2Mm((double)abstractVector.SharedStartPointY);
                OdGePoint2d pPt = new OdGePoint2d(num2, num3);
                odDbPolyline.addVertexAt(num, pPt, 0.0);
            }
        }
    }

    /// <summary>
    /// Draws a cutout's path as one closed polyline, with its linetype taken from an embedded
    /// setting.
    /// </summary>
    private void AddCutoutOutline(OdDbBlockTableRecord m, OdDbObjectId x, Cutout y)
    {
        OdDbPolyline odDbPolyline = OdDbPolyline.createObject();
        OdDbDatabase odDbDatabase = ((OdDbObject)m).database();
        ((OdDbEntity)odDbPolyline).setDatabaseDefaults(odDbDatabase);
        OdDbObjectId odDbObjectId = m.appendOdDbEntity(odDbPolyline);
        ((OdDbEntity)odDbPolyline).setLayer(x);
        ((OdDbEntity)odDbPolyline).setLinetype(this.LineTypeToDxfName(EmbeddedSettings.GetSetting(25438)));
        odDbPolyline.setClosed(true);
        // Path vertices are appended in their stored order, and the closing segment back to the
        // first vertex comes from setClosed, not from repeating it.
        foreach (AbstractPathVertex abstractPathVertex in y.SharedPathVertexes)
        {
            uint num = odDbPolyline.numVerts();
            if (abstractPathVertex is LinePathVertex)
            {
                double num2 = UnitConverterD.Du2Mm((double)abstractPathVertex.SharedPointX);
                double num3 = UnitConverterD.Du2Mm((double)abstractPathVertex.SharedPointY);
                OdGePoint2d pPt = new OdGePoint2d(num2, num3);
                odDbPolyline.addVertexAt(num, pPt, 0.0);
            }
            else if (abstractPathVertex is ArcPathVertex)
            {
                long centerAngle = ArcMath.GetCenterAngle(abstractPathVertex.SharedStartAngle, abstractPathVertex.SharedEndAngle, abstractPathVertex.SharedIsClockwise);
                // A full-turn or zero arc becomes a circle for the same reason as in the outline
                // methods.
                if (centerAngle == 0L || centerAngle == 360000000000L)
                {
                    this.AddQuadVertices(odDbPolyline, num, abstractPathVertex.SharedPointX, abstractPathVertex.SharedPointY, abstractPathVertex.SharedRadius, 0L);
                }
                else
                {
                    this.AddArcVertices(odDbPolyline, num, abstractPathVertex.SharedStartPointX, abstractPathVertex.SharedStartPointY, abstractPathVertex.SharedEndPointX, abstractPathVertex.SharedEndPointY, centerAngle, abstractPathVertex.SharedIsClockwise, 0L);
                }
            }
        }
    }
}
