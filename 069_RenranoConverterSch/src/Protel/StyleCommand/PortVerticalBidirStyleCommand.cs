/*
 * Builds the vertical double-pointed port, 10 wide with tips at (0,0) and (0,size). It returns the
 * polygon objects followed by the caller's attribute text, which is modified in place: rotated by
 * 90 degrees and offset along Y instead of X.
 */
using System;
using System.Collections.Generic;

using Renrano.Data;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Type;
using Renrano.Utility.Converter;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
	public class PortVerticalBidirStyleCommand : AbstractStyleCommand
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
			polygon.PointList.Add(new PointData(0, 0));
			polygon.PointList.Add(new PointData(5, 5));
			polygon.PointList.Add(new PointData(5, size - 5));
			polygon.PointList.Add(new PointData(0, size));
			polygon.PointList.Add(new PointData(-5, size - 5));
			polygon.PointList.Add(new PointData(-5, 5));

			// The rotation is set before the align branch, so it applies to every align value.
			attribute.SharedAngle = UnitConverterD.Degree2Du(90);

			// Compared with the horizontal ports, the offsets for align 1 and 2 are swapped. -1
			// right-aligns at size+5, 1 left-aligns at size-5, 2 right-aligns at 5, and any other
			// value centers at size/2. For size 40 that gives 45, 35, 5 and 20.
			if (align == -1)
			{
				attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.RightCenter));
				attribute.PointY = UnitConverterD.Inch2Du(size + 5) / 100;
			}
			else if (align == 1)
			{
				attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.LeftCenter));
				attribute.PointY = UnitConverterD.Inch2Du(size - 5) / 100;
			}
			else if (align == 2)
			{
				attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.RightCenter));
				attribute.PointY = UnitConverterD.Inch2Du(5) / 100;

			}
			else
			{
				attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.CenterCenter));
				attribute.PointY = UnitConverterD.Inch2Du(size / 2) / 100;
			}

			res.AddRange(polygon.ToObjects());
			res.Add(attribute);

			return res;
        }

		public override string Key => nameof(PortVerticalBidirStyleCommand);
	}
}
