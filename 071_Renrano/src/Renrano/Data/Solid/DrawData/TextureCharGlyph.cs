/*
 * Turns single characters into textured OpenGL quads, plus a texture-less glyph that hands its
 * drawing to a callback. For a real character, Initialize asks GDI for the glyph bitmap at a fixed
 * large pixel size and pads it to a power-of-two alpha texture. When mipmaps are on and the
 * context is GL 1.2 or later, it renders the glyph again at smaller fonts for each mipmap level.
 * Metrics are divided by the base font height and scaled by Size to build the quad, which Draw
 * renders before translating by the cell advance. Clones share one texture through a shared
 * reference count, and the last Dispose frees it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid.DrawData
{
	using Font = System.Drawing.Font;
	/// <summary>
	/// Summary description for TextureCharGlyph.
	/// </summary>
	public class TextureCharGlyph : TextureGlyph
	{
		#region static members

		/// <summary>
		/// Pixel size at which every glyph is rasterized, whatever the requested Size. Metrics are
		/// later divided by this font's height, so changing it alters texture resolution but not
		/// drawn size.
		/// </summary>
		static private float baseFontSize = 128;
        /// <summary>
        /// Read by the MinFilter setter and by Initialize. Mipmaps are built only when this is true
        /// and the GL version is at least 1.2.
        /// </summary>
        static private bool useMipmap = true;
		static private TextureMagFilter magFilter = TextureMagFilter.Linear;
		/// <summary>
		/// Shared by all glyphs. Initialize overwrites it with the non-mipmap equivalent whenever
		/// it builds a texture without mipmaps, and every glyph created after that uses the
		/// downgraded filter.
		/// </summary>
		static private TextureMinFilter minFilter = TextureMinFilter.LinearMipmapNearest;
        /// <summary>
        /// Applied only when mipmaps were built, the value is above 1.0 and the context reports
        /// GL_EXT_texture_filter_anisotropic.
        /// </summary>
        static private float anisotropicFilterParam = 4.0f;
		#endregion

        #region properties

        /// <summary>
        /// 実際に取得するフォントサイズを取得または設定します。
        /// </summary>
		static public float BaseFontSize
		{
			get
			{
				return baseFontSize;
			}
			set
			{
				baseFontSize = value;
			}
		}

        /// <summary>
        /// ミップマップを使用するか否かを取得または設定します。
        /// </summary>
        static public bool UseMipmap
        {
            get
            {
                return useMipmap;
            }
            set
            {
                useMipmap = value;
            }
        }

        /// <summary>
        /// 拡大フィルターを取得または設定します。
        /// </summary>
        static public TextureMagFilter MagFilter
        {
            get
            {
                return magFilter;
            }
            set
            {
                magFilter = value;
            }
        }

        /// <summary>
        /// 縮小フィルターを取得または設定します。
        /// </summary>
		static public TextureMinFilter MinFilter
		{
			get
			{
				return minFilter;
			}
			set
			{
				// The mapping uses the current useMipmap, so set UseMipmap first. For example,
				// with UseMipmap false, assigning LinearMipmapLinear stores Linear; turning
				// UseMipmap back on later does not restore the mipmap filter.
				switch (value)
				{
					case TextureMinFilter.NearestMipmapNearest:
					case TextureMinFilter.NearestMipmapLinear:
						if (!useMipmap)
							value = TextureMinFilter.Nearest;
						break;
					case TextureMinFilter.LinearMipmapNearest:
					case TextureMinFilter.LinearMipmapLinear:
						if (!useMipmap)
							value = TextureMinFilter.Linear;
						break;
				}

				minFilter = value;
			}
		}

        /// <summary>
        /// 異方向性フィルターを利用するのかと、そのパラメータを取得または設定します。
        /// </summary>
        /// <remarks>1.0以下の値を指定すると、異方向性フィルターを使用しなくなります。</remarks>
        static public float UseAnisotropicFilter
        {
            get
            {
                return anisotropicFilterParam;
            }
            set
            {
                // The value is checked only when a glyph is built, so changing it does not affect
                // textures that already exist.
                anisotropicFilterParam = value;
            }
        }

        /// <summary>
        /// 文字の高さを取得および設定します。
        /// </summary>
		public float Size
		{
			get
			{
				return size;
			}
			set
			{
				// Recomputes the scaled metrics and the quad corners; the texture is reused
				// unchanged.
				DoSize(value);
			}
		}

        /// <summary>
        /// 文字のセルの高さを取得します。
        /// </summary>
		public override float CellHeight
		{
			get
			{
				// Line height equals the requested glyph height, because metrics are normalized by
				// the base font height before scaling.
				return size;
			}
		}

        /// <summary>
        /// 文字の描画に利用するTexture2Dオブジェクトを取得します。
        /// </summary>
		public Texture2D Texture
		{
			get
			{
				return texture;
			}
		}

        #endregion

        #region fields

		/// <summary>
		/// Requested glyph height; it scales the normalized originalMetrics into metrics.
		/// </summary>
		private float size;

		/// <summary>
		/// Stays null when GDI returned no bitmap; Draw then only applies the cell advance.
		/// </summary>
		private Texture2D texture;

		/// <summary>
		/// Number of glyphs sharing the texture; the last one to be disposed releases it.
		/// </summary>
		private int[] textureRefs;

		/// <summary>
		/// ポリゴンの座標(ビットマップを加工した際の形状で、（文字の左下が原点）
		/// </summary>
		float[][] coords;

		/// <summary>
		/// Texture coordinates in the same corner order as coords, covering only the glyph's black
		/// box inside the padded power-of-two texture.
		/// </summary>
		float[][] texCoords;

		#endregion

        #region constructors

        /// <summary>
        /// TextureCharGlyphクラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="hDC">現在コンテキストが割り当てられているデバイスコンテキストのハンドルを指定します。</param>
        /// <param name="character">描画する文字を指定します。</param>
        /// <param name="font">フォント情報を関連づける文字列描画に使用されるSystem.Drawing.Fontオブジェクトを指定します。</param>
        /// <param name="size">高さを指定します。</param>
        /// <param name="format">アンチエイリアスのレベルを指定します。</param>
        public TextureCharGlyph(IntPtr hDC, char character, Font font, float size, AntiAliasFormat format) : base(character, font.GdiVerticalFont)
		{
            // The base constructor receives the character and the vertical flag; Initialize then
            // fills texture, texCoords, coords and metrics.
            Initialize(hDC, character, font, size, format);
        }

        /// <summary>
        /// TextureCharGlyphクラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="tg">元となるTextureCharGlyphオブジェクトを指定します。</param>
        /// <param name="size">高さを指定します。</param>
        /// <remarks>元となるTextureCharGlyphオブジェクトのTextureを引き継いで新しいインスタンスを初期化し、Sizeプロパティを引数のsizeと等しくなるよう初期化します。</remarks>
        public TextureCharGlyph(TextureCharGlyph tg, float size) : base(tg.Character, tg.Vertical, tg.BreakLine, tg.IsControl)
		{
			// Shares the source texture instead of re-rasterizing. The shared count array is
			// incremented so that Dispose frees the texture only after the last sharer. The coords
			// are rebuilt for the new size by DoSize.
			if (tg.IsDisposed)
				throw new ArgumentException("Instance has already been disposed.。");
			texture = tg.texture;
			textureRefs = tg.textureRefs;
			// textureRefs is null when the source had no bitmap, so there is nothing to count.
			if (textureRefs != null)
				++textureRefs[0];
			// Copies the normalized metrics so that DoSize can scale them to the new size.
			tg.originalMetrics.CopyTo(originalMetrics);
			texCoords = ArrayCloner.Clone(tg.texCoords);
            DoSize(size);
		}

        /// <summary>
        /// TextureCharGlyphクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="hDC">現在コンテキストが割り当てられているデバイスコンテキストのハンドルを指定します。</param>
        /// <param name="character">描画する文字を指定します。</param>
        /// <param name="font">新しくGlyphを初期化するためのfontとsizeと<see cref="AntiAliasFormat"/>を保持したオブジェクトを指定します。</param>
        public TextureCharGlyph(IntPtr hDC, char character, TextureGlyphFont font) : base(character, font.font.GdiVerticalFont)
		{
            // Same as the first constructor, with font, size and anti-alias level taken from the
            // TextureGlyphFont bundle.
            Initialize(hDC, character, font.font, font.size, font.antiAliasFormat);
        }

		#endregion

        #region methods

        /// <summary>
        /// Rasterizes at BaseFontSize, builds the level-0 texture, and optionally builds smaller
        /// mipmap levels. It then sets the filter and wrap parameters, computes texCoords, and
        /// normalizes the metrics before scaling them to size. If GetGlyphImage returns null, only
        /// the metrics are set and no texture is made.
        /// </summary>
        private void Initialize(IntPtr hDC, char character, Font font, float size, AntiAliasFormat format)
        {
            this.size = size;
            // This transform is reused unchanged for every later glyph query at mipmap font sizes.
            MAT2 mat2 = new MAT2(1, 0, 0, 1);
            // Same family, style, charset and vertical flag as the caller's font, but fixed at
            // BaseFontSize pixels, so all textures have a similar resolution.
            var baseFont = new Font(font.FontFamily, BaseFontSize, font.Style, GraphicsUnit.Pixel, font.GdiCharSet, font.GdiVerticalFont);
            // Also fills originalMetrics in pixel units of baseFont; they are normalized further
            // below.
            byte[] pBitmap = win32.GetGlyphImage(hDC, character, baseFont, format, mat2, out originalMetrics, out Size pSize);    //一般的な大きさに拡大されたビットマップ

            if (pBitmap != null)
            {
                // Doubled until they reach the needed dimension. For example, a black box 75
                // pixels wide gives pow2cols 128.
                int pow2cols = 1;
                int pow2rows = 1;
                int pBitmapWidth = pSize.Width;
                int pBitmapHeight = pSize.Height;

                // Monochrome path: the bitmap holds one bit per pixel, which is expanded to 0 or
                // 255 alpha bytes. Padding here is based on the black box, not on the bitmap size.
                if (format == AntiAliasFormat.None)
                {
                    int blackBoxX = (int)this.originalMetrics.blackBoxX;
                    int blackBoxY = (int)this.originalMetrics.blackBoxY;
                    while (pow2cols < blackBoxX) pow2cols *= 2;
                    while (pow2rows < blackBoxY) pow2rows *= 2;

                    byte[] pow2Bits = new byte[pow2cols * pow2rows];
                    // Row stride in bytes is taken as the bitmap width divided by 8, so
                    // pSize.Width must count the bits stored per row. For example, 32 gives 4
                    // bytes per row.
                    int num_byte_in_a_raw = pBitmapWidth / 8;
                    for (int i = 0; i < blackBoxY; ++i)
                    {
                        int read_place = i * num_byte_in_a_raw;
                        int write_place = i * pow2cols;

                        for (int j = 0; j < blackBoxX; ++j)
                        {
                            // Bits are read most significant first. For example, j = 10 reads byte
                            // 1 of the row with mask 128 >> 2 = 32.
                            int read = read_place + j / 8;
                            int write = write_place + j;
                            int bitpos = j % 8;
                            int bitflag = 128 >> bitpos;
                            pow2Bits[write] = ((pBitmap[read] & bitflag) == 0) ? (byte)0 : (byte)255;
                        }
                    }

                    // Uploaded whole as level 0. Texels outside the black box stay 0, meaning
                    // fully transparent.
                    texture = Texture2D.CreateTexture2D<byte>(character.ToString(), pow2Bits, PixelType.UnsignedByte, PixelFormat.Alpha, pow2cols, pow2rows, 0, PixelInternalFormat.Alpha, 1, false);
                }
                else
                {
                    while (pow2cols < pBitmapWidth) pow2cols *= 2;
                    while (pow2rows < pBitmapHeight) pow2rows *= 2;

                    // Gray path: the texture is allocated without data, and the bitmap is written
                    // into its top-left corner afterwards.
                    texture = Texture2D.CreateTexture2D<byte>(character.ToString(), null, PixelType.UnsignedByte, PixelFormat.Alpha, pow2cols, pow2rows, 0, PixelInternalFormat.Alpha, 1, false);

                    // Scales the raw gray maximum to full alpha. For _65, 64/255 × 4 × 255/256 =
                    // 1.0; for _17 the maximum 16 uses 16 × 255/256; for _5 the maximum 4 uses 64
                    // × 255/256.
                    float iSubImageCoefficient = 1.0f;
                    switch (format)
                    {
                        case AntiAliasFormat._5: iSubImageCoefficient = 64.0f * (1.0f - 0.00390625f); break;
                        case AntiAliasFormat._17: iSubImageCoefficient = 16.0f * (1.0f - 0.00390625f); break;
                        case AntiAliasFormat._65: iSubImageCoefficient = 4.0f * (1.0f - 0.00390625f); break;
                    }

                    // Saves pixel-transfer state so the AlphaScale change affects only this upload
                    // and does not leak into later pixel transfers.
                    GL.PushAttrib(AttribMask.PixelModeBit);
                    GL.PixelTransfer(PixelTransferParameter.AlphaScale, iSubImageCoefficient);
                    texture.SubImage(pBitmap, 0, 0, pBitmapWidth, pBitmapHeight, PixelFormat.Alpha);
                    GL.PopAttrib();

                    // The padded area was allocated without data. Clearing up to two rows just
                    // below the bitmap means filtering at the quad edge samples transparent
                    // texels. For example, a 70-row bitmap in 128 rows clears rows 70 and 71.
                    if (pBitmapHeight < pow2rows)
                    {
                        int ss = pow2rows - pBitmapHeight;
                        if (ss > 2)
                            ss = 2;

                        byte[] rir = new byte[pow2cols];
                        texture.SubImage(rir, 0, pBitmapHeight, pow2cols, 1, PixelFormat.Alpha);
                        if (ss == 2)
                            texture.SubImage(rir, 0, pBitmapHeight+1, pow2cols, 1, PixelFormat.Alpha);
                    }

                    // Same as for rows: up to two columns right of the bitmap are cleared to zero
                    // alpha.
                    if (pBitmapWidth < pow2cols)
                    {
                        int ss = pow2cols - pBitmapWidth;
                        if (ss > 2)
                            ss = 2;

                        byte[] rir = new byte[pow2rows];
                        texture.SubImage(rir, pBitmapWidth, 0, 1, pow2rows, PixelFormat.Alpha);
                        if (ss == 2)
                            texture.SubImage(rir, pBitmapWidth + 1, 0, 1, pow2rows, PixelFormat.Alpha);
                    }
                }


                // One owner so far; the copy constructor increments the count and Dispose
                // decrements it.
                textureRefs = new int[] { 1 };

                #region Упрощение картинки. Может немного ускорить отрисовку.

                // Index of the last mipmap level uploaded; it ends up as TextureMaxLevel.
                int level = 0;
                ErrorCode ec;
                var context = RenderingContext.GetContext(wgl.GetCurrentContext());
                // GL 1.2 is required both for ClampToEdge and for the base and max level
                // parameters used below.
                bool flag2 = context.Version >= v12;
                bool flag3 = useMipmap && flag2;

                if (flag3)
                {
                    // Each pass of the loop makes one level. The level dimensions halve, and a
                    // smaller font is chosen whose black box fits them.
                    float fontSize = BaseFontSize;
                    int width = pow2cols;                      //ビットマップの幅
                    int height = pow2rows;                     //ビットマップの高さ

                    Glyphmetrics metrics = new Glyphmetrics();
                    int num_match = 0;

                    do
                    {
                        // Font size halves while it is 32 or more, then drops by 1. For example,
                        // 128 → 64 → 32 → 16 → 15 → 14. The inner loop below shrinks it further
                        // when needed.
                        if (fontSize >= 32)
                        {
                            fontSize /= 2.0f;
                        }
                        else
                        {
                            fontSize -= 1.0f;
                        }

                        // Once the font is 10 pixels or smaller, the anti-alias level becomes
                        // None. Because the font only shrinks, every later level also stays
                        // monochrome.
                        DoAntiAliasLinear(fontSize, ref format);

                        Font fnt = null;
                        // A font at or below zero cannot be created. Zero metrics make the fit
                        // loop below skip, and the level is filled further down.
                        if (fontSize <= 0)
                        {
                            fontSize = 0;
                            fnt = null;
                            metrics = new Glyphmetrics();
                        }
                        else
                        {
                            fnt = new Font(font.FontFamily, fontSize, font.Style, GraphicsUnit.Pixel, font.GdiCharSet, font.GdiVerticalFont);
                            win32.GetGlyphMetrics(hDC, character, fnt, ref mat2, ref metrics);
                        }
                        // Level dimensions halve but never go below 1. For example, 128×128 gives
                        // 64×64, 32×32, and so on down to 1×1.
                        width /= 2;
                        height /= 2;
                        if (width < 1)
                            width = 1;
                        if (height < 1)
                            height = 1;

                        // Lowers the font by 0.5 pixels until the black box fits the level. If the
                        // size reaches zero, fnt becomes null and the loop exits.
                        while ((metrics.blackBoxX > width) || (metrics.blackBoxY > height))
                        {
                            fnt.Dispose();
                            fontSize -= 0.5f;
                            if (fontSize <= 0)
                            {
                                fontSize = 0;
                                fnt = null;
                                metrics = new Glyphmetrics();
                                break;
                            }
                            DoAntiAliasLinear(fontSize, ref format);

                            fnt = new Font(font.FontFamily, fontSize, font.Style, GraphicsUnit.Pixel, font.GdiCharSet, font.GdiVerticalFont);
                            win32.GetGlyphMetrics(hDC, character, fnt, ref mat2, ref metrics);
                        }

                        ++level;
                        bool flag = true;
                        if (fnt == null)
                        {
                            // With no usable font, the level is filled entirely with alpha 255.
                            byte[] bytes = new byte[width * height];
                            for (int i = 0; i < bytes.Length; ++i)
                                bytes[i] = 255;
                            GL.TexImage2D(TextureTarget.Texture2D, level, PixelInternalFormat.Alpha, width, height, 0, PixelFormat.Alpha, PixelType.UnsignedByte, bytes);
                        }
                        else
                        {
                            // DoMipmap may enlarge width and height in the monochrome path, and
                            // returns false in the gray path when the bitmap exceeds the level.
                            byte[] bmpBits = win32.GetGlyphImage(hDC, character, fnt, format, mat2, out var gm, out var bmpSize);
                            flag = DoMipmap(format, bmpSize, bmpBits, (int)gm.blackBoxX, (int)gm.blackBoxY, level, ref width, ref height);
                            fnt.Dispose();
                        }
                        if (!flag)
                        {
                            // When DoMipmap could not fit the bitmap, the level is still defined,
                            // as an all-zero (transparent) image of the current size.
                            byte[] bytes = new byte[width * height];
                            GL.TexImage2D(TextureTarget.Texture2D, level, PixelInternalFormat.Alpha, width, height, 0, PixelFormat.Alpha, PixelType.UnsignedByte, bytes);
                        }

                        ec = GL.GetError();
                        if (ec != ErrorCode.NoError)
                            throw new Exception(ec.ToString());

                        // Stops once the 1×1 level exists, which completes the mipmap chain.
                        if (width == 1 && height == 1)
                            break;

                        // Caps the chain at 101 levels in case the dimensions never reach 1×1.
                        ++num_match;

                    } while (num_match <= 100);
                }
                if (!flag3)
                {
                    // A texture with only level 0 and a mipmap min filter is mipmap-incomplete in
                    // OpenGL, so the shared static filter is switched to its non-mipmap form.
                    switch (minFilter)
                    {
                        case TextureMinFilter.NearestMipmapLinear:
                        case TextureMinFilter.NearestMipmapNearest:
                            minFilter = TextureMinFilter.Nearest;
                            break;
                        case TextureMinFilter.LinearMipmapLinear:
                        case TextureMinFilter.LinearMipmapNearest:
                            minFilter = TextureMinFilter.Linear;
                            break;
                    }
                }
                // These parameter calls act on whatever texture is bound to Texture2D, so they
                // rely on the glyph texture still being bound from the uploads above.
                GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (int)minFilter);
                GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)magFilter);
                if (flag3 && anisotropicFilterParam > 1.0f && context.SupportsExtension("GL_EXT_texture_filter_anisotropic"))
                {
                    GL.TexParameter(TextureTarget.Texture2D, (TextureParameterName)All.TextureMaxAnisotropyExt, anisotropicFilterParam);
                }

                if (flag2)
                {
                    // ClampToEdge keeps sampling inside the texture edge; GL 1.1 contexts get the
                    // older Clamp mode instead.
                    GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureWrapS, (int)All.ClampToEdge);
                    GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureWrapT, (int)All.ClampToEdge);
                }
                else
                {
                    GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureWrapS, (int)TextureWrapMode.Clamp);
                    GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureWrapT, (int)TextureWrapMode.Clamp);
                }

                if (flag3)
                {
                    // Limits sampling to the levels actually uploaded. For example, if the loop
                    // stopped after level 7, the max level is 7.
                    GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureBaseLevel, 0);
                    GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMaxLevel, level);
                }

                ec = GL.GetError();
                if (ec != ErrorCode.NoError)
                    throw new Exception(ec.ToString());

                #endregion

                #region init texCoods

                // Only the black box part of the padded texture is mapped. For example, a black
                // box 75 pixels wide in a 128-wide texture gives u = 75/128 ≈ 0.586.
                float texCoordW = (float)originalMetrics.blackBoxX / (float)pow2cols;
                float texCoordH = (float)originalMetrics.blackBoxY / (float)pow2rows;
                this.texCoords = new float[4][];
                // Corners run bottom-left, bottom-right, top-right, top-left to match coords.
                // Bitmap rows run top-down, so v = texCoordH is the bottom and v = 0 is the top.
                this.texCoords[0] = new float[] { 0.0f, texCoordH };
                this.texCoords[1] = new float[] { texCoordW, texCoordH };
                this.texCoords[2] = new float[] { texCoordW, 0.0f };
                this.texCoords[3] = new float[2];

                #endregion

                // Divides pixel metrics by the base font's line height, so that Scale(size) yields
                // drawing units. For example, a 96-pixel black box with a height of 128 becomes
                // 0.75, which becomes 15 at size 20.
                originalMetrics.Scale(1.0f / baseFont.GetHeight());
                // metrics is a separate copy, so rescaling it never changes the normalized
                // originalMetrics.
                this.metrics = (Metrics)this.originalMetrics.Clone();
                this.metrics.Scale(size);
                // The quad sits relative to the pen position: the left edge is at originX, the top
                // at originY, and the bottom is blackBoxY below that.
                float x1 = this.metrics.originX;
                float y1 = this.metrics.originY - this.metrics.blackBoxY;
                float x2 = x1 + this.metrics.blackBoxX;
                float y2 = this.metrics.originY;
                this.coords = new float[4][];
                this.coords[0] = new float[] { x1, y1 };
                this.coords[1] = new float[] { x2, y1 };
                this.coords[2] = new float[] { x2, y2 };
                this.coords[3] = new float[] { x1, y2 };
                return;
            }

            // No bitmap, so no texture is made: only the metrics are normalized and scaled, and
            // Draw will just advance.
            originalMetrics.Scale(1.0f / baseFont.Height);

            // After scaling by size, a cellY of -1 makes Draw move down by one full glyph height.
            // For example, at size 20 it translates y by -20.
            if (BreakLine)
                originalMetrics.cellY = -1.0f;

            originalMetrics.CopyTo(this.metrics);
            
            this.metrics.Scale(size);
        }

        /// <summary>
        /// Switches to monochrome at 10 pixels or less. Larger sizes leave the format unchanged and
        /// never switch it back.
        /// </summary>
        private static void DoAntiAliasLinear(float fontSize, ref AntiAliasFormat format)
        {
            if (fontSize <= 10)
            {
                format = AntiAliasFormat.None;
            }
            return;
        }

        /// <summary>
        /// 取得するアンチエイリアスのレベルを基にして、指定したmipmapのレベルのテクスチャを設定します。
        /// </summary>
        /// <param name="format">アンチエイリアスのレベルを指定します。</param>
        /// <param name="bmpSize">元のビットマップのサイズを指定します。</param>
        /// <param name="bmpBits">元のビットマップの各ビットの情報の配列を指定します。</param>
        /// <param name="width">幅を指定します。</param>
        /// <param name="height">高さを指定します。</param>
        /// <param name="level">mipmapのレベルを指定します。</param>
        /// <param name="power2cols">求める列の値を指定します。</param>
        /// <param name="power2rows">求める行の値を指定します。</param>
        /// <returns>テクスチャを設定できた場合はtrue、列または行がビットマップより小さい場合はfalse</returns>
        private static bool DoMipmap(AntiAliasFormat format, Size bmpSize, byte[] bmpBits, int width, int height, int level, ref int power2cols, ref int power2rows)
        {
            int pBitmapWidth = bmpSize.Width;                         //ビットマップの幅
            int pBitmapHeight = bmpSize.Height;                       //ビットマップの高さ

            if (format == AntiAliasFormat.None)
            {
                // The caller has already fitted the black box, so normally nothing grows. Any
                // growth is passed back through ref and changes the caller's level size.
                while (power2cols < width)
                {
                    power2cols = power2cols * 2;
                }
                while (power2rows < height)
                {
                    power2rows = power2rows * 2;
                }
                byte[] pOut = new byte[power2cols * power2rows];

                //元のビットマップの横1行を格納するための配列のサイズ
                int num_byte_in_a_raw = pBitmapWidth / 8;

                for (int ii = 0; ii < height; ++ii)
                {
                    // Rows are num_byte_in_a_raw bytes apart in the source and power2cols bytes
                    // apart in the destination.
                    int bit_read_place = ii * num_byte_in_a_raw;
                    int bit_write_place = ii * power2cols;

                    for (int jj = 0; jj < width; ++jj)
                    {
                        int read = bit_read_place + jj / 8;
                        int write = bit_write_place + jj;
                        //bit_bufからどのbitを取り出すかを決める数値
                        int bitpos = jj % 8;
                        //取り出すbitのフラグを作る
                        int bitflag = 128 >> bitpos;

                        //フラグでマスクして、正かnullかで白か黒か決める
                        pOut[write] = ((bmpBits[read] & bitflag) == 0) ? (byte)0 : (byte)255;
                    }
                }

                // The whole level is supplied here, including the zero padding around the glyph.
                GL.TexImage2D(TextureTarget.Texture2D, level, PixelInternalFormat.Alpha, power2cols, power2rows, 0, PixelFormat.Alpha, PixelType.UnsignedByte, pOut);

                ErrorCode ec = GL.GetError();
                if (ec != ErrorCode.NoError)
                    throw new Exception(ec.ToString());
            }
            else
            {
                // Compares the full bitmap size, not the black box, with the level size. A false
                // return makes the caller upload a blank level.
                if (power2cols < pBitmapWidth)
                {
                    return false;
                }
                if (power2rows < pBitmapHeight)
                {
                    return false;
                }

                // Allocates the level without data; only the black box and up to two edge rows and
                // columns are written below.
                GL.TexImage2D(TextureTarget.Texture2D, level, PixelInternalFormat.Alpha, power2cols, power2rows, 0, PixelFormat.Alpha, PixelType.UnsignedByte, IntPtr.Zero);

                ErrorCode ec = GL.GetError();
                if (ec != ErrorCode.NoError)
                    throw new Exception(ec.ToString());

                // Same scaling to full alpha as for level 0.
                float iSubImageCoefficient = 1.0f;

                switch (format)
                {
                    case AntiAliasFormat._5: iSubImageCoefficient = 64.0f * (1.0f - 0.00390625f); break;
                    case AntiAliasFormat._17: iSubImageCoefficient = 16.0f * (1.0f - 0.00390625f); break;
                    case AntiAliasFormat._65: iSubImageCoefficient = 4.0f * (1.0f - 0.00390625f); break;
                }

                GL.PushAttrib(AttribMask.PixelModeBit);
                GL.PixelTransfer(PixelTransferParameter.AlphaScale, iSubImageCoefficient);
                {
                    // Copies one byte per pixel. Source rows are pBitmapWidth bytes apart and
                    // destination rows are width bytes apart; for example, row 2 starts at 2 ×
                    // pBitmapWidth in the source.
                    byte[] src = new byte[width * height];

                    int dest_place = 0;
                    int src_place = 0;
                    for (int yy = 0; yy < height; ++yy)
                    {
                        dest_place = yy * width;
                        src_place = yy * pBitmapWidth;

                        for (int xx = 0; xx < width; ++xx)
                        {
                            src[dest_place] = bmpBits[src_place];
                            ++dest_place;
                            ++src_place;
                        }
                    }

                    GL.TexSubImage2D(TextureTarget.Texture2D, level, 0, 0, width, height, PixelFormat.Alpha, PixelType.UnsignedByte, src);

                    ec = GL.GetError();
                    if (ec != ErrorCode.NoError)
                        throw new Exception(ec.ToString());
                }
                // Restores pixel-transfer state before the zero rows are written; zero stays zero
                // at any scale.
                GL.PopAttrib();

                // Clears up to two rows below the black box, so filtering at the quad edge finds
                // transparent texels instead of undefined data.
                if (height < power2rows)
                {
                    int ss = power2rows - height;
                    if (ss > 2)
                        ss = 2;

                    byte[] rir = new byte[power2cols];
                    GL.TexSubImage2D(TextureTarget.Texture2D, level, 0, height, power2cols, 1, PixelFormat.Alpha, PixelType.UnsignedByte, rir);
                    if (ss == 2)
                        GL.TexSubImage2D(TextureTarget.Texture2D, level, 0, height + 1, power2cols, 1, PixelFormat.Alpha, PixelType.UnsignedByte, rir);

                    ec = GL.GetError();
                    if (ec != ErrorCode.NoError)
                        throw new Exception(ec.ToString());
                }

                // Same for up to two columns to the right of the black box.
                if (width < power2cols)
                {
                    int ss = power2cols - width;
                    if (ss > 2)
                        ss = 2;

                    byte[] rir = new byte[power2rows];
                    GL.TexSubImage2D(TextureTarget.Texture2D, level, width, 0, 1, power2rows, PixelFormat.Alpha, PixelType.UnsignedByte, rir);
                    if (ss == 2)
                        GL.TexSubImage2D(TextureTarget.Texture2D, level, width + 1, 0, 1, power2rows, PixelFormat.Alpha, PixelType.UnsignedByte, rir);

                    ec = GL.GetError();
                    if (ec != ErrorCode.NoError)
                        throw new Exception(ec.ToString());
                }
            }

            // Reached after either path has defined the level.
            return true;
        }

        /// <summary>
        /// TextureCharGlyphオブジェクトのサイズを指定された値に設定します。
        /// </summary>
        /// <param name="size"></param>
		private void DoSize(float size)
		{
			// Recomputes metrics from the normalized originalMetrics, so repeated size changes do
			// not compound.
			this.size = size;
			this.originalMetrics.CopyTo(this.metrics);
			this.metrics.Scale(size);
			// Without a texture, coords are never used by Draw, so they are left as they are.
			if (this.texture == null)
				return;
			float x1 = this.metrics.originX;
			float y1 = this.metrics.originY - this.metrics.blackBoxY;
			float x2 = x1 + this.metrics.blackBoxX;
			float y2 = this.metrics.originY;
			this.coords = new float[4][];
			this.coords[0] = new float[] { x1, y1 };
			this.coords[1] = new float[] { x2, y1 };
			this.coords[2] = new float[] { x2, y2 };
			this.coords[3] = new float[] { x1, y2 };
		}

        /// <summary>
        /// 描画します。
        /// </summary>
        public override void Draw()
		{
			if (texture != null)
			{
				// Binds before GL.Begin, because texture binding is not allowed between Begin and
				// End.
				texture.Bind(true);
				GL.Begin(BeginMode.Quads);

				// The normal faces +z, so lighting treats the quad as facing the viewer.
				GL.Normal3(0, 0, 1);
				GL.TexCoord2(this.texCoords[0]);
				GL.Vertex2(this.coords[0]);
				GL.TexCoord2(this.texCoords[1]);
				GL.Vertex2(this.coords[1]);
				GL.TexCoord2(this.texCoords[2]);
				GL.Vertex2(this.coords[2]);
				GL.TexCoord2(this.texCoords[3]);
				GL.Vertex2(this.coords[3]);

				GL.End();
			}
			// Runs even when there is no texture, so spaces and line breaks still move the pen.
			// The translation builds up on the current matrix, so callers must save and restore
			// the matrix themselves.
			GL.Translate(this.metrics.cellX, this.metrics.cellY, 0);
		}

        /// <summary>
        /// 現在のオブジェクトのコピーを新しく生成します。
        /// </summary>
        /// <returns>生成した新しいオブジェクト。</returns>
		public override Object Clone()
		{
			// Shares this glyph's texture and increments its reference count, rather than
			// rasterizing again.
			return new TextureCharGlyph(this, size);
		}

        /// <summary>
        /// 移動、拡大縮小量を初期化します。
        /// </summary>
		public override void ResetMetrics()
		{
			// Rebuilds metrics at the current size; coords are left untouched.
			this.originalMetrics.CopyTo(metrics);
            this.metrics.Scale(size);
        }

        /// <summary>
        /// オブジェクトの割り当てられているアンマネージ リソースを解放し、オプションでマネージ リソースも破棄します。
        /// </summary>
        public override void Dispose()
		{
			// Decrements the shared count, and the glyph that brings it to zero frees the texture.
			// Nulling textureRefs makes a second Dispose a no-op for the count.
			base.Dispose();
            if (textureRefs != null && --textureRefs[0] == 0)
                texture.Dispose();
            textureRefs = null;
        }
        #endregion

        /// <summary>
        /// GL 1.2, compared with the context version to decide on mipmaps, ClampToEdge and level
        /// limits.
        /// </summary>
        private static Version v12 = new Version(1, 2);
    }

    /// <summary>
    /// 引数で指定した型のパラメータを持つ、GLが可能な描画コードとその描画コードに関係するフィールドやプロパティをカプセル化するクラスを提供します。
    /// </summary>
    /// <typeparam name="T">描画する文字とその他の関連情報</typeparam>
    public class TextureControlGlyph<T> : TextureGlyph
    {
        /// <summary>
        /// 文字とその他の描画に関連する型を指定します。
        /// </summary>
        public T args;

        /// <summary>
        /// TextureControlGlyphオブジェクトの初期化を行います。
        /// </summary>
        public TextureControlGlyph() : base('\0', false, false, true)
        {
        }

        /// <summary>
        /// TextureControlGlyphオブジェクトの初期化を行います。
        /// </summary>
        /// <param name="drawGlyph">このクラスの描画で呼び出すハンドラを指定します。</param>
        /// <param name="args">描画の際に<see cref="DrawGlyph"/>の呼び出しで渡される値を指定します。</param>
        public TextureControlGlyph(DrawGlyphEventHandler drawGlyph, T args) : base('\0', false, false, true)
        {
            // The handler and args are stored here and used later by OnDrawGlyph whenever Draw
            // runs.
            this.DrawGlyph += drawGlyph;
            this.args = args;
        }

        /// <summary>
        /// 描画すると推測される高さを取得します。
        /// このクラスのインスタンスで求めることはできないので、常に0を返却します。
        /// </summary>
        public override float CellHeight => 0;

        /// <summary>
        /// 描画します。
        /// OnDrawGlyphを呼び出します。
        /// </summary>
        public override void Draw()
        {
            // Applies no texture and no translation of its own; any drawing or pen movement is up
            // to the handler.
            OnDrawGlyph();
        }

        /// <summary>
        /// 文字描画に使用される第１のメソッドです。
        /// <see cref="Draw()"/>メソッドから呼ばれます。
        /// </summary>
        public virtual void OnDrawGlyph()
        {
            // Copies the delegate before the null check, so the handler cannot become null between
            // the check and the call.
            DrawGlyphEventHandler handler = DrawGlyph;
            if (handler != null)
                handler(this, args);
        }

        /// <summary>
        /// 文字描画に使用される際に呼び出されるメソッド
        /// </summary>
        public delegate void DrawGlyphEventHandler(TextureControlGlyph<T> sender, T args);

        /// <summary>
        /// 現在のオブジェクトのコピーを新しく生成します。
        /// </summary>
		public override object Clone()
        {
            // Shallow copy: the clone shares args and holds the same DrawGlyph and Disposed
            // delegates, so both copies invoke the same handlers.
            return MemberwiseClone();
        }

        private event DrawGlyphEventHandler DrawGlyph;

        /// <summary>
        /// オブジェクトの割り当てられているアンマネージ リソースを解放し、オプションでマネージ リソースも破棄します。
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            // Raises Disposed after the base cleanup has finished.
            OnDisposed();
        }

        /// <summary>
        /// クラスのインスタンスが破棄された際に発生するイベントのハンドラです。
        /// </summary>
        public virtual void OnDisposed()
        {
            EventHandler handler = Disposed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private event EventHandler Disposed;
    }
}
