/*
 * Describes a pen by thickness, colour, line type and cap setting, and draws lines through the
 * per-hdc painter from GDI32.PenCached. It reselects the pen only when the painter's current pen
 * differs from the one it last reported.
 */
using Renrano.Utility.Drawing;
using Renrano.Win32;
using System.Drawing;
using Painter = Renrano.Win32.GDI32.PenCached.Painter;
using Pen = Renrano.Win32.GDI32.PenCached.Pen;
using LineType = Renrano.Win32.GDI32.PenCached.LineType;

namespace Renrano.Drawing.Ex.CSharp
{
	public class Gdi32PenSource
	{
		Painter painter_;
		Pen selectedPen_ = Pen.Dummy;
		int thickness_;
		uint lineColor_;
		LineType lineType_;
		bool disableCap_;
		private Gdi32PenSource(
			int thickness,
			uint lineColor,
			DrawingDefinitions.LineType lineType,
			bool disableCap)
		{
			thickness_ = thickness;
			// Keeps only the low 24 bits, so 0xFF123456 becomes 0x123456.
			lineColor_ = lineColor & 0xFF_FF_FF;
			lineType_ = (LineType)lineType;
			disableCap_ = disableCap;
		}

		public void SelectObjectCached(System.IntPtr hdc)
		{
			painter_ = GDI32.PenCached.GetPainter(hdc);
			if (painter_ != null)
			{
				painter_.SelectPen(thickness_, lineColor_, lineType_, disableCap_);
				selectedPen_ = painter_.selectedPen ?? selectedPen_;
			}
		}

		public void DrawLine(System.IntPtr hdc,
			int x1, int y1, int x2, int y2)
		{
			var painter = painter_;
			if (painter == null)
			{
				painter_ = GDI32.PenCached.GetPainter(hdc);
			}
			// A painter kept from an earlier hdc is not fetched again, so a call with a different
			// hdc returns without drawing.
			if (painter_.hdc != hdc)
			{
				return;
			}
			if (painter_.selectedPen != selectedPen_)
			{
				SelectObjectCached(hdc);
			}
			painter_.DrawLine(x1, y1, x2, y2);
		}

		public static Gdi32PenSource GetNoneCapPool(
			int thickness,
			uint lineColor,
			DrawingDefinitions.LineType lineType)
		{
			// Same as GetPool below except that disableCap is true.
			return new Gdi32PenSource(thickness, lineColor, lineType, true);
		}
		public static Gdi32PenSource GetPool(
			int thickness,
			uint lineColor,
			DrawingDefinitions.LineType lineType)
		{
			return new Gdi32PenSource(thickness, lineColor, lineType, false);
		}
	}
}
