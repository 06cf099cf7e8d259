/*
 * Builds a filled horizontal port shape pointed at both ends. It returns the polygon objects
 * followed by the caller's attribute text, which is repositioned and realigned in place. The
 * text's X offset and alignment depend only on size and align.
 */
using System;
using System.Collections.Generic;

using Renrano.Data;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Type;
using Renrano.Utility.Converter;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class PortHorizonBidirStyleCommand : AbstractStyleCommand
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
            // The hexagon is 10 units tall, with tips at (0,0) and (size,0) and shoulders 5 in
            // from each end at y = ±5. For size 60 the vertices run through x = 0, 5, 55 and 60.
            // Sizes below 10 put the right shoulders left of the left ones.
            polygon.PointList.Add(new PointData(0, 0));
            polygon.PointList.Add(new PointData(5, 5));
            polygon.PointList.Add(new PointData(size-5, 5));
            polygon.PointList.Add(new PointData(size, 0));
            polygon.PointList.Add(new PointData(size-5, -5));
            polygon.PointList.Add(new PointData(5, -5));

            // align -1 puts left-aligned text 5 past the right tip, 1 puts it 5 in from the left
            // tip, and 2 right-aligns it 5 in from the right tip. Any other value centers it. size
            // / 2 is integer division, so size 45 gives 22 before conversion.
            if (align == -1)
            {
                attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.LeftCenter));
                attribute.PointX = UnitConverterD.Inch2Du(size + 5) / 100;
            }
            else if (align == 1)
            {
                attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.LeftCenter));
                attribute.PointX = UnitConverterD.Inch2Du(5) / 100;
            }
            else if(align == 2) 
            {
                attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.RightCenter));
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

		public override string Key => nameof(PortHorizonBidirStyleCommand);
	}
}
