/*
 * Draws a fixed-size marker: a short lead and two nested chevrons whose tips point toward x = 0.
 * It then appends a PinPoint and the caller's attribute text after setting the text's offset,
 * rotation and alignment from angle. None of the coordinates depend on size. The AttributeText
 * passed in is changed in place, and that same object is the last entry of the list.
 */
using System;
using System.Collections.Generic;

using Renrano.Data;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Type;
using Renrano.Utility.Converter;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class OffsheetLeftStyleCommand :AbstractStyleCommand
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
            path1.PointList.Add(new PointData(2, 0));

            var path2 = new PathData()
            {
                LineColor = lineColor,
                LineWidth = 1,
            };
            // path2 and path3 are the same chevron shifted 5 units along X, with tips at x = 7 and
            // x = 2. path3's tip meets the end of path1.
            path2.PointList.Add(new PointData(12, 5));
            path2.PointList.Add(new PointData(7, 0));
            path2.PointList.Add(new PointData(12, -5));

            var path3 = new PathData()
            {
                LineColor = lineColor,
                LineWidth = 1,
            };
            path3.PointList.Add(new PointData(7, 5));
            path3.PointList.Add(new PointData(2, 0));
            path3.PointList.Add(new PointData(7, -5));

            var pinPoint = new PinPoint();
            attribute.PointX = UnitConverterD.Inch2Du(15) / 100;
            // The rotation is angle times -90 degrees before conversion, so angle 1 gives -90 and
            // angle 3 gives -270. Alignment then follows angle, and any value other than 1, 2 or
            // 3, including 0, falls back to RightCenter.
            attribute.SharedAngle = UnitConverterD.Degree2Du(angle * -90);
			if (angle == 1)
			{
				attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.RightTop));
			}
			else if (angle == 2)
			{
				attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.RightLower));
			}
			else if (angle == 3)
			{
				attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.RightTop));
			}
			else
			{
				attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.RightCenter));
			}

			res.AddRange(path1.ToObjects());
			res.AddRange(path2.ToObjects());
			res.AddRange(path3.ToObjects());
            res.Add(pinPoint);
            res.Add(attribute);

			return res;
        }

        public override string Key => string.Empty;
	}
}
