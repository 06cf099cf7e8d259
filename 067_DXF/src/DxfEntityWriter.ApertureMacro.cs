/*
 * Turns one Gerber aperture macro primitive into a single DXF entity inside a block record. A
 * polyline and a solid are both created on the given layer, but only one of them is appended: the
 * solid for MACRO_03 and the polyline for every other type. The primitive's mm or inch values are
 * converted to integer Du with UnitConverterD and placed relative to a rotation center.
 * RotatePoint or RotatePoints then turns them about that center. Branches that set vertices
 * directly convert Du back with Du2Mm, so those coordinates are always written in millimetres
 * whatever the input unit.
 */
using System;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Data.Gerber;
using Renrano.Data.Gerber.RS274X;
using TD = global::Teigha.TD;
using Teigha.Core;
using Renrano.Utility.Converter;

internal sealed partial class DxfEntityWriter
{
    /// <summary>
    /// Fills the appended entity according to macroData.MacroType and unit, leaving the block
    /// record with exactly one new entity; the cast in each branch throws InvalidCastException if
    /// the runtime class does not match the type tag.
    /// </summary>
    private void DrawApertureMacro(TD.OdDbBlockTableRecord blockRecord, TD.OdDbObjectId layerId, ApertrueMacroData macroData, UNIT unit)
    {
        // Database defaults are taken from the block record's own database so both entities
        // inherit its settings before the layer is assigned.
        TD.OdDbPolyline polyline = TD.OdDbPolyline.createObject();
        polyline.setDatabaseDefaults(blockRecord.database());
        polyline.setLayer(layerId);

        TD.OdDbSolid solid = TD.OdDbSolid.createObject();
        solid.setDatabaseDefaults(blockRecord.database());
        solid.setLayer(layerId);
        // The entity is appended before its geometry is set, and later branches edit it in place;
        // the entity that is not chosen is never appended to the block.
        if (macroData.MacroType == APERTURE_MACRO_TYPE.MACRO_03) blockRecord.appendOdDbEntity(solid);
        else blockRecord.appendOdDbEntity(polyline);
        // Every unit switch below only assigns these for MM or INCH, so any other unit leaves them
        // at zero; offsetX and offsetY are never reassigned here, so adding them leaves values
        // unchanged.
        long centerX = 0;
        long centerY = 0;
        long radius = 0;
        long height = 0;
        long width = 0;
        long offsetX = 0;
        long offsetY = 0;
        switch (macroData.MacroType)
        {
            case APERTURE_MACRO_TYPE.MACRO_01:
                {
                    ApertrueMacroCircleData data = (ApertrueMacroCircleData)macroData;
                    switch (unit)
                    {
                        case UNIT.MM:
                            centerX = UnitConverterD.Mm2Du((double)data.CenterX);
                            centerY = UnitConverterD.Mm2Du((double)data.CenterY);
                            // The diameter is converted first and then halved with integer
                            // division, so an odd Du diameter loses half a unit.
                            radius = UnitConverterD.Mm2Du((double)data.Diameter) / 2;
                            break;
                        case UNIT.INCH:
                            centerX = UnitConverterD.Inch2Du((double)data.CenterX);
                            centerY = UnitConverterD.Inch2Du((double)data.CenterY);
                            radius = UnitConverterD.Inch2Du((double)data.Diameter) / 2;
                            break;
                        default:
                            break;
                    }
                    // The helper receives the center together with radius / 2 and radius, all in
                    // Du.
                    AddBulgedSegmentPolyline(polyline, 0, centerX, centerY, radius / 2, radius);
                    break;
                }
            case APERTURE_MACRO_TYPE.MACRO_04:
                {
                    ApertrueMacroLowerLeftLineData data = (ApertrueMacroLowerLeftLineData)macroData;
                    switch (unit)
                    {
                        case UNIT.MM:
                            centerX = offsetX + UnitConverterD.Mm2Du((double)data.CenterX);
                            centerY = offsetY + UnitConverterD.Mm2Du((double)data.CenterY);
                            width = UnitConverterD.Mm2Du((double)data.Width);
                            height = UnitConverterD.Mm2Du((double)data.Height);
                            break;
                        case UNIT.INCH:
                            centerX = offsetX + UnitConverterD.Inch2Du((double)data.CenterX);
                            centerY = offsetY + UnitConverterD.Inch2Du((double)data.CenterY);
                            width = UnitConverterD.Inch2Du((double)data.Width);
                            height = UnitConverterD.Inch2Du((double)data.Height);
                            break;
                        default:
                            break;
                    }
                    // The centerline runs from the left edge to the right edge at half the height,
                    // measured from the lower-left corner; for width 4 and height 2 it goes from
                    // (0, 1) to (4, 1), and with height as the stroke width it covers 0..4 by 0..2
                    // before rotation.
                    var p1 = new PointLClass(0, height / 2);
                    var p2 = new PointLClass(width, height / 2);
                    var p1_rot = RotatePoint(p1, data.RotationAngle.Value, centerX, centerY);
                    var p2_rot = RotatePoint(p2, data.RotationAngle.Value, centerX, centerY);

                    // Height is passed as the width argument, so the segment is as thick as the
                    // rectangle is tall.
                    AddWideSegment(polyline, 0, p1_rot.X, p1_rot.Y, p2_rot.X, p2_rot.Y, height);
                    break;
                }
            case APERTURE_MACRO_TYPE.MACRO_02:
                {
                    ApertrueMacroVectorLineData data = (ApertrueMacroVectorLineData)macroData;
                    long startx_du, starty_du, endx_du, endy_du;
                    startx_du = 0;
                    starty_du = 0;
                    endx_du = 0;
                    endy_du = 0;
                    switch (unit)
                    {
                        case UNIT.MM:
                            // The rotation center is the start point itself, which makes p1 the
                            // origin so the line pivots about its start.
                            centerX = offsetX + UnitConverterD.Mm2Du((double)data.StartX);
                            centerY = offsetX + UnitConverterD.Mm2Du((double)data.StartY);
                            startx_du = UnitConverterD.Mm2Du((double)data.StartX);
                            starty_du = UnitConverterD.Mm2Du((double)data.StartY);
                            endx_du = UnitConverterD.Mm2Du((double)data.EndX);
                            endy_du = UnitConverterD.Mm2Du((double)data.EndY);
                            width = UnitConverterD.Mm2Du((double)data.Width);
                            break;
                        case UNIT.INCH:
                            centerX = offsetX + UnitConverterD.Inch2Du((double)data.StartX);
                            centerY = offsetX + UnitConverterD.Inch2Du((double)data.StartY);
                            startx_du = UnitConverterD.Inch2Du((double)data.StartX);
                            starty_du = UnitConverterD.Inch2Du((double)data.StartY);
                            endx_du = UnitConverterD.Inch2Du((double)data.EndX);
                            endy_du = UnitConverterD.Inch2Du((double)data.EndY);
                            width = UnitConverterD.Inch2Du((double)data.Width);
                            break;
                        default:
                            break;
                    }
                    // The endpoints are taken relative to the center, which is the start point, and
                    // RotatePoint moves them back onto it. A start of (1, 2) mm lands at Mm2Du of
                    // (1, 2) with no rotation.
                    var p1 = new PointLClass(startx_du - centerX, starty_du - centerY);
                    var p2 = new PointLClass(endx_du - centerX, endy_du - centerY);
                    var p1_rot = RotatePoint(p1, data.RotationAngle.Value, centerX, centerY);
                    var p2_rot = RotatePoint(p2, data.RotationAngle.Value, centerX, centerY);

                    // Unlike MACRO_04, the stroke width comes from the primitive's own Width
                    // field, not from a height.
                    AddWideSegment(polyline, 0, p1_rot.X, p1_rot.Y, p2_rot.X, p2_rot.Y, width);
                    break;
                }
            case APERTURE_MACRO_TYPE.MACRO_03:
                {
                    ApertrueMacroCenterLineData data = (ApertrueMacroCenterLineData)macroData;

                    List<PointLClass> rect = new List<PointLClass>();

                    switch (unit)
                    {
                        case UNIT.MM:
                            centerX = offsetX + UnitConverterD.Mm2Du((double)data.CenterX);
                            centerY = offsetY + UnitConverterD.Mm2Du((double)data.CenterY);
                            width = UnitConverterD.Mm2Du((double)data.Width);
                            height = UnitConverterD.Mm2Du((double)data.Height);
                            break;
                        case UNIT.INCH:
                            centerX = offsetX + UnitConverterD.Inch2Du((double)data.CenterX);
                            centerY = offsetY + UnitConverterD.Inch2Du((double)data.CenterY);
                            width = UnitConverterD.Inch2Du((double)data.Width);
                            height = UnitConverterD.Inch2Du((double)data.Height);
                            break;
                    }

                    // The corners are listed top-left, bottom-left, bottom-right, top-right around
                    // the origin; integer halving means a width of 5 Du gives edges at -2 and 2.
                    rect.Add(new PointLClass(-(width / 2), (height / 2)));
                    rect.Add(new PointLClass(-(width / 2), -(height / 2)));
                    rect.Add(new PointLClass((width / 2), -(height / 2)));
                    rect.Add(new PointLClass((width / 2), (height / 2)));


                    // RotatePoints turns the corners about the center and moves them onto it, so
                    // the rectangle ends centered on (centerX, centerY).
                    rect = RotatePoints(rect, data.RotationAngle.Value, centerX, centerY);
                    solid.setPointAt(0, new Teigha.Core.OdGePoint3d(UnitConverterD.Du2Mm(rect[0].X), UnitConverterD.Du2Mm(rect[0].Y), 0));
                    solid.setPointAt(1, new Teigha.Core.OdGePoint3d(UnitConverterD.Du2Mm(rect[1].X), UnitConverterD.Du2Mm(rect[1].Y), 0));
                    // A DXF solid takes its third and fourth corners in crossed order, so
                    // top-right is written before bottom-right; perimeter order would draw a
                    // bow-tie.
                    solid.setPointAt(2, new Teigha.Core.OdGePoint3d(UnitConverterD.Du2Mm(rect[3].X), UnitConverterD.Du2Mm(rect[3].Y), 0));
                    solid.setPointAt(3, new Teigha.Core.OdGePoint3d(UnitConverterD.Du2Mm(rect[2].X), UnitConverterD.Du2Mm(rect[2].Y), 0));
                    break;
                }
            case APERTURE_MACRO_TYPE.MACRO_05:
                {
                    ApertrueMacroOutLineData data = (ApertrueMacroOutLineData)macroData;

                    List<PointLClass> path = new List<PointLClass>();
                    switch (unit)
                    {
                        case UNIT.MM:
                            // The first vertex becomes the rotation center, so PointsX and PointsY
                            // must each hold at least one entry, and PointsY at least as many as
                            // PointsX, or indexing throws.
                            centerX = offsetX + UnitConverterD.Mm2Du((double)data.PointsX[0]);
                            centerY = offsetY + UnitConverterD.Mm2Du((double)data.PointsY[0]);

                            for (int loop = 0; loop < data.PointsX.Length; loop++)
                            {
                                // Each iteration reads the vertex at index loop, relative to the
                                // rotation center, so the path holds every vertex in order.
                                path.Add(new PointLClass(UnitConverterD.Mm2Du((double)data.PointsX[loop]) - centerX, UnitConverterD.Mm2Du((double)data.PointsY[loop]) - centerY));
                            }
                            break;
                        case UNIT.INCH:
                            centerX = offsetX + UnitConverterD.Inch2Du((double)data.PointsX[0]);
                            centerY = offsetY + UnitConverterD.Inch2Du((double)data.PointsY[0]);

                            for (int loop = 0; loop < data.PointsX.Length; loop++)
                            {
                                path.Add(new PointLClass(UnitConverterD.Inch2Du((double)data.PointsX[loop]) - centerX, UnitConverterD.Inch2Du((double)data.PointsY[loop]) - centerY));
                            }
                            break;
                    }
                    // The rotated path is added to the polyline as its vertices.
                    path = RotatePoints(path, data.RotationAngle.Value, centerX, centerY);
                    // The indices passed to addVertexAt count up from zero, so each vertex is
                    // appended in path order.
                    for (int loop = 0; loop < path.Count; loop++)
                        polyline.addVertexAt((uint)loop, new OdGePoint2d(UnitConverterD.Du2Mm(path[loop].X), UnitConverterD.Du2Mm(path[loop].Y)));

                    break;
                }
            case APERTURE_MACRO_TYPE.MACRO_06: //多角形
                ApertrueMacroPolygonData data_polygon = (ApertrueMacroPolygonData)macroData;
                long rotation_du;
                long sum;
                rotation_du = 0;
                sum = 0;

                // With rotation_du and sum both zero, this is 360000000000 divided by the side
                // count; four sides give a step of 90000000000.
                long? division_angle = (360000000000L - (sum - rotation_du)) / data_polygon.NumOfSides;

                switch (unit)
                {
                    case UNIT.MM:
                        centerX = offsetX + UnitConverterD.Mm2Du((double)data_polygon.CenterX);
                        centerY = offsetY + UnitConverterD.Mm2Du((double)data_polygon.CenterY);
                        radius = UnitConverterD.Mm2Du((double)data_polygon.Diameter / 2);
                        break;
                    case UNIT.INCH:
                        centerX = offsetX + UnitConverterD.Inch2Du((double)data_polygon.CenterX);
                        centerY = offsetY + UnitConverterD.Inch2Du((double)data_polygon.CenterY);
                        radius = UnitConverterD.Inch2Du((double)data_polygon.Diameter * 0.5);
                        break;
                }

                List<PointLClass> path_polygon = new List<PointLClass>();

                // Angles run 0, division_angle, 2 × division_angle and so on, so the vertices are
                // spaced evenly and the first lies at angle zero before rotation.
                for (int loop = 0; loop < data_polygon.NumOfSides; loop++)
                {
                    var angle = rotation_du + (loop * division_angle.Value);
                    // Each vertex lies at radius from the origin at angle step loop times
                    // division_angle, starting at angle zero; RotatePoints moves it onto the center.
                    var add_point = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle((PointL)new PointLClass(0, 0), radius, angle, false);
                    path_polygon.Add(new PointLClass(add_point.X, add_point.Y));
                }
                // The rotated vertices are written to the polyline, which is then closed.
                path_polygon = RotatePoints(path_polygon, data_polygon.RotationAngle.Value, centerX, centerY);
                for (int loop = 0; loop < path_polygon.Count; loop++)
                    polyline.addVertexAt((uint)loop, new OdGePoint2d(UnitConverterD.Du2Mm(path_polygon[loop].X), UnitConverterD.Du2Mm(path_polygon[loop].Y)));
                // Closing the polyline joins the last vertex back to the first, so the polygon
                // needs no repeated start point.
                polyline.setClosed(true);
                break;
            case APERTURE_MACRO_TYPE.MACRO_07: //moire(未サポート)
                {
                    ApertrueMacroMoireData data = (ApertrueMacroMoireData)macroData;

                    break;
                }
            case APERTURE_MACRO_TYPE.MACRO_08: //Thermal(未サポート)
                {
                    ApertrueMacroThermalData data = (ApertrueMacroThermalData)macroData;
                    break;
                }
            // Any unlisted type leaves the appended polyline with no vertices.
            default:
                break;
        }
    }
}
