/*
 * Turns Gerber draw records, PCB rectangles and circles, plain line pairs, rectangles and
 * schematic junctions into DXF polylines and hatches inside a block table record. Each Draw method
 * creates one or more entities, applies the block database's defaults, appends them to the record
 * and puts them on the given layer. The Add*Vertices helpers only append vertices at a given index
 * to a polyline that already exists, so callers choose the start index. Coordinates arrive as
 * Int64 internal units and become millimetres through UnitConverterD. Arcs are stored as bulges,
 * the tangent of a quarter of the included angle, and circles as two half-circle bulges.
 */
using System;
using System.Drawing;
using System.Numerics;
using Math = System.Math;
using System.Windows;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Kernel.TD_RootIntegrated;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Data.Gerber.RS274X;
using UnitConverterD = Renrano.Utility.Converter.UnitConverterD;

/// <summary>
/// DXF保存用のクラス
/// </summary>
internal sealed partial class ApertureMacroDrawer
{
    #region メソッド

    /// <summary>
    /// Draws one Gerber stroke from element2, the start point, to element1, the end point, using
    /// the aperture diameter apertureOD in millimetres as the stroke width. Lines become a
    /// two-vertex wide polyline with a round cap at each end. Arcs become a bulged wide segment
    /// with caps, or a full ring when the start and end angles coincide.
    /// </summary>
    private void DrawGerberObject(OdDbBlockTableRecord blockRef, OdDbObjectId id, RS274XElement element2, RS274XElement element1, Double apertureOD)
    {

        OdDbPolyline pline1 = OdDbPolyline.createObject();

        {
            // trash is set to true here, so the end-cap blocks below always run.
            Boolean trash = true;
            OdDbDatabase db1 = blockRef.database();
            pline1.setDatabaseDefaults(db1);
            // The entity is appended to the block before any geometry is set, so every later
            // vertex call edits an entity already in the drawing.
            OdDbObjectId objectID = blockRef.appendOdDbEntity(pline1);
            pline1.setLayer(id);

            // The full diameter, converted to internal units, is used as the polyline's constant
            // start and end width.
            long lwU = UnitConverterD.Mm2Du(apertureOD);
            if (element1.ObjType == OBJECT_TYPE.LINE)
            {
                this.AddLineVertices(pline1, 0, element2.X_ADJ, element2.Y_ADJ, element1.X_ADJ, element1.Y_ADJ, lwU);

                if (trash)
                {
                    lwU = lwU / 2;//線で書くから倍の太さで出る分を半分の太さにする

                    //前後に丸が出る分を吸収
                    long lwU2 = lwU / 2;
                    // Each cap is a ring of radius lwU/4 and width lwU/2, which fills a disc out
                    // to lwU/2, half the original width. For example, a width of 1000 becomes lwU
                    // 500 and lwU2 250, so the ring covers radius 0 to 500, a disc of diameter
                    // 1000 at each end.
                    this.DrawSlot(blockRef, id, 0, element2.X_ADJ, element2.Y_ADJ, lwU2, lwU);
                    this.DrawSlot(blockRef, id, 0, element1.X_ADJ, element1.Y_ADJ, lwU2, lwU);
                }
            }
            else if (element1.ObjType == OBJECT_TYPE.ARC)
            {
                // The arc's centre is element1's centre offset added to element2's position, so
                // the offset is taken relative to the start point.
                Int64 xU3 = element2.X_ADJ + element1.Center_X_ADJ;
                Int64 yU3 = element2.Y_ADJ + element1.Center_Y_ADJ;//アークが出る中心点を計算していた；；
                // Despite its name, lwU2 here holds the arc radius: the distance from the start
                // point to the centre.
                Int64 lwU2 = Renrano.Utility.Calc.GetDistance.PointToPoint(element2.X_ADJ, element2.Y_ADJ, xU3, yU3);
                Boolean dirClockwise = (element1.LineInterp == LINE_INTERPOLATION.CLOCKWISE);
                // The included angle is measured from the start point to the end point around the
                // centre, in the direction set by the interpolation mode.
                Int64 arc_angle = Renrano.Utility.Calc.ArcMath.GetCenterAngle(xU3, yU3, element2.X_ADJ, element2.Y_ADJ, element1.X_ADJ, element1.Y_ADJ, dirClockwise);

                // An angle of 0, or twice the half-circle value this file passes to Du2Radian,
                // means the start and end coincide, so a full ring of the arc's radius is drawn at
                // the aperture width.
                if (arc_angle == 0L || arc_angle == 360000000000L)
                {
                    this.AddQuadVertices(pline1, 0, xU3, yU3, lwU2, lwU);
                }
                else
                {
                    // The partial arc is written with its bulge sign set by the direction and gets
                    // the same quarter-radius round caps as a line.
                    this.AddArcVertices(pline1, 0, element2.X_ADJ, element2.Y_ADJ, element1.X_ADJ, element1.Y_ADJ, arc_angle, dirClockwise, lwU);

                    if (trash)
                    {
                        lwU = lwU / 2;//線で書くから倍の太さで出る分を半分の太さにする
                        //前後に丸が出る分を吸収
                        Int64 lwU3 = lwU / 2;
                        this.DrawSlot(blockRef, id, 0, element2.X_ADJ, element2.Y_ADJ, lwU3, lwU);
                        this.DrawSlot(blockRef, id, 0, element1.X_ADJ, element1.Y_ADJ, lwU3, lwU);
                    }

                }


            }
        }
    }

    /// <summary>
    /// Writes a PCB rectangle. In RouteMode2, when it has a line thickness, each closed clearance
    /// outline becomes its own closed polyline using the shape's line type. Otherwise the shape is
    /// handed to WritePcbItem. Anything that is not a Rectangle is ignored.
    /// </summary>
    private void DrawRectangle(OdDbBlockTableRecord blockRef, OdDbObjectId id, Renrano.Data.PCB.AbstractData disp_data)
    {
        Boolean isTH = ((Renrano.QualenixDrawings.DxfConverter.Writer.OdWriteParam.routemode == ExportDXFDialog_RouteType.RouteMode2) ? true : false);
        if (!(disp_data is Renrano.Data.PCB.Rectangle)) return;

        // Both conditions are needed for the outline path; a zero or negative thickness falls
        // through to WritePcbItem even in RouteMode2.
        if ((disp_data.SharedLineThickness > 0) && (isTH))
        {
            foreach (Vectors vectors in disp_data.GetClosedClearanceVectors(0, 0L))
            {
                OdDbPolyline pline = OdDbPolyline.createObject();
                {
                    OdDbDatabase db1 = blockRef.database();
                    pline.setDatabaseDefaults(db1);
                    OdDbObjectId objectID = blockRef.appendOdDbEntity(pline);
                    pline.setLayer(id);
                    pline.setLinetype(LineTypeToDxfName((disp_data.SharedLineType.ToString())));
                    pline.setClosed(true);
                    foreach (AbstractVector vector in vectors)
                    {
                        // Each segment is appended after the vertices already present, so the
                        // outline keeps the order of the vectors.
                        uint count = pline.numVerts();
                        if (vector is VectorCircle)
                        {
                            // A full circle in the outline adds four vertices of zero width, as
                            // two half-circle bulges.
                            this.AddQuadVertices(pline, count, vector.SharedPointX, vector.SharedPointY, vector.SharedRadius, 0L);
                            continue;
                        }
                        if (vector is VectorArc)
                        {
                            // For outline arcs, the included angle comes from the stored start and
                            // end angles, not from the centre and endpoints.
                            Int64 arc_angle = Renrano.Utility.Calc.ArcMath.GetCenterAngle(vector.SharedStartAngle, vector.SharedEndAngle, vector.SharedIsClockwise);
                            this.AddArcVertices(pline, count, vector.SharedStartPointX, vector.SharedStartPointY, vector.SharedEndPointX, vector.SharedEndPointY, arc_angle, vector.SharedIsClockwise, 0L);

                            continue;
                        }
                        // A line adds only its start point; its end comes from the next segment's
                        // start, or from closing the polyline.
                        if (vector is VectorLine)
                        {
                            Double posX1 = UnitConverterD.Du2Mm(vector.SharedStartPointX);
                            Double posY1 = UnitConverterD.Du2Mm(vector.SharedStartPointY);
                            OdGePoint2d xy1 = new OdGePoint2d(posX1, posY1);
                            pline.addVertexAt(count, xy1);
                            continue;
                        }
                    }
                }
            }
        }
        else
        {
            this.WritePcbItem(blockRef, id, disp_data);
        }
    }

    /// <summary>
    /// Uses the same outline logic as DrawRectangle, applied to Circle data.
    /// </summary>
    private void DrawCircle(OdDbBlockTableRecord blockRef, OdDbObjectId id, Renrano.Data.PCB.AbstractData disp_data)
    {
        Boolean isTH = ((Renrano.QualenixDrawings.DxfConverter.Writer.OdWriteParam.routemode == ExportDXFDialog_RouteType.RouteMode2) ? true : false);
        if (!(disp_data is Renrano.Data.PCB.Circle)) return;
        if ((disp_data.SharedLineThickness > 0) && (isTH))
        {
            foreach (Vectors vectors in disp_data.GetClosedClearanceVectors(0, 0L))
            {
                OdDbPolyline pline = OdDbPolyline.createObject();
                {
                    OdDbDatabase db1 = blockRef.database();
                    pline.setDatabaseDefaults(db1);
                    OdDbObjectId objectID = blockRef.appendOdDbEntity(pline);
                    pline.setLayer(id);
                    pline.setLinetype(LineTypeToDxfName((disp_data.SharedLineType.ToString())));
                    pline.setClosed(true);
                    foreach (AbstractVector vector in vectors)
                    {
                        uint count = pline.numVerts();
                        if (vector is VectorCircle)
                        {
                            this.AddQuadVertices(pline, count, vector.SharedPointX, vector.SharedPointY, vector.SharedRadius, 0L);
                            continue;
                        }
                        if (vector is VectorArc)
                        {
                            Int64 arc_angle = Renrano.Utility.Calc.ArcMath.GetCenterAngle(vector.SharedStartAngle, vector.SharedEndAngle, vector.SharedIsClockwise);
                            this.AddArcVertices(pline, count, vector.SharedStartPointX, vector.SharedStartPointY, vector.SharedEndPointX, vector.SharedEndPointY, arc_angle, vector.SharedIsClockwise, 0L);

                            continue;
                        }
                        if (vector is VectorLine)
                        {
                            Double posX1 = UnitConverterD.Du2Mm(vector.SharedStartPointX);
                            Double posY1 = UnitConverterD.Du2Mm(vector.SharedStartPointY);
                            OdGePoint2d xy1 = new OdGePoint2d(posX1, posY1);
                            pline.addVertexAt(count, xy1);
                            continue;
                        }
                    }
                }
            }
        }
        else
        {
            this.WritePcbItem(blockRef, id, disp_data);
        }
    }

    /// <summary>
    /// Writes an open two-point polyline from xy1 to xy2, with the line type named by strLT mapped
    /// through LineTypeToDxfName.
    /// </summary>
    private void DrawLabeledLine(OdDbBlockTableRecord blockRef, OdDbObjectId id, OdGePoint2d xy1, OdGePoint2d xy2, string strLT)
    {
        OdDbPolyline pline1 = OdDbPolyline.createObject();
        {
            OdDbDatabase db1 = blockRef.database();
            pline1.setDatabaseDefaults(db1);
            OdDbObjectId objectID = blockRef.appendOdDbEntity(pline1);
            pline1.setLayer(id);
            pline1.setLinetype(LineTypeToDxfName(strLT));
            pline1.addVertexAt(0, xy1);
            pline1.addVertexAt(1, xy2);
        }
    }

    /// <summary>
    /// Appends a straight segment at indices count and count+1 with constant width lwU. The
    /// caller's polyline must already have count vertices.
    /// </summary>
    private void AddLineVertices(OdDbPolyline pline, uint count, Int64 x, Int64 y, Int64 x2, Int64 y2, Int64 lwU)
    {
        double w1 = UnitConverterD.Du2Mm(lwU);
        double posX1 = UnitConverterD.Du2Mm(x);
        double posY1 = UnitConverterD.Du2Mm(y);
        double posX2 = UnitConverterD.Du2Mm(x2);
        double posY2 = UnitConverterD.Du2Mm(y2);
        OdGePoint2d xy1 = new OdGePoint2d(posX1, posY1);
        OdGePoint2d xy2 = new OdGePoint2d(posX2, posY2);
        pline.addVertexAt(count, xy1, 0.0, w1, w1);
        pline.addVertexAt(count + 1, xy2, 0.0, w1, w1);
    }

    /// <summary>
    /// Draws a circle whose diameter is the segment xy1 to xy2, as four vertices making two
    /// half-circles joined by zero-length segments.
    /// </summary>
    private void DrawBulgedLine(OdDbBlockTableRecord blockRef, OdDbObjectId id, OdGePoint2d xy1, OdGePoint2d xy2)
    {
        OdDbPolyline pline1 = OdDbPolyline.createObject();
        {
            OdDbDatabase db1 = blockRef.database();
            pline1.setDatabaseDefaults(db1);
            OdDbObjectId objectID = blockRef.appendOdDbEntity(pline1);
            pline1.setLayer(id);
            pline1.setLinetype(LineTypeToDxfName(EmbeddedSettings.GetSetting(25463)));

            // The literal is 180 degrees followed by nine zeros; tan of a quarter of that angle
            // gives the half-circle bulge.
            double bulge = Math.Tan(UnitConverterD.Du2Radian(180.0 * 1000 * 1000 * 1000) / 4.0);
            pline1.addVertexAt(0, xy1, bulge);
            pline1.addVertexAt(1, xy2, 0.0);
            pline1.addVertexAt(2, xy2, bulge);
            pline1.addVertexAt(3, xy1, 0.0);
        }
    }

    /// <summary>
    /// Creates a separate polyline holding a ring of radius r centred at (x, y), with constant
    /// width lwU. The geometry matches AddQuadVertices, but this method uses its own line type
    /// setting.
    /// </summary>
    private void DrawSlot(OdDbBlockTableRecord blockRef, OdDbObjectId id, uint count, Int64 x, Int64 y, Int64 r, Int64 lwU)
    {
        OdDbPolyline pline1 = OdDbPolyline.createObject();
        {
            OdDbDatabase db1 = blockRef.database();
            pline1.setDatabaseDefaults(db1);
            OdDbObjectId objectID = blockRef.appendOdDbEntity(pline1);
            pline1.setLayer(id);
            pline1.setLinetype(LineTypeToDxfName(EmbeddedSettings.GetSetting(25410)));
            double bulge = Math.Tan(UnitConverterD.Du2Radian(180.0 * 1000 * 1000 * 1000) / 4.0);
            double posX1 = UnitConverterD.Du2Mm(x - r);
            double posY1 = UnitConverterD.Du2Mm(y);
            double posX2 = UnitConverterD.Du2Mm(x + r);
            double posY2 = UnitConverterD.Du2Mm(y);
            double w1 = UnitConverterD.Du2Mm(lwU);
            OdGePoint2d xy1 = new OdGePoint2d(posX1, posY1);
            OdGePoint2d xy2 = new OdGePoint2d(posX2, posY2);
            pline1.addVertexAt(count, xy1, bulge, w1, w1);
            pline1.addVertexAt(count + 1, xy2, 0.0, w1, w1);
            pline1.addVertexAt(count + 2, xy2, bulge, w1, w1);
            pline1.addVertexAt(count + 3, xy1, 0.0, w1, w1);
        }
    }

    /// <summary>
    /// Appends a circle centred at (x, y) with radius r as four vertices starting at count. The
    /// left point bulges to the right point, a zero-length segment follows, then the right point
    /// bulges back to the left point.
    /// </summary>
    private void AddQuadVertices(OdDbPolyline pline, uint count, Int64 x, Int64 y, Int64 r, Int64 lwU)
    {
        double bulge = Math.Tan(UnitConverterD.Du2Radian(180.0 * 1000 * 1000 * 1000) / 4.0);
        double posX1 = UnitConverterD.Du2Mm(x - r);
        double posY1 = UnitConverterD.Du2Mm(y);
        double posX2 = UnitConverterD.Du2Mm(x + r);
        double posY2 = UnitConverterD.Du2Mm(y);
        double w1 = UnitConverterD.Du2Mm(lwU);
        OdGePoint2d xy1 = new OdGePoint2d(posX1, posY1);
        OdGePoint2d xy2 = new OdGePoint2d(posX2, posY2);
        // The repeated points let the ring close even when the polyline is not marked closed, and
        // leave the next vertex index at count+4.
        pline.addVertexAt(count, xy1, bulge, w1, w1);
        pline.addVertexAt(count + 1, xy2, 0.0, w1, w1);
        pline.addVertexAt(count + 2, xy2, bulge, w1, w1);
        pline.addVertexAt(count + 3, xy1, 0.0, w1, w1);
    }

    /// <summary>
    /// Appends one arc segment from (x, y) to (x2, y2) at indices count and count+1. an is the
    /// included angle and dir is true for clockwise.
    /// </summary>
    private void AddArcVertices(OdDbPolyline pline, uint count, Int64 x, Int64 y, Int64 x2, Int64 y2, long an, Boolean dir, Int64 lwU)
    {
        // Bulge is tan(angle/4); a half circle gives tan(π/4) = 1.
        double bulge = Math.Tan(UnitConverterD.Du2Radian(an) / 4.0);
        double w1 = UnitConverterD.Du2Mm(lwU);
        double posX1 = UnitConverterD.Du2Mm(x);
        double posY1 = UnitConverterD.Du2Mm(y);
        double posX2 = UnitConverterD.Du2Mm(x2);
        double posY2 = UnitConverterD.Du2Mm(y2);
        OdGePoint2d xy1 = new OdGePoint2d(posX1, posY1);
        OdGePoint2d xy2 = new OdGePoint2d(posX2, posY2);
        pline.addVertexAt(count, xy1, ((dir) ? -bulge : bulge), w1, w1);//時計回りはマイナス
        pline.addVertexAt(count + 1, xy2, 0.0, w1, w1);
    }

    /// <summary>
    /// Draws the rectangle as a closed four-corner polyline. Width and Height are added to X and Y,
    /// so they are treated as extents, not far corners.
    /// </summary>
    private void DrawRectangleBoundary(OdDbBlockTableRecord blockRef, OdDbObjectId id, System.Drawing.RectangleL rect)
    {
        OdDbPolyline pline1 = OdDbPolyline.createObject();
        {
            OdDbDatabase db1 = blockRef.database();
            pline1.setDatabaseDefaults(db1);
            OdDbObjectId objectID = blockRef.appendOdDbEntity(pline1);
            pline1.setLayer(id);
            double posX1 = UnitConverterD.Du2Mm(rect.X);
            double posY1 = UnitConverterD.Du2Mm(rect.Y);
            // For example, X 10, Y 20, Width 30 and Height 40 (in millimetres after conversion)
            // give the corners (10,20), (40,20), (40,60) and (10,60).
            double posX2 = UnitConverterD.Du2Mm(rect.Width);
            double posY2 = UnitConverterD.Du2Mm(rect.Height);
            OdGePoint2d xy1 = new OdGePoint2d(posX1, posY1);
            OdGePoint2d xy2 = new OdGePoint2d((posX1 + posX2), posY1);
            OdGePoint2d xy3 = new OdGePoint2d((posX1 + posX2), (posY1 + posY2));
            OdGePoint2d xy4 = new OdGePoint2d(posX1, (posY1 + posY2));
            pline1.addVertexAt(0, xy1);
            pline1.addVertexAt(1, xy2);
            pline1.addVertexAt(2, xy3);
            pline1.addVertexAt(3, xy4);
            pline1.setClosed(true);
        }
    }

    /// <summary>
    /// Fills a disc of radius r at (x, y) with fillColor, using a non-associative hatch whose only
    /// boundary loop is one circular arc.
    /// </summary>
    private void DrawCircleHatch(OdDbBlockTableRecord blockRef, OdDbObjectId id, Int64 x, Int64 y, Int64 r, OdCmColor fillColor)
    {
        OdDbHatch hatch = OdDbHatch.createObject();
        {
            OdDbDatabase db1 = blockRef.database();
            hatch.setDatabaseDefaults(db1);
            OdDbObjectId objectID = blockRef.appendOdDbEntity(hatch);
            hatch.setLayer(id);
            hatch.setAssociative(false);
            hatch.setPattern(OdDbHatch_HatchPatternType.kPreDefined, EmbeddedSettings.GetSetting(25421));
            hatch.setHatchStyle(OdDbHatch_HatchStyle.kNormal);

            double posX = UnitConverterD.Du2Mm(x);
            double posY = UnitConverterD.Du2Mm(y);
            double radius = UnitConverterD.Du2Mm(r);

            OdGeCircArc2d boundary = new OdGeCircArc2d();
            boundary.setCenter(new OdGePoint2d(posX, posY));
            boundary.setRadius(radius);

            hatch.setColor(fillColor);
            OdArray_OdGeCurve2d__p_OdObjectsAllocator pArray = new OdArray_OdGeCurve2d__p_OdObjectsAllocator(false);
            pArray.Add(boundary);
            OdArray_OdGeCurve2d__p_OdObjectsAllocator loopAsCurves = pArray;
            // After Clear and Add, the loop holds exactly one curve, the circle.
            loopAsCurves.Clear();
            loopAsCurves.Add(boundary);
            hatch.appendLoop(0, loopAsCurves);

            // Keeps the runtime from calling the circle wrapper's finalizer after the curve has
            // been passed to the hatch loop.
            System.GC.SuppressFinalize(boundary);
        }
    }

    /// <summary>
    /// Fills a junction dot. Anything that is not a Junction is ignored.
    /// </summary>
    private void DrawJunction(OdDbBlockTableRecord blockRef, OdDbObjectId id, Renrano.Data.AbstractData disp_data)
    {
        Renrano.Data.Junction junc = disp_data as Renrano.Data.Junction;
        if (junc == null) return;
        OdCmColor cdefault = new OdCmColor();
        // Black is the fill when no colour entry exists for the junction's object type.
        cdefault.setRGB(0, 0, 0);

        OdCmColor fillColor = cdefault;

        NotifyPair<BigInteger, string, string, bool, uint> colorInfo =
            this.FindObjectEntryByType(junc.ObjectType.ToBit());
        if (colorInfo != null)
        {
            fillColor = ToOdColor(colorInfo.Type5);
        }

        // A zero radius falls back to the schematic environment's junction size when the junction
        // belongs to a data core; otherwise the size stays 0.
        Int64 size = junc.SharedRadius;
        if (junc.SharedRadius == 0 &&
            junc.BelongDataCore != null)
        {
            size = junc.BelongDataCore.SchematicEnvironment.Mode.JunctionMode.Size;
        }

        this.DrawCircleHatch(blockRef, id, junc.SharedPointX, junc.SharedPointY, size, fillColor);
    }

    #endregion
}
