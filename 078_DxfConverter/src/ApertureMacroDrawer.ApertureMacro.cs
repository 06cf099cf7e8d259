/*
 * Turns one parsed Gerber aperture macro primitive into a drawing entity in a block table record:
 * a filled four-corner solid for a centre line, and a lightweight polyline for the other shapes.
 * DrawApertureMacro converts coordinates from millimetres or inches into integer database units.
 * It then builds the shape's vertices around the origin or relative to a pivot and rotates them
 * with RotatePoints or RotatePoint. Where it writes vertices itself, it converts them back to
 * millimetres with Du2Mm. Circles and line shapes hand vertex building to AddQuadVertices and
 * AddLineVertices, while outlines and polygons write their vertices straight into the polyline.
 */
using Converter = Renrano.Utility.Converter;
#region using

using System;
using System.Collections.Generic;
using System.Drawing;

using Drawing = System.Drawing;
using IO = System.IO;

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;

using Renrano.Data.Gerber.RS274X;
using Renrano.Data.Gerber;
using Renrano.Utility.Converter;
using Renrano.Utility;

#endregion

#region class

internal sealed partial class ApertureMacroDrawer
{
    #region 子程式

    /// <summary>
    /// header.MacroType picks the branch, and header must be the matching ApertrueMacro...Data
    /// subtype or the cast in that branch throws InvalidCastException. unit selects the Mm2Du or
    /// Inch2Du conversion; for any other unit value every centre and size stays 0.
    /// </summary>
    private void DrawApertureMacro(OdDbBlockTableRecord currLayout, OdDbObjectId idLayer, ApertrueMacroData header, UNIT unit)
    {

        var ptPolyline = OdDbPolyline.createObject();

        var polyline = ptPolyline;
        var db = currLayout.database();
        // Defaults and layer are set before the entity is appended, so it takes the database's
        // current settings and lands on idLayer.
        polyline.setDatabaseDefaults(db);
        polyline.setLayer(idLayer);

        var solid = OdDbSolid.createObject();

        solid.setDatabaseDefaults(currLayout.database());
        solid.setLayer(idLayer);

        // Only one of the two entities is appended: the solid for the centre line, the polyline
        // for every other type; the other one is never added to the layout.
        if (header.MacroType == APERTURE_MACRO_TYPE.LINE_CENTER)
        {
            currLayout.appendOdDbEntity(solid);
        }
        else
        {
            currLayout.appendOdDbEntity(polyline);
        }

        // Centres and sizes are held as integer database units; halving them with / truncates, so
        // an odd width of 7 gives a half width of 3.
        long dbUnitCenterPointX = 0;
        long dbUnitCenterPointY = 0;
        long dbUnitWidth = 0;
        long dbUnitHeight = 0;

        // The header offsets are never changed in this method, so every centre below equals the
        // converted macro value alone.
        long dbUnitHeaderOffsetX = 0;
        long dbUnitHeaderOffsetY = 0;

        var convertPaths = new List<List<Drawing.Point>>();

        switch (header.MacroType)
        {
            case APERTURE_MACRO_TYPE.CIRCLE:
                var circleHeader = (ApertrueMacroCircleData)header;

                if (unit == UNIT.MM)
                {
                    dbUnitCenterPointX = Converter.UnitConverterD.Mm2Du(circleHeader.CenterX.Value);
                    dbUnitCenterPointY = Converter.UnitConverterD.Mm2Du(circleHeader.CenterY.Value);
                    // Halving the converted diameter gives the radius, so a converted diameter of
                    // 1001 gives 500.
                    dbUnitWidth = Converter.UnitConverterD.Mm2Du(circleHeader.Diameter.Value) / 2;
                }
                else if (unit == UNIT.INCH)
                {
                    dbUnitCenterPointX = Converter.UnitConverterD.Inch2Du(circleHeader.CenterX.Value);
                    dbUnitCenterPointY = Converter.UnitConverterD.Inch2Du(circleHeader.CenterY.Value);
                    dbUnitWidth = Converter.UnitConverterD.Inch2Du(circleHeader.Diameter.Value) / 2;
                }

                // AddQuadVertices receives the centre and the radius both halved and whole, all in
                // database units, with the polyline and starting index 0.
                this.AddQuadVertices(polyline, 0, dbUnitCenterPointX, dbUnitCenterPointY, dbUnitWidth / 2, dbUnitWidth);

                break;

            case APERTURE_MACRO_TYPE.LINE_CENTER:

                var lineHeader = (ApertrueMacroCenterLineData)header;

                var points = new List<PointLClass>();

                if (unit == UNIT.MM)
                {
                    dbUnitCenterPointX = dbUnitHeaderOffsetX + Converter.UnitConverterD.Mm2Du(lineHeader.CenterX.Value);
                    dbUnitCenterPointY = dbUnitHeaderOffsetY + Converter.UnitConverterD.Mm2Du(lineHeader.CenterY.Value);
                    dbUnitWidth = Converter.UnitConverterD.Mm2Du(lineHeader.Width.Value);
                    dbUnitHeight = Converter.UnitConverterD.Mm2Du(lineHeader.Height.Value);
                }
                else if (unit == UNIT.INCH)
                {
                    dbUnitCenterPointX = dbUnitHeaderOffsetX + Converter.UnitConverterD.Inch2Du(lineHeader.CenterX.Value);
                    dbUnitCenterPointY = dbUnitHeaderOffsetY + Converter.UnitConverterD.Inch2Du(lineHeader.CenterY.Value);
                    dbUnitWidth = Converter.UnitConverterD.Inch2Du(lineHeader.Width.Value);
                    dbUnitHeight = Converter.UnitConverterD.Inch2Du(lineHeader.Height.Value);
                }

                // Corners of a width-by-height rectangle centred on the origin, in the order
                // top-left, bottom-left, bottom-right, top-right; with width 10 and height 4 they
                // are (-5,2), (-5,-2), (5,-2), (5,2).
                points = new List<PointLClass>()
                {
                    new PointLClass(-dbUnitWidth / 2,dbUnitHeight / 2),
                    new PointLClass(-dbUnitWidth / 2 , -dbUnitHeight / 2),
                    new PointLClass(dbUnitWidth / 2 , -dbUnitHeight / 2),
                    new PointLClass(dbUnitWidth / 2 , dbUnitHeight / 2)
                };

                // RotatePoints turns the corners by the macro angle and places them around the
                // converted centre.
                points = RotatePoints(points, lineHeader.RotationAngle.Value, dbUnitCenterPointX, dbUnitCenterPointY);

                // The corners go to the solid in the order 0,1,3,2, so solid points 2 and 3 are
                // the top-right and bottom-right corners; a solid pairs its points in this zigzag
                // order, and the order 0,1,2,3 would fill a crossed bow tie instead. Du2Mm turns
                // database units back into millimetres, for inch input as well.
                solid.setPointAt(0, new OdGePoint3d(Converter.UnitConverterD.Du2Mm(points[0].X), Converter.UnitConverterD.Du2Mm(points[0].Y), 0));
                solid.setPointAt(1, new OdGePoint3d(Converter.UnitConverterD.Du2Mm(points[1].X), Converter.UnitConverterD.Du2Mm(points[1].Y), 0));
                solid.setPointAt(2, new OdGePoint3d(Converter.UnitConverterD.Du2Mm(points[3].X), Converter.UnitConverterD.Du2Mm(points[3].Y), 0));
                solid.setPointAt(3, new OdGePoint3d(Converter.UnitConverterD.Du2Mm(points[2].X), Converter.UnitConverterD.Du2Mm(points[2].Y), 0));


                break;

            case APERTURE_MACRO_TYPE.LINE_LOWER_LEFT:

                var lowerleftlineHeader = (ApertrueMacroLowerLeftLineData)header;

                if (unit == UNIT.MM)
                {
                    dbUnitCenterPointX = dbUnitHeaderOffsetX + Converter.UnitConverterD.Mm2Du(lowerleftlineHeader.LowerLeftPointX.Value);
                    dbUnitCenterPointY = dbUnitHeaderOffsetY + Converter.UnitConverterD.Mm2Du(lowerleftlineHeader.LowerLeftPointY.Value);
                    dbUnitWidth = Converter.UnitConverterD.Mm2Du(lowerleftlineHeader.Width.Value);
                    dbUnitHeight = Converter.UnitConverterD.Mm2Du(lowerleftlineHeader.Height.Value);
                }
                else if (unit == UNIT.INCH)
                {
                    dbUnitCenterPointX = dbUnitHeaderOffsetX + Converter.UnitConverterD.Inch2Du(lowerleftlineHeader.LowerLeftPointX.Value);
                    dbUnitCenterPointY = dbUnitHeaderOffsetY + Converter.UnitConverterD.Inch2Du(lowerleftlineHeader.LowerLeftPointY.Value);
                    dbUnitWidth = Converter.UnitConverterD.Inch2Du(lowerleftlineHeader.Width.Value);
                    dbUnitHeight = Converter.UnitConverterD.Inch2Du(lowerleftlineHeader.Height.Value);
                }

                // The line runs along the middle of the rectangle, half the height above the
                // lower-left corner, from x 0 to x width; for width 10 and height 4 the ends are
                // (0,2) and (10,2) before rotation.
                PointLClass linepoints = new PointLClass(0, dbUnitHeight / 2);
                PointLClass linepoints2 = new PointLClass(dbUnitWidth, dbUnitHeight / 2);

                // Both ends turn about the lower-left corner, which is passed as the pivot.
                var rlinepoints = RotatePoint(linepoints, lowerleftlineHeader.RotationAngle.Value, dbUnitCenterPointX, dbUnitCenterPointY);
                var rlinepoints2 = RotatePoint(linepoints2, lowerleftlineHeader.RotationAngle.Value, dbUnitCenterPointX, dbUnitCenterPointY);

                // The height is passed as the thickness of the line between the two rotated ends,
                // written from polyline index 0.
                this.AddLineVertices(polyline, 0, rlinepoints.X, rlinepoints.Y, rlinepoints2.X, rlinepoints2.Y, dbUnitHeight);

                break;

            case APERTURE_MACRO_TYPE.LINE_VECTOR:

                var vectorHeader = (ApertrueMacroVectorLineData)header;

                long dbUnitVStartX = 0;
                long dbUnitVStartY = 0;

                long dbUnitVEndX = 0;
                long dbUnitVEndY = 0;

                if (unit == UNIT.MM)
                {

                    // The pivot is the vector's start point.
                    dbUnitCenterPointX = dbUnitHeaderOffsetX + Converter.UnitConverterD.Mm2Du(vectorHeader.StartX.Value);
                    dbUnitCenterPointY = dbUnitHeaderOffsetX + Converter.UnitConverterD.Mm2Du(vectorHeader.StartY.Value);

                    // Start and end are converted again as absolute values so they can be made
                    // relative to the pivot below; the width becomes the line thickness.
                    dbUnitVStartX = Converter.UnitConverterD.Mm2Du(vectorHeader.StartX.Value);
                    dbUnitVStartY = Converter.UnitConverterD.Mm2Du(vectorHeader.StartY.Value);
                    dbUnitVEndX = Converter.UnitConverterD.Mm2Du(vectorHeader.EndX.Value);
                    dbUnitVEndY = Converter.UnitConverterD.Mm2Du(vectorHeader.EndY.Value);
                    dbUnitWidth = Converter.UnitConverterD.Mm2Du(vectorHeader.Width.Value);
                }
                else if (unit == UNIT.INCH)
                {

                    dbUnitCenterPointX = dbUnitHeaderOffsetX + Converter.UnitConverterD.Inch2Du(vectorHeader.StartX.Value);
                    dbUnitCenterPointY = dbUnitHeaderOffsetX + Converter.UnitConverterD.Inch2Du(vectorHeader.StartY.Value);

                    dbUnitVStartX = Converter.UnitConverterD.Inch2Du(vectorHeader.StartX.Value);
                    dbUnitVStartY = Converter.UnitConverterD.Inch2Du(vectorHeader.StartY.Value);
                    dbUnitVEndX = Converter.UnitConverterD.Inch2Du(vectorHeader.EndX.Value);
                    dbUnitVEndY = Converter.UnitConverterD.Inch2Du(vectorHeader.EndY.Value);
                    dbUnitWidth = Converter.UnitConverterD.Inch2Du(vectorHeader.Width.Value);
                }

                // Start and end are taken relative to the pivot, which holds the start coordinates;
                // RotatePoint adds it back.
                PointLClass vpoints = new PointLClass(dbUnitVStartX - dbUnitCenterPointX, dbUnitVStartY - dbUnitCenterPointY);
                PointLClass vpoints2 = new PointLClass(dbUnitVEndX - dbUnitCenterPointX, dbUnitVEndY - dbUnitCenterPointY);

                // With the start as pivot, its relative point is (0,0), so the start stays put
                // under any angle and only the end swings around it; start (1,1) and end (3,1)
                // give relative points (0,0) and (2,0).
                var rvpoints = RotatePoint(vpoints, vectorHeader.RotationAngle.Value, dbUnitCenterPointX, dbUnitCenterPointY);
                var rvpoints2 = RotatePoint(vpoints2, vectorHeader.RotationAngle.Value, dbUnitCenterPointX, dbUnitCenterPointY);

                // The rotated ends and the width go to AddLineVertices, writing from polyline
                // index 0.
                this.AddLineVertices(polyline, 0, rvpoints.X, rvpoints.Y, rvpoints2.X, rvpoints2.Y, dbUnitWidth);

                break;

            case APERTURE_MACRO_TYPE.MOIRE:

                var moireHeader = (ApertrueMacroMoireData)header;

                break;

            case APERTURE_MACRO_TYPE.OUTLINE:

                var outlineHeader = (ApertrueMacroOutLineData)header;

                var outlinePoints = new List<PointLClass>();

                if (unit == UNIT.MM)
                {
                    // The first outline point becomes the pivot; PointsX must hold at least one
                    // value or the index throws, and PointsY needs at least as many values as
                    // PointsX.
                    dbUnitCenterPointX = dbUnitHeaderOffsetX + Converter.UnitConverterD.Mm2Du(outlineHeader.PointsX[0]);
                    dbUnitCenterPointY = dbUnitHeaderOffsetY + Converter.UnitConverterD.Mm2Du(outlineHeader.PointsY[0]);

                    for (int i = 0; i < outlineHeader.PointsX.Length; i++)
                    {
                        // Each point is stored relative to the first, so the first becomes (0,0);
                        // converted points (2,3) and (5,3) become (0,0) and (3,0).
                        outlinePoints.Add(new PointLClass(Converter.UnitConverterD.Mm2Du(outlineHeader.PointsX[i]) - dbUnitCenterPointX, Converter.UnitConverterD.Mm2Du(outlineHeader.PointsY[i]) - dbUnitCenterPointY));
                    }
                }
                else if (unit == UNIT.INCH)
                {
                    dbUnitCenterPointX = dbUnitHeaderOffsetX + Converter.UnitConverterD.Inch2Du(outlineHeader.PointsX[0]);
                    dbUnitCenterPointY = dbUnitHeaderOffsetY + Converter.UnitConverterD.Inch2Du(outlineHeader.PointsY[0]);

                    for (int i = 0; i < outlineHeader.PointsX.Length; i++)
                    {
                        outlinePoints.Add(new PointLClass(Converter.UnitConverterD.Inch2Du(outlineHeader.PointsX[i]) - dbUnitCenterPointX, Converter.UnitConverterD.Inch2Du(outlineHeader.PointsY[i]) - dbUnitCenterPointY));
                    }
                }

                // The points are taken relative to the first one, the pivot, and the rotated
                // points are written to the polyline.
                outlinePoints = RotatePoints(outlinePoints, outlineHeader.RotationAngle.Value, dbUnitCenterPointX, dbUnitCenterPointY);
                // Vertices are inserted at increasing indices, keeping the macro's point order.
                for (int i = 0; i < outlinePoints.Count; i++)
                    polyline.addVertexAt((uint)i, new OdGePoint2d(Converter.UnitConverterD.Du2Mm(outlinePoints[i].X), Converter.UnitConverterD.Du2Mm(outlinePoints[i].Y)));

                break;

            case APERTURE_MACRO_TYPE.POLYGON:

                var polygonHeader = (ApertrueMacroPolygonData)header;

                // Both angles are 0, so NextAngle below is the full constant and each step is that
                // constant divided by the side count.
                long LastRotateAngle = 0;
                long NextrotateAngle = 0;
                PointLClass CenterPoint = new PointLClass(dbUnitHeaderOffsetX, dbUnitHeaderOffsetY);

                long NextAngle = 360000000000 - (NextrotateAngle - LastRotateAngle);
                // NumOfSides is nullable: when it is null, angleStep is null and the loop below
                // runs no times; when it is 0, the division throws DivideByZeroException. For 4
                // sides the step is 90000000000.
                long? angleStep = NextAngle / (long?)polygonHeader.NumOfSides;

                if (unit == UNIT.MM)
                {
                    dbUnitCenterPointX = dbUnitHeaderOffsetX + Converter.UnitConverterD.Mm2Du(polygonHeader.CenterX.Value);
                    dbUnitCenterPointY = dbUnitHeaderOffsetY + Converter.UnitConverterD.Mm2Du(polygonHeader.CenterY.Value);
                    // The diameter is halved before conversion, so dbUnitWidth holds the radius in
                    // database units.
                    dbUnitWidth = Converter.UnitConverterD.Mm2Du(polygonHeader.Diameter.Value / 2);
                }
                else if (unit == UNIT.INCH)
                {
                    dbUnitCenterPointX = dbUnitHeaderOffsetX + Converter.UnitConverterD.Inch2Du(polygonHeader.CenterX.Value);
                    dbUnitCenterPointY = dbUnitHeaderOffsetY + Converter.UnitConverterD.Inch2Du(polygonHeader.CenterY.Value);
                    dbUnitWidth = Converter.UnitConverterD.Inch2Du(polygonHeader.Diameter.Value / 2);
                }

                var CurrentPt2 = new List<PointLClass>();

                // The loop condition compares against the nullable side count, so it is false at
                // once when NumOfSides is null.
                for (int i = 0; i < polygonHeader.NumOfSides; i++)
                {

                    // Vertex i lies at i steps from the start angle. Each vertex is placed at the
                    // radius from the origin by GetPointOfRightAngledTriangle; RotatePoints moves it
                    // onto the centre.
                    long RotatedAngle = LastRotateAngle + i * angleStep.Value;

                    // The vertex is computed from the origin at radius dbUnitWidth and the angle
                    // RotatedAngle, and only its X and Y are copied into the list.
                    PointL nextPointl = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(new PointLClass(0, 0), dbUnitWidth, RotatedAngle, false);
                    CurrentPt2.Add(new PointLClass(nextPointl.X, nextPointl.Y));
                }

                // After that, the whole vertex ring is rotated by the macro's rotation angle, moved
                // onto the polygon centre and written to the closed polyline.
                CurrentPt2 = RotatePoints(CurrentPt2, polygonHeader.RotationAngle.Value, dbUnitCenterPointX, dbUnitCenterPointY);
                for (int i = 0; i < CurrentPt2.Count; i++)
                    polyline.addVertexAt((uint)i, new OdGePoint2d(Converter.UnitConverterD.Du2Mm(CurrentPt2[i].X), Converter.UnitConverterD.Du2Mm(CurrentPt2[i].Y)));
                // The polygon's polyline is closed, so its last vertex joins the first.
                polyline.setClosed(true);


                break;

            case APERTURE_MACRO_TYPE.THERMAL:

                var thermalHeader = (ApertrueMacroThermalData)header;

                break;
        }
    }


    #endregion 子程式
}

#endregion class
