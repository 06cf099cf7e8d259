/*
 * Builds a filled horizontal port pointed at its right end (x = size) and flat at x = 0. It
 * returns the polygon objects and then the caller's attribute text, after moving and aligning that
 * text in place according to align.
 */
using System;
using System.Collections.Generic;

using Renrano.Data;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Type;
using Renrano.Utility.Converter;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class PortHorizonRightStyleCommand : AbstractStyleCommand
    {
        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            var res = new List<AbstractData>();

            var polygon = new PolygonData()
            {
                LineWidth = 0,
                LineColor = lineColor,
                FilledColor = fillColor,
                Filled = true,
            };
            // The vertices start at the tip (size,0), pass the upper shoulder 5 short of the tip,
            // cross the flat left edge at x = 0, and return via the lower shoulder. For size 50
            // the shoulders sit at x = 45.
            polygon.PointList.Add(new PointData(size, 0));
            polygon.PointList.Add(new PointData(size-5, 5));
            polygon.PointList.Add(new PointData(0, 5));
            polygon.PointList.Add(new PointData(0, -5));
            polygon.PointList.Add(new PointData(size-5, -5));

            // The alignment matches the left-pointed port: -1 and 1 right-align at size+5 and 5, 2
            // left-aligns at size-5, and any other value centers at size/2. For size 50 that gives
            // 55, 5, 45 and 25 before conversion.
            if (align == -1)
            {
                attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.RightCenter));
                attribute.PointX = UnitConverterD.Inch2Du(size + 5) / 100;
            }
            else if (align == 1)
            {
                attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.RightCenter));
                attribute.PointX = UnitConverterD.Inch2Du(5) / 100;
            }
            else if(align == 2)
            {
                attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.LeftCenter));
                attribute.PointX = UnitConverterD.Inch2Du(size - 5) / 100;
            }
            else
            {
                attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.CenterCenter));
                attribute.PointX = UnitConverterD.Inch2Du(size / 2) / 100;
            }
            res.AddRange(polygon.ToObjects());
            res.Add(attribute);

            return res;
        }

		public override string Key => nameof(PortHorizonRightStyleCommand);
	}
}
