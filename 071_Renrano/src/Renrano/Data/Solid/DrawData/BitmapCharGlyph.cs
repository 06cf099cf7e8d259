/*
 * Builds one character's OpenGL display list and its metrics from a GDI font selected into a
 * device context. When the anti-alias format is _5, _17 or _65, it reads a gray-level outline
 * bitmap with GetGlyphOutline, converts it to a bottom-up pixel image and compiles it with
 * GL.DrawPixels. Any other format uses wglUseFontBitmaps. Both paths store the metrics in
 * originalMetrics and give metrics its own copy, which Layout can later restore. Copies made by
 * Clone share the display list and a one-element counter array, and Dispose frees the list only
 * when the last sharer is disposed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid.DrawData
{
    using Font = System.Drawing.Font;
    /// <summary>
    /// 文字のフォントのビットマップを保有するグリフを表します。
    /// </summary>
    public class BitmapCharGlyph : BitmapGlyph
    {
        /// <summary>
        /// 非公開の <see cref="BitmapCharGlyph"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        private BitmapCharGlyph() : base('\0', 0, false, false, false) { }

        /// <summary>
        /// 文字を表示するディスプレイリストを取得。
        /// </summary>
        public DisplayList DisplayList { get { return displayList; } }
        /// <summary>
        /// Shared with every clone made from this glyph. It is freed by Dispose once
        /// listShareCount[0] reaches zero.
        /// </summary>
        private DisplayList displayList;
        /// <summary>
        /// Number of glyphs sharing <see cref="displayList"/>. Clones share the same counter.
        /// </summary>
        private int[] listShareCount = { 1 };

        /// <summary>
        /// 指定した文字と <see cref="Font"/> の <see cref="BitmapCharGlyph"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="hDC">デバイスコンテキスト。</param>
        /// <param name="character">このオブジェクトが保持する文字。</param>
        /// <param name="font">文字の描画を行う <see cref="Font"/>。</param>
        public BitmapCharGlyph(IntPtr hDC, char character, Font font) : base(character, font.GetHeight(), font.GdiVerticalFont, (character == '\n'), char.IsControl(character))
        {
            // This overload always takes the wglUseFontBitmaps path, so the glyph has no
            // anti-aliasing and no colour of its own.
            createFontBitmaps(hDC, character, font);
        }

        /// <summary>
        /// 指定した文字と <see cref="System.Drawing.Font"/> の <see cref="BitmapCharGlyph"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="hDC">デバイスコンテキスト。</param>
        /// <param name="character">このオブジェクトが保持する文字。</param>
        /// <param name="font">文字の描画を行う <see cref="Font"/>。</param>
        /// <param name="format">文字の描画で使用するアンチエイリアシングのフォーマット。</param>
        /// <param name="color">表示する文字の色。</param>
        public BitmapCharGlyph(IntPtr hDC, char character, Font font, AntiAliasFormat format, Color color)
            : base(character, font.GetHeight(), font.GdiVerticalFont, (character == '\n'), char.IsControl(character))
        {
            // Only the three gray-level formats take the outline-bitmap path. Every other value,
            // including None, falls back to the plain bitmap path and ignores color.
            switch (format)
            {
                case AntiAliasFormat._5:
                case AntiAliasFormat._17:
                case AntiAliasFormat._65:
					break;
				default:
                    createFontBitmaps(hDC, character, font);
					return;
            }
            // Reached only for _5, _17 or _65, so the gray-level scaling in the five-argument
            // overload always applies here.
            createFontBitmaps(hDC, character, font, format, color);
        }

        /// <summary>
        /// 指定した文字、<see cref="BitmapGlyphFont"/> および デバイスコンテキストの <see cref="BitmapCharGlyph"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="c">このオブジェクトが保持する文字。</param>
        /// <param name="glyphFont"> このオブジェクトが表す文字を描画するフォントの情報。</param>
        /// <param name="hDC">デバイスコンテクスト。</param>
        public BitmapCharGlyph(char c, BitmapGlyphFont glyphFont, IntPtr hDC)
            : base(c, glyphFont.font.GetHeight(), glyphFont.font.GdiVerticalFont, (c == '\n'), char.IsControl(c))
        {
            // Same routing as the constructor above, with format, font and colour taken from the
            // BitmapGlyphFont fields.
            switch (glyphFont.antiAliasFormat)
            {
                case AntiAliasFormat._5:
                case AntiAliasFormat._17:
                case AntiAliasFormat._65:
                    break;
                default:
                    createFontBitmaps(hDC, c, glyphFont.font);
                    return;
            }
            createFontBitmaps(hDC, c, glyphFont.font, glyphFont.antiAliasFormat, glyphFont.color);
        }

        /// <summary>
        /// 指定した <see cref="BitmapCharGlyph"/> から、<see cref="BitmapCharGlyph"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="bg">コピーする文字のビットマップ。</param>
        public BitmapCharGlyph(BitmapCharGlyph bg) : base(bg.character, bg.CellHeight, bg.Vertical, bg.BreakLine, bg.IsControl)
        {
            // A disposed source may already have freed its display list, so sharing it would leave
            // this copy drawing a deleted list.
            if (bg.IsDisposed)
                throw new ArgumentException("Instance has already been disposed.。");
            // The list and the counter array are shared by reference. Incrementing the shared
            // counter is what stops one holder's Dispose from freeing a list that another holder
            // still uses.
            displayList = bg.displayList;
            listShareCount = bg.listShareCount;
            listShareCount[0]++;
            // The values are copied with CopyTo into the Metrics objects this glyph already holds,
            // instead of taking bg's references, so changing this glyph's Metrics does not move
            // the source glyph.
            bg.OriginalMetrics.CopyTo(originalMetrics);
            bg.Metrics.CopyTo(metrics);
        }

        /// <summary>
        /// 指定した文字、<see cref="Font"/> およびデバイスコンテキストから、グリフのビットマップを作成。
        /// </summary>
        /// <param name="hDC">デバイスコンテキスト。</param>
        /// <param name="character">グリフのビットマップを作成する文字。</param>
        /// <param name="font">characterを描画する <see cref="Font"/>。</param>
        /// <exception cref="Exception">ビットマップの作成に失敗しました。</exception>
        private void createFontBitmaps(IntPtr hDC, char character, Font font)
        {
            // The list is created before the font is selected, so a failure further down still
            // leaves displayList set.
            displayList = new DisplayList(base.character.ToString());
            //フォント作成
            IntPtr font_hndl = font.ToHfont();
            //フォントを読み込み、古いフォントのハンドルの取得
            IntPtr pre_font_hndl = win32.SelectObject(hDC, font_hndl);
            //フォントからビットマップフォントを作成
            if (!wgl.UseFontBitmaps(hDC, character, 1, displayList.DisplayListNumber))
            {
                // The previous font is restored and the temporary HFONT deleted before throwing,
                // so the device context is not left holding this font.
                win32.SelectObject(hDC, pre_font_hndl);
                win32.DeleteObject(font_hndl);
                throw new Exception("wglUseFontBitmaps : Failed to create the display list. : '" + base.character.ToString() + "' " + font.ToString());
            }
            //形状を取得
            MAT2 mat;
            // Identity transform in FIXED form (value 1, fract 0 on the diagonal), so the metrics
            // come back unscaled and unrotated.
            mat.eM11.value = 1;
            mat.eM11.fract = 0;
            mat.eM12.value = 0;
            mat.eM12.fract = 0;
            mat.eM21.value = 0;
            mat.eM21.fract = 0;
            mat.eM22.value = 1;
            mat.eM22.fract = 0;
            
            var gm = new Glyphmetrics();
            // The METRICS format with a zero-size buffer and a null pointer asks only for
            // Glyphmetrics and fills no bitmap. A zero result is treated as failure.
            uint result = win32.GetGlyphOutline(hDC, character, GetGlyphOutlineFormat.METRICS, out gm, 0, IntPtr.Zero, ref mat);
            // The font is restored and deleted before the result is checked, so both the success
            // path and the throw path release it.
            win32.SelectObject(hDC, pre_font_hndl);
            win32.DeleteObject(font_hndl);
            if (result == 0) {
                throw new Exception("Failed to get the metrics of the glyph. : '" + base.character.ToString() + "' " + font.ToString(), new Win32Exception(Marshal.GetLastWin32Error()));
			}
            //メトリックを保存
            originalMetrics = new Metrics();
            // A newline has no ink and moves by cellY = -CellHeight. Draw uses that to step down
            // one line.
            if (BreakLine)
            {
                originalMetrics.blackBoxX = 0;
                originalMetrics.blackBoxY = 0;
                originalMetrics.cellX = 0;
                originalMetrics.cellY = -CellHeight;
                originalMetrics.originX = 0;
                originalMetrics.originY = 0;
            }
            else
            {
                originalMetrics = gm.ToMetrics();
            }
            // metrics is a separate copy, so layout code can change it while ResetMetrics can
            // still restore it from originalMetrics.
            metrics = (Metrics)originalMetrics.Clone();
        }

        /// <summary>
        /// 文字、<see cref="Font"/>およびデバイスコンテキストから、グリフのビットマップを作成。
        /// </summary>
        /// <param name="hDC">デバイスコンテキスト。</param>
        /// <param name="character">グリフのビットマップを作成する文字。</param>
        /// <param name="font">cahrectorを描画する <see cref="Font"/>。</param>
        /// <param name="format">アンチエイリアスの方式。</param>
        /// <param name="color">cahrectorのカラー。</param>
        private void createFontBitmaps(IntPtr hDC, char character, Font font,
            AntiAliasFormat format, Color color)
        {
            // Both flags decide below whether a pixel image is built and whether the list advances
            // the raster position.
            bool isControlChar = char.IsControl(character);
            bool isWhiteSpace = char.IsWhiteSpace(character);
            IntPtr font_hndl = font.ToHfont();
            IntPtr pre_font_hndl = win32.SelectObject(hDC, font_hndl);
            Glyphmetrics glyphMetrics = new Glyphmetrics();
            // The same identity FIXED matrix as the bitmap path, needed by every GetGlyphOutline
            // call below.
            var matrix = new MAT2
            {
                eM11 = { value = 1, fract = 0 },
                eM12 = { value = 0, fract = 0 },
                eM21 = { value = 0, fract = 0 },
                eM22 = { value = 1, fract = 0 }
            };

            // This stays 0 for tab, control and whitespace characters, which keeps them out of the
            // image-building branch.
            uint total_bytes = 0;
			// A tab borrows the space's metrics but has no ink, and its advance is four spaces: a
			// space cellIncX of 8 gives 32. isControlChar is cleared so that the advance is
			// compiled into the list.
			if (character == '\t')
			{
				win32.GetGlyphOutline(hDC, ' ', (GetGlyphOutlineFormat)format, out glyphMetrics, 0, IntPtr.Zero,
					ref matrix);
				isControlChar = false;
				glyphMetrics.blackBoxX = 0;
				glyphMetrics.blackBoxY = 0;
				//4つ分に
				glyphMetrics.cellIncX *= 4;
				glyphMetrics.cellIncY = 0;
				//位置を原点に（スペースの幅は変更しないので）
				glyphMetrics.glyphOrigin.x.value = 0;
				glyphMetrics.glyphOrigin.x.fract = 0;
				glyphMetrics.glyphOrigin.y.value = 0;
				glyphMetrics.glyphOrigin.y.fract = 0;
			}
			else if (isControlChar)
			{
				// Other control characters get all-zero metrics, and the list compiled for them
				// neither draws nor moves.
				glyphMetrics = new Glyphmetrics();
			}
			else if (isWhiteSpace)
			{
				// For whitespace only the metrics are wanted, so the returned size is discarded
				// and total_bytes stays 0.
				win32.GetGlyphOutline(hDC, character, (GetGlyphOutlineFormat)format, out glyphMetrics, 0, IntPtr.Zero, ref matrix);
			}
			else
			{
				// With a zero buffer, the call returns the byte size the gray bitmap needs. A
				// character whose outline has no pixels returns 0 and so gets no image.
				total_bytes = win32.GetGlyphOutline(hDC, character, (GetGlyphOutlineFormat)format, out glyphMetrics, 0, IntPtr.Zero, ref matrix);
			}

			int imageSize = 0;
            int width = 0;
            int height = 0;
            OpenTK.Graphics.OpenGL.PixelFormat dispFormat = OpenTK.Graphics.OpenGL.PixelFormat.Rgba;
            byte[] image = null;
            byte[,] dispImage = null;

            // Only a visible, non-whitespace character with a non-empty bitmap builds an image.
            // The else branch still releases the font.
            if (!isControlChar && !isWhiteSpace && total_bytes != 0)
            {
                //イメージの作成
                image = new byte[total_bytes];

                // Pinning keeps the managed array at a fixed address while the native call writes
                // into it.
                GCHandle imageHandle = GCHandle.Alloc(image, GCHandleType.Pinned);

                try
                {
                    // The second call passes the size returned by the first call, so the bitmap
                    // fills the array exactly.
                    if (win32.GetGlyphOutline(hDC, character, (GetGlyphOutlineFormat)format, out glyphMetrics, total_bytes, imageHandle.AddrOfPinnedObject(), ref matrix) == 0)
                    {
                        throw new Win32Exception(Marshal.GetLastWin32Error());
                    }

                    imageSize = (int)total_bytes;

                    // GDI gray bitmaps use one byte per pixel with DWORD-aligned rows, so the row
                    // width is rounded up to a multiple of 4: a blackBoxX of 13 gives 16.
                    width = (glyphMetrics.blackBoxX + 3) / 4 * 4;

                    // The row count comes from the buffer size and the padded width: 320 bytes
                    // with a width of 16 gives 20 rows.
                    height = imageSize / width;

                    float colorBalance = color.A;

                    // Gray levels run from 0 to 4, 16 or 64 depending on the format. Each factor
                    // maps the top level to 255, for example 4 × 63.75 = 255 for _5.
                    switch (format)
                    {
                        case AntiAliasFormat._5:
                            colorBalance = (255.0f / 4.0f);
                            break;
                        case AntiAliasFormat._17:
                            colorBalance = (255.0f / 16.0f);
                            break;
						case AntiAliasFormat._65:
							colorBalance = (255.0f / 64.0f);
							break;
						default: break;
                    }

                    // White needs only a fixed luminance of 255 plus coverage as alpha. Black
                    // needs alpha alone. Any other colour uses RGBA with the colour's RGB and the
                    // coverage as alpha.
                    if (color == Color.White)
                    {
                        dispFormat = OpenTK.Graphics.OpenGL.PixelFormat.LuminanceAlpha;
                        dispImage = new byte[imageSize, 2];

                        // GDI rows run top-down and DrawPixels reads bottom-up, so source row y
                        // goes to destination row height-1-y. With a height of 3, row 2 becomes
                        // row 0.
                        int y_count = height - 1;
                        while (y_count >= 0)
                        {
                            int pos1 = y_count * width;
                            int pos2 = (height - 1 - y_count) * width;
                            for (int x_count = 0; x_count < width; x_count++)
                            {
                                int p1 = pos1 + x_count;
                                int p2 = pos2 + x_count;
                                dispImage[p2, 0] = 255;
                                dispImage[p2, 1] = (byte)((float)image[p1] * colorBalance);
                            }
                            y_count--;
                        }
                    }
                    else if (color == Color.Black)
                    {
                        dispFormat = OpenTK.Graphics.OpenGL.PixelFormat.Alpha;
                        dispImage = new byte[imageSize, 1];

                        int y_count = height - 1;
                        while (y_count >= 0)
                        {
                            int pos1 = y_count * width;
                            int pos2 = (height - 1 - y_count) * width;
                            for (int x_count = 0; x_count < width; x_count++)
                            {
                                int p1 = pos1 + x_count;
                                int p2 = pos2 + x_count;
                                dispImage[p2, 0] = (byte)((float)image[p1] * colorBalance);
                            }
                            y_count--;
                        }
                    }
                    else
                    {
                        dispFormat = OpenTK.Graphics.OpenGL.PixelFormat.Rgba;
                        dispImage = new byte[imageSize, 4];

                        byte r = color.R, g = color.G, b = color.B;
                        int y_count = height - 1;
                        while (y_count >= 0)
                        {
                            int pos1 = y_count * width;
                            int pos2 = (height - 1 - y_count) * width;
                            for (int x_count = 0; x_count < width; x_count++)
                            {
                                int p1 = pos1 + x_count;
                                int p2 = pos2 + x_count;
                                dispImage[p2, 0] = r;
                                dispImage[p2, 1] = g;
                                dispImage[p2, 2] = b;
                                dispImage[p2, 3] = (byte)((float)image[p1] * colorBalance);
                            }
                            y_count--;
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    // In every outcome, the pin is released and the device context gets its
                    // previous font back before the temporary HFONT is deleted.
                    imageHandle.Free();
                    win32.SelectObject(hDC, pre_font_hndl);
                    win32.DeleteObject(font_hndl);
                }
            }
            else
			{
                // No image was built, but the font still has to be restored and deleted here, as
                // in the finally block.
                win32.SelectObject(hDC, pre_font_hndl);
                win32.DeleteObject(font_hndl);
            }

            //メトリックを保存
            originalMetrics = new Metrics();
            // Same newline metrics as in the wglUseFontBitmaps path.
            if (BreakLine)
            {
                originalMetrics.blackBoxX = 0;
                originalMetrics.blackBoxY = 0;
                originalMetrics.cellX = 0;
                originalMetrics.cellY = -CellHeight;
                originalMetrics.originX = 0;
                originalMetrics.originY = 0;
            }
            else
            {
                originalMetrics = glyphMetrics.ToMetrics();
            }
            metrics = (Metrics)originalMetrics.Clone();

            //ディスプレイリストの作成
            displayList = new DisplayList(base.character.ToString());
            // The commands below are compiled into the list, not run, so each Draw replays them
            // relative to the current raster position.
            displayList.NewList(ListMode.Compile);
            // A zero-size GL.Bitmap with a null image only moves the raster position. The origin
            // is first shifted to the black box's lower-left corner (originY minus blackBoxY,
            // since originY is the top of the box), then shifted back after drawing.
            if (dispImage != null)
            {
                //ビットマップの表示位置は左下が原点でx,yが小さくなるほど左上に移動する
                float x = originalMetrics.originX;
                float y = originalMetrics.originY - originalMetrics.blackBoxY;
                //ビットマップ位置
                GL.Bitmap(0, 0, 0, 0, x, y, (byte[])null);
                //ビットマップ表示
                GL.DrawPixels<byte>(width, height, dispFormat, PixelType.UnsignedByte, dispImage);
                //ビットマップ位置を戻す
                GL.Bitmap(0, 0, 0, 0, -x, -y, (byte[])null);
            }
            // Visible glyphs and tabs advance the raster position by the cell increment. Plain
            // control characters leave it unchanged.
            if (!isControlChar)
            {
                //移動量を次の文字の原点に合わす
                GL.Bitmap(0, 0, 0, 0, glyphMetrics.cellIncX, glyphMetrics.cellIncY, (byte[])null);
            }
            // The list has to be closed before CallList can replay it.
            displayList.EndList();
        }

        /// <summary>
        /// 文字を描画します。
        /// </summary>
        public override void Draw()
        {
            // A newline draws nothing and only moves the raster position by the stored cell offset
            // (0, -CellHeight). It does not return the position to the start of the line.
            if (BreakLine)
            {
                GL.Bitmap(0, 0, 0, 0, metrics.cellX, metrics.cellY, (byte[])null);
            }
            else
            {
                // If displayList is null, this call is skipped and nothing is drawn.
                displayList?.CallList();
            }
        }

        /// <summary>
        /// このオブジェクトの複製を作成。
        /// </summary>
        /// <returns>コピーされたオブジェクト。</returns>
        public override object Clone()
        {
            // The copy constructor makes the new glyph share this display list and raises the
            // shared counter.
            return new BitmapCharGlyph(this);
        }

        /// <summary>
        /// リソースを解放。
        /// </summary>
        public override void Dispose()
        {
            // The IsDisposed check makes sure a second Dispose call does not decrement the shared
            // counter again. The list is deleted only when the last sharer reaches zero.
            if (!IsDisposed && --listShareCount[0] == 0)
                displayList.Dispose();
            base.Dispose();
        }
    }
}
