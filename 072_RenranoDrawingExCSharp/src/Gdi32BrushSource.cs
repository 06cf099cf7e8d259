/*
 * Describes a brush by colour and fill type and selects it into a device context through the
 * per-hdc painter from GDI32.BrushCached. The brush the painter last reported is remembered, so
 * the origin-setting overloads reselect only when the painter's current brush has changed.
 */
using Renrano.Utility.Drawing;
using Renrano.Win32;

namespace Renrano.Drawing.Ex.CSharp
{
	using Painter = Renrano.Win32.GDI32.BrushCached.Painter;
	using Brush = Renrano.Win32.GDI32.BrushCached.Brush;
	using FilledType = Renrano.Win32.GDI32.BrushCached.FilledType;
	public class Gdi32BrushSource
	{
		Painter painter_;
		uint color_;
		FilledType filledType_;
		/// <summary>
		/// Starts as Brush.Dummy so the first origin-setting call finds a mismatch and reselects.
		/// The ?? keeps the previous value when the painter reports null.
		/// </summary>
		Brush selectedBrush_ = Brush.Dummy;
		public static Gdi32BrushSource NullBrush
		{
			get { return GetPool(0, DrawingDefinitions.FilledType.Null); }
		}

		private Gdi32BrushSource(
			uint color,
			DrawingDefinitions.FilledType filledType)
		{
			color_ = color;
			// The enum is converted by its numeric value, so both FilledType enums must share the
			// same values.
			filledType_ = (FilledType)filledType;
		}
		public void SelectObjectCached(System.IntPtr hdc)
		{
			painter_ = GDI32.BrushCached.GetPainter(hdc);
			if (painter_ != null)
			{
				painter_.SelectBrush(color_, filledType_);
				selectedBrush_ = painter_.selectedBrush ?? selectedBrush_;
			}
		}
		public void SelectObjectCached(System.IntPtr hdc, int originX, int originY)
		{
			painter_ = GDI32.BrushCached.GetPainter(hdc);
			if (painter_ == null)
			{
				return;
			}
			if (painter_.selectedBrush != selectedBrush_)
			{
				SelectObjectCached(hdc);
			}
			painter_.SelectBrush(color_, filledType_, originX, originY);
		}
		public void SelectObjectCachedNotSetBrushOrg(System.IntPtr hdc)
		{
			painter_ = GDI32.BrushCached.GetPainter(hdc);
			if (painter_ == null)
			{
				return;
			}
			if (painter_.selectedBrush != selectedBrush_)
			{
				SelectObjectCached(hdc);
			}
			painter_.SelectBrushNotSetBrushOrg(color_, filledType_);
		}

		/// <summary>
		/// Creates a new instance on every call, as NullBrush does with colour 0 and the Null fill
		/// type.
		/// </summary>
		public static Gdi32BrushSource GetPool(
			uint color,
			DrawingDefinitions.FilledType filledType)
		{
			return new Gdi32BrushSource(color, filledType);
		}
	}
}
