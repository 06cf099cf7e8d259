using Renrano.Win32;
using System.Drawing;

namespace Renrano.Drawing.Ex.CSharp
{
	/// <summary>
	/// A font of the GDI font cache, as ObjectPool hands it to the text drawers: selected into a device context with
	/// its colour, measured there, and its handle for the drawers that select it themselves.
	/// </summary>
	public class Gdi32FontSource
	{
		GDI32.FontCached.Painter painter_;
		readonly GDI32.FontCached.Font font_;
		readonly string fontName_;
		readonly int size_;
		readonly bool bold_, italic_, underline_, strikeout_;
		readonly double angle_;

		private Gdi32FontSource(string fontName, int size, bool bold, bool italic, bool underline, bool strikeout, double angle)
		{
			fontName_ = fontName;
			size_ = size;
			bold_ = bold;
			italic_ = italic;
			underline_ = underline;
			strikeout_ = strikeout;
			angle_ = angle;
			font_ = GDI32.FontCached.GetFont(fontName, size, bold, italic, underline, strikeout, angle);
		}

		public System.IntPtr HFont
		{
			get { return font_.Handle; }
		}

		public void SelectObjectCached(System.IntPtr hdc, uint color)
		{
			painter_ = GDI32.FontCached.GetPainter(hdc);
			painter_?.SelectFont(fontName_, size_, bold_, italic_, underline_, strikeout_, angle_, color);
		}

		/// <summary>The extent of the text in this font on the device context it was last selected into.</summary>
		public Size GetSize(string text)
		{
			return painter_ == null ? Size.Empty : painter_.GetSize(text, false);
		}

		public static Gdi32FontSource GetPool(string fontName, int size, bool bold, bool italic, bool underline, bool strikeout, double angle)
		{
			return new Gdi32FontSource(fontName, size, bold, italic, underline, strikeout, angle);
		}
	}
}
