/*
 * Builds a filled horizontal port pointed only at its left end (x = 0) and flat at x = size. It
 * returns the polygon objects followed by the caller's attribute text, after setting that text's X
 * offset and alignment in place from align.
 */
using System;
using System.Collections.Generic;

using Renrano.Data;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Type;
using Renrano.Utility.Converter;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class PortHorizonLeftStyleCommand : AbstractStyleCommand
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
            // The five vertices are a tip at (0,0), shoulders at x = 5, and a flat right edge at x
            // = size spanning y = -5 to 5.
            polygon.PointList.Add(new PointData(0, 0));
            polygon.PointList.Add(new PointData(5, 5));
            polygon.PointList.Add(new PointData(size, 5));
            polygon.PointList.Add(new PointData(size, -5));
            polygon.PointList.Add(new PointData(5, -5));

			// The offsets match the double-pointed port, but the alignment is mirrored: -1 and 1
			// right-align at size+5 and 5, 2 left-aligns at size-5, and anything else centers at
			// size/2. For size 40 that gives 45, 5, 35 and 20 before conversion.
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

		public override string Key => nameof(PortHorizonLeftStyleCommand);
	}
}
