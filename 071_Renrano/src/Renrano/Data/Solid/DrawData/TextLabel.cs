/*
 * Keeps a label's text and its per-character glyph list side by side and works out where the text
 * sits relative to a chosen origin. Text enters through the constructor, RebuildText or AddText,
 * which all normalize carriage returns and tabs the same way, so text[i] always belongs to
 * charList[i]. LayOutText hands the glyphs to TextLayouter to fill the overall and per-line
 * metrics. observeOriginType then turns those metrics into the first-character offset and origin
 * offset that subclasses read in Draw. AddText and RemoveText do not lay out again, so LayOutText
 * must follow them before the metrics are used.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// ラベルを表すクラスです。
    /// </summary>
    /// <typeparam name="Glyph">文字の描画に使われるクラスのジェネリック型。</typeparam>
    /// <typeparam name="GlyphFont">文字書体情報を保管するクラスのジェネリック型。</typeparam>
    public abstract class TextLabel<Glyph, GlyphFont> : ICloneable where Glyph : IGlyph, ICloneable where GlyphFont : class, IGlyphFont, IEquatable<GlyphFont>
    {
        private List<Glyph> charList = new List<Glyph>();
        private string text;
        /// <summary>
        /// charSpace_ and lineSpace_ hold 1 plus the spacing and are refreshed by the CharSpace and
        /// LineSpace setters.
        /// </summary>
        private float charSpace, lineSpace, charSpace_ = 1, lineSpace_ = 1;
        private TextLayout layout;
        private bool verticalText;
        /// <summary>
        /// textMetrics covers the whole text, and lineMetrics holds one entry per line.
        /// TextLayouter.LayOut writes both.
        /// </summary>
        private Metrics textMetrics = new Metrics();
        private List<Metrics> lineMetrics = new List<Metrics>();
        /// <summary>
        /// offset is the first character's corner relative to the last baseline. offsetToOrigin
        /// shifts the chosen origin to (0, 0, 0).
        /// </summary>
        private float[] offset = new float[3];
        private TextOrigin originType = TextOrigin.LastBaseLineLeft;
        private float[] offsetToOrigin = new float[3];

        /// <summary>
        /// 書式付きテキストの初期化を行います。
        /// </summary>
        /// <param name="text">表示する文字列。</param>
        /// <param name="glyphFont">文字書体情報。</param>
        /// <param name="layout">テキストのレイアウト方式。</param>
        /// <param name="vertical">縦書きの有無。</param>
        /// <param name="charSpace">文字間スペース。</param>
        /// <param name="lineSpace">行間スペース。</param>
        /// <param name="dictionary">文字辞書。</param>
        public TextLabel(string text, GlyphFont glyphFont, TextLayout layout, bool vertical, float charSpace, float lineSpace, GlyphDictionary<Glyph, GlyphFont> dictionary)
        {
            // The dictionary supplies one glyph per character for the given font, so it is checked
            // before any state changes.
            if(dictionary == null) throw new ArgumentException("It can not be null.", nameof(dictionary));
            // Carriage returns are removed and tabs become four spaces, which keeps text and
            // charList the same length. For example, "a\tb\r\n" becomes "a    b\n" with 7 glyphs.
            text = text.Replace("\r", null).Replace("\t", "    ");
            this.text = text;
            verticalText = vertical;
            CharSpace = charSpace;
            LineSpace = lineSpace;
            this.layout = layout;
            for(int i = 0; i < text.Length; ++i) charList.Add(dictionary[glyphFont, text[i]]);
            // The vertical flag and spacing are set before this call because TextLayouter receives
            // them.
            LayOutText(this.layout);
        }

        /// <summary>
        /// プロパティを直接セットしたい場合の初期化を行います。
        /// </summary>
        /// <param name="layout">テキストのレイアウト方式。</param>
        /// <param name="charSpace">文字間スペース。</param>
        /// <param name="lineSpace">行間スペース。</param>
        public TextLabel(TextLayout layout, float charSpace, float lineSpace)
        {
            // This constructor creates no glyphs and no layout. The metrics stay at their
            // defaults, and verticalText stays false until it is set.
            text = "";
            CharSpace = charSpace;
            LineSpace = lineSpace;
            this.layout = layout;
        }

        /// <summary>
        /// テキストの再構成を行います。
        /// </summary>
        /// <param name="text">文字列。</param>
        /// <param name="glyphFont">文字書体情報。</param>
        /// <param name="dictionary">文字列辞書。</param>
        public void RebuildText(string text, GlyphFont glyphFont, GlyphDictionary<Glyph, GlyphFont> dictionary)
        {
            if(dictionary == null) throw new ArgumentException("It can not be null.", nameof(dictionary));
            text = text.Replace("\r", null).Replace("\t", "    ");
            this.text = text;
            // The old glyphs are discarded and the stored layout is reused. Spacing and the
            // vertical setting are kept.
            charList.Clear();
            for(int i = 0; i < text.Length; ++i) charList.Add(dictionary[glyphFont, text[i]]);
            LayOutText(layout);
        }

        /// <summary>
        /// テキストを削除します。
        /// </summary>
        public void ClearText()
        {
            text = "";
            charList.Clear();
            // Laying out the empty list refreshes the metrics, so the origin offsets follow the
            // cleared text.
            LayOutText();
        }

        /// <summary>
        /// テキストを部分削除します。
        /// </summary>
        /// <param name="startIndex">削除を開始する文字のインデックス。</param>
        /// <param name="count">削除する文字数。</param>
        public void RemoveText(int startIndex, int count)
        {
            // The same range is removed from text and from charList to keep them aligned. An
            // out-of-range call throws from String.Remove before charList changes.
            text = text.Remove(startIndex, count);
            charList.RemoveRange(startIndex, count);
        }

        /// <summary>
        /// テキストを追加します。
        /// </summary>
        /// <param name="text">文字列。</param>
        /// <param name="glyphFont">文字書体情報。</param>
        /// <param name="dictionary">文字列辞書。</param>
        public void AddText(string text, GlyphFont glyphFont, GlyphDictionary<Glyph, GlyphFont> dictionary)
        {
            text = text.Replace("\r", null).Replace("\t", "    ");
            this.text += text;
            // Layout is not recomputed here, so the metrics still describe the previous text until
            // LayOutText runs.
            for(int i = 0; i < text.Length; ++i) charList.Add(dictionary[glyphFont, text[i]]);
        }

        /// <summary>
        /// テキストを追加します。
        /// </summary>
        /// <param name="c">追加する文字。</param>
        /// <param name="glyphFont">文字書体情報。</param>
        /// <param name="dictionary">文字辞書。</param>
        public void AddText(char c, GlyphFont glyphFont, GlyphDictionary<Glyph, GlyphFont> dictionary)
        {
            // This matches the string normalization: '\r' is ignored and '\t' adds four space
            // glyphs.
            if(c == '\r') return;
            else if(c == '\t')
            {
                for(int i = 0; i < 4; ++i) charList.Add(dictionary[glyphFont, ' ']);
                text += "    ";
                return;
            }
            charList.Add(dictionary[glyphFont, c]);
            text += c;
        }

        /// <summary>
        /// テキストを描画します。
        /// </summary>
        public abstract void Draw();

        /// <summary>
        /// 表示文字列を取得します。
        /// </summary>
        public string Text { get { return text; } }

        /// <summary>
        /// 文字リストを取得します。
        /// </summary>
        public IList<Glyph> CharList { get { return charList; } }

        /// <summary>
        /// 原点とテキストの位置関系を取得・設定します。
        /// </summary>
        public TextOrigin Origin
        {
            get { return originType; }
            set
            {
                // Setting the same value skips the recalculation. A new value recomputes the
                // offsets from the current metrics without running layout again.
                if(value == originType) return;
                originType = value;
                observeOriginType();
            }
        }

        /// <summary>
        /// 文字間スペースを取得・設定します。
        /// </summary>
        public float CharSpace { get { return charSpace; } set { charSpace = value; charSpace_ = 1 + charSpace; } }

        /// <summary>
        /// 行間スペースを取得・設定します。
        /// </summary>
        public float LineSpace { get { return lineSpace; } set { lineSpace = value; lineSpace_ = 1 + lineSpace; } }

        /// <summary>
        /// テキストレイアウトを取得します。
        /// </summary>
        public TextLayout Layout { get { return layout; } }

        /// <summary>
        /// 縦書きの有無を取得・設定します。
        /// </summary>
        public bool VerticalText { get { return verticalText; } set { verticalText = value; } }

        /// <summary>
        /// テキストのメトリクスを取得します。
        /// </summary>
        public Metrics TextMetrics { get { return textMetrics; } }

        /// <summary>
        /// 行メトリクスを取得します。
        /// </summary>
        public IList<Metrics> LineMetrics { get { return lineMetrics.AsReadOnly(); } }

        /// <summary>
        /// 最初の文字の左下隅の位置を取得します。
        /// </summary>
        public float[] FirstCharPosition { get { return (float[])offset.Clone(); } }

        /// <summary>
        /// 原点との高低差を取得します。
        /// </summary>
        public float[] OffsetToOrigin { get { return (float[])offsetToOrigin.Clone(); } }

        /// <summary>
        /// 原点の絶対座標を取得します。
        /// </summary>
        private void observeOriginType()
        {
            // With no lines, the first-character offset is zeroed while offsetToOrigin keeps the
            // values it already had.
            if(lineMetrics.Count == 0)
            {
                offset[0] = 0;
                offset[1] = 0;
                offset[2] = 0;
            }
            else
            {
                switch(layout)
                {
                    // The horizontal offset aligns the first line within the full width. For
                    // example, a total width of 10 and a first line of 6 give 2 for Center and 4
                    // for Right.
                    case TextLayout.Center: { offset[0] = (textMetrics.cellX - lineMetrics[0].cellX) * 0.5f; break; }
                    case TextLayout.Right: { offset[0] = textMetrics.cellX - lineMetrics[0].cellX; break; }
                    default: { offset[0] = 0; break; }
                }
                // This is the total height minus the first line's height. For example, 30 - 10
                // gives 20.
                offset[1] = textMetrics.cellY - lineMetrics[0].cellY;
                offset[2] = 0;
                // FirstBaseLine cases cancel offset[1] so that the first baseline sits at y = 0,
                // and LastBaseLine cases keep y at 0. Top, Center and Bottom cases use the ink box
                // origin and size. LastBaseLineLeft, the initial value, falls to the default and
                // gives (0, 0).
                switch(originType)
                {
                    case TextOrigin.FirstBaseLineLeft: { offsetToOrigin[0] = 0; offsetToOrigin[1] = -offset[1]; break; }
                    case TextOrigin.FirstBaseLineCenter: { offsetToOrigin[0] = textMetrics.cellX * -0.5f; offsetToOrigin[1] = -offset[1]; break; }
                    case TextOrigin.FirstBaseLineRight: { offsetToOrigin[0] = -textMetrics.cellX; offsetToOrigin[1] = -offset[1]; break; }
                    case TextOrigin.LastBaseLineCenter: { offsetToOrigin[0] = textMetrics.cellX * -0.5f; offsetToOrigin[1] = 0; break; }
                    case TextOrigin.LastBaseLineRight: { offsetToOrigin[0] = -textMetrics.cellX; offsetToOrigin[1] = 0; break; }
                    case TextOrigin.TopLeft: { offsetToOrigin[0] = -textMetrics.originX; offsetToOrigin[1] = -textMetrics.originY; break; }
                    case TextOrigin.TopCenter: { offsetToOrigin[0] = -textMetrics.originX + textMetrics.blackBoxX * -0.5f; offsetToOrigin[1] = -textMetrics.originY; break; }
                    case TextOrigin.TopRight: { offsetToOrigin[0] = -textMetrics.originX - textMetrics.blackBoxX; offsetToOrigin[1] = -textMetrics.originY; break; }
                    case TextOrigin.CenterLeft: { offsetToOrigin[0] = -textMetrics.originX; offsetToOrigin[1] = -textMetrics.originY + textMetrics.blackBoxY * 0.5f; break; }
                    case TextOrigin.Center: { offsetToOrigin[0] = -textMetrics.originX + textMetrics.blackBoxX * -0.5f; offsetToOrigin[1] = -textMetrics.originY + textMetrics.blackBoxY * 0.5f; break; }
                    case TextOrigin.CenterRight: { offsetToOrigin[0] = -textMetrics.originX - textMetrics.blackBoxX; offsetToOrigin[1] = -textMetrics.originY + textMetrics.blackBoxY * 0.5f; break; }
                    case TextOrigin.BottomLeft: { offsetToOrigin[0] = -textMetrics.originX; offsetToOrigin[1] = -textMetrics.originY + textMetrics.blackBoxY; break; }
                    case TextOrigin.BottomCenter: { offsetToOrigin[0] = -textMetrics.originX + textMetrics.blackBoxX * -0.5f; offsetToOrigin[1] = -textMetrics.originY + textMetrics.blackBoxY; break; }
                    case TextOrigin.BottomRight: { offsetToOrigin[0] = -textMetrics.originX - textMetrics.blackBoxX; offsetToOrigin[1] = -textMetrics.originY + textMetrics.blackBoxY; break; }
                    default: { offsetToOrigin[0] = 0; offsetToOrigin[1] = 0; break; }
                }
                offsetToOrigin[2] = 0;
            }
        }

        /// <summary>
        /// テキストをセットしてレイアウトを再計算します。
        /// </summary>
        public void LayOutText()
        {
            // TextLayouter writes textMetrics and fills lineMetrics from the glyphs.
            // observeOriginType must run after it because it reads both.
            TextLayouter.LayOut(charList, layout, verticalText, charSpace, lineSpace, out textMetrics, lineMetrics);
            observeOriginType();
        }

        /// <summary>
        /// テキストをセットしてレイアウトを再計算します。
        /// </summary>
        public void LayOutText(TextLayout layout, float charSpace, float lineSpace)
        {
            // Updates the layout and spacing fields, then lays out again with the new values.
            this.layout = layout;
            this.charSpace = charSpace;
            this.lineSpace = lineSpace;
            LayOutText();
        }

        /// <summary>
        /// テキストをセットしてレイアウトを再計算します。
        /// </summary>
        public void LayOutText(TextLayout layout)
        {
            this.layout = layout;
            LayOutText();
        }

        /// <summary>
        /// テキストの座標範囲を取得します。
        /// </summary>
        public AABB GetAABB()
        {
            // The box is shifted by offsetToOrigin, so it lies in the frame that the origin
            // setting defines, and verticalText is passed along.
            return textMetrics.ToAABB(offsetToOrigin[0], offsetToOrigin[1], offsetToOrigin[2], verticalText);
        }
        /// <summary>
        /// The string text and the value fields are copied by MemberwiseClone. Glyphs and line
        /// metrics are cloned through ArrayCloner.
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone shares arrays and lists; the lists, metrics and offset arrays are
            // replaced below.
            var tmp = (TextLabel<Glyph, GlyphFont>)this.MemberwiseClone();
            tmp.charList = ArrayCloner.CloneCloneable(charList);
            tmp.lineMetrics = ArrayCloner.CloneCloneable(lineMetrics);
            tmp.textMetrics = (Metrics)textMetrics.Clone();
            tmp.offset = (float[])offset.Clone();
            tmp.offsetToOrigin = (float[])offsetToOrigin.Clone();
            return tmp;
        }
    }
}
