/*
 * Builds a vertical filled port, 10 wide, pointed at y = 0 and flat at y = size. It returns the
 * polygon objects followed by the caller's attribute text, which is changed in place to a
 * 90-degree rotation with a Y offset and alignment chosen from align.
 */
using System;
using System.Collections.Generic;

using Renrano.Data;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Type;
using Renrano.Utility.Converter;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
	public class PortVerticalBottomStyleCommand : AbstractStyleCommand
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
			// The tip is at (0,0), the shoulders at y = 5, and the flat edge runs from (5,size) to
			// (-5,size).
			polygon.PointList.Add(new PointData(0, 0));
			polygon.PointList.Add(new PointData(5, 5));
			polygon.PointList.Add(new PointData(5, size));
			polygon.PointList.Add(new PointData(-5, size));
			polygon.PointList.Add(new PointData(-5, 5));

			attribute.SharedAngle = UnitConverterD.Degree2Du(90);

			// The offsets follow the double-pointed vertical port (size+5, size-5, 5 and size/2),
			// but every alignment is a Lower variant: RightLower for -1 and 2, LeftLower for 1,
			// and CenterLower otherwise. For size 40 the offsets are 45, 35, 5 and 20.
			if (align == -1)
			{
				attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.RightLower));
				attribute.PointY = UnitConverterD.Inch2Du(size + 5) / 100;
			}
			else if (align == 1)
			{
				attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.LeftLower));
				attribute.PointY = UnitConverterD.Inch2Du(size - 5) / 100;
			}
			else if (align == 2)
			{
				attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.RightLower));
				attribute.PointY = UnitConverterD.Inch2Du(5) / 100;

			}
			else
			{
				attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.CenterLower));
				attribute.PointY = UnitConverterD.Inch2Du(size / 2) / 100;
			}

			res.AddRange(polygon.ToObjects());
			res.Add(attribute);

			return res;
		}

		public override string Key => nameof(PortVerticalBottomStyleCommand);
	}
}
