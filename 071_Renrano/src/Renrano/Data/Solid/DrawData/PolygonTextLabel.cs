/*
 * Draws a text label made of extruded polygon glyphs. It reuses the layout and origin logic of
 * TextLabel and adds overloads that build a PolygonGlyphFont from a GDI font, size and extrusion.
 * Draw saves GL state, moves to the computed first-character position plus the origin offset, and
 * draws each glyph in list order.
 */
using OpenTK.Graphics.OpenGL;
using System.Collections.Generic;
using System.Drawing;
using static Renrano.Data.Solid.DrawData.PolygonGlyph;

namespace Renrano.Data.Solid.DrawData
{
    using Font = System.Drawing.Font;
    /// <summary>
    /// ポリゴン文字を使ったラベルクラスです。
    /// </summary>
    public class PolygonTextLabel : TextLabel<PolygonGlyph, PolygonGlyphFont>
    {
        /// <summary>
        /// プロパティを直接セットしたい場合の初期化を行います。
        /// </summary>
        /// <param name="layout">テキストのレイアウト方式。</param>
        /// <param name="charSpace">文字間スペース。</param>
        /// <param name="lineSpace">行間スペース。</param>
        public PolygonTextLabel(TextLayout layout, float charSpace, float lineSpace) : base(layout, charSpace, lineSpace) { }

        /// <summary>
        /// The vertical flag is taken from the glyph font's own GDI vertical setting.
        /// </summary>
        public PolygonTextLabel(string text, PolygonGlyphFont glyphFont, TextLayout layout, float charSpace, float lineSpace, PolygonGlyphDictionary dictionary)
            : base(text, glyphFont, layout, glyphFont.font.GdiVerticalFont, charSpace, lineSpace, dictionary)
        { }

        /// <summary>
        /// Builds the glyph font in POLYGONS format with the given extrusion. The vertical flag
        /// follows font.GdiVerticalFont.
        /// </summary>
        public PolygonTextLabel(string text, Font font, float size, float extrusion, TextLayout layout, float charSpace, float lineSpace, PolygonGlyphDictionary dictionary)
            : base(text, new PolygonGlyphFont(font, size, 0, extrusion, OutlineFontFormat.POLYGONS), layout, font.GdiVerticalFont, charSpace, lineSpace, dictionary)
        { }

        public override void Draw()
        {
            IList<PolygonGlyph> charList = CharList;
            if(charList != null)
            {
                if(charList.Count != 0)
                {
                    // Enable and polygon attributes and the matrix are saved, so the matching pops
                    // undo changes made here and by the glyphs.
                    GL.PushAttrib(AttribMask.EnableBit | AttribMask.PolygonBit);
                    GL.PushMatrix();
                    // GL_NORMALIZE rescales normals after the modelview transform, which keeps
                    // lighting correct when the label is drawn under a scale.
                    GL.Enable(EnableCap.Normalize);
                    if(VerticalText)
                    {
                        // Vertical text is laid out horizontally and then turned -90 degrees about
                        // z, so the translation below applies in the rotated frame.
                        GL.Rotate(-90f, 0, 0, 1);
                    }
                    float[] mch = FirstCharPosition;
                    float[] mch2 = OffsetToOrigin;
                    // FirstCharPosition places the first line relative to the last baseline, and
                    // OffsetToOrigin moves the chosen origin point to (0, 0, 0). Both getters
                    // return copies.
                    GL.Translate(mch[0] + mch2[0], mch[1] + mch2[1], mch[2] + mch2[2]);
                    for(int i = 0; i < charList.Count; i++)
                    {
                        charList[i].Draw();
                    }
                    GL.PopMatrix();
                    GL.PopAttrib();
                }
            }
        }

        /// <summary>
        /// テキストを追加します。
        /// </summary>
        /// <param name="text">追加文字列。</param>
        /// <param name="font">追加文字列の文字に使用されるフォント。</param>
        /// <param name="size">サイズ。</param>
        /// <param name="extrusion">押し出し量。</param>
        /// <param name="dictionary">ポリゴン文字辞書。</param>
        public void AddText(string text, Font font, float size, float extrusion, PolygonGlyphDictionary dictionary)
        {
            // A new glyph font is built on each call. Like the base AddText, this does not lay out
            // again, so LayOutText must run before drawing.
            var addGlyphFont = new PolygonGlyphFont(font, size, 0, extrusion, OutlineFontFormat.POLYGONS);
            AddText(text, addGlyphFont, dictionary);
        }

        /// <summary>
        /// テキストを追加します。
        /// </summary>
        /// <param name="c">追加文字。</param>
        /// <param name="font">追加するフォント。</param>
        /// <param name="size">サイズ。</param>
        /// <param name="extrusion">押し出し量。</param>
        /// <param name="dictionary">ポリゴン文字辞書。</param>
        public void AddText(char c, Font font, float size, float extrusion, PolygonGlyphDictionary dictionary)
        {
            
            var addGlyphFont = new PolygonGlyphFont(font, size, 0, extrusion, OutlineFontFormat.POLYGONS);
            AddText(c, addGlyphFont, dictionary);
        }
    }
}
