/*
 * Draws a watermark along the bottom of a rectangle: right-bottom aligned text, then logo polygons
 * in the same colour-scaled colour. The logo is scaled so that its source height matches the
 * rectangle height.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Renrano.Drawing.Ex.CSharp
{
	using Pen = Renrano.Win32.GDI32.PenCached.Pen;

	public class RenranoLogoWriter
	{
		public static void DrawWaterMark(System.IntPtr hdc, Rectangle water_mark_rect,
			Renrano.Type.ColorScaleType color_scale)
		{
			uint water_mark_color1;
			{
				uint water_mark_color = unchecked((uint)-11843256);
				water_mark_color1 = water_mark_color;
			}

			{
				// Rectangles one pixel high or less get nothing drawn.
				if (1 < water_mark_rect.Height)
				{
					// Width / 2 is integer division. For example, X 0, width 400 and height 100
					// give 200 - 100 + 0.5, so cx is 100. The text is right-aligned to cx and the
					// logo's x origin is cx.
					var cx = (int)(water_mark_rect.Width / 2 + water_mark_rect.X - water_mark_rect.Height + 0.5);
					var dc = hdc;
					{
						var r = water_mark_rect;
						int h = (int)(water_mark_rect.Height * 0.33 + 0.5);
						// For height 100, h is 33 and cy is (int)(Y + 100 - 9.9 + 0.5), which is Y
						// + 90.
						int cy = (int)(water_mark_rect.Y + water_mark_rect.Height - h * 0.3 + 0.5);
						AsmDrawText.DrawGDI32TextOutUseUpperbar(dc, r.Left, r.Top, r.Right, r.Bottom, cx, cy,
							"Designed by  ",
							"Arial Black", h,
							DrawingDefinitions.ToColorScale(water_mark_color1, color_scale),
							bold: true, italic: true, underLine: false, strikeOut: false,
							angle: 0, DrawingDefinitions.AlignType.RightBottom);
					}
					{
						var p = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(water_mark_color1, color_scale), DrawingDefinitions.LineType.Null);
						var b = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(water_mark_color1, color_scale), DrawingDefinitions.FilledType.Fill);
						// Selected before the polygon loop so that Polygon fills with this brush;
						// the pen uses the Null line type.
						p.SelectObjectCached(dc);
						b.SelectObjectCached(dc);
					}
					{
						var paths = LogoPath.GetPaths();
						var points = new List<Point>();
						var rect = new RectangleL(
							15_290_479_697, -530_153_599, 25_515_100_000, 5_633_900_000);
						var scalar = (double)water_mark_rect.Height / rect.Height;
						var cx1 = cx;
						var cy1 = (water_mark_rect.Y + water_mark_rect.Height);
						foreach (var path in paths)
						{
							points.Clear();
							foreach (var pnt in path)
							{
								var x = (int)(scalar * (pnt[0] - rect.X) + 0.5 + cx1);
								// y is negated so that larger path values go up the screen, and
								// points at rect.Y land on the rectangle's bottom edge.
								var y = (int)(scalar * -(pnt[1] - rect.Y) + 0.5 + cy1);
								points.Add(new Point { x = x, y = y });
							}
							Renrano.Win32.GDI32.Polygon(dc, DrawingDefinitions.ToWin32(points), points.Count());
						}
					}
				}
			}
		}
	}
}
