/*
 * Turns Gerber RS274X flashes and contours into drawing entities inside a block table record.
 * AddMacroPrimitive takes one aperture macro primitive and reads its sizes in millimetres or
 * inches, converting them to Du. It offsets them by the element's X_ADJ and Y_ADJ, rotates most
 * shapes through RotatePoint or RotatePoints, and writes the result as a polyline or, for
 * CENTERLINE, a solid. AddElementPolyline walks an element array and chains its LINE and ARC
 * elements into one closed polyline, each piece starting where the previous element ended. Both
 * methods rely on the helpers AddBulgedSegmentPolyline, AddArcSegment and AddWideSegment.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Teigha.TD;
using Teigha.Core;
using Renrano.Data.Gerber;
using Renrano.Data.Gerber.RS274X;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;

internal sealed partial class DxfEntityWriter
{
    /// <summary>
    /// Builds one entity for the primitive param, placed at element's adjusted position, on
    /// layerObjectId in blockTableRecord. The unit of the primitive's numbers comes from
    /// element.SetupSetting.Unit. When that unit is neither millimetres nor inches, every converted
    /// size and centre in the cases below stays 0.
    /// </summary>
    private void AddMacroPrimitive(OdDbBlockTableRecord blockTableRecord, OdDbObjectId layerObjectId, RS274XElement element, ApertrueMacroData param)
    {
        // polyline and tmpPolyline refer to one entity, and the cases below fill it through
        // tmpPolyline.
        OdDbPolyline polyline = OdDbPolyline.createObject();
        OdDbPolyline tmpPolyline = polyline;

        {
            OdDbDatabase tmpDatabase = blockTableRecord.database();
            {
                {
                    {
                        tmpPolyline.setDatabaseDefaults(tmpDatabase);
                        tmpPolyline.setLayer(layerObjectId);

                        OdDbSolid solid = OdDbSolid.createObject();

                        {
                            solid.setDatabaseDefaults(blockTableRecord.database());
                            solid.setLayer(layerObjectId);

                            // Only one of the two entities enters the block: the solid for
                            // CENTERLINE, whose case sets its four corners, or the polyline for
                            // any other type, which the other drawing cases fill. The entity is
                            // appended before its geometry is set.
                            if (param.MacroType == APERTURE_MACRO_TYPE.CENTERLINE)
                            {
                                blockTableRecord.appendOdDbEntity(solid);
                            }
                            else
                            {
                                blockTableRecord.appendOdDbEntity(tmpPolyline);
                            }

                        }

                        switch (param.MacroType)
                        {
                            case APERTURE_MACRO_TYPE.CIRCLE:
                                {
                                    // Each case casts param to the data type matching MacroType; a
                                    // runtime type that does not match throws
                                    // InvalidCastException.
                                    var data = (ApertrueMacroCircleData)param;

                                    long cx = 0, cy = 0, cd = 0, cr = 0;

                                    // Centre and diameter become Du longs. The centre is added to
                                    // the flash position only at the helper call below.
                                    switch (element.SetupSetting.Unit)
                                    {
                                        case UNIT.MILIMETER:
                                            cx = UnitConverterD.Mm2Du((double)data.CenterX);
                                            cy = UnitConverterD.Mm2Du((double)data.CenterY);
                                            cd = UnitConverterD.Mm2Du((double)data.Diameter);
                                            break;
                                        case UNIT.INCHES:
                                            cx = UnitConverterD.Inch2Du((double)data.CenterX);
                                            cy = UnitConverterD.Inch2Du((double)data.CenterY);
                                            cd = UnitConverterD.Inch2Du((double)data.Diameter);
                                            break;
                                    }
                                    // Integer halving drops an odd remainder, so a diameter of
                                    // 1001 Du gives cr = 500.
                                    cr = cd / 2;

                                    // The fifth argument is cr / 2, a quarter of the diameter, and
                                    // the sixth is cr, half of it. In AddElementPolyline the same
                                    // helper gets the arc radius fifth and 0 sixth. For a diameter
                                    // of 1000 Du this passes 250 and 500. The circle is centred on
                                    // the flash position plus the macro centre, with no rotation
                                    // applied.
                                    AddBulgedSegmentPolyline(tmpPolyline, 0, element.X_ADJ + cx, element.Y_ADJ + cy, cr / 2, cr);

                                    break;
                                }
                            //ポリゴン
                            case APERTURE_MACRO_TYPE.POLYGON:
                                {
                                    var data = (ApertrueMacroPolygonData)param;

                                    long cx = 0, cy = 0, cr = 0;
                                    long angle1 = 0, angle2 = 0;

                                    long m_X_ADJ = element.X_ADJ;
                                    long m_Y_ADJ = element.Y_ADJ;

                                    // Angles use a scale where a full turn is 360 000 000 000, the
                                    // same value the arc code below tests for. Because angle1 and
                                    // angle2 are both 0, angle is always exactly one full turn.
                                    long angle = 360 * (long)1000000000 - (angle2 - angle1);
                                    // This is the angular step between vertices. With 6 sides it
                                    // is 60 000 000 000, a sixth of the turn; with 7 sides the
                                    // remainder is dropped, giving 51 428 571 428.
                                    long? param_num = angle / data.NumOfSides;

                                    switch (element.SetupSetting.Unit)
                                    {
                                        case UNIT.MILIMETER:
                                            cx = m_X_ADJ + UnitConverterD.Mm2Du((double)data.CenterX);
                                            cy = m_Y_ADJ + UnitConverterD.Mm2Du((double)data.CenterY);
                                            // cr is the circumscribed radius. The diameter is
                                            // halved as a double before conversion, so no integer
                                            // rounding happens before Mm2Du.
                                            cr = UnitConverterD.Mm2Du((double)data.Diameter / 2d);
                                            break;
                                        case UNIT.INCHES:
                                            cx = m_X_ADJ + UnitConverterD.Inch2Du((double)data.CenterX);
                                            cy = m_Y_ADJ + UnitConverterD.Inch2Du((double)data.CenterY);
                                            cr = UnitConverterD.Inch2Du((double)data.Diameter / 2d);
                                            break;
                                    }

                                    var list2 = new List<PointLClass>();

                                    // Vertices lie on the circumscribed circle of radius cr around
                                    // the origin, starting at angle1. They are then rotated by the
                                    // macro rotation and moved onto the centre.
                                    for (int i = 0; i < data.NumOfSides; i++)
                                    {
                                        // Vertex i sits at distance cr from the origin, at angle1
                                        // plus i steps, so the vertices go round the whole turn in
                                        // equal steps.
                                        var p = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(new PointLClass(0, 0), cr, angle1 + i * param_num.Value, false);
                                        list2.Add(new PointLClass(p.X, p.Y));
                                    }

                                    // The points are relative to the origin until RotatePoints
                                    // applies the macro rotation and brings them onto cx and cy in
                                    // absolute Du.
                                    list2 = this.RotatePoints(list2, (double)data.RotationAngle, cx, cy);
                                    for (int i = 0; i < list2.Count; i++)
                                    {
                                        // Each vertex is converted back to millimetres and
                                        // inserted at index i, which is the next free position
                                        // because the polyline started empty.
                                        tmpPolyline.addVertexAt((uint)i, new OdGePoint2d(UnitConverterD.Du2Mm((double)list2[i].X), UnitConverterD.Du2Mm((double)list2[i].Y)));
                                    }
                                    // Closing joins the last vertex to the first, so NumOfSides
                                    // vertices give NumOfSides edges.
                                    tmpPolyline.setClosed(true);
                                    break;
                                }
                            //直線
                            case APERTURE_MACRO_TYPE.VECTORLINE:
                                {
                                    var data = (ApertrueMacroVectorLineData)param;

                                    long cx = 0, cy = 0, cr = 0;
                                    long startX = 0, startY = 0;
                                    long endX = 0, endY = 0;

                                    switch (element.SetupSetting.Unit)
                                    {
                                        case UNIT.MILIMETER:
                                            startX = UnitConverterD.Mm2Du((double)data.StartX);
                                            startY = UnitConverterD.Mm2Du((double)data.StartY);
                                            endX = UnitConverterD.Mm2Du((double)data.EndX);
                                            endY = UnitConverterD.Mm2Du((double)data.EndY);
                                            // The start point moved by the flash adjustment is the
                                            // pivot for the rotation below. cr holds the converted
                                            // line width, not a radius.
                                            cx = element.X_ADJ + UnitConverterD.Mm2Du((double)data.StartX);
                                            cy = element.Y_ADJ + UnitConverterD.Mm2Du((double)data.StartY);
                                            cr = UnitConverterD.Mm2Du((double)data.Width);
                                            break;
                                        case UNIT.INCHES:
                                            startX = UnitConverterD.Inch2Du((double)data.StartX);
                                            startY = UnitConverterD.Inch2Du((double)data.StartY);
                                            endX = UnitConverterD.Inch2Du((double)data.EndX);
                                            endY = UnitConverterD.Inch2Du((double)data.EndY);
                                            cx = element.X_ADJ + UnitConverterD.Inch2Du((double)data.StartX);
                                            cy = element.Y_ADJ + UnitConverterD.Inch2Du((double)data.StartY);
                                            cr = UnitConverterD.Inch2Du((double)data.Width);
                                            break;
                                    }


                                    // Both ends are offset by the flash adjustment and taken
                                    // relative to the start position cx and cy, which RotatePoint
                                    // adds back.
                                    var point1 = new PointLClass(startX + element.X_ADJ - cx, startY + element.Y_ADJ - cy);
                                    // point1 always works out to (0, 0), because cx and cy are
                                    // built from the same start and adjustment; point2 is the end
                                    // minus the start. For a start of (1, 2) mm and an end of (4,
                                    // 2) mm, point2 is the Du value of (3, 0) mm.
                                    var point2 = new PointLClass(endX + element.X_ADJ - cx, endY + element.Y_ADJ - cy);

                                    //回転分

                                    var res1 = this.RotatePoint(point1, (double)data.RotationAngle, cx, cy);
                                    var res2 = this.RotatePoint(point2, (double)data.RotationAngle, cx, cy);

                                    // One wide segment runs between the rotated ends, with cr as
                                    // its full width, inserted at index 0 of the still empty
                                    // polyline.
                                    AddWideSegment(tmpPolyline, 0, res1.X, res1.Y, res2.X, res2.Y, cr);

                                    break;
                                }
                            //長方形
                            case APERTURE_MACRO_TYPE.CENTERLINE:
                                {
                                    var data = (ApertrueMacroCenterLineData)param;

                                    long cx = 0, cy = 0;
                                    long m_X_ADJ = element.X_ADJ;
                                    long m_Y_ADJ = element.Y_ADJ;
                                    var list = new List<PointLClass>();
                                    long m_width = 0, m_height = 0;


                                    switch (element.SetupSetting.Unit)
                                    {
                                        case UNIT.MILIMETER:
                                            cx = m_X_ADJ + UnitConverterD.Mm2Du((double)data.CenterX);
                                            cy = m_Y_ADJ + UnitConverterD.Mm2Du((double)data.CenterY);
                                            // Width and Height are read through param, which is
                                            // the same object as data.
                                            m_width = UnitConverterD.Mm2Du((double)param.Width);
                                            m_height = UnitConverterD.Mm2Du((double)param.Height);
                                            break;
                                        case UNIT.INCHES:
                                            cx = m_X_ADJ + UnitConverterD.Inch2Du((double)data.CenterX);
                                            cy = m_Y_ADJ + UnitConverterD.Inch2Du((double)data.CenterY);
                                            m_width = UnitConverterD.Inch2Du((double)param.Width);
                                            m_height = UnitConverterD.Inch2Du((double)param.Height);
                                            break;
                                    }

                                    // Corners are built around the origin in the order top-left,
                                    // bottom-left, bottom-right, top-right. Halving uses integer
                                    // division, so a width of 5 Du spans -2 to 2, one Du narrower
                                    // than given.
                                    list = new List<PointLClass>()
                                {
                                    new PointLClass(-m_width / 2, m_height / 2),
                                    new PointLClass(-m_width / 2, -m_height / 2),
                                    new PointLClass(m_width / 2, -m_height / 2),
                                    new PointLClass(m_width / 2, m_height / 2),
                                };

                                    // RotatePoints rotates the corners by the macro angle and
                                    // brings them onto cx and cy, the flash position plus the
                                    // macro centre.
                                    list = this.RotatePoints(list, (double)data.RotationAngle, cx, cy);


                                    // A DXF solid's third and fourth corners are taken crosswise,
                                    // so they are passed as list[3] then list[2], which gives
                                    // top-left, bottom-left, top-right, bottom-right. Passing the
                                    // corners in ring order would draw a bow-tie. The Z coordinate
                                    // is 0 for every corner.
                                    solid.setPointAt(0,
                                        new OdGePoint3d(
                                            UnitConverterD.Du2Mm((double)list[0].X),
                                            UnitConverterD.Du2Mm((double)list[0].Y),
                                            0d
                                            ));

                                    solid.setPointAt(1,
                                        new OdGePoint3d(
                                            UnitConverterD.Du2Mm((double)list[1].X),
                                            UnitConverterD.Du2Mm((double)list[1].Y),
                                            0d
                                            ));

                                    solid.setPointAt(2,
                                        new OdGePoint3d(
                                            UnitConverterD.Du2Mm((double)list[3].X),
                                            UnitConverterD.Du2Mm((double)list[3].Y),
                                            0d
                                            ));
                                    solid.setPointAt(3,
                                        new OdGePoint3d(
                                            UnitConverterD.Du2Mm((double)list[2].X),
                                            UnitConverterD.Du2Mm((double)list[2].Y),
                                            0d
                                            ));

                                    break;
                                }

                            //左下にラインの始点を持つ長方形
                            case APERTURE_MACRO_TYPE.LOWERLEFTLINE:
                                {
                                    var data = (ApertrueMacroLowerLeftLineData)param;

                                    long cx = 0, cy = 0;
                                    long m_X_ADJ = element.X_ADJ;
                                    long m_Y_ADJ = element.Y_ADJ;
                                    long m_width = 0, m_height = 0;

                                    switch (element.SetupSetting.Unit)
                                    {
                                        case UNIT.MILIMETER:
                                            // cx and cy, the data centre plus the flash
                                            // adjustment, become the pivot at the rectangle's
                                            // lower-left corner.
                                            cx = m_X_ADJ + UnitConverterD.Mm2Du((double)data.CenterX);
                                            cy = m_Y_ADJ + UnitConverterD.Mm2Du((double)data.CenterY);
                                            m_width = UnitConverterD.Mm2Du((double)param.Width);
                                            m_height = UnitConverterD.Mm2Du((double)param.Height);
                                            break;
                                        case UNIT.INCHES:
                                            cx = m_X_ADJ + UnitConverterD.Inch2Du((double)data.CenterX);
                                            cy = m_Y_ADJ + UnitConverterD.Inch2Du((double)data.CenterY);
                                            m_width = UnitConverterD.Inch2Du((double)param.Width);
                                            m_height = UnitConverterD.Inch2Du((double)param.Height);
                                            break;
                                    }


                                    //回転座標変換

                                    var point1 = new PointLClass(0, m_height/2);
                                    // The segment runs along the rectangle's horizontal midline,
                                    // from x = 0 to the width. With width 1000 and height 400 Du
                                    // it goes from (0, 200) to (1000, 200). Half the height on
                                    // each side of that line spans y from 0 to 400, which leaves
                                    // the pivot at the lower-left corner.
                                    var point2 = new PointLClass(m_width, m_height/2);

                                    var res1 = this.RotatePoint(point1, (double)data.RotationAngle, cx, cy);
                                    var res2 = this.RotatePoint(point2, (double)data.RotationAngle, cx, cy);


                                    // The line width is the full height, so the wide segment
                                    // covers the whole rectangle.
                                    AddWideSegment(tmpPolyline, 0, res1.X, res1.Y, res2.X, res2.Y, m_height);
                                    break;
                                }
                            case APERTURE_MACRO_TYPE.MOIRE:
                                var data7 = (ApertrueMacroMoireData)param;
                                break;
                            case APERTURE_MACRO_TYPE.OUTLINE:
                                {
                                    var data = (ApertrueMacroOutLineData)param;

                                    long cx = 0, cy = 0;
                                    List<PointLClass> list = new List<PointLClass>();

                                    switch (element.SetupSetting.Unit)
                                    {
                                        case UNIT.MILIMETER:
                                            // The first outline point, at the flash position, is
                                            // the rotation pivot, and the points are taken relative
                                            // to it. An empty point array throws here.
                                            cx = element.X_ADJ + UnitConverterD.Mm2Du(data.PointsX[0]);
                                            cy = element.Y_ADJ + UnitConverterD.Mm2Du(data.PointsY[0]);

                                            // PointsY is indexed with the same counter as PointsX,
                                            // so it needs at least as many entries. Each point is
                                            // stored as its offset from the first point, so the
                                            // first entry is always (0, 0).
                                            for (int i = 0; i < data.PointsX.Length; i++)
                                            {
                                                list.Add(new PointLClass(UnitConverterD.Mm2Du(data.PointsX[i]) + element.X_ADJ - cx, UnitConverterD.Mm2Du(data.PointsY[i]) + element.Y_ADJ - cy));
                                            }
                                            break;
                                        case UNIT.INCHES:
                                            cx = element.X_ADJ + UnitConverterD.Inch2Du(data.PointsX[0]);
                                            cy = element.Y_ADJ + UnitConverterD.Inch2Du(data.PointsY[0]);

                                            for (int i = 0; i < data.PointsX.Length; i++)
                                            {
                                                list.Add(new PointLClass(UnitConverterD.Inch2Du(data.PointsX[i]) + element.X_ADJ - cx, UnitConverterD.Inch2Du(data.PointsY[i]) + element.Y_ADJ - cy));
                                            }
                                            break;
                                    }

                                    // The outline rotates about its first point, which
                                    // RotatePoints adds back to every point.
                                    list = this.RotatePoints(list, (double)data.RotationAngle, cx, cy);
                                    for (int i = 0; i < list.Count; i++)
                                    {
                                        tmpPolyline.addVertexAt((uint)i, new OdGePoint2d(UnitConverterD.Du2Mm((double)list[i].X), UnitConverterD.Du2Mm((double)list[i].Y)));
                                    }

                                    break;
                                }
                            case APERTURE_MACRO_TYPE.THERMAL:
                                var thermalData = (ApertrueMacroThermalData)param;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }
    }


    /// <summary>
    /// Chains the elements of one contour into a single closed polyline in blockTableRecord. Each
    /// LINE adds its end point as a vertex, and each ARC adds an arc from the previous element's
    /// end point. Other element types add nothing but still serve as the start for the next
    /// element. An empty array leaves a closed polyline with no vertices.
    /// </summary>
    private void AddElementPolyline(OdDbBlockTableRecord blockTableRecord, OdDbObjectId layerObjectId, RS274XElement[] RS274XElementArray)
    {
        OdDbPolyline polyline = OdDbPolyline.createObject();
        OdDbPolyline tmpPolyline = polyline;
        {
            OdDbDatabase tmpDatabase = blockTableRecord.database();
            {
                {
                    tmpPolyline.setDatabaseDefaults(tmpDatabase);
                    // The polyline is appended before it has any vertices, and all later vertices
                    // are added to it in place.
                    blockTableRecord.appendOdDbEntity(tmpPolyline);
                    {
                        {
                            {
                                tmpPolyline.setLayer(layerObjectId);

                                // before_rs holds the previous element, whose adjusted end point
                                // is where the current LINE or ARC starts.
                                RS274XElement before_rs = null;
                                int i = 0;
                                while (true)
                                {
                                    if (i >= RS274XElementArray.Count())
                                    {
                                        break;
                                    }

                                    RS274XElement rs = RS274XElementArray[i];
                                    // New geometry is always inserted at the current vertex count,
                                    // which is the end of the polyline.
                                    uint vertices = tmpPolyline.numVerts();

                                    if (before_rs == null)
                                    {
                                        before_rs = (RS274XElement)rs.Clone();
                                        before_rs.X = string.Empty;
                                        before_rs.Y = string.Empty;
                                        before_rs.I = string.Empty;
                                        before_rs.J = string.Empty;
                                        before_rs.ObjType = OBJECT_TYPE.EXPOSURE;
                                    }


                                    if (rs.ObjType == OBJECT_TYPE.LINE)
                                    {
                                        int incrementNum = Renrano.Utility.Extension.Int_.GetLoopInc(i, RS274XElementArray.Count());
                                        // GetLoopInc gives an index derived from i and the count.
                                        // When that index is positive and points at an ARC, this
                                        // LINE adds no vertex and only becomes before_rs, so the
                                        // arc starts at the line's end point. A result of 0 or
                                        // less never skips the line.
                                        if (incrementNum > 0 && RS274XElementArray[incrementNum].ObjType == OBJECT_TYPE.ARC)
                                        {
                                            before_rs = rs;
                                            i++;
                                            continue;
                                        }

                                        // Positions are held in Du and converted to millimetres
                                        // for the vertex. The vertex is the line's end point; its
                                        // start is the previous vertex.
                                        double adjustPositionX = UnitConverterD.Du2Mm(rs.X_ADJ);
                                        double adjustPositionY = UnitConverterD.Du2Mm(rs.Y_ADJ);

                                        OdGePoint2d odGePoint2d = new OdGePoint2d(adjustPositionX, adjustPositionY);
                                        tmpPolyline.addVertexAt(vertices, odGePoint2d);
                                    }
                                    else if (rs.ObjType == OBJECT_TYPE.ARC)
                                    {
                                        // The centre offsets are relative to the arc's start,
                                        // which is the previous end point. A start of (1000, 0)
                                        // with offsets (-1000, 0) gives centre (0, 0) and radius
                                        // 1000.
                                        long cx = before_rs.X_ADJ + rs.Center_X_ADJ;
                                        long cy = before_rs.Y_ADJ + rs.Center_Y_ADJ;
                                        long radius = GetDistance.PointToPoint(before_rs.X_ADJ, before_rs.Y_ADJ, cx, cy);

                                        bool clockwise = rs.LineInterp == LINE_INTERPOLATION.CIRCULLAR_CW;
                                        // The swept angle uses the same scale as the polygon step,
                                        // with a full turn at 360 000 000 000.
                                        long angle = ArcMath.GetCenterAngle(cx, cy, before_rs.X_ADJ, before_rs.Y_ADJ, rs.X_ADJ, rs.Y_ADJ, clockwise);

                                        // An angle of 0 or of a full turn is drawn as a whole
                                        // circle of the computed radius around the centre, with
                                        // width 0.
                                        if (angle == 0 || angle == 360 * (long)1000000000)
                                        {
                                            this.AddBulgedSegmentPolyline(tmpPolyline, vertices, cx, cy, radius, 0);
                                        }
                                        else
                                        {
                                            // Any other angle adds an arc from the previous end
                                            // point to this element's end, in the direction set by
                                            // the interpolation mode, with width 0.
                                            this.AddArcSegment(tmpPolyline, vertices, before_rs.X_ADJ, before_rs.Y_ADJ, rs.X_ADJ, rs.Y_ADJ, angle, clockwise, 0);
                                        }
                                    }

                                    // Every element, including one that added no geometry, becomes
                                    // the predecessor of the next.
                                    before_rs = rs;

                                    i++;
                                }

                                // Closing joins the last vertex back to the first, which completes
                                // the contour.
                                tmpPolyline.setClosed(true);
                            }
                        }
                    }
                }
            }

        }

    }
}
