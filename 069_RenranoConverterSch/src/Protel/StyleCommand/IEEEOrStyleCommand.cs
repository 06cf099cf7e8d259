/*
 * Draws an IEEE OR gate outline from three arcs and four strokes, all scaled by size/10. Two
 * radius-40 arcs form the curved front and a radius-28.3 arc forms the concave back. Strokes at y
 * = ±20 form the flat top and bottom, and short strokes at y = ±10 act as inputs. All arcs are
 * appended before the strokes.
 */
using System;
using System.Collections.Generic;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
	public class IEEEOrStyleCommand : AbstractStyleCommand
	{
		public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
		{
			List<AbstractData> result = new List<AbstractData>();

			ArcData ad1 = new ArcData();
			ad1.LineColor = lineColor;
			ad1.FillColor = fillColor;
			// Taking angles from +x, with y = cy + r·sin, this arc at size 10 goes from (64.6, 0)
			// at 30° to (30, 20) at 90°. That end point is where the y = 20 stroke ends.
			ad1.Location.SetPointX(30.0 * size / 10);
			ad1.Location.SetPointY(-20.0 * size / 10);
			ad1.SetRadius(40.0 * size / 10);
			ad1.StartAngle = 30;
			ad1.EndAngle = 90;

			ArcData ad2 = new ArcData();
			ad2.FillColor = fillColor;
			ad2.LineColor = lineColor;
			ad2.Location.SetPointX(30.0 * size / 10);
			ad2.Location.SetPointY(20.0 * size / 10);
			ad2.SetRadius(40.0 * size / 10);
			// This arc mirrors the first one across the x axis, running from (30,-20) at 270° to
			// (64.6, 0) at 330°. Both front arcs therefore meet at the same tip.
			ad2.StartAngle = 270;
			ad2.EndAngle = 330;

			ArcData ad3 = new ArcData();
			ad3.FillColor = fillColor;
			ad3.LineColor = lineColor;
			ad3.Location.SetPointX(-20.0 * size / 10);
			ad3.Location.SetPointY(0);
			// The radius 28.3 is close to 20·√2 ≈ 28.28, the distance from (-20,0) to (0,±20). The
			// back arc therefore passes near the open ends of the top and bottom strokes, and its
			// range from 315 to 45 crosses 0°.
			ad3.SetRadius(28.3 * size / 10);
			ad3.StartAngle = 315;
			ad3.EndAngle = 45;

			PathData pd1 = new PathData();
			pd1.LineColor = lineColor;
			pd1.PointList.Add(new PointData(0, 20.0 * size / 10));
			pd1.PointList.Add(new PointData(30.0 * size / 10, 20.0 * size / 10));

			PathData pd2 = new PathData();
			pd2.LineColor = lineColor;
			pd2.PointList.Add(new PointData(0, -20.0 * size / 10));
			pd2.PointList.Add(new PointData(30.0 * size / 10, -20.0 * size / 10));

			PathData pd3 = new PathData();
			pd3.LineColor = lineColor;
			pd3.PointList.Add(new PointData(0, 10.0 * size / 10));
			// The length 6.5 matches where the back arc crosses y = 10. At size 10 that point is x
			// = -20 + √(28.3² − 10²) ≈ 6.47, so each input ends on the arc.
			pd3.PointList.Add(new PointData(6.5 * size / 10, 10.0 * size / 10));

			PathData pd4 = new PathData();
			pd4.LineColor = lineColor;
			pd4.PointList.Add(new PointData(0, -10.0 * size / 10));
			pd4.PointList.Add(new PointData(6.5 * size / 10, -10.0 * size / 10));

			result.AddRange(ad1.ToObjects());
			result.AddRange(ad2.ToObjects());
			result.AddRange(ad3.ToObjects());
			result.AddRange(pd1.ToObjects());
			result.AddRange(pd2.ToObjects());
			result.AddRange(pd3.ToObjects());
			result.AddRange(pd4.ToObjects());

			return result;
		}

		public override string Key => "IEEE Or";
	}
}
