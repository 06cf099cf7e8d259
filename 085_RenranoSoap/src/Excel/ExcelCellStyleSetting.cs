/*
 * Holds the font and fill settings for one Excel cell and turns its packed colour values into
 * three-byte red, green and blue arrays. The background colour is optional, while the font colour
 * always has a value, which defaults to 0.
 */
namespace Renrano.Soap.Excel
{
	public class ExcelCellStyleSetting
	{
		/// <summary>
		/// Null means no background fill, and GetBackGroundColorRgb then returns null instead of an
		/// array.
		/// </summary>
		private uint? _background_color;
		private int _fsize;
		private uint _fcolor;
		private bool _bold;
		private bool _italic;
		private bool _underline;

		public uint? BackgroundColor
		{
			get { return this._background_color; }
			set { this._background_color = value; }
		}
		public int FontSize
		{
			get { return this._fsize; }
			set { this._fsize = value; }
		}
		public uint FontColor
		{
			get { return this._fcolor; }
			set { this._fcolor = value; }
		}
		public bool IsBold
		{
			get { return this._bold; }
			set { this._bold = value; }
		}
		public bool IsItalic
		{
			get { return this._italic; }
			set { this._italic = value; }
		}
		public bool IsUnderline
		{
			get { return this._underline; }
			set { this._underline = value; }
		}

		/// <summary>
		/// Each access builds a new instance, so a caller can change the result without affecting
		/// any other cell that uses the default.
		/// </summary>
		public static ExcelCellStyleSetting DefaultCellStyle => new ExcelCellStyleSetting(null, (short)11, 0, false, false, false);

		/// <summary>
		/// font_size is a short and is widened into the int FontSize property.
		/// </summary>
		public ExcelCellStyleSetting(uint? background_color = null,
			short font_size = 11, uint font_color = 0,
			bool is_bold = false, bool is_italic = false,
			bool is_underline = false)
		{
			this.BackgroundColor = background_color;
			this.FontSize = font_size;
			this.FontColor = font_color;
			this.IsBold = is_bold;
			this.IsItalic = is_italic;
			this.IsUnderline = is_underline;
		}

		public byte[] GetBackGroundColorRgb()
		{
			if (!(this.BackgroundColor != null))
			{
				return null;
			}
			else
			{
				return this.GetColorRgb(this.BackgroundColor.Value);
			}
		}

		public byte[] GetFontColorRgb()
		{
			return this.GetColorRgb(this.FontColor);
		}

		/// <summary>
		/// Takes bits 23..16 as red, 15..8 as green and 7..0 as blue, and ignores the top byte. For
		/// example, 0x336699 gives {0x33, 0x66, 0x99}, and the default font colour 0 gives {0, 0,
		/// 0}.
		/// </summary>
		private byte[] GetColorRgb(uint color)
		{
			byte[] rgb = new byte[3]
			{
				(byte)((color >> 16) & 0xff),
				(byte)((color >> 8) & 0xff),
				(byte)((color >> 0) & 0xff)
			};
			return rgb;
		}
	}
}
