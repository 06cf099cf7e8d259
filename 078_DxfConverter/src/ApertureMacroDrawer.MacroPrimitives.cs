/*
 * Turns parsed RS274X Gerber geometry into drawing entities in a block table record.
 * AddMacroPrimitive takes one aperture macro primitive and the element that places it. It converts
 * the primitive's coordinates from the file's unit (MM or INCH) to Du, adds the element's
 * X_ADJ/Y_ADJ offset, and rotates the result where the primitive has an angle. That geometry goes
 * onto a single polyline, or onto a solid for centre lines. AddOutlinePolyline walks a sequence of
 * line and arc elements and chains their end points into one closed polyline. In both methods the
 * entity is appended to the record before its geometry is filled in.
 */
using System.Collections.Generic;
using System.Linq;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Kernel.TD_RootIntegrated;
using Renrano.Data.Gerber;
using Renrano.Data.Gerber.RS274X;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

internal sealed partial class ApertureMacroDrawer
{
    /// <summary>
    /// Both poly and solid are created, but only one of them is appended: the solid for
    /// LINE_CENTER, the polyline for every other type. The local functions share poly, solid and
    /// rs274XElement. Each primitive is read through a cast chosen by MacroType, so a data object
    /// whose class does not match its MacroType throws InvalidCastException.
    /// </summary>
    void AddMacroPrimitive(OdDbBlockTableRecord currentRecord, OdDbObjectId layerId, RS274XElement rs274XElement, ApertrueMacroData apertrueMacroData)
    {
        var poly = OdDbPolyline.createObject();
        var solid = OdDbSolid.createObject();

        // Gives the polyline the record's database defaults and the target layer. This runs
        // whether or not the polyline is later appended.
        void polyDefaultSetting()
        {
            var database = currentRecord.database();

            void setPolyData()
            {
                poly.setDatabaseDefaults(database);
                poly.setLayer(layerId);
            }

            setPolyData();
        }


        // Called only with the solid. The entity passed in gets defaults and the layer, but
        // registEntity appends it only for LINE_CENTER. Otherwise the polyline, already set up by
        // polyDefaultSetting, is appended in its place.
        void addEntity(OdDbEntity entity)
        {
            void registEntity()
            {
                if (apertrueMacroData.MacroType == APERTURE_MACRO_TYPE.LINE_CENTER)
                {
                    currentRecord.appendOdDbEntity(entity);
                }
                else
                {
                    currentRecord.appendOdDbEntity(poly);
                }
            }

            entity.setDatabaseDefaults(currentRecord.database());
            entity.setLayer(layerId);

            registEntity();
        }

        // The centre is kept without the element offset until drawCircle adds X_ADJ/Y_ADJ. radius
        // is half the converted diameter with integer division. For example, a diameter converting
        // to 1000 Du gives radius 500, and AddQuadVertices receives 250 and 500.
        void drawCircleData(ApertrueMacroCircleData circleData)
        {
            long centerX = default, centerY = default;
            long radius = default;

            void drawCircle()
            {
                AddQuadVertices(poly, 0, rs274XElement.X_ADJ + centerX, rs274XElement.Y_ADJ + centerY, radius / 2, radius);
            }

            void setParam()
            {
                // For a unit other than MM or INCH every value stays 0, so the circle is drawn at
                // the element offset with zero size.
                switch (rs274XElement.SetupSetting.Unit)
                {
                    case UNIT.MM:
                        centerX = UnitConverterD.Mm2Du((double)circleData.CenterX);
                        centerY = UnitConverterD.Mm2Du((double)circleData.CenterY);
                        radius = UnitConverterD.Mm2Du((double)circleData.Diameter) / 2;
                        break;
                    case UNIT.INCH:
                        centerX = UnitConverterD.Inch2Du((double)circleData.CenterX);
                        centerY = UnitConverterD.Inch2Du((double)circleData.CenterY);
                        radius = UnitConverterD.Inch2Du((double)circleData.Diameter) / 2;
                        break;
                    default:
                        break;
                }
            }

            setParam();
            drawCircle();
        }

        // Builds a rectangle centred on the origin, rotates it about the offset centre and writes
        // its four corners into the solid.
        void drawCenterLineData(ApertrueMacroCenterLineData centerLine)
        {
            void drawLines(List<PointLClass> points)
            {
                // Corners arrive in the order top-left, bottom-left, bottom-right, top-right. They
                // go into solid slots 0, 1, 3, 2 because a solid's third and fourth points form
                // the edge opposite the first two, and the fill runs 0-1-3-2, so this order gives
                // an untwisted rectangle. Points are converted from Du to mm here.
                solid.setPointAt(0, new OdGePoint3d(UnitConverterD.Du2Mm((double)points[0].X), UnitConverterD.Du2Mm((double)points[0].Y), 0));
                solid.setPointAt(1, new OdGePoint3d(UnitConverterD.Du2Mm((double)points[1].X), UnitConverterD.Du2Mm((double)points[1].Y), 0));
                solid.setPointAt(2, new OdGePoint3d(UnitConverterD.Du2Mm((double)points[3].X), UnitConverterD.Du2Mm((double)points[3].Y), 0));
                solid.setPointAt(3, new OdGePoint3d(UnitConverterD.Du2Mm((double)points[2].X), UnitConverterD.Du2Mm((double)points[2].Y), 0));
            }

            long centerX = default, centerY = default;
            long width = default, height = default;
            var adjX = rs274XElement.X_ADJ;
            var adjY = rs274XElement.Y_ADJ;

            var pointList = new List<PointLClass>();

            void setParams()
            {
                switch (rs274XElement.SetupSetting.Unit)
                {
                    case UNIT.MM:
                        centerX = adjX + UnitConverterD.Mm2Du((double)centerLine.CenterX);
                        centerY = adjY + UnitConverterD.Mm2Du((double)centerLine.CenterY);
                        width = UnitConverterD.Mm2Du((double)centerLine.Width);
                        height = UnitConverterD.Mm2Du((double)centerLine.Height);
                        break;
                    case UNIT.INCH:
                        centerX = adjX + UnitConverterD.Inch2Du((double)centerLine.CenterX);
                        centerY = adjY + UnitConverterD.Inch2Du((double)centerLine.CenterY);
                        width = UnitConverterD.Inch2Du((double)centerLine.Width);
                        height = UnitConverterD.Inch2Du((double)centerLine.Height);
                        break;
                    default:
                        break;
                }
            }

            setParams();
            // Corners use integer division, so an odd width or height loses one Du: width 5 gives
            // x = -2 and 2, an overall width of 4.
            pointList = new List<PointLClass>() {
                                            new PointLClass(-width/2, height/2),
                                            new PointLClass(-width/2, -height/2),
                                            new PointLClass(width/2, -height/2),
                                            new PointLClass(width/2, height/2)
                                        };

            void drawOutLine()
            {
                // The pivot already holds the element offset, so the origin-based corners end up
                // around the offset centre after rotation.
                pointList = RotatePoints(pointList, (double)centerLine.RotationAngle, centerX, centerY);
                drawLines(pointList);
            }

            drawOutLine();
        }

        // Draws the lower-left line primitive as a stroke along the rectangle's horizontal
        // mid-line, with a stroke thickness equal to the height.
        void drawLowerLeftData(ApertrueMacroLowerLeftLineData lowerLeftData)
        {
            long lowerLeftX = default, lowerLeftY = default;
            long width = default, height = default;
            var adjX = rs274XElement.X_ADJ;
            var adjY = rs274XElement.Y_ADJ;

            void setParam()
            {
                switch (rs274XElement.SetupSetting.Unit)
                {
                    case UNIT.MM:
                        lowerLeftX = adjX + UnitConverterD.Mm2Du((double)lowerLeftData.LowerLeftPointX);
                        lowerLeftY = adjY + UnitConverterD.Mm2Du((double)lowerLeftData.LowerLeftPointY);
                        width = UnitConverterD.Mm2Du((double)lowerLeftData.Width);
                        height = UnitConverterD.Mm2Du((double)lowerLeftData.Height);
                        break;
                    case UNIT.INCH:
                        lowerLeftX = adjX + UnitConverterD.Inch2Du((double)lowerLeftData.LowerLeftPointX);
                        lowerLeftY = adjY + UnitConverterD.Inch2Du((double)lowerLeftData.LowerLeftPointY);
                        width = UnitConverterD.Inch2Du((double)lowerLeftData.Width);
                        height = UnitConverterD.Inch2Du((double)lowerLeftData.Height);
                        break;
                    default:
                        break;
                }
            }

            void drawLine()
            {
                // Relative to the lower-left corner, width 10 and height 4 give start (0, 2) and
                // end (10, 2). Both are rotated about the corner, which includes the element
                // offset, so the rectangle turns about its lower-left point.
                PointLClass startPoint = new PointLClass(0, height / 2);
                PointLClass endPoint = new PointLClass(width, height / 2);
                startPoint = RotatePoint(startPoint, (double)lowerLeftData.RotationAngle, lowerLeftX, lowerLeftY);
                endPoint = RotatePoint(endPoint, (double)lowerLeftData.RotationAngle, lowerLeftX, lowerLeftY);
                AddLineVertices(poly, 0, startPoint.X, startPoint.Y, endPoint.X, endPoint.Y, height);
            }

            setParam();
            drawLine();
        }

        // The vector line is rotated about its own start point, not about the macro origin, and is
        // stroked with the converted width.
        void drawVectorData(ApertrueMacroVectorLineData vectorLine)
        {
            long lowerLeftX = default, lowerLeftY = default;
            long width = default;
            var adjX = rs274XElement.X_ADJ;
            var adjY = rs274XElement.Y_ADJ;
            long startX = 0, startY = 0, endX = 0, endY = 0;

            void setParam()
            {
                switch (rs274XElement.SetupSetting.Unit)
                {
                    case UNIT.MM:
                        lowerLeftX = adjX + UnitConverterD.Mm2Du((double)vectorLine.StartX);
                        lowerLeftY = adjY + UnitConverterD.Mm2Du((double)vectorLine.StartY);
                        startX = UnitConverterD.Mm2Du((double)vectorLine.StartX);
                        startY = UnitConverterD.Mm2Du((double)vectorLine.StartY);
                        endX = UnitConverterD.Mm2Du((double)vectorLine.EndX);
                        endY = UnitConverterD.Mm2Du((double)vectorLine.EndY);

                        width = UnitConverterD.Mm2Du((double)vectorLine.Width);
                        break;
                    case UNIT.INCH:
                        lowerLeftX = adjX + UnitConverterD.Inch2Du((double)vectorLine.StartX);
                        lowerLeftY = adjY + UnitConverterD.Inch2Du((double)vectorLine.StartY);
                        startX = UnitConverterD.Inch2Du((double)vectorLine.StartX);
                        startY = UnitConverterD.Inch2Du((double)vectorLine.StartY);
                        endX = UnitConverterD.Inch2Du((double)vectorLine.EndX);
                        endY = UnitConverterD.Inch2Du((double)vectorLine.EndY);
                        width = UnitConverterD.Inch2Du((double)vectorLine.Width);

                        break;
                    default:
                        break;
                }
            }

            // Both end points are taken relative to the start point, which already includes the
            // element offset, and RotatePoint adds it back.
            void drawLine()
            {
                // With start (1, 1) and end (4, 1) in Du and an offset of (100, 100), lowerLeft is
                // (101, 101), and the relative points are (0, 0) and (3, 0) before rotation.
                PointLClass startPoint = new PointLClass(startX + adjX - lowerLeftX, startY + adjY - lowerLeftY);
                PointLClass endPoint = new PointLClass(endX + adjX - lowerLeftX, endY + adjY - lowerLeftY);
                startPoint = RotatePoint(startPoint, (double)vectorLine.RotationAngle, lowerLeftX, lowerLeftY);
                endPoint = RotatePoint(endPoint, (double)vectorLine.RotationAngle, lowerLeftX, lowerLeftY);
                AddLineVertices(poly, 0, startPoint.X, startPoint.Y, endPoint.X, endPoint.Y, width);
            }

            setParam();
            drawLine();
        }

        void drawMoireData(ApertrueMacroMoireData moireData)
        {
        }

        // Outline vertices are placed straight onto the polyline, converted back to mm.
        void drawOutLineData(ApertrueMacroOutLineData outLine)
        {
            long lowerLeftX = default, lowerLeftY = default;
            var adjX = rs274XElement.X_ADJ;
            var adjY = rs274XElement.Y_ADJ;
            var pointList = new List<PointLClass>();
            // Coordinates are converted to Du before rotation. The first point, at the element
            // offset, serves as the pivot, and the points are taken relative to it.
            void setOriginPointList()
            {
                // PointsX[0] and PointsY[0] are read before the loop, so an outline needs at least
                // one point, and PointsY must be at least as long as PointsX. For a unit other
                // than MM or INCH the list stays empty and no vertex is added.
                switch (rs274XElement.SetupSetting.Unit)
                {
                    case UNIT.MM:
                        lowerLeftX = adjX + UnitConverterD.Mm2Du((double)outLine.PointsX[0]);
                        lowerLeftY = adjY + UnitConverterD.Mm2Du((double)outLine.PointsY[0]);

                        for (int i = 0; i < outLine.PointsX.Length; i++)
                        {
                            pointList.Add(new PointLClass(UnitConverterD.Mm2Du((double)outLine.PointsX[i]) + adjX - lowerLeftX, UnitConverterD.Mm2Du((double)outLine.PointsY[i]) + adjY - lowerLeftY));
                        }
                        break;
                    case UNIT.INCH:
                        lowerLeftX = adjX + UnitConverterD.Inch2Du((double)outLine.PointsX[0]);
                        lowerLeftY = adjY + UnitConverterD.Inch2Du((double)outLine.PointsY[0]);

                        for (int i = 0; i < outLine.PointsX.Length; i++)
                        {
                            pointList.Add(new PointLClass(UnitConverterD.Inch2Du((double)outLine.PointsX[i]) + adjX - lowerLeftX, UnitConverterD.Inch2Du((double)outLine.PointsY[i]) + adjY - lowerLeftY));
                        }
                        break;
                    default:
                        break;
                }

            }

            void setPointList()
            {
                pointList = RotatePoints(pointList, (double)outLine.RotationAngle, lowerLeftX, lowerLeftY);
                // Each vertex is inserted at index i, starting from 0, so the vertices come out in
                // list order.
                for (int i = 0; i < pointList.Count; i++)
                    poly.addVertexAt((uint)i, new OdGePoint2d(UnitConverterD.Du2Mm(pointList[i].X), UnitConverterD.Du2Mm(pointList[i].Y)));
            }

            setOriginPointList();
            setPointList();
        }

        void drawPolygonData(ApertrueMacroPolygonData polygon)
        {
            // stAngle and roAngle are never assigned, so angle is always 360000000000, the same
            // value AddOutlinePolyline treats as a full circle.
            long stAngle = default, roAngle = default;
            long adjX = rs274XElement.X_ADJ, adjY = rs274XElement.Y_ADJ;
            long angle = 360000000000 - (roAngle - stAngle);
            long centerX = default, centerY = default;
            long diameter = default;

            void setParams()
            {
                switch (rs274XElement.SetupSetting.Unit)
                {
                    case UNIT.MM:
                        centerX = adjX + UnitConverterD.Mm2Du((double)polygon.CenterX);
                        centerY = adjY + UnitConverterD.Mm2Du((double)polygon.CenterY);
                        // Despite its name, diameter holds half of Polygon.Diameter in Du, which
                        // is the distance from the centre to each vertex.
                        diameter = UnitConverterD.Mm2Du((double)polygon.Diameter / 2);
                        break;
                    case UNIT.INCH:
                        centerX = adjX + UnitConverterD.Inch2Du((double)polygon.CenterX);
                        centerY = adjY + UnitConverterD.Inch2Du((double)polygon.CenterY);
                        diameter = UnitConverterD.Inch2Du((double)polygon.Diameter / 2);

                        break;
                    default:
                        break;
                }
            }

            List<PointLClass> pointList = new List<PointLClass>();
            // The step uses integer division. For example, 6 sides give a step of 60000000000, so
            // the vertices sit at 0, 60000000000, up to 300000000000. Any remainder from an uneven
            // division is dropped, and the closing edge spans it.
            long? eachAngle = angle / polygon.NumOfSides;

            void getEachPoint()
            {

                // Vertices are placed around the origin counting from stAngle, which is 0. Rotation
                // by RotationAngle is applied afterwards, with the move onto the centre.
                for (int i = 0; i < polygon.NumOfSides; i++)
                {
                    long currentAngle = stAngle + i * eachAngle.Value;
                    // Each vertex is computed around (0, 0). The centre and the element offset
                    // only enter through the RotatePoints pivot below.
                    PointL currentPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle((PointL)new PointLClass(0, 0), diameter, currentAngle, false);
                    pointList.Add(new PointLClass(currentPoint.X, currentPoint.Y));
                }

                void drawPolygon()
                {
                    // The pivot includes the element offset, so the origin-based vertices land
                    // around the polygon's centre.
                    pointList = RotatePoints(pointList, (double)polygon.RotationAngle, centerX, centerY);
                    for (int i = 0; i < pointList.Count; i++)
                        poly.addVertexAt((uint)i, new OdGePoint2d(UnitConverterD.Du2Mm(pointList[i].X), UnitConverterD.Du2Mm(pointList[i].Y)));
                    // Closing adds the edge from the last vertex back to the first, so the polygon
                    // needs no repeated start vertex.
                    poly.setClosed(true);
                }

                drawPolygon();
            }

            setParams();
            getEachPoint();
        }

        // Setup runs before the switch, so the chosen entity is already in the record when the
        // draw functions add its geometry.
        polyDefaultSetting();
        addEntity(solid);

        switch (apertrueMacroData.MacroType)
        {
            case APERTURE_MACRO_TYPE.CIRCLE:
                {
                    var circleData = (ApertrueMacroCircleData)apertrueMacroData;

                    drawCircleData(circleData);
                    break;
                }
            case APERTURE_MACRO_TYPE.LINE_CENTER:
                {
                    var centerLine = (ApertrueMacroCenterLineData)apertrueMacroData;
                    drawCenterLineData(centerLine);
                    break;
                }
            case APERTURE_MACRO_TYPE.LINE_LOWER_LEFT:
                {
                    var lowerLeftData = (ApertrueMacroLowerLeftLineData)apertrueMacroData;
                    drawLowerLeftData(lowerLeftData);
                    break;
                }
            case APERTURE_MACRO_TYPE.LINE_VECTOR:
                {
                    var vectorLine = (ApertrueMacroVectorLineData)apertrueMacroData;
                    drawVectorData(vectorLine);
                    break;
                }
            case APERTURE_MACRO_TYPE.MOIRE:
                {
                    var moireData = (ApertrueMacroMoireData)apertrueMacroData;
                    drawMoireData(moireData);
                    break;
                }
            case APERTURE_MACRO_TYPE.OUTLINE:
                {
                    var outLine = (ApertrueMacroOutLineData)apertrueMacroData;
                    drawOutLineData(outLine);
                    break;
                }
            case APERTURE_MACRO_TYPE.POLYGON:
                {
                    var polygon = (ApertrueMacroPolygonData)apertrueMacroData;
                    drawPolygonData(polygon);
                    break;

                }
            case APERTURE_MACRO_TYPE.THERMAL:
                {
                    var thermalData = (ApertrueMacroThermalData)apertrueMacroData;
                    break;
                }
            default:
                break;
        }

    }

    /// <summary>
    /// Chains a contour of LINE and ARC elements into one closed polyline. Each element starts
    /// where the previous one ended, so the loop carries prevElem, which is set in the for
    /// increment and again at the end of the body.
    /// </summary>
    void AddOutlinePolyline(OdDbBlockTableRecord currentRecord, OdDbObjectId layerId, RS274XElement[] rs274XlElements)
    {
        var poly = OdDbPolyline.createObject();

        // Gives the polyline database defaults and appends it to the record before any vertex is
        // added. The layer is set later in draw.
        void polyDefaultSetting()
        {
            var database = currentRecord.database();

            void setPolyData()
            {
                poly.setDatabaseDefaults(database);
            }

            void add(OdDbPolyline p)
            {
                var polylineId = currentRecord.appendOdDbEntity(p);
            }
            setPolyData();
            add(poly);
        }

        void draw()
        {
            poly.setLayer(layerId);

            RS274XElement prevElem = null;
            for (int i = 0; i < rs274XlElements.Count(); prevElem = rs274XlElements[i++])
            {
                RS274XElement currentItem = rs274XlElements[i];
                var numOfVertex = poly.numVerts();

                if (prevElem == null)
                {
                    prevElem = (RS274XElement)currentItem.Clone();
                    prevElem.X = string.Empty;
                    prevElem.Y = string.Empty;
                    prevElem.I = string.Empty;
                    prevElem.J = string.Empty;
                    prevElem.ObjType = OBJECT_TYPE.NONE;
                }

                if (currentItem.ObjType == OBJECT_TYPE.LINE)
                {
                    // When the element after a line is an arc, the line's end point is not added
                    // here, because the arc starts from it through prevElem. A nextElemNo of 0
                    // skips this check.
                    var nextElemNo = i.GetLoopInc(rs274XlElements.Count());

                    if (nextElemNo > 0 && rs274XlElements[nextElemNo].ObjType == OBJECT_TYPE.ARC)
                    {
                        prevElem = currentItem;
                        continue;
                    }

                    // A line contributes only its end point, converted from Du to mm and appended
                    // after the existing vertices.
                    double aX = UnitConverterD.Du2Mm((double)currentItem.X_ADJ);
                    double aY = UnitConverterD.Du2Mm((double)currentItem.Y_ADJ);

                    var point2d = new OdGePoint2d(aX, aY);
                    poly.addVertexAt(numOfVertex, point2d);
                }
                else if (currentItem.ObjType == OBJECT_TYPE.ARC)
                {
                    // The arc centre is the previous end point plus the element's centre offset.
                    // For example, a previous end of (0, 0) with an offset of (100, 0) gives a
                    // centre of (100, 0) and a radius of 100.
                    long circleCenterDuX = prevElem.X_ADJ + currentItem.Center_X_ADJ;
                    long circleCenterDuY = prevElem.Y_ADJ + currentItem.Center_Y_ADJ;

                    long radius = GetDistance.PointToPoint(prevElem.X_ADJ, prevElem.Y_ADJ, circleCenterDuX, circleCenterDuY);

                    // The direction flag feeds both the centre-angle calculation and the arc
                    // vertices, so both follow the same sweep.
                    var isClockWise = currentItem.LineInterp == LINE_INTERPOLATION.CLOCKWISE;

                    var angle = ArcMath.GetCenterAngle(circleCenterDuX, circleCenterDuY, prevElem.X_ADJ, prevElem.Y_ADJ, currentItem.X_ADJ, currentItem.Y_ADJ, isClockWise);
                    // A centre angle of 0 or a full turn means start and end coincide, so a full
                    // circle of that radius is drawn around the centre instead of an arc.
                    if (angle == 0 || angle == 360000000000)
                    {
                        AddQuadVertices(poly, numOfVertex, circleCenterDuX, circleCenterDuY, radius, 0);
                    }
                    else
                    {
                        AddArcVertices(poly, numOfVertex, prevElem.X_ADJ, prevElem.Y_ADJ, currentItem.X_ADJ, currentItem.Y_ADJ, angle, isClockWise, 0);
                    }

                }
                // Elements of any other type add no vertex but still become the previous element
                // for the next step.
                prevElem = currentItem;
            }

            // Closing adds the edge from the last vertex back to the first, whatever element type
            // produced it.
            poly.setClosed(true);
        }

        polyDefaultSetting();
        draw();
    }
}
