/*
 * Builds a filled rectangular port, size long and 10 tall, with no pointed end. It returns the
 * polygon objects followed by the caller's attribute text, whose X offset and alignment are set in
 * place from align.
 */
using System;
using System.Collections.Generic;

using Renrano.Data;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Type;
using Renrano.Utility.Converter;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class PortHorizonNoneStyleCommand : AbstractStyleCommand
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
            // The four corners, (0,5), (size,5), (size,-5) and (0,-5), are listed in order around
            // the outline.
            polygon.PointList.Add(new PointData(0, 5));
            polygon.PointList.Add(new PointData(size, 5));
            polygon.PointList.Add(new PointData(size, -5));
            polygon.PointList.Add(new PointData(0, -5));

            // Only align 2 uses a side alignment (RightCenter at size-5). -1, 1 and every other
            // value center the text at size+5, 5 and size/2 respectively, so size 30 gives 35, 5
            // and 15 before conversion. size / 2 truncates for odd sizes.
            if (align == -1)
            {
                attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.CenterCenter));
                attribute.PointX = UnitConverterD.Inch2Du(size + 5) / 100;
            }
            else if (align == 1)
            {
                attribute.SharedAlign = StringFormat.ToAlignment(nameof(AlignType.CenterCenter));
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

		public override string Key => string.Empty;
	}
}
