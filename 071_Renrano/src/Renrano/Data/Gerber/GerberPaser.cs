/*
 * Turns the parsed Gerber and NC drill data stored under one key into PCB drawing objects: lines,
 * arcs and polygons. The public entry point walks each Gerber object group in order. A filled
 * group becomes one outline polygon. A stroke becomes a Line, a rectangle-swept polygon or an Arc,
 * drawn from the previous element's position to the current one. A flash is expanded from its
 * aperture or aperture macro into zero or more polygons. Drill hits for the same key are then
 * appended as two-arc disc polygons. Macro primitives are scaled from millimetres or inches,
 * rotated by degrees and placed relative to the flash position.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Data.Gerber.NC;
using Renrano.Data.Gerber.RS274X;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Math = System.Math;

namespace Renrano.Data.Gerber
{
    using Renrano.Data.PCB;
    /// <summary>
    /// Every member is static and no state is kept between calls; ToPCBData(GerberDataManager, ...)
    /// is the only public member.
    /// </summary>
    public class GerberPaser
    {
        /// <summary>
        /// Returns the Gerber shapes in file order, followed by the NC drill discs. A key found in
        /// neither dictionary yields an empty list, and a key found in only one yields only that
        /// source's shapes. layer and layerType are passed to every shape created.
        /// </summary>
        public static List<AbstractData> ToPCBData(GerberDataManager dm, string key, int layer, string layerType)
        {
            var ReturnList = new List<AbstractData>();

            if (dm.GerberDataDic.ContainsKey(key))
            {
                // Stroke widths are converted from this file-level unit, while flashes convert
                // sizes with each element's own SetupSetting.Unit.
                var UnitType = dm.GerberDataDic[key].GetUnitType();

                // Holds the previous element so each stroke can start where the last one ended. It
                // is declared outside the group loop, so a stroke can take its start from the last
                // element of the previous group.
                RS274XElement LastC = null;

                foreach (var GerberObj in dm.GerberDataDic[key].GetObjectData())
                {
                    // A group whose first element is flagged Fill becomes one region polygon built
                    // from all its elements. Such groups skip the stroke logic and leave LastC
                    // unchanged. Data must hold at least one element for this check.
                    if (GerberObj.Data[0].Fill)
                    {
                        ReturnList.Add(ToPCBData(GerberObj.Data, layer, layerType));
                        continue;
                    }

                    foreach (var RS274X in GerberObj.Data)
                    {
                        if (LastC == null) { LastC = (RS274XElement)RS274X.Clone(); LastC.X = string.Empty; LastC.Y = string.Empty; LastC.I = string.Empty; LastC.J = string.Empty; LastC.ObjType = OBJECT_TYPE.NONE; }

                        // Only LINE and ARC draw here. Other non-flash types, such as moves, draw
                        // nothing but still become LastC below.
                        if(RS274X.ObjType != OBJECT_TYPE.FLASH)
                        {
                            switch (RS274X.ObjType)
                            {
                                case OBJECT_TYPE.LINE:
                                    // A rectangle aperture drags its full width and height, so it
                                    // becomes a swept polygon instead of a round-ended Line. The D
                                    // code must be in this layer's aperture table, because the
                                    // Dictionary indexer throws KeyNotFoundException otherwise.
                                    if (dm.ApertureDic[key][RS274X.D_Code] is RectangleAperture)
                                    {
                                        var width = UnitConverterD.SomeUnit2Du(UnitType, dm.ApertureDic[key][RS274X.D_Code].Width);
                                        var height = UnitConverterD.SomeUnit2Du(UnitType, dm.ApertureDic[key][RS274X.D_Code].Height);

                                        ReturnList.Add(ToPCBData(LastC, RS274X, width, height, layer, layerType));
                                        break;
                                    }

                                    // Any other aperture is treated as round, and its Diameter
                                    // becomes the Line's stroke size.
                                    var size = UnitConverterD.SomeUnit2Du(UnitType, dm.ApertureDic[key][RS274X.D_Code].Diameter);
                                    ReturnList.Add(ToPCBData(LastC, RS274X, size, layer, layerType));
                                    break;

                                case OBJECT_TYPE.ARC:
                                    // Arcs always take the aperture Diameter as stroke size,
                                    // whatever the aperture type.
                                    var fremmSize = UnitConverterD.SomeUnit2Du(UnitType, dm.ApertureDic[key][RS274X.D_Code].Diameter);
                                    ReturnList.Add(ToPCBArc(LastC, RS274X, fremmSize, layer, layerType));
                                    break;
                            }
                        }

                        if(RS274X.ObjType == OBJECT_TYPE.FLASH)
                        {
                            // One flash can give several shapes (an oval gives three), or none
                            // when its D code is unknown or its macro primitives produce nothing.
                            var pcbData = ToPCBData(RS274X, dm.ApertureMacroDictionay[key], dm.ApertureDic[key], layer, layerType);

                            if (pcbData != null)
                                ReturnList.AddRange(pcbData);
                        }

                        // Every element, flashes included, becomes the previous point, so a stroke
                        // that follows a flash starts at the flash position.
                        LastC = RS274X;
                    }
                }
            }

            // Drill data is looked up under the same key, so one key can yield both copper shapes
            // and drill discs.
            if(dm.NCDic.ContainsKey(key))
            {
                foreach (var Drill in dm.NCDic[key].GetObjectData())
                {
                    ReturnList.Add(ToPCBData(Drill, layer, layerType));
                }
            }

            return ReturnList;
        }

        /// <summary>
        /// Straight stroke from the previous element's adjusted position to the current element's
        /// adjusted position, with a round stroke of the given size.
        /// </summary>
        private static Line ToPCBData(RS274XElement first, RS274XElement second, long size, int layer, string layerType)
        {
            return ToPCBData(first.X_ADJ, first.Y_ADJ, second.X_ADJ, second.Y_ADJ, size, layer, layerType);
        }

        private static Line ToPCBData(long sX, long sY, long eX, long eY, long size, int layer, string layerType)
        {
            var Elem = new Line(sX, sY, eX, eY, LineType.Solid, size, layer, layerType);
            return Elem;
        }

        /// <summary>
        /// The centre is the start point plus the ending element's centre offset. Example: start
        /// (100,0) with offset (-100,0) gives centre (0,0) and radius 100. The direction comes from
        /// the ending element's interpolation mode.
        /// </summary>
        private static Arc ToPCBArc(RS274XElement first, RS274XElement second, long size, int layer, string layerType)
        {
            var cX = first.X_ADJ + second.Center_X_ADJ;
            var cY = first.Y_ADJ + second.Center_Y_ADJ;
            var radius = Renrano.Utility.Calc.GetDistance.PointToPoint(first.X_ADJ, first.Y_ADJ, cX, cY);

            var Elem = new Arc(cX, cY, radius, first.X_ADJ, first.Y_ADJ, second.X_ADJ, second.Y_ADJ, LineType.Solid, size, second.LineInterp == LINE_INTERPOLATION.CLOCKWISE, layer, layerType);
            return Elem;
        }

        private static Circle ToPCBData(long cX, long cY, long radius, long size, int layer, string layerType)
        {
            var Elem = new Circle(cX, cY, radius, LineType.Solid, size, layer, layerType);
            return Elem;
        }

        /// <summary>
        /// A drill hit becomes a filled disc. Size is a diameter, so a Size of 100 gives radius 50.
        /// </summary>
        private static Polygon ToPCBData(DrillObject data, int layer, string layerType)
        {
            return ToPCBData(data.X, data.Y, data.Size / 2, layer, layerType);
        }

        /// <summary>
        /// Builds a disc as two half-circle arcs around one centre, bottom to top and then top to
        /// bottom. With centre (0,0) and radius 50 the arcs run (0,-50) to (0,50) and (0,50) to
        /// (0,-50), both with the clockwise flag false.
        /// </summary>
        private static Polygon ToPCBData(long cX, long cY, long radius, int layer, string layerType)
        {
            var Elem = new Polygon(layer, layerType);

            Elem.PathVertexes.Add(new ArcPathVertex(cX, cY, radius, cX, cY - radius, cX, cY + radius, false));
            Elem.PathVertexes.Add(new ArcPathVertex(cX, cY, radius, cX, cY + radius, cX, cY - radius, false));
            return Elem;
        }

        /// <summary>
        /// Outline of a rectangular aperture dragged along a straight stroke, built from six
        /// aperture corners taken at the two ends.
        /// </summary>
        private static Polygon ToPCBData(RS274XElement first, RS274XElement second, long width, long height, int layer, string layerType)
        {
            var startX = first.X_ADJ;
            var startY = first.Y_ADJ;
            var endPoint = new PointL(second.X_ADJ, second.Y_ADJ);

            var startPoint = new PointL(startX, startY);

            var XA = width / 2;
            var YA = height / 2;

            var Angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(startPoint, endPoint);

            var p = Renrano.Utility.Math.Instance.GetRotatedPoint(new PointL(), XA, YA, Angle);

            var XLen = p.X;
            var YLen = p.Y;

            // The aperture rectangle is swept from the start to the end. The outline takes the
            // trailing corners at the start and the leading corners at the end.
            var halfX = (endPoint.X < startPoint.X) ? -XA : XA;
            // Each half-size is negated when the stroke runs toward lower X or lower Y, so the
            // chosen corners follow the direction of travel. Example: start (0,0), end (100,0),
            // width 20, height 10 give halfX 10 and halfY 5, and the points (-10,-5), (10,-5),
            // (110,-5), (110,5), (90,5), (-10,5).
            var halfY = (endPoint.Y < startPoint.Y) ? -YA : YA;
            return ToPCBData(new PointL[] { new PointL(startPoint.X - halfX, startPoint.Y - halfY), new PointL(startPoint.X + halfX, startPoint.Y - halfY), new PointL(endPoint.X + halfX, endPoint.Y - halfY), new PointL(endPoint.X + halfX, endPoint.Y + halfY), new PointL(endPoint.X - halfX, endPoint.Y + halfY), new PointL(startPoint.X - halfX, startPoint.Y + halfY) }.ToList(), layer, layerType);
        }

        /// <summary>
        /// Builds a region outline from a filled group's elements in order. Elements of any type
        /// other than LINE or ARC add no vertex but still become Last, so a move sets where a
        /// following arc starts.
        /// </summary>
        private static Polygon ToPCBData(RS274XElement[] objList, int layer, string layerType)
        {
            RS274XElement Last = null;

            var Elem = new Polygon(layer, layerType);

            foreach (var obj in objList)
            {
                switch (obj.ObjType)
                {
                    case OBJECT_TYPE.LINE:
                        // A LINE contributes only its end point; its start is the vertex added
                        // before it.
                        Elem.PathVertexes.Add(new LinePathVertex(obj.X_ADJ, obj.Y_ADJ));
                        break;

                    case OBJECT_TYPE.ARC:
                        // An ARC takes its start from Last, the element processed just before it.
                        var vectorArc = ToVectorArc(Last, obj);
                        Elem.PathVertexes.Add(new ArcPathVertex(vectorArc.CenterX, vectorArc.CenterY, vectorArc.Radius, vectorArc.StartPointX, vectorArc.StartPointY, vectorArc.EndPointX, vectorArc.EndPointY, vectorArc.IsClockwise));
                        break;
                }

                Last = obj;
            }

            return Elem;
        }

        /// <summary>
        /// Straight-edged polygon with vertices in list order; an empty list gives a polygon with
        /// no vertices.
        /// </summary>
        private static Polygon ToPCBData(List<PointL> objList, int layer, string layerType)
        {
            var Elem = new Polygon(layer, layerType);

            foreach (var obj in objList)
            {
                Elem.PathVertexes.Add(new LinePathVertex(obj.X, obj.Y));
            }

            return Elem;
        }

        /// <summary>
        /// Axis-aligned rectangle from two opposite corners, with vertices (sX,sY), (eX,sY),
        /// (eX,eY), (sX,eY). The values are not sorted, so the winding depends on which corner
        /// comes first; the rectangle flash passes the lower-left corner and then the upper-right
        /// one.
        /// </summary>
        private static Polygon ToRectPolygon(long sX, long sY, long eX, long eY, int layer, string layerType)
        {
            var smallX = sX;
            var smallY = sY;

            var bigX = eX;
            var bigY = eY;

            var Elem = new Polygon(layer, layerType);

            Elem.PathVertexes.Add(new LinePathVertex(smallX, smallY));
            Elem.PathVertexes.Add(new LinePathVertex(bigX, smallY));
            Elem.PathVertexes.Add(new LinePathVertex(bigX, bigY));
            Elem.PathVertexes.Add(new LinePathVertex(smallX, bigY));

            return Elem;
        }

        /// <summary>
        /// Outline of a thick straight line. Each endpoint is offset by half the height at two
        /// fixed angles added to the segment's direction. The four points go in the order as1, bs1,
        /// bs2, as2, so the outline runs out along one edge and back along the other.
        /// </summary>
        private static Polygon ToLinePolygon(long sX, long sY, long eX, long eY, long height, int layer, string layerType)
        {
            // Integer division, so a height of 10 gives an offset of 5 and a height of 11 also
            // gives 5.
            var offset = height / 2;

            var ab = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(sX, sY, eX, eY);

            var as1 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(sX, sY, offset, 270000000000L.AsAngle().Add(ab), false);
            var bs1 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(eX, eY, offset, 270000000000L.AsAngle().Add(ab), false);

            var bs2 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(eX, eY, offset, 90000000000L.AsAngle().Add(ab), false);
            var as2 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(sX, sY, offset, 90000000000L.AsAngle().Add(ab), false);

            return ToPCBData(new PointL[] { as1, bs1, bs2, as2 }.ToList(), layer, layerType);
        }

        /// <summary>
        /// Uses the same centre and radius rule as ToPCBArc but returns a VectorArc for region
        /// outlines. The caller passes the previous element as startPoint, so the arc begins
        /// wherever that element left the pen.
        /// </summary>
        private static VectorArc ToVectorArc(RS274XElement startPoint, RS274XElement endPoint)
        {
            var cX = startPoint.X_ADJ + endPoint.Center_X_ADJ;
            var cY = startPoint.Y_ADJ + endPoint.Center_Y_ADJ;
            var centerPoint = new PointL(cX, cY);

            var radius = Renrano.Utility.Calc.GetDistance.PointToPoint(startPoint.X_ADJ, startPoint.Y_ADJ, centerPoint.X, centerPoint.Y);

            var returnValue = new VectorArc(centerPoint.X, centerPoint.Y, radius, startPoint.X_ADJ, startPoint.Y_ADJ, endPoint.X_ADJ, endPoint.Y_ADJ, endPoint.LineInterp == LINE_INTERPOLATION.CLOCKWISE);
            return returnValue;
        }

        /// <summary>
        /// Expands one flash into shapes at the element's adjusted position. Sizes are converted
        /// with the element's own SetupSetting.Unit. An unknown D code returns an empty list
        /// instead of throwing.
        /// </summary>
        private static List<AbstractData> ToPCBData(RS274XElement obj, ApertuerMacroDictionary ApMacroDic, Dictionary<string, AbstractAperture> ApDic, int layer, string layerType)
        {
            var ReturnList = new List<AbstractData>();

            if (!ApDic.ContainsKey(obj.D_Code)) { return ReturnList; }

            var ap = ApDic[obj.D_Code];

            switch (ap.ApertureType)
            {
                case APERTURE_TYPE.CIRCLE:
                    var My_ap = ApDic[obj.D_Code];

                    var posX = obj.X_ADJ;
                    var posY = obj.Y_ADJ;
                    var radius = 0L;

                    // Only MM and INCH are converted; any other unit gives a zero-radius disc.
                    switch (obj.SetupSetting.Unit)
                    {
                        case UNIT.MM:
                            // The aperture stores a diameter, and halving it after conversion
                            // gives the disc radius. Example: a 1.0 mm circle gives Mm2Du(1.0) /
                            // 2.
                            radius = UnitConverterD.Mm2Du(My_ap.Diameter) / 2;
                            break;

                        case UNIT.INCH:
                            radius = UnitConverterD.Inch2Du(My_ap.Diameter) / 2;
                            break;

                        default:
                            radius = 0;
                            break;
                    }


                    Polygon elem = new Polygon(layer, layerType);

                    // The disc is split at its right and left points, where the drill disc is
                    // split at its bottom and top points.
                    elem.PathVertexes.Add(new ArcPathVertex(posX, posY, radius, posX + radius, posY, posX - radius, posY, false));
                    elem.PathVertexes.Add(new ArcPathVertex(posX, posY, radius, posX - radius, posY, posX + radius, posY, false));

                    ReturnList.Add(elem);
                    break;

                case APERTURE_TYPE.MACRO:

                    // Each primitive of the named macro becomes at most one shape, and primitives
                    // that map to null, such as moire and thermal, are skipped. The macro name
                    // must be a key of ApMacroDic.
                    foreach (var ApMacro in ApMacroDic[ap.MacroName])
                    {
                        AbstractData PCBdata = ToPCBData(obj, ApMacro, layer, layerType);
                        if (PCBdata != null)
                        {
                            ReturnList.Add(PCBdata);
                        }

                    }

                    break;

                case APERTURE_TYPE.OVAL:
                    var My2_ovalAp = ap;

                    var posX2Oval = obj.X_ADJ;
                    var posY2Oval = obj.Y_ADJ;
                    var wOval = 0L;
                    var hOval = 0L;
                    var oval_radius = 0L;
                    switch (obj.SetupSetting.Unit)
                    {
                        case UNIT.MM:
                            wOval = UnitConverterD.Mm2Du(My2_ovalAp.Width);
                            hOval = UnitConverterD.Mm2Du(My2_ovalAp.Height);
                            break;

                        case UNIT.INCH:
                            wOval = UnitConverterD.Inch2Du(My2_ovalAp.Width);
                            hOval = UnitConverterD.Inch2Du(My2_ovalAp.Height);
                            break;
                    }
                    //横長
                    if (wOval > hOval)
                    {
                        // Horizontal oval: the end caps are discs of radius height/2, centred that
                        // radius in from each end. Example: width 300 and height 100 give radius
                        // 50 and cap centres at x -100 and 100 relative to the flash.
                        oval_radius = hOval / 2;

                        var ov_startPoint1 = new PointL(-wOval / 2 + oval_radius, 0);
                        var ov_endPoint1 = new PointL(wOval / 2 - oval_radius, 0);

                        ov_startPoint1.X += posX2Oval;
                        ov_startPoint1.Y += posY2Oval;

                        ov_endPoint1.X += posX2Oval;
                        ov_endPoint1.Y += posY2Oval;

                        Polygon oval_elem1H = new Polygon(layer, layerType);
                        Polygon oval_elem2H = new Polygon(layer, layerType);
                        Polygon oval_elem3H = new Polygon(layer, layerType);

                        oval_elem1H.PathVertexes.Add(new ArcPathVertex(ov_startPoint1.X, ov_startPoint1.Y, oval_radius, ov_startPoint1.X + oval_radius, ov_startPoint1.Y, ov_startPoint1.X - oval_radius, ov_startPoint1.Y, false));
                        oval_elem1H.PathVertexes.Add(new ArcPathVertex(ov_startPoint1.X, ov_startPoint1.Y, oval_radius, ov_startPoint1.X - oval_radius, ov_startPoint1.Y, ov_startPoint1.X + oval_radius, ov_startPoint1.Y, false));

                        // The oval is emitted as three overlapping shapes, two cap discs and a
                        // middle rectangle, instead of as one outline.
                        ReturnList.Add(oval_elem1H);

                        oval_elem2H.PathVertexes.Add(new ArcPathVertex(ov_endPoint1.X, ov_endPoint1.Y, oval_radius, ov_endPoint1.X + oval_radius, ov_endPoint1.Y, ov_endPoint1.X - oval_radius, ov_endPoint1.Y, false));
                        oval_elem2H.PathVertexes.Add(new ArcPathVertex(ov_endPoint1.X, ov_endPoint1.Y, oval_radius, ov_endPoint1.X - oval_radius, ov_endPoint1.Y, ov_endPoint1.X + oval_radius, ov_endPoint1.Y, false));

                        ReturnList.Add(oval_elem2H);

                        // The middle band runs from the top of the left cap down, across to the
                        // right cap and back up, covering the span between the cap centres at full
                        // height.
                        oval_elem3H.PathVertexes.Add(new LinePathVertex(ov_startPoint1.X, ov_startPoint1.Y + oval_radius));
                        oval_elem3H.PathVertexes.Add(new LinePathVertex(ov_startPoint1.X, ov_startPoint1.Y - oval_radius));

                        oval_elem3H.PathVertexes.Add(new LinePathVertex(ov_endPoint1.X, ov_endPoint1.Y - oval_radius));
                        oval_elem3H.PathVertexes.Add(new LinePathVertex(ov_endPoint1.X, ov_endPoint1.Y + oval_radius));

                        ReturnList.Add(oval_elem3H);
                        break;
                    }
                    //縦長
                    if (wOval < hOval)
                    {
                        // Vertical oval: the same construction moved onto the Y axis, with radius
                        // width/2 and cap centres below and above the flash.
                        oval_radius = wOval / 2;

                        var ov_startPoint1 = new PointL(0, -hOval / 2 + oval_radius);
                        var ov_endPoint1 = new PointL(0, hOval / 2 - oval_radius);

                        ov_startPoint1.X += posX2Oval;
                        ov_startPoint1.Y += posY2Oval;

                        ov_endPoint1.X += posX2Oval;
                        ov_endPoint1.Y += posY2Oval;

                        Polygon oval_elem1H = new Polygon(layer, layerType);
                        Polygon oval_elem2H = new Polygon(layer, layerType);
                        Polygon oval_elem3H = new Polygon(layer, layerType);

                        oval_elem1H.PathVertexes.Add(new ArcPathVertex(ov_startPoint1.X, ov_startPoint1.Y, oval_radius, ov_startPoint1.X + oval_radius, ov_startPoint1.Y, ov_startPoint1.X - oval_radius, ov_startPoint1.Y, false));
                        oval_elem1H.PathVertexes.Add(new ArcPathVertex(ov_startPoint1.X, ov_startPoint1.Y, oval_radius, ov_startPoint1.X - oval_radius, ov_startPoint1.Y, ov_startPoint1.X + oval_radius, ov_startPoint1.Y, false));

                        ReturnList.Add(oval_elem1H);

                        oval_elem2H.PathVertexes.Add(new ArcPathVertex(ov_endPoint1.X, ov_endPoint1.Y, oval_radius, ov_endPoint1.X + oval_radius, ov_endPoint1.Y, ov_endPoint1.X - oval_radius, ov_endPoint1.Y, false));
                        oval_elem2H.PathVertexes.Add(new ArcPathVertex(ov_endPoint1.X, ov_endPoint1.Y, oval_radius, ov_endPoint1.X - oval_radius, ov_endPoint1.Y, ov_endPoint1.X + oval_radius, ov_endPoint1.Y, false));

                        ReturnList.Add(oval_elem2H);

                        // The band spans the cap centres at full width, right to left at the lower
                        // cap and then left to right at the upper cap.
                        oval_elem3H.PathVertexes.Add(new LinePathVertex(ov_startPoint1.X + oval_radius, ov_startPoint1.Y));
                        oval_elem3H.PathVertexes.Add(new LinePathVertex(ov_startPoint1.X - oval_radius, ov_startPoint1.Y));

                        oval_elem3H.PathVertexes.Add(new LinePathVertex(ov_endPoint1.X - oval_radius, ov_endPoint1.Y));
                        oval_elem3H.PathVertexes.Add(new LinePathVertex(ov_endPoint1.X + oval_radius, ov_endPoint1.Y));

                        ReturnList.Add(oval_elem3H);
                        break;
                    }
                    // An equal-sided oval is just a circle. It is emitted as a filled disc whose
                    // radius is half the width.
                    if (wOval == hOval)
                    {
                        var ovalsize = wOval;
                        // Width and height both stay zero when the unit is neither MM nor INCH, so
                        // such an oval arrives here and gives a zero-radius disc.
                        oval_radius = wOval / 2;
                        ReturnList.Add(ToPCBData(posX2Oval, posY2Oval, oval_radius, layer, layerType));
                    }
                    break;

                case APERTURE_TYPE.RECTANGLE:
                    var My2_rectAp = ap;

                    var posX2Rect = obj.X_ADJ;
                    var posY2Rect = obj.Y_ADJ;
                    var wRect = 0L;
                    var hRect = 0L;
                    switch (obj.SetupSetting.Unit)
                    {
                        case UNIT.MM:
                            wRect = UnitConverterD.Mm2Du(My2_rectAp.Width);
                            hRect = UnitConverterD.Mm2Du(My2_rectAp.Height);
                            break;

                        case UNIT.INCH:
                            wRect = UnitConverterD.Inch2Du(My2_rectAp.Width);
                            hRect = UnitConverterD.Inch2Du(My2_rectAp.Height);
                            break;
                    }
                    // The half-sizes centre the rectangle on the flash. Example: 200 by 100 at
                    // (1000,500) gives corners (900,450) and (1100,550). An odd size loses one
                    // unit to integer division.
                    var Elem2RectW = wRect / 2;
                    var Elem2RectH = hRect / 2;
                    ReturnList.Add(ToRectPolygon(posX2Rect - Elem2RectW, posY2Rect - Elem2RectH, posX2Rect + Elem2RectW, posY2Rect +
                        Elem2RectH, layer, layerType));
                    break;
            }

            return ReturnList;
        }

        /// <summary>
        /// Converts one macro primitive into a shape placed relative to the flash element pos. It
        /// returns null for moire, for thermal and for any type without a case. Offsets and sizes
        /// are converted with pos.SetupSetting.Unit and stay zero for any other unit.
        /// </summary>
        private static AbstractData ToPCBData(RS274XElement pos, ApertrueMacroData data, int layer, string layerType)
        {
            switch (data.MacroType)
            {
                case APERTURE_MACRO_TYPE.CIRCLE:
                    var CircleData = (ApertrueMacroCircleData)data;

                    var offsetCir = new PointL();
                    var diaCir = 0L;

                    switch (pos.SetupSetting.Unit)
                    {
                        case UNIT.MM:
                            offsetCir = new PointL(UnitConverterD.Mm2Du((double)CircleData.CenterX), UnitConverterD.Mm2Du((double)CircleData.CenterY));
                            // The diameter is halved here, so diaCir holds the radius passed to
                            // the disc builder.
                            diaCir = UnitConverterD.Mm2Du((double)CircleData.Diameter) / 2;
                            break;

                        case UNIT.INCH:
                            offsetCir = new PointL(UnitConverterD.Inch2Du((double)CircleData.CenterX), UnitConverterD.Inch2Du((double)CircleData.CenterY));
                            diaCir = UnitConverterD.Inch2Du((double)CircleData.Diameter) / 2;
                            break;
                    }

                    offsetCir.X += pos.X_ADJ;
                    offsetCir.Y += pos.Y_ADJ;

                    // Five arguments select the disc overload, so the primitive becomes a two-arc
                    // polygon and not a Circle.
                    return ToPCBData(offsetCir.X, offsetCir.Y, diaCir, layer, layerType);

                case APERTURE_MACRO_TYPE.LINE_CENTER:
                    var CenterLineData = (ApertrueMacroCenterLineData)data;

                    var posX = pos.X_ADJ;
                    var posY = pos.Y_ADJ;

                    var points = new List<PointL>();

                    var sx = 0L;
                    var sy = 0L;
                    var width = 0L;
                    var height = 0L;

                    switch (pos.SetupSetting.Unit)
                    {
                        case UNIT.MM:
                            sx = posX + UnitConverterD.Mm2Du((double)CenterLineData.CenterX);
                            sy = posY + UnitConverterD.Mm2Du((double)CenterLineData.CenterY);
                            width = UnitConverterD.Mm2Du((double)CenterLineData.Width);
                            height = UnitConverterD.Mm2Du((double)CenterLineData.Height);
                            break;

                        case UNIT.INCH:
                            sx = posX + UnitConverterD.Inch2Du((double)CenterLineData.CenterX);
                            sy = posY + UnitConverterD.Inch2Du((double)CenterLineData.CenterY);
                            width = UnitConverterD.Inch2Du((double)CenterLineData.Width);
                            height = UnitConverterD.Inch2Du((double)CenterLineData.Height);
                            break;
                    }

                    // The line is laid along the X axis, centred on the origin, then rotated by
                    // RotationAngle degrees and moved to the primitive centre (sx, sy). Example:
                    // width 200 at angle 0 with centre (1000,500) gives ends (900,500) and
                    // (1100,500). height becomes the thickness.
                    var sp = new PointL(-width / 2, 0);
                    var ep = new PointL(width / 2, 0);

                    var start = GetPointOfRotation(sp, (double)CenterLineData.RotationAngle, sx, sy);
                    var end = GetPointOfRotation(ep, (double)CenterLineData.RotationAngle, sx, sy);

                    return ToLinePolygon(start.X, start.Y, end.X, end.Y, height, layer, layerType);


                case APERTURE_MACRO_TYPE.LINE_LOWER_LEFT:

                    var LowerLeftLineData = (ApertrueMacroLowerLeftLineData)data;

                    var posXL = pos.X_ADJ;
                    var posYL = pos.Y_ADJ;

                    var wide = 0L;
                    var high = 0L;

                    var ssx = 0L;
                    var ssy = 0L;

                    switch (pos.SetupSetting.Unit)
                    {
                        case UNIT.MM:
                            ssx = posXL + UnitConverterD.Mm2Du((double)LowerLeftLineData.LowerLeftPointX);
                            ssy = posYL + UnitConverterD.Mm2Du((double)LowerLeftLineData.LowerLeftPointY);
                            wide = UnitConverterD.Mm2Du((double)LowerLeftLineData.Width);
                            high = UnitConverterD.Mm2Du((double)LowerLeftLineData.Height);
                            break;

                        case UNIT.INCH:
                            ssx = posXL + UnitConverterD.Inch2Du((double)LowerLeftLineData.LowerLeftPointX);
                            ssy = posYL + UnitConverterD.Inch2Du((double)LowerLeftLineData.LowerLeftPointY);
                            wide = UnitConverterD.Inch2Du((double)LowerLeftLineData.Width);
                            high = UnitConverterD.Inch2Du((double)LowerLeftLineData.Height);
                            break;
                    }

                    // The endpoints lie on the rectangle's midline, half the height above its
                    // lower-left corner, so the thick line covers 0 to high. The rotation pivots
                    // on that lower-left corner (ssx, ssy) and not on the flash position.
                    var lowerSp = new PointL(0, high / 2);
                    var lowerEp = new PointL(wide, high / 2);

                    var lowerStart = GetPointOfRotation(lowerSp, (double)LowerLeftLineData.RotationAngle, ssx, ssy);
                    var lowerEnd = GetPointOfRotation(lowerEp, (double)LowerLeftLineData.RotationAngle, ssx, ssy);

                    return ToLinePolygon(lowerStart.X, lowerStart.Y, lowerEnd.X, lowerEnd.Y, high, layer, layerType);

                case APERTURE_MACRO_TYPE.LINE_VECTOR:
                    var VectorLine = (ApertrueMacroVectorLineData)data;

                    var posVL = pos.X_ADJ;
                    var posVLY = pos.Y_ADJ;

                    var ovpx = 0L;
                    var ovpy = 0L;

                    var vsx = 0L;
                    var vsy = 0L;

                    var vex = 0L;
                    var vey = 0L;

                    var velw = 0L;

                    switch (pos.SetupSetting.Unit)
                    {
                        case UNIT.MM:

                            ovpx = posVL + UnitConverterD.Mm2Du((double)VectorLine.StartX);
                            ovpy = posVLY + UnitConverterD.Mm2Du((double)VectorLine.StartY);

                            vsx = UnitConverterD.Mm2Du((double)VectorLine.StartX);
                            vsy = UnitConverterD.Mm2Du((double)VectorLine.StartY);
                            vex = UnitConverterD.Mm2Du((double)VectorLine.EndX);
                            vey = UnitConverterD.Mm2Du((double)VectorLine.EndY);
                            velw = UnitConverterD.Mm2Du((double)VectorLine.Width);
                            break;

                        case UNIT.INCH:
                            ovpx = posVL + UnitConverterD.Inch2Du((double)VectorLine.StartX);
                            ovpy = posVLY + UnitConverterD.Inch2Du((double)VectorLine.StartY);

                            vsx = UnitConverterD.Inch2Du((double)VectorLine.StartX);
                            vsy = UnitConverterD.Inch2Du((double)VectorLine.StartY);
                            vex = UnitConverterD.Inch2Du((double)VectorLine.EndX);
                            vey = UnitConverterD.Inch2Du((double)VectorLine.EndY);
                            velw = UnitConverterD.Inch2Du((double)VectorLine.Width);
                            break;
                    }

                    // Start and end are taken as offsets from the flash, rotated about the flash
                    // position, and then thickened by Width.
                    var vsp = new PointL(vsx, vsy);
                    var vep = new PointL(vex, vey);

                    var vstart = GetPointOfRotation(vsp, (double)VectorLine.RotationAngle, posVL, posVLY);
                    var vend = GetPointOfRotation(vep, (double)VectorLine.RotationAngle, posVL, posVLY);

                    return ToLinePolygon(vstart.X, vstart.Y, vend.X, vend.Y, velw, layer, layerType);

                case APERTURE_MACRO_TYPE.MOIRE:
                    var Moire = (ApertrueMacroMoireData)data;
                    break;
                case APERTURE_MACRO_TYPE.OUTLINE:
                    var OutLine = (ApertrueMacroOutLineData)data;
                    var outlinePoints = new List<PointL>();

                    var posOX = pos.X_ADJ;
                    var posOY = pos.Y_ADJ;

                    switch (pos.SetupSetting.Unit)
                    {
                        case UNIT.MM:
                            // PointsY is indexed with the PointsX count, so it must be at least as
                            // long as PointsX. The vertices keep the primitive's order.
                            for (int i = 0; i < OutLine.PointsX.Length; i++)
                            {
                                outlinePoints.Add(new PointL(UnitConverterD.Mm2Du(OutLine.PointsX[i]), UnitConverterD.Mm2Du(OutLine.PointsY[i])));
                            }
                            break;

                        case UNIT.INCH:
                            for (int i = 0; i < OutLine.PointsX.Length; i++)
                            {
                                outlinePoints.Add(new PointL(UnitConverterD.Inch2Du(OutLine.PointsX[i]), UnitConverterD.Inch2Du(OutLine.PointsY[i])));
                            }
                            break;
                    }
                    // All outline points are rotated about the origin by RotationAngle degrees and
                    // then shifted by the flash position.
                    return ToPCBData(GetPointOfRotation(outlinePoints, (double)OutLine.RotationAngle, posOX, posOY), layer, layerType);



                case APERTURE_MACRO_TYPE.POLYGON:
                    var POLY = (ApertrueMacroPolygonData)data;

                    var polyStartAngle = 0L;
                    var polyEndAngle = 0L;

                    var polyPosX = pos.X_ADJ;
                    var polyPosY = pos.Y_ADJ;

                    var polyCenterPoint = new PointL(polyPosX, polyPosY);

                    // Both angles are zero here, so polyRotationAngle equals the constant itself.
                    // It is divided evenly by NumOfSides, and vertex i lies at i times that step.
                    var polyRotationAngle = 360000000000 - (polyEndAngle - polyStartAngle);

                    var polySideAngle = polyRotationAngle / POLY.NumOfSides;

                    var polyCenX = 0L;
                    var polyCenY = 0L;
                    var polyRadius = 0L;

                    switch (pos.SetupSetting.Unit)
                    {
                        case UNIT.MM:
                            polyCenX = polyPosX + UnitConverterD.Mm2Du((double)POLY.CenterX);
                            polyCenY = polyPosY + UnitConverterD.Mm2Du((double)POLY.CenterY);
                            // The diameter is halved before conversion here, while the circle
                            // primitive halves after; either way the value is the circumradius.
                            polyRadius = UnitConverterD.Mm2Du((double)POLY.Diameter / 2d);
                            break;

                        case UNIT.INCH:
                            polyCenX = polyPosX + UnitConverterD.Inch2Du((double)POLY.CenterX);
                            polyCenY = polyPosY + UnitConverterD.Inch2Du((double)POLY.CenterY);
                            polyRadius = UnitConverterD.Inch2Du((double)POLY.Diameter / 2d);
                            break;
                    }

                    var polyPoints = new List<PointL>();

                    for (int i = 0; i < POLY.NumOfSides; i++)
                    {
                        // Vertices are placed on a circle of polyRadius around the origin, then
                        // rotated by RotationAngle degrees and moved to the primitive centre in a
                        // single pass.
                        var ang = polyStartAngle + (i * polySideAngle.Value);
                        var point = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(new PointL(), polyRadius, ang, false);
                        polyPoints.Add(new PointL(point.X, point.Y));
                    }

                    return ToPCBData(GetPointOfRotation(polyPoints, (double)POLY.RotationAngle, polyCenX, polyCenY), layer, layerType);

                case APERTURE_MACRO_TYPE.THERMAL:
                    var THERM = (ApertrueMacroThermalData)data;
                    break;
            }

            return null;
        }

        /// <summary>
        /// Rotates the point by r degrees about the origin using the standard rotation matrix, then
        /// adds the centre. The (long) casts truncate toward zero. Example: (100,0) at 90 degrees
        /// about (0,0) gives a cosine term of about 6e-15, which truncates to 0, so the result is
        /// (0,100).
        /// </summary>
        private static PointL GetPointOfRotation(PointL point, double r, long centerX, long centerY)
        {
            double rad = (r * Math.PI) / 180;
            double tmpX, tmpY;
            tmpX = (point.X * Math.Cos(rad)) - (point.Y * Math.Sin(rad)) + centerX;
            tmpY = (point.X * Math.Sin(rad)) + (point.Y * Math.Cos(rad)) + centerY;
            return new PointL((long)tmpX, (long)tmpY);
        }

        /// <summary>
        /// List form of the rotation above, with the radians computed once for all points. Point
        /// order is kept, and an empty list returns an empty list.
        /// </summary>
        private static List<PointL> GetPointOfRotation(List<PointL> points, double r, long centerX, long centerY)
        {
            List<PointL> returnList = new List<PointL>();
            double rad = (r * Math.PI) / 180;
            double tmpX, tmpY;

            foreach (var point in points)
            {
                tmpX = (point.X * Math.Cos(rad)) - (point.Y * Math.Sin(rad)) + centerX;
                tmpY = (point.X * Math.Sin(rad)) + (point.Y * Math.Cos(rad)) + centerY;

                returnList.Add(new PointL((long)tmpX, (long)tmpY));
            }
            return returnList;
        }
    }
}
