/*
 * Draws a fixed-size marker: a lead from x = 0 to 7 and two nested chevrons whose tips point
 * toward +X, followed by a PinPoint and the caller's attribute text. Before it is appended as the
 * last entry, that text is modified in place to set its offset, rotation and alignment from angle.
 * No coordinate depends on size.
 */
using System;
using System.Collections.Generic;

using Renrano.Data;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Type;
using Renrano.Utility.Converter;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
	public class OffsheetRightStyleCommand : AbstractStyleCommand
	{
		public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
		{
			var res = new List<AbstractData>();

			var path1 = new PathData()
			{
				LineColor = lineColor,
				LineWidth = 1,
			};
			path1.PointList.Add(new PointData(0, 0));
			path1.PointList.Add(new PointData(7, 0));

			var path2 = new PathData()
			{
				LineColor = lineColor,
				LineWidth = 1,
			};
			// The chevrons have tips at x = 12 and x = 7, so path3's tip meets the end of path1.
			path2.PointList.Add(new PointData(7, 5));
			path2.PointList.Add(new PointData(12, 0));
			path2.PointList.Add(new PointData(7, -5));

			var path3 = new PathData()
			{
				LineColor = lineColor,
				LineWidth = 1,
			};
			path3.PointList.Add(new PointData(2, 5));
			path3.PointList.Add(new PointData(7, 0));
			path3.PointList.Add(new PointData(2, -5));

			var pinPoint = new PinPoint();
			attribute.PointX = UnitConverterD.Inch2Du(15) / 100;
			// The rotation is angle times 270 degrees before conversion: angle 1 gives 270, 2
			// gives 540, 3 gives 810. Alignment picks LeftLower for 1 and 3, LeftTop for 2, and
			// LeftCenter for anything else, including 0.
			attribute.SharedAngle = UnitConverterD.Degree2Du((angle) * 270);
			if (angle == 1)
			{
				attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.LeftLower));
			}
			else if (angle == 2)
			{
				attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.LeftTop));
			}
			else if (angle == 3)
			{
				attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.LeftLower));
			}
			else
			{
				attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.LeftCenter));
			}

			res.AddRange(path1.ToObjects());
			res.AddRange(path2.ToObjects());
			res.AddRange(path3.ToObjects());
			res.Add(pinPoint);
			res.Add(attribute);

			return res;
		}

		public override string Key => nameof(OffsheetRightStyleCommand);
	}
}
