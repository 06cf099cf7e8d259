/*
 * Places a list of glyphs as text and measures it. It writes the pen position into each ITextModel
 * and returns metrics for the whole text plus one Metrics per line. LayOut calls Layout on each
 * glyph found by FindNextGlyph, scales advances by the character and line spacing, and accumulates
 * ink extents. SingleLine lays everything on one row in one pass. Other layouts first measure
 * every line and compute vertical shifts, then walk the list again for Left, Right or Center. Each
 * line-break glyph gets a negative advance that carries the pen to the next line's start.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// テキスト装飾のレイアウタ
    /// </summary>
    public static class TextLayouter
    {
        /// <summary>
        /// IGlyph 型の要素を探索する。
        /// </summary>
        /// <typeparam name="T">IList の要素型</typeparam>
        /// <param name="list">対象</param>
        /// <param name="startIndex">探索開始インデクス（この次の要素から探索する）</param>
        /// <param name="glyph">出力先 Glyph</param>
        /// <returns>見つかった Glyph の位置</returns>
        private static int FindNextGlyph<T>(System.Collections.Generic.IList<T> list, int startIndex, out IGlyph glyph)
        {
            glyph = null;
            // Scanning begins after startIndex, so -1 starts at the first element; any startIndex
            // below -1 throws ArgumentException.
            int index = startIndex + 1;
            if (index < 0)
            { throw new ArgumentException(); }
            // Past the end this returns -1 with glyph null. Callers stop on the null glyph, not on
            // the index.
            if (index >= list.Count)
                return -1;
            for (; index < list.Count; index++)
            {
                // The cast goes through object because T is unconstrained. Elements that are not
                // IGlyph are skipped.
                if ((object)list[index] is IGlyph)
                {
                    glyph = (IGlyph)(object)list[index];
                    return index;
                }
            }
            // If no glyph follows startIndex, this returns list.Count and glyph stays null.
            return index;
        }

        /// <summary>
        /// 対象のテキストをレイアウトします。対象の内容は変更されます。
        /// </summary>
        public static void LayOut<T>(System.Collections.Generic.IList<T> target, TextLayout layout, bool vertical, float charSpace, float lineSpace,
            out Metrics textMetrics, System.Collections.Generic.List<Metrics> lineMetrics)
        {
            //初期化
            textMetrics = new Metrics();
            // The caller owns lineMetrics; it is cleared here and refilled with the result.
            System.Collections.Generic.List<Metrics> LineMetrics = lineMetrics;
            LineMetrics.Clear();
            // An empty target returns with no lines and a fresh textMetrics whose fields are all
            // 0.
            if (target.Count == 0)
                return;
            //拡大比
            float SkewWidth = charSpace + 1;
            // Spacing is a fraction added to 1. A charSpace of 0.2 makes each advance 1.2 times as
            // wide, and lineSpace does the same for heights.
            float SkewHeight = lineSpace + 1;
            //Glyphの探索のための参照
            IGlyph GlyphIterator = null;
            IGlyph PrevGlyph = null;
            //パラメータ上保存する値
            float hVal = float.MinValue;
            // hVal keeps the highest glyph top (originY) of the current line, and originVal its
            // lowest ink bottom (originY - blackBoxY). The extreme start values mean no glyph has
            // been seen yet and are replaced by 0 where a line stays empty.
            float originVal = float.MaxValue;
            // dOriginVal keeps the originX of a line's first glyph.
            float dOriginVal = float.MaxValue;
            float blckVal = float.MinValue;
            float blckMinVal = float.MaxValue;
            // isLineTop stays true until a non-break glyph appears in the current line.
            // isPrevLineTop stays true until the first line break has been processed.
            bool isLineTop = true;
            bool isPrevLineTop = true;
            //Glyphを移動するために持っておく値
            float TempHoriIter = 0;
            // The pen position is the sum of the advances of the glyphs visited so far. It is
            // applied to each ITextModel before that glyph's own advance is added.
            float TempVertIter = 0;
            float TempDepthIter = 0;
            if (layout == TextLayout.SingleLine)
            {
                //詳細なMetricsを計算するための一時的変数
                Metrics Temp = new Metrics();
                // FindNextGlyph starts after this index, so -1 begins at element 0. The loop
                // actually ends when no further glyph is returned.
                int TotalLayoutIndex = -1;
                {
                    while (TotalLayoutIndex <= target.Count)
                    {
                        TotalLayoutIndex = FindNextGlyph<T>(target, TotalLayoutIndex, out GlyphIterator);
                        //存在しない場合はループ終了
                        if (GlyphIterator == null)
                            break;
                        // Each glyph is laid out here, before its Metrics are read and changed in
                        // place.
                        GlyphIterator.Layout();
                        // In single-line mode a break glyph gets a zero advance, so it neither
                        // moves the pen nor starts a new row.
                        if (GlyphIterator.BreakLine)
                        {
                            //改行の場合
                            GlyphIterator.Metrics.cellX = 0;
                            GlyphIterator.Metrics.cellY = 0;
                            GlyphIterator.Metrics.cellZ = 0;
                        }
                        else
                        {
                            // The row's top is the highest originY and its bottom the lowest
                            // originY - blackBoxY among the non-break glyphs.
                            if (hVal < GlyphIterator.Metrics.originY)
                                hVal = GlyphIterator.Metrics.originY;
                            float Obtuse = GlyphIterator.Metrics.originY - GlyphIterator.Metrics.blackBoxY;
                            if (originVal > Obtuse)
                                originVal = Obtuse;

                            //横幅を拡大する
                            GlyphIterator.Metrics.cellX *= SkewWidth;
                            // Both advances are scaled in place, so any later read of this glyph's
                            // Metrics sees the scaled values.
                            GlyphIterator.Metrics.cellY *= SkewHeight;

                            // The first glyph's width counts from its ink start, so its originX is
                            // subtracted. Later glyphs add their full advance, and the tail is
                            // trimmed after the loop.
                            if (isLineTop)
                            {
                                isLineTop = false;
                                dOriginVal = GlyphIterator.Metrics.originX;
                                Temp.blackBoxX += GlyphIterator.Metrics.cellX - GlyphIterator.Metrics.originX;
                            }
                            else
                            {
                                Temp.blackBoxX += GlyphIterator.Metrics.cellX;
                            }
                            Temp.cellX += GlyphIterator.Metrics.cellX;

                            // Row height is the tallest glyph CellHeight times the line factor,
                            // and depth is the largest blackBoxZ.
                            float ObliqueY = GlyphIterator.CellHeight * SkewHeight;
                            if (Temp.cellY < ObliqueY)
                                Temp.cellY = ObliqueY;
                            if (Temp.blackBoxZ < GlyphIterator.Metrics.blackBoxZ)
                                Temp.blackBoxZ = GlyphIterator.Metrics.blackBoxZ;
                            // PrevGlyph ends up as the last non-break glyph, whose ink edge closes
                            // the width.
                            PrevGlyph = GlyphIterator;
                        }
                        //もし ITextModel ならば位置を回転 Empty に
                        if (GlyphIterator is ITextModel)
                        {
                            // The text model receives the current pen position through
                            // TranslateAtWorld, and its world rotation is set to identity. Both
                            // happen before this glyph's own advance is added.
                            ITextModel TextIterator = (GlyphIterator as ITextModel);
                            TextIterator.Position.TranslateAtWorld(TempHoriIter, TempVertIter, TempDepthIter);
                            TextIterator.Position.RotationMatrixWorld = Matrix.IdentityF;
                        }
                        //イテレータを次へ
                        TempHoriIter += GlyphIterator.Metrics.cellX;
                        // Every glyph, break glyphs included, moves the pen by its cell values.
                        TempVertIter += GlyphIterator.Metrics.cellY;
                        TempDepthIter += GlyphIterator.Metrics.cellZ;
                    }
                }
                // This is skipped when there is no non-break glyph, which leaves the width, height
                // and origin at 0.
                if (!isLineTop)
                {
                    // Swaps the last glyph's full advance for its ink right edge. Two glyphs with
                    // originX 1, blackBoxX 8 and scaled cellX 10 sum to 9 + 10 = 19, and -10 + 1 +
                    // 8 trims that to 18: ink from x 1 to x 19.
                    Temp.blackBoxX += -PrevGlyph.Metrics.cellX + PrevGlyph.Metrics.originX + PrevGlyph.Metrics.blackBoxX;
                    Temp.blackBoxY = hVal - originVal;
                    Temp.originX = dOriginVal;
                    Temp.originY = hVal;
                }
                lineMetrics.Add(Temp);
                // textMetrics is a separate copy of the one line's metrics, so changing one leaves
                // the other as it is.
                textMetrics = (Metrics)Temp.Clone();
            }
            else
            {
                //行別の値
                Metrics TempLineMetrics = new Metrics();
                // The first pass measures each line, split at break glyphs, and sums the text's
                // height. No glyph is placed yet.
                int LayoutIndex = -1;
                while (LayoutIndex <= target.Count)
                {
                    LayoutIndex = FindNextGlyph<T>(target, LayoutIndex, out GlyphIterator);
                    if (GlyphIterator == null)
                        break;
                    GlyphIterator.Layout();
                    if (GlyphIterator.BreakLine)
                    {
                        // A line with no glyph gets 0 as its top and bottom.
                        if (hVal == float.MinValue)
                            hVal = 0;
                        if (originVal == float.MaxValue)
                            originVal = 0;
                        // An empty line takes its row height from the break glyph's CellHeight
                        // times the line factor.
                        if (TempLineMetrics.cellY == 0)
                        {
                            TempLineMetrics.cellY = GlyphIterator.CellHeight * SkewHeight;
                        }

                        TempLineMetrics.originY = hVal;
                        TempLineMetrics.blackBoxY = hVal - originVal;

                        //textMatricsにTempLineMatricsの情報を加えていく
                        if (isPrevLineTop)
                        {
                            isPrevLineTop = false;
                            // PrevGlyph is null only when this break is the first glyph in the
                            // list. In that case the text's top is the break's cell height;
                            // otherwise it is the first line's top.
                            if (PrevGlyph == null)
                            {
                                textMetrics.originY = GlyphIterator.CellHeight * SkewHeight;
                                textMetrics.blackBoxY += GlyphIterator.CellHeight * SkewHeight;
                            }
                            else
                            {
                                textMetrics.originY = hVal;
                                textMetrics.blackBoxY += hVal;
                            }
                        }
                        else
                        {
                            // Lines after the first add their full row height to the ink height.
                            textMetrics.blackBoxY += TempLineMetrics.cellY;
                        }
                        // The text height is the sum of row heights, and the text width is the
                        // widest line.
                        textMetrics.cellY += TempLineMetrics.cellY;

                        if (textMetrics.cellX < TempLineMetrics.cellX)
                            textMetrics.cellX = TempLineMetrics.cellX;

                        if (!isLineTop)
                        {
                            // Same trimming as in single-line mode, using the last non-break glyph
                            // of this line.
                            TempLineMetrics.blackBoxX += -PrevGlyph.Metrics.cellX + PrevGlyph.Metrics.originX + PrevGlyph.Metrics.blackBoxX;
                        }

                        if (textMetrics.blackBoxZ < TempLineMetrics.blackBoxZ)
                            textMetrics.blackBoxZ = TempLineMetrics.blackBoxZ;
                        // One Metrics is added per break, and the closing line is added after the
                        // loop, so lineMetrics.Count equals the number of breaks plus one.
                        lineMetrics.Add(TempLineMetrics);

                        //次の行
                        TempLineMetrics = new Metrics();
                        hVal = float.MinValue;
                        originVal = float.MaxValue;
                        isLineTop = true;
                    }
                    else
                    {
                        //文字を格納する
                        GlyphIterator.Metrics.cellX *= SkewWidth;
                        if (hVal < GlyphIterator.Metrics.originY)
                            hVal = GlyphIterator.Metrics.originY;
                        float Obtuse = GlyphIterator.Metrics.originY - GlyphIterator.Metrics.blackBoxY;
                        if (originVal > Obtuse)
                            originVal = Obtuse;
                        // Row height comes from CellHeight times the line factor. In this branch
                        // only cellX is scaled, and the glyph's own cellY is left as Layout set
                        // it.
                        float ObliqueY = GlyphIterator.CellHeight * SkewHeight;
                        if (TempLineMetrics.cellY < ObliqueY)
                            TempLineMetrics.cellY = ObliqueY;
                        TempLineMetrics.cellX += GlyphIterator.Metrics.cellX;
                        TempLineMetrics.blackBoxX += GlyphIterator.Metrics.cellX;
                        // The line starts at its first glyph's originX, and that offset is taken
                        // out of the line's width.
                        if (isLineTop)
                        {
                            isLineTop = false;
                            TempLineMetrics.originX = GlyphIterator.Metrics.originX;
                            TempLineMetrics.blackBoxX -= GlyphIterator.Metrics.originX;
                            if (blckMinVal > GlyphIterator.Metrics.originX)
                                blckMinVal = GlyphIterator.Metrics.originX;
                        }
                        if (TempLineMetrics.blackBoxZ < GlyphIterator.Metrics.blackBoxZ)
                            TempLineMetrics.blackBoxZ = GlyphIterator.Metrics.blackBoxZ;
                    }
                    // Unlike single-line mode, PrevGlyph here also follows break glyphs. After the
                    // loop it tells whether the text ends with a break.
                    PrevGlyph = GlyphIterator;
                }
                //テキスト幅が最後の行の大きさより小さい場合
                if (textMetrics.cellX < TempLineMetrics.cellX)
                    textMetrics.cellX = TempLineMetrics.cellX;

                // From here the last line is closed. No break follows it, and it may be empty.
                if (hVal == float.MinValue)
                    hVal = 0;
                if (originVal == float.MaxValue)
                    originVal = 0;
                // With no break at all, the one line's top is also the text's top.
                if (isPrevLineTop)
                {
                    textMetrics.originY = hVal;
                    textMetrics.blackBoxY += hVal;
                }
                else
                {
                    textMetrics.blackBoxY += TempLineMetrics.cellY;
                }
                if (!isLineTop)
                {
                    TempLineMetrics.blackBoxX += -PrevGlyph.Metrics.cellX + PrevGlyph.Metrics.originX + PrevGlyph.Metrics.blackBoxX;
                }
                if (textMetrics.blackBoxZ < TempLineMetrics.blackBoxZ)
                    textMetrics.blackBoxZ = TempLineMetrics.blackBoxZ;

                //最終行の末端に改行がない場合はblackBoxをまとめておく
                if (PrevGlyph == null || !PrevGlyph.BreakLine)
                    textMetrics.blackBoxY -= originVal;
                else
                    textMetrics.blackBoxY += PrevGlyph.CellHeight * SkewHeight;

                // Before this step the ink height either lost the last line's bottom, so a bottom
                // of -3 adds 3, or gained one more break cell height for an empty trailing line
                // after a final break.
                textMetrics.cellY += TempLineMetrics.cellY;

                //最後の行を格納する
                TempLineMetrics.originY = hVal;
                // The last line gets its top and ink height only now, after its bottom is final.
                TempLineMetrics.blackBoxY = hVal - originVal;
                lineMetrics.Add(TempLineMetrics);

                //行ごと縦移動を計算する

                float LineShiftCell = 0;
                float LineShiftBlackBox = 0;
                // Each line after the first grows by how far the previous line's ink reaches below
                // its top edge, blackBoxY - originY, which equals minus that line's bottom.
                if (lineMetrics.Count > 1)
                {
                    for (int i = 1; i < lineMetrics.Count; i++)
                    {
                        float DeltaY = lineMetrics[i - 1].blackBoxY - lineMetrics[i - 1].originY;
                        LineShiftBlackBox += DeltaY;
                        // A line with top 8 and bottom -2 has blackBoxY 10, so DeltaY is 2 and a
                        // following row height of 12 becomes 14.
                        lineMetrics[i].cellY += DeltaY;
                        LineShiftCell += lineMetrics[i].cellY;
                    }
                }
                //一行目模様変更用
                TempVertIter = LineShiftCell;
                //テキスト模様変更
                textMetrics.originY += LineShiftCell;
                // Each break moves the pen down by the next line's row height, so the last line
                // ends at y 0. The text's top rises by LineShiftCell, and its height and ink
                // height grow by the summed DeltaY values.
                textMetrics.cellY += LineShiftBlackBox;
                textMetrics.blackBoxY += LineShiftBlackBox;
                //行ごとの整列を行う
                switch (layout)
                {
                    // Second pass for left alignment: each line starts at x 0, and the leftmost
                    // and rightmost ink edges of all lines are collected.
                    case TextLayout.Left:
                        {
                            //レイアウトをします
                            int LineMetricsIndex = 0;
                            Metrics CurrentLine = lineMetrics[0];
                            //テキストの左原点を求める
                            int TextIndex;
                            // The trackers are reused here: originVal now holds the leftmost line
                            // start and blckVal the rightmost ink edge.
                            dOriginVal = float.MaxValue;
                            originVal = float.MaxValue;
                            blckVal = float.MinValue;
                            isLineTop = true;
                            TextIndex = -1;
                            while (TextIndex <= target.Count)
                            {
                                TextIndex = FindNextGlyph<T>(target, TextIndex, out GlyphIterator);
                                //存在しない場合はループ終了
                                if (GlyphIterator == null)
                                    break;
                                //行の変化
                                if (GlyphIterator.BreakLine)
                                {
                                    // The break's advance becomes minus the line width, which
                                    // returns the pen to x 0, and minus the next row height, which
                                    // moves it down one line. Every break has a line entry after
                                    // it, so LineMetricsIndex + 1 exists.
                                    GlyphIterator.Metrics.cellX = -CurrentLine.cellX;
                                    //テキスト文字幅の更新
                                    if (textMetrics.cellX < CurrentLine.cellX)
                                        textMetrics.cellX = CurrentLine.cellX;
                                    GlyphIterator.Metrics.cellY = -lineMetrics[LineMetricsIndex + 1].cellY;
                                    //テキストのoriginXの取得
                                    if (originVal > dOriginVal)
                                        originVal = dOriginVal;
                                    //テキストの右端の取得
                                    if (!isLineTop)
                                    {
                                        // A line's right ink edge is its start plus its trimmed
                                        // width.
                                        float Temp = CurrentLine.originX + CurrentLine.blackBoxX;
                                        if (blckVal < Temp)
                                            blckVal = Temp;
                                    }
                                    LineMetricsIndex++;
                                    CurrentLine = lineMetrics[LineMetricsIndex];
                                    dOriginVal = float.MaxValue;
                                    isLineTop = true;
                                }
                                else
                                {
                                    //originXの設定
                                    if (isLineTop)
                                    {
                                        isLineTop = false;
                                        // Lines start at x 0, so the first glyph's originX is the
                                        // line's ink start.
                                        dOriginVal = GlyphIterator.Metrics.originX;
                                    }
                                }
                                //もし ITextModel ならば位置を回転 Empty に
                                if (GlyphIterator is ITextModel)
                                {
                                    ITextModel TextIterator = (GlyphIterator as ITextModel);
                                    TextIterator.Position.TranslateAtWorld(TempHoriIter, TempVertIter, TempDepthIter);
                                    TextIterator.Position.RotationMatrixWorld = Matrix.IdentityF;
                                }
                                //イテレータを次へ
                                TempHoriIter += GlyphIterator.Metrics.cellX;
                                TempVertIter += GlyphIterator.Metrics.cellY;
                                TempDepthIter += GlyphIterator.Metrics.cellZ;
                            }
                            // After the loop, the last line is folded in the same way a break
                            // would do it.
                            if (textMetrics.cellX < CurrentLine.cellX)
                                textMetrics.cellX = CurrentLine.cellX;
                            if (originVal > dOriginVal)
                                originVal = dOriginVal;
                            if (!isLineTop)
                            {
                                float Temp = CurrentLine.originX + CurrentLine.blackBoxX;
                                if (blckVal < Temp)
                                    blckVal = Temp;
                            }
                            // With no glyph at all, both edges fall back to 0, which gives a width
                            // of 0.
                            if (originVal == float.MaxValue)
                                originVal = 0;
                            textMetrics.originX = originVal;
                            if (blckVal == float.MinValue)
                                blckVal = 0;
                            // The text's ink width spans from the leftmost line start to the
                            // rightmost line end.
                            textMetrics.blackBoxX = blckVal - originVal;
                            //レイアウトを終了

                        }
                        break;
                    case TextLayout.Right:
                        {
                            //レイアウトをします
                            int LineMetricsIndex = 0;
                            Metrics CurrentLine = lineMetrics[0];
                            //テキストの左原点を求める
                            int TextIndex;
                            dOriginVal = float.MaxValue;
                            originVal = float.MaxValue;
                            blckVal = float.MinValue;
                            isLineTop = true;
                            // The first line starts where it ends at the text width: for a text
                            // width of 100 and a line of 60, it starts at 40.
                            TempHoriIter = textMetrics.cellX - lineMetrics[0].cellX;
                            TextIndex = -1;
                            while (TextIndex <= target.Count)
                            {
                                TextIndex = FindNextGlyph<T>(target, TextIndex, out GlyphIterator);
                                //存在しない場合はループ終了
                                if (GlyphIterator == null)
                                    break;
                                //行の変化
                                if (GlyphIterator.BreakLine)
                                {
                                    // At a line's end the pen sits at the text width, so minus the
                                    // next line's width right-aligns that line. A next line of 30
                                    // starts at 70.
                                    GlyphIterator.Metrics.cellX = -lineMetrics[LineMetricsIndex + 1].cellX;
                                    GlyphIterator.Metrics.cellY = -lineMetrics[LineMetricsIndex + 1].cellY;
                                    //テキストのoriginXの取得
                                    if (originVal > dOriginVal)
                                        originVal = dOriginVal;
                                    //テキストの右端の取得
                                    if (!isLineTop)
                                    {
                                        // A line's right ink edge is its right-aligned start plus
                                        // its originX and trimmed width.
                                        float Temp = textMetrics.cellX - CurrentLine.cellX + CurrentLine.originX + CurrentLine.blackBoxX;
                                        if (blckVal < Temp)
                                            blckVal = Temp;
                                    }
                                    LineMetricsIndex++;
                                    CurrentLine = lineMetrics[LineMetricsIndex];
                                    dOriginVal = float.MaxValue;
                                    isLineTop = true;
                                }
                                else
                                {
                                    if (isLineTop)
                                    {
                                        isLineTop = false;
                                        // Line starts are shifted by the alignment, so the pen
                                        // position is added to originX.
                                        dOriginVal = TempHoriIter + GlyphIterator.Metrics.originX;
                                    }
                                }
                                //もし ITextModel ならば位置を回転 Empty に
                                if (GlyphIterator is ITextModel)
                                {
                                    ITextModel TextIterator = (GlyphIterator as ITextModel);
                                    TextIterator.Position.TranslateAtWorld(TempHoriIter, TempVertIter, TempDepthIter);
                                    TextIterator.Position.RotationMatrixWorld = Matrix.IdentityF;
                                }
                                //イテレータを次へ
                                TempHoriIter += GlyphIterator.Metrics.cellX;
                                TempVertIter += GlyphIterator.Metrics.cellY;
                                TempDepthIter += GlyphIterator.Metrics.cellZ;
                                PrevGlyph = GlyphIterator;
                            }
                            if (originVal > dOriginVal)
                                originVal = dOriginVal;
                            //最終行の右端の取得
                            if (!isLineTop)
                            {
                                // The last line's right edge is taken after the loop, since no
                                // break follows it.
                                float Temp = textMetrics.cellX - CurrentLine.cellX + CurrentLine.originX + CurrentLine.blackBoxX;
                                if (blckVal < Temp)
                                    blckVal = Temp;
                            }
                            if (originVal == float.MaxValue)
                                originVal = 0;
                            textMetrics.originX = originVal;
                            if (blckVal == float.MinValue)
                                blckVal = 0;
                            textMetrics.blackBoxX = blckVal - originVal;
                            //レイアウトを終了
                        }
                        break;
                    case TextLayout.Center:
                        {
                            //レイアウトをします
                            int LineMetricsIndex = 0;
                            Metrics CurrentLine = lineMetrics[0];
                            //テキストの左原点を求める
                            int TextIndex;
                            dOriginVal = float.MaxValue;
                            originVal = float.MaxValue;
                            blckVal = float.MinValue;
                            isLineTop = true;
                            // The first line is centred: for a text width of 100 and a line of 60,
                            // it starts at 20.
                            TempHoriIter = textMetrics.cellX / 2 - lineMetrics[0].cellX / 2;
                            TextIndex = -1;
                            while (TextIndex <= target.Count)
                            {
                                TextIndex = FindNextGlyph<T>(target, TextIndex, out GlyphIterator);
                                //存在しない場合はループ終了
                                if (GlyphIterator == null)
                                    break;
                                //行の変化
                                if (GlyphIterator.BreakLine)
                                {
                                    // From the current line's end, half its width plus half the
                                    // next line's width moves the pen to the next centred start.
                                    // From 80 with lines of 60 and 30, -30 - 15 gives 35.
                                    GlyphIterator.Metrics.cellX = -lineMetrics[LineMetricsIndex].cellX / 2 - lineMetrics[LineMetricsIndex + 1].cellX / 2;
                                    GlyphIterator.Metrics.cellY = -lineMetrics[LineMetricsIndex + 1].cellY;
                                    //テキストのoriginXの取得
                                    if (originVal > dOriginVal)
                                        originVal = dOriginVal;
                                    //テキストの右端の取得
                                    if (!isLineTop)
                                    {
                                        // The right ink edge is measured from the pen: back by the
                                        // last glyph's advance, then forward by its originX and
                                        // blackBoxX.
                                        float Temp = TempHoriIter - PrevGlyph.Metrics.cellX + PrevGlyph.Metrics.originX + PrevGlyph.Metrics.blackBoxX;
                                        if (blckVal < Temp)
                                            blckVal = Temp;
                                    }
                                    LineMetricsIndex++;
                                    CurrentLine = lineMetrics[LineMetricsIndex];
                                    dOriginVal = float.MaxValue;
                                    isLineTop = true;
                                }
                                else
                                {
                                    //originXの設定
                                    if (isLineTop)
                                    {
                                        isLineTop = false;
                                        // As for right alignment, the shifted line start is added
                                        // to originX.
                                        dOriginVal = TempHoriIter + GlyphIterator.Metrics.originX;
                                    }
                                }
                                //もし ITextModel ならば位置を回転 Empty に
                                if (GlyphIterator is ITextModel)
                                {
                                    ITextModel TextIterator = (GlyphIterator as ITextModel);
                                    TextIterator.Position.TranslateAtWorld(TempHoriIter, TempVertIter, TempDepthIter);
                                    TextIterator.Position.RotationMatrixWorld = Matrix.IdentityF;
                                }
                                //イテレータを次へ
                                TempHoriIter += GlyphIterator.Metrics.cellX;
                                TempVertIter += GlyphIterator.Metrics.cellY;
                                TempDepthIter += GlyphIterator.Metrics.cellZ;
                                PrevGlyph = GlyphIterator;
                            }
                            if (originVal > dOriginVal)
                                originVal = dOriginVal;
                            if (!isLineTop)
                            {
                                // The last line's right edge is taken the same way after the loop.
                                float Temp = TempHoriIter - PrevGlyph.Metrics.cellX + PrevGlyph.Metrics.originX + PrevGlyph.Metrics.blackBoxX;
                                if (blckVal < Temp)
                                    blckVal = Temp;
                            }
                            if (originVal == float.MaxValue)
                                originVal = 0;
                            textMetrics.originX = originVal;
                            if (blckVal == float.MinValue)
                                blckVal = 0;
                            textMetrics.blackBoxX = blckVal - originVal;

                            //レイアウトを終了
                        }
                        break;
                    // Any other layout keeps the first-pass metrics. No glyph is moved, and
                    // textMetrics.originX and blackBoxX stay 0.
                    default:
                        break;
                }
            }
        }
    }
}
