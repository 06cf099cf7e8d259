/*
 * Fills polygons into a caller's buffer of 32-bit pixels, addressed through a uint pointer and
 * clipped to a rectangle whose left and top edges are inside and whose right and bottom edges are
 * outside. Most routines take the vertex y range and clamp it to the clip rows. For each row they
 * collect the x positions where the row meets the edges, sort them and fill between pairs of
 * neighbours, so the fill follows even-odd parity. The routines that take inner polygons add the
 * holes' crossings to the same row list and remove finished holes from the caller's list as the
 * rows pass them. Spans are clamped to the clip columns and then go to RasterPrimitives for solid,
 * XOR or hatch filling, or are written directly with an unrolled loop. FillPolygon2 instead walks
 * each polygon's edges once, puts interpolated crossings into one bucket per row, and draws all
 * buckets afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Renrano.Data;
using Renrano.Type;

namespace Renrano.Drawing.Ex.CSharp
{
    // ReSharper disable once InconsistentNaming
    // 塗りつぶし処理を管理する静的クラス
    public static class AsmDrawPolygon
    {
        /// <summary>
        /// 多角形の塗りつぶし
        /// </summary>
        /// <param name="lpDst">出力バッファ</param>
        /// <param name="stride">出力バッファバイト数</param>
        /// <param name="left">クリッピングRECT.left</param>
        /// <param name="top">クリッピングRECT.top</param>
        /// <param name="right">クリッピングRECT.right</param>
        /// <param name="bottom">クリッピングRECT.bottom</param>
        /// <param name="ap">塗りつぶす座標の配列</param>
        /// <param name="color">塗り色</param>
        public static unsafe void FillPolygon(uint* lpDst,
                                      int stride,
                                      int left,
                                      int top,
                                      int right,
                                      int bottom,
                                      IList<Point> ap,
                                      uint color)
        {
            // ymax starts at Int32.MinValue + 1 and ymin at Int32.MaxValue so that the first
            // vertex replaces both; with an empty list they stay that way, ymin stays above ymax,
            // and the row loop below never runs.
            Int32 ymax = Int32.MinValue + 1;
            Int32 ymin = Int32.MaxValue;

            // count is read once and bounds both the range scan and the edge loop; edge i joins
            // vertex i to vertex (i + 1) % count, so the last vertex closes back to vertex 0
            // without the caller repeating it.
            int count = ap.Count;
            for (int i = 0; i < count; ++i)
            {
                // Only rows between the smallest and largest vertex y can meet an edge, so this
                // range, once clipped, is the whole set of rows visited.
                if (ap[i].y < ymin)
                {
                    ymin = ap[i].y;
                }

                if (ymax < ap[i].y)
                {
                    ymax = ap[i].y;
                }
            }

            // はみ出さないように調整
            if (ymin < top)
            {
                // Clipping the range to top..bottom-1 also covers a polygon that lies wholly
                // outside: above top, ymin becomes top and passes ymax; below bottom, ymax becomes
                // bottom - 1 and falls below ymin; either way no row is drawn.
                ymin = top;
            }
            if (bottom <= ymax)
            {
                ymax = bottom - 1;
            }

            // Each row builds a fresh crossing list from every edge, so the work is rows times
            // edges and nothing carries over from one row to the next.
            for (int y = ymin; y <= ymax; y++)
            {
                //頂点を保持するList
                List<int> nodes = new List<int>();
                //複数形同の交点を求める
                //iは図形の頂点のindex
                for (int i = 0; i < count; i++)
                {
                    // pt and nextPt are the two ends of edge i; the modulo wraps the final edge
                    // back to vertex 0.
                    var pt = ap[i];
                    var nextPt = ap[(i + 1) % count];

                    var y1 = pt.y;
                    var y2 = nextPt.y;
                    // A row lying along a horizontal edge adds both of its end x values and skips
                    // the crossing test, so those ends take part in the pairing after the sort.
                    if (y == y1)
                    {
                        if (y == y2)
                        {
                            nodes.Add(pt.x);
                            nodes.Add(nextPt.x);
                            continue;
                        }
                        else
                        {
                            // When the row passes through the start vertex, y1 is moved one past
                            // the row, so the strict test below counts the edge only if that
                            // vertex is its larger-y end. For edge (10,0)-(5,10) at y = 0, y1
                            // becomes 1 and neither 1 < 0 nor 10 < 0 holds, so nothing is added.
                            ++y1;
                        }
                    }
                    else if (y == y2)
                    {
                        // The same shift for the end vertex: edge (10,0)-(5,10) at y = 10 gives y2
                        // = 11 and 0 < 10 < 11 holds, so the crossing is added. Each sloped edge
                        // thus counts on rows greater than its smaller y up to and including its
                        // larger y, so a vertex the outline passes straight through is counted
                        // once, one where both edges have their larger y counts twice, and one
                        // where both have their smaller y counts zero times.
                        ++y2;
                    }
                    //２辺が交差する時
                    if ((y1 < y && y < y2) || (y2 < y && y < y1))
                    {
                        // 線分の傾き
                        if (pt.x == nextPt.x)
                        {
                            // A vertical edge crosses every row at its own x, and the slope below
                            // would divide by zero for it, so its x is added directly.
                            nodes.Add(pt.x);
                        }
                        else
                        {
                            // sikibun is the slope dy/dx as a double and temp is the intercept b
                            // in y = sikibun * x + b, so the crossing is x = (y - b) / sikibun,
                            // truncated toward zero by the int cast. For edge (10,0)-(5,10),
                            // sikibun = -10 / 5 = -2 and b = 0 + 2 * 10 = 20; at y = 5 this gives
                            // (5 - 20) / -2 = 7.5, stored as 7. Horizontal edges never get here,
                            // since the checks above either caught them or leave the strict test
                            // false.
                            var sikibun = (double)(pt.y - nextPt.y) / (pt.x - nextPt.x);

                            //Y切片
                            var temp = pt.y - sikibun * pt.x;

                            //交点取得
                            nodes.Add((int)((y - temp) / sikibun));
                        }
                    }
                }

                //交点配列をソートする
                nodes.Sort();

                // iから始めて奇数なら中抜きの終わりの点となる、偶数なら始まりの点となる
                for (int i = 0; i < nodes.Count - 1; i += 2)
                {
                    // After the sort, crossings are taken in pairs (0,1), (2,3) and so on, each
                    // pair one span of the row; an odd crossing left at the end is not drawn. For
                    // the triangle (0,0),(10,0),(5,10), row 0 gets [0, 10] from the horizontal
                    // edge, row 5 gets [2, 7], and row 10 gets [5, 5], one pixel at the bottom
                    // point.
                    int sx = nodes[i];
                    int ex = nodes[i + 1];

                    // はみ出さないように調整
                    if (sx < left)
                    {
                        // Clamping sx to left and ex to right - 1 keeps the span inside the clip
                        // columns; a span wholly left or right of them comes out with ex below sx.
                        sx = left;
                    }
                    if (right <= ex)
                    {
                        ex = right - 1;
                    }

                    // The ex >= sx test drops spans that clipping has emptied, while a span with
                    // ex equal to sx still fills its single pixel.
                    if (ex >= sx)
                    {
                        // 塗りつぶし
                        RasterPrimitives.FillSolidRect(
                            lpDst,
                            stride,
                            y,
                            sx,
                            ex,
                            color);

                    }
                }
            }
        }


        /// <summary>
        /// 多角形の塗りつぶし
        /// </summary>
        /// <param name="lpDst">出力バッファ</param>
        /// <param name="stride">出力バッファバイト数</param>
        /// <param name="left">クリッピングRECT.left</param>
        /// <param name="top">クリッピングRECT.top</param>
        /// <param name="right">クリッピングRECT.right</param>
        /// <param name="bottom">クリッピングRECT.bottom</param>
        /// <param name="apx">塗りつぶすX座標</param>
        /// <param name="apy">塗りつぶすY座標</param>
        /// <param name="pCount">座標数</param>
        /// <param name="color">塗り色</param>
        public static unsafe void FillPolygon(uint* lpDst,
                                      int stride,
                                      int left,
                                      int top,
                                      int right,
                                      int bottom,
                                      int[] apx, int[] apy, int pCount,
                                      uint color)
        {
            // Same range scan as the list version, over the first pCount entries of apy; pCount,
            // not the array lengths, bounds every loop here, so the arrays may hold more entries
            // than the polygon uses.
            Int32 ymax = Int32.MinValue + 1;
            Int32 ymin = Int32.MaxValue;
            for (int i = 0; i < pCount; i++)
            {
                if (apy[i] < ymin)
                {
                    ymin = apy[i];
                }

                if (ymax < apy[i])
                {
                    ymax = apy[i];
                }
            }

            // はみ出さないように調整
            if (ymin < top)
            {
                // Clipped to top..bottom-1 as in the list version; a polygon outside those rows
                // leaves ymin above ymax and draws nothing.
                ymin = top;
            }
            if (bottom <= ymax)
            {
                ymax = bottom - 1;
            }

            // Each row gathers crossings from every edge into a new list, as in the list version.
            for (int y = ymin; y <= ymax; y++)
            {
                //頂点を保持するList
                var nodes = new List<int>();
                //複数形同の交点を求める
                //iは図形の頂点のindex
                for (int i = 0; i < pCount; i++)
                {
                    // 次の頂点
                    int nextIndex = i + 1;
                    // Wrapping nextIndex to 0 closes the outline just as the modulo does in the
                    // list version, without a division per edge.
                    if (nextIndex >= pCount)
                    {
                        nextIndex = 0;
                    }

                    // y1 and y2 are copies, so the one-step vertex shift below can change them
                    // while the slope still reads the untouched apy values.
                    int y1 = apy[i];
                    int y2 = apy[nextIndex];
                    int tx1 = apx[i];
                    int tx2 = apx[nextIndex];

                    // A horizontal edge on this row adds both end x values; otherwise the vertex
                    // lying on the row is moved one past it, so the edge counts on the row of its
                    // larger y but not of its smaller y.
                    if (y == y1)
                    {
                        if (y == y2)
                        {
                            nodes.Add(tx1);
                            nodes.Add(tx2);
                            continue;
                        }
                        else
                        {
                            ++y1;
                        }
                    }
                    else if (y == y2)
                    {
                        ++y2;
                    }
                    //２辺が交差する時
                    if ((y1 < y && y < y2) || (y2 < y && y < y1))
                    {
                        // 線分の傾き
                        if (tx1 == tx2)
                        {
                            // A vertical edge adds its x directly, avoiding a zero divisor in the
                            // slope.
                            nodes.Add(tx1);
                        }
                        else
                        {
                            // The slope is taken from apy[i] and apy[nextIndex], not y1 and y2,
                            // because those may have been shifted by one above. For edge
                            // (0,0)-(6,3) at y = 2, sikibun = 0.5, the intercept is 0, and the
                            // crossing is 2 / 0.5 = 4.
                            var sikibun = (double)(apy[i] - apy[nextIndex]) / (tx1 - tx2);

                            //Y切片
                            var temp = apy[i] - sikibun * tx1;

                            //交点取得
                            nodes.Add((int)((y - temp) / sikibun));
                        }
                    }
                }

                //交点配列をソートする
                nodes.Sort();

                // start points at the first pixel of row y; pointer arithmetic on a uint* moves y
                // * stride elements of four bytes each, so in this routine stride is a count of
                // pixels per row.
                uint* start = lpDst + y * stride;

                // iから始めて奇数なら中抜きの終わりの点となる、偶数なら始まりの点となる
                for (int i = 0; i < nodes.Count - 1; i += 2)
                {
                    // Pairs of sorted crossings give each span, as in the list version; a leftover
                    // odd crossing is ignored.
                    int sx = nodes[i];
                    int ex = nodes[i + 1];

                    // はみ出さないように調整
                    if (sx < left)
                    {
                        // Clamped to the clip columns; a span wholly outside them ends with ex
                        // below sx and is skipped.
                        sx = left;
                    }
                    if (right <= ex)
                    {
                        ex = right - 1;
                    }

                    // x終点とx始点が同じなら点を打つのみ
                    if (ex >= sx)
                    {
                        // 塗りつぶし
                        uint* t = start + sx;

                        // After ex -= sx, ex is the offset of the last pixel from t, so the span
                        // covers t[0] through t[ex], ex + 1 pixels in all.
                        ex -= sx;
                        {
                            // The first loop writes the tail: j runs from ex & 7 down to 0 and
                            // writes t[ex - j], which covers t[ex & ~7] up to t[ex], between one
                            // and eight pixels.
                            var j = ex & 7;
                            for (; 0 <= j; --j)
                            {
                                *(t + (ex - j)) = color;
                            }
                        }

                        {
                            // The second loop fills the rest eight at a time, from the highest
                            // full block down to t[0..7], with j starting at (ex & -8) - 8 and
                            // stopping below zero. For sx = 3 and ex = 20, ex becomes 17; the tail
                            // writes t[16] and t[17], and the blocks write t[8..15] and t[0..7],
                            // 18 pixels, which is 20 - 3 + 1. When ex is below 8, j starts at -8
                            // and only the tail runs.
                            var j = (ex & -8) - 8;
                            for (; 0 <= j; j -= 8)
                            {
                                t[j + 0] = color;
                                t[j + 1] = color;
                                t[j + 2] = color;
                                t[j + 3] = color;
                                t[j + 4] = color;
                                t[j + 5] = color;
                                t[j + 6] = color;
                                t[j + 7] = color;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 多角形の塗りつぶし
        /// </summary>
        /// <param name="lpDst">出力バッファ</param>
        /// <param name="stride">出力バッファバイト数</param>
        /// <param name="left">クリッピングRECT.left</param>
        /// <param name="top">クリッピングRECT.top</param>
        /// <param name="right">クリッピングRECT.right</param>
        /// <param name="bottom">クリッピングRECT.bottom</param>
        /// <param name="apxs">塗りつぶす複数形のX座標</param>
        /// <param name="apys">塗りつぶす複数形のY座標</param>
        /// <param name="pCounts">複数形の座標数</param>
        /// <param name="color">塗り色</param>
        public static unsafe void FillPolygon2(uint* lpDst,
                                      int stride,
                                      int left,
                                      int top,
                                      int right,
                                      int bottom,
                                      int[][] apxs, int[][] apys, int[] pCounts,
                                      uint color)
        {
            // Several polygons are filled together here: each one's edges are walked once, the x
            // for every row they cover is interpolated into per-row buckets, and all buckets are
            // then sorted and paired, so parity is counted across all the polygons on each row.
            Int32 ymax = Int32.MinValue + 1;
            Int32 ymin = Int32.MaxValue;

            #region 描画するy座標の範囲を求める

            // The row range comes from the first polygon with at least three points only, because
            // the loop breaks after it; polygons with fewer points are skipped here and again in
            // the edge walk.
            for (int j = 0; j < apxs.Length; j++)
            {
                int[] apx = apxs[j];
                int[] apy = apys[j];
                int pCount = pCounts[j];

                if (pCount < 3)
                {
                    continue;
                }

                for (int i = 0; i < pCount; i++)
                {
                    if (apy[i] < ymin)
                    {
                        ymin = apy[i];
                    }

                    if (ymax < apy[i])
                    {
                        ymax = apy[i];
                    }
                }

                // 最初の有効な多角形の範囲を使う
                break;
            }

            #endregion

            // minY and maxY keep the unclipped range, and intersectX gets one list per row of it,
            // yCount = maxY - minY + 1 lists; a polygon whose y runs from 2 to 9 gives 8 lists.
            int minY = ymin;
            int maxY = ymax;
            int yCount = maxY - minY + 1;
            List<int>[] intersectX = new List<int>[yCount];
            for (int i = 0; i < yCount; ++i)
            {
                intersectX[i] = new List<int>();
            }

            // はみ出さないように調整
            if (ymin < top)
            {
                // After clipping, ymin is the row that bucket 0 stands for, and every later index
                // is row - ymin. When the range lies wholly above top, ymax is raised to ymin, and
                // when it lies wholly below bottom, ymin is lowered to ymax, so the range shrinks
                // to one row rather than becoming empty.
                ymin = top;
                if (ymin >= ymax)
                {
                    ymax = ymin;
                }
            }
            if (bottom <= ymax)
            {
                ymax = bottom - 1;
                if (ymin >= ymax)
                {
                    ymin = ymax;
                }
            }

            // The second pass walks the edges of every polygon with at least three points, not
            // only the first, all writing into the same buckets.
            for (int j = 0; j < apxs.Length; j++)
            {
                int[] apx = apxs[j];
                int[] apy = apys[j];
                int pCount = pCounts[j];

                if (pCount < 3)
                {
                    continue;
                }

                // その点の交差状態を求める
                {
                    // 直前の辺が下へ進んでいるか
                    bool goDown = apy[pCount - 2] < apy[0];
                    // 直前の辺が水平か
                    bool horizontal = (apy[pCount - 2] == apy[0]);
                    // goDown holds the direction of the edge before the current vertex, down
                    // meaning increasing y, and horizontal says whether that edge was flat; both
                    // are seeded by comparing vertex pCount - 2 with vertex 0. basePos is the
                    // index of the first vertex the walk moves to, so by default the walk starts
                    // at vertex 0 heading for vertex 1.
                    int basePos = 1;
                    int nowX = apx[0];
                    int nowY = apy[0];

                    // If the seeding comparison finds no change in y, the walk starts at vertex 1
                    // instead (basePos 2), with goDown taken from the edge from vertex 0 to vertex
                    // 1 and horizontal cleared.
                    if (horizontal)
                    {
                        ++basePos;
                        nowX = apx[1];
                        nowY = apy[1];
                        goDown = apy[0] < apy[1];
                        horizontal = false;
                    }


                    // nowPos counts edges: pCount steps take the walk once round the outline, back
                    // to the vertex it started from, and the step at nowPos == pCount exists only
                    // to break out.
                    for (int nowPos = 0; nowPos <= pCount; ++nowPos)
                    {
                        int arrayIndex = nowPos + basePos;

                        // 多角形なのでオーバーしたら先頭に戻る
                        if (arrayIndex >= pCount)
                        {
                            // nowPos + basePos is at most pCount + 2, so for pCount of at least 3
                            // a single subtraction brings the index back inside the array.
                            arrayIndex -= (pCount);
                        }

                        // 次の点
                        int nextX = apx[arrayIndex];
                        int nextY = apy[arrayIndex];

                        // 座標一つ前と次の座標が同じ
                        if (nowX == nextX && nowY == nextY)
                        {
                            // A repeated point gives a zero-length edge; skipping it keeps the
                            // direction and horizontal state of the last real edge, and since next
                            // equals now nothing needs updating.
                            continue;
                        }

                        bool isLast = nowPos == pCount;
                        if (isLast)
                        {
                            break;
                        }

                        // 水平な辺
                        if (nowY == nextY)
                        {
                            // 水平な辺の始点
                            if (!horizontal)
                            {
                                // Entering a horizontal run from a sloped edge records the run's
                                // first x on its row once; further horizontal edges in the same
                                // run add nothing. Every bucket write is guarded by this index
                                // check, so rows outside the buckets, whether clipped away or
                                // beyond the first polygon's range, are dropped.
                                if (nowY - ymin >= 0 && nowY - ymin < intersectX.Length)
                                {
                                    intersectX[nowY - ymin].Add(nowX);
                                }
                            }

                            horizontal = true;
                        }
                        else
                        {
                            // isDown is the direction of the sloped edge leaving the current
                            // vertex, compared below with goDown, the direction of the last sloped
                            // edge before it.
                            bool isDown = nowY < nextY;

                            // 水平な辺の終点
                            if (horizontal)
                            {
                                // 同じ方向へ進むなら始点の交点を取り消す
                                if (goDown == isDown)
                                {
                                    // Leaving a run in the same direction it was entered means the
                                    // run is a step in the outline, not a peak or valley, so the
                                    // run's first x is removed; it is the last item in this row's
                                    // bucket because the horizontal edges between added nothing.
                                    // Only the start point of the new edge then marks the row. If
                                    // the direction flips, both ends stay and the run itself is
                                    // filled as a span.
                                    if (nowY - ymin >= 0 && nowY - ymin < intersectX.Length)
                                    {
                                        intersectX[nowY - ymin].RemoveAt(intersectX[nowY - ymin].Count - 1);
                                    }
                                }
                            }
                            else
                            {
                                // 方向が変わる頂点は交点を追加する
                                if (goDown != isDown)
                                {
                                    // Where the outline turns from going down to going up, or the
                                    // reverse, an extra copy of x is added here, so together with
                                    // the new edge's start point the turning vertex counts twice
                                    // on its row.
                                    if (nowY - ymin >= 0 && nowY - ymin < intersectX.Length)
                                    {
                                        intersectX[nowY - ymin].Add(nowX);
                                    }
                                }
                            }

                            // y 座標1つあたりの x の変化量
                            double delY = (double)(nextX - nowX) / Math.Abs(nextY - nowY);

                            // 下へ進む辺
                            if (nowY < nextY)
                            {
                                // delY is the change in x per row, dx divided by the absolute dy,
                                // and tempY accumulates it from nowX. For edge (0,0)-(6,3), delY =
                                // 2: row 0 gets 0 from the start point, rows 1 and 2 get 2 and 4,
                                // and row 3 is left to the next edge, whose start point records 6.
                                double tempY = nowX;

                                if (nowY - ymin >= 0 && nowY - ymin < intersectX.Length)
                                {
                                    // The start vertex always goes into its row and the end vertex
                                    // never does, because it is recorded as the start of the next
                                    // edge; a vertex the outline passes through therefore appears
                                    // once.
                                    intersectX[nowY - ymin].Add(nowX);
                                }

                                for (int k = nowY + 1; k < nextY; ++k)
                                {
                                    // The running double sum is cast to int for each row, so x is
                                    // truncated toward zero rather than rounded.
                                    tempY += delY;
                                    if (k - ymin >= 0 && k - ymin < intersectX.Length)
                                    {
                                        intersectX[k - ymin].Add((int)tempY);
                                    }
                                }
                            }
                            // 上へ進む辺
                            else
                            {
                                // An upward edge records its start the same way and then steps
                                // rows from nowY - 1 down to nextY + 1, adding the same delY per
                                // row, which mirrors the downward case.
                                if (nowY - ymin >= 0 && nowY - ymin < intersectX.Length)
                                {
                                    intersectX[nowY - ymin].Add(nowX);
                                }

                                double tempY = nowX;
                                for (int k = nowY - 1; k > nextY; --k)
                                {
                                    tempY += delY;
                                    if (k - ymin >= 0 && k - ymin < intersectX.Length)
                                    {
                                        intersectX[k - ymin].Add((int)tempY);
                                    }
                                }
                            }

                            // Clearing horizontal and saving this edge's direction gives the next
                            // vertex the state it is compared against.
                            horizontal = false;

                            // 次回のために方向を更新
                            goDown = nowY < nextY;
                        }

                        // 次回のために始点更新
                        nowX = nextX;
                        // now moves to next for sloped and horizontal edges alike, so along a
                        // horizontal run the position advances while goDown keeps the direction
                        // from before the run.
                        nowY = nextY;
                    }
                }
            }

            // intersectXには横スキャン×多角形の塗りつぶして交差している座標を保持する

            #region 実際の書き込み

            int y = ymin;
            // Rows from ymin to ymax are drawn from bucket y - ymin; a bucket filled by several
            // polygons fills by parity across all of them, so where two of them overlap the shared
            // part is left unfilled.
            while (y <= ymax)
            {
                // x 1 2 2 3 3 4
                // 上の例は x 座標に対して交差している状態を示している 端点で交差した場合は二つ記録する
                List<int> intersect = intersectX[y - ymin];
                // Each bucket is sorted in place before pairing, because the edge walk adds x
                // values in outline order, not left to right.
                intersect.Sort();

                // As in the array FillPolygon, stride counts uint elements per row here.
                uint* start = lpDst + y * stride;

                for (int i = 0; i < intersect.Count - 1; i += 2)
                {
                    // Pairs (0,1), (2,3) and so on of the sorted bucket become spans; a leftover
                    // odd entry is ignored.
                    int sx = intersect[i];
                    int ex = intersect[i + 1];

                    // はみ出さないように調整
                    if (sx < left)
                    {
                        // A span wholly left or right of the clip columns comes out with ex below
                        // sx and is skipped by the test below.
                        sx = left;
                    }
                    if (right <= ex)
                    {
                        ex = right - 1;
                    }

                    // x終点とx始点が同じなら点を打つのみ
                    if (ex >= sx)
                    {
                        // 塗りつぶし
                        uint* t = start + sx;

                        // ex becomes the offset of the last pixel from t, the span then being t[0]
                        // through t[ex].
                        ex -= sx;
                        {
                            // The tail loop writes t[ex & ~7] up to t[ex], one to eight pixels, as
                            // in the array FillPolygon.
                            var j = ex & 7;
                            for (; 0 <= j; --j)
                            {
                                *(t + (ex - j)) = color;
                            }
                        }

                        {
                            // Full blocks of eight are written from the highest one down to
                            // t[0..7]; for ex below 8 this loop does not run.
                            var j = (ex & -8) - 8;
                            for (; 0 <= j; j -= 8)
                            {
                                t[j + 0] = color;
                                t[j + 1] = color;
                                t[j + 2] = color;
                                t[j + 3] = color;
                                t[j + 4] = color;
                                t[j + 5] = color;
                                t[j + 6] = color;
                                t[j + 7] = color;
                            }
                        }
                    }
                }
                // y is advanced by hand because this loop is a while and not a for.
                ++y;
            }

            #endregion
        }

        /// <summary>
        /// 多角形の塗りつぶし
        /// </summary>
        /// <param name="lpDst">出力バッファ</param>
        /// <param name="stride">出力バッファバイト数</param>
        /// <param name="left">クリッピングRECT.left</param>
        /// <param name="top">クリッピングRECT.top</param>
        /// <param name="right">クリッピングRECT.right</param>
        /// <param name="bottom">クリッピングRECT.bottom</param>
        /// <param name="ap">塗りつぶす座標</param>
        /// <param name="innerAps">中抜きする座標</param>
        /// <param name="color">塗り色</param>
        public static unsafe void FillPolygon(uint* lpDst,
                                      int stride,
                                      int left,
                                      int top,
                                      int right,
                                      int bottom,
                                      List<Point> ap,
                                      List<List<Point>> innerAps,
                                      uint color)
        {
            // Fills the outer polygon ap with the polygons in innerAps cut out: their crossings go
            // into the same row list as the outer ones, so the even-odd pairing splits each row
            // into spans around the holes. Only the outer polygon's rows are scanned, so parts of
            // inner polygons outside them are never drawn.
            Int32 ymax = Int32.MinValue + 1;
            Int32 ymin = Int32.MaxValue;

            int count = ap.Count;
            for (int i = 0; i < count; ++i)
            {
                if (ap[i].y < ymin)
                {
                    ymin = ap[i].y;
                }

                if (ymax < ap[i].y)
                {
                    ymax = ap[i].y;
                }
            }

            // はみ出さないように調整
            if (ymin < top)
            {
                // Rows are clipped to top..bottom-1; an outer polygon outside them leaves ymin
                // above ymax and the loop does not run.
                ymin = top;
            }
            if (bottom <= ymax)
            {
                ymax = bottom - 1;
            }

            // innerYs holds each inner polygon's y range in the same order as innerAps; the two
            // lists must stay index-aligned because the removal below deletes the same index from
            // both.
            List<MinMax> innerYs = new List<MinMax>();
            foreach (var points in innerAps)
            {
                MinMax minMax = new MinMax();

                minMax.max = Int32.MinValue;
                // An inner polygon with no points keeps min = Int32.MaxValue and max =
                // Int32.MinValue, which the skip test and the removal test below both handle.
                minMax.min = Int32.MaxValue;


                for (int i = 0; i < points.Count; ++i)
                {
                    if (minMax.max < points[i].y)
                    {
                        minMax.max = points[i].y;
                    }
                    if (minMax.min > points[i].y)
                    {
                        minMax.min = points[i].y;
                    }
                }
                innerYs.Add(minMax);
            }

            // Each row takes the outer edges first and then the edges of every inner polygon still
            // in the list.
            for (int y = ymin; y <= ymax; ++y)
            {
                // 頂点を保持するList
                List<int> nodes = new List<int>();
                //複数形同の交点を求める
                //iは図形の頂点のindex
                for (int i = 0; i < count; ++i)
                {
                    // The outer edges use the same vertex shift and intercept formula as the first
                    // FillPolygon.
                    var pt = ap[i];
                    var next = ap[(i + 1) % count];

                    int y1 = pt.y;
                    int y2 = next.y;
                    if (y == y1)
                    {
                        if (y == y2)
                        {
                            nodes.Add(pt.x);
                            nodes.Add(next.x);
                            continue;
                        }
                        else
                        {
                            ++y1;
                        }
                    }
                    else if (y == y2)
                    {
                        ++y2;
                    }
                    //２辺が交差する時
                    if ((y1 < y && y < y2) || (y2 < y && y < y1))
                    {
                        // 線分の傾き
                        if (pt.x == next.x)
                        {
                            nodes.Add(pt.x);
                        }
                        else
                        {
                            var sikibun = (double)(pt.y - next.y) / (pt.x - next.x);

                            //Y切片
                            var temp = pt.y - sikibun * pt.x;

                            //交点取得
                            nodes.Add((int)((y - temp) / sikibun));
                        }
                    }
                }

                // innerScanY内との交点も記録
                {
                    // innerIndex tracks each inner polygon's position in the live lists: it rises
                    // once per polygon and falls by one after a removal, so it stays correct while
                    // the loop walks a copy.
                    int innerIndex = -1;
                    // ToArray walks a copy of the inner list because RemoveAt below changes
                    // innerAps, and changing a List<T> while a foreach walks it throws
                    // InvalidOperationException.
                    foreach (var innerPoint in innerAps.ToArray())
                    {
                        ++innerIndex;

                        // For an inner polygon with points this is true exactly when y is below
                        // its min, so rows before the hole begins skip its edges; for an empty one
                        // max > y is false and it goes straight on to removal.
                        if (innerYs[innerIndex].max > y && y < innerYs[innerIndex].min)
                        {
                            continue;
                        }

                        // 内側のポリゴンと同様
                        for (int i = 0; i < innerPoint.Count; ++i)
                        {
                            // An inner edge is counted by the same rules as an outer one. For an
                            // outer square from x = 0 to 10 and a hole from x = 3 to 6, a row
                            // through both gives [0, 3, 6, 10] after the sort, and the pairing
                            // fills 0..3 and 6..10.
                            var pt = innerPoint[i];
                            var next = innerPoint[(i + 1) % innerPoint.Count];

                            int y1 = pt.y;
                            int y2 = next.y;
                            if (y == y1)
                            {
                                if (y == y2)
                                {
                                    nodes.Add(pt.x);
                                    nodes.Add(next.x);
                                    continue;
                                }
                                else
                                {
                                    ++y1;
                                }
                            }
                            else if (y == y2)
                            {
                                ++y2;
                            }
                            //２辺が交差する時
                            if ((y1 < y && y < y2) || (y2 < y && y < y1))
                            {
                                // 線分の傾き
                                if (pt.x == next.x)
                                {
                                    nodes.Add(pt.x);
                                }
                                else
                                {
                                    var sikibun = (double)(pt.y - next.y) / (pt.x - next.x);

                                    //Y切片
                                    var temp = pt.y - sikibun * pt.x;

                                    //交点取得
                                    nodes.Add((int)((y - temp) / sikibun));
                                }
                            }
                        }

                        // 中抜き内から抜けたかチェック
                        if (y >= innerYs[innerIndex].max)
                        {
                            // リストから削除
                            innerAps.RemoveAt(innerIndex);
                            // Once the row reaches the hole's largest y its crossings have been
                            // added for the last time, so it is dropped from both lists; innerAps
                            // is the caller's list object, so after the call it no longer holds
                            // the holes whose max row was reached.
                            innerYs.RemoveAt(innerIndex);
                            // Stepping innerIndex back lets the next ++ land on the same position,
                            // which now holds the following inner polygon.
                            --innerIndex;
                        }
                    }
                }

                //交点配列をソートする
                nodes.Sort();

                // iから始めて奇数なら中抜きの終わりの点となる、偶数なら始まりの点となる
                for (int i = 0; i < nodes.Count - 1; i += 2)
                {
                    // Sorting mixes outer and inner crossings, and pairing them leaves the parts
                    // of the row inside a hole unfilled.
                    int sx = nodes[i];
                    int ex = nodes[i + 1];

                    // はみ出さないように調整
                    if (sx < left)
                    {
                        // Clamped to the clip columns; the ex >= sx test below drops spans emptied
                        // by this.
                        sx = left;
                    }
                    if (right <= ex)
                    {
                        ex = right - 1;
                    }

                    if (ex >= sx)
                    {
                        // 塗りつぶし
                        RasterPrimitives.FillSolidRect(
                            lpDst,
                            stride,
                            y,
                            sx,
                            ex,
                            color);

                    }
                }
            }
        }


        /// <summary>
        /// 多角形の塗りつぶし
        /// </summary>
        /// <param name="lpDst">出力バッファ</param>
        /// <param name="stride">出力バッファバイト数</param>
        /// <param name="left">クリッピングRECT.left</param>
        /// <param name="top">クリッピングRECT.top</param>
        /// <param name="right">クリッピングRECT.right</param>
        /// <param name="bottom">クリッピングRECT.bottom</param>
        /// <param name="apx">塗りつぶす座標X値</param>
        /// <param name="apy">塗りつぶす座標Y値</param>
        /// <param name="pCount">座標数</param>
        /// <param name="innerAps">中抜きする座標</param>
        /// <param name="color">塗り色</param>
        public static unsafe void FillPolygon(uint* lpDst,
                                      int stride,
                                      int left,
                                      int top,
                                      int right,
                                      int bottom,
                                      int[] apx, int[] apy, int pCount,
                                      List<List<Point>> innerAps,
                                      uint color)
        {
            // The outer polygon comes from the first pCount entries of apx and apy, with inner
            // holes cut out as in the list version; rows and holes are handled the same way.
            Int32 ymax = Int32.MinValue + 1;
            Int32 ymin = Int32.MaxValue;
            for (int i = 0; i < pCount; ++i)
            {
                if (apy[i] < ymin)
                {
                    ymin = apy[i];
                }

                if (ymax < apy[i])
                {
                    ymax = apy[i];
                }
            }

            // はみ出さないように調整
            if (ymin < top)
            {
                ymin = top;
            }
            if (bottom <= ymax)
            {
                // Rows are clipped to top..bottom-1, and the row loop below covers only the outer
                // polygon's rows.
                ymax = bottom - 1;
            }

            // One min and max per inner polygon, kept at the same index as in innerAps for the
            // removal below.
            List<MinMax> innerYs = new List<MinMax>();
            foreach (var points in innerAps)
            {
                MinMax minMax = new MinMax();

                minMax.max = Int32.MinValue;
                minMax.min = Int32.MaxValue;


                for (int i = 0; i < points.Count; ++i)
                {
                    if (minMax.max < points[i].y)
                    {
                        minMax.max = points[i].y;
                    }
                    if (minMax.min > points[i].y)
                    {
                        minMax.min = points[i].y;
                    }
                }
                innerYs.Add(minMax);
            }

            // Each row adds the outer crossings first and then those of every inner polygon still
            // listed.
            for (int y = ymin; y <= ymax; ++y)
            {
                // 頂点を保持するList
                List<int> nodes = new List<int>();
                //複数形同の交点を求める
                //iは図形の頂点のindex
                for (int i = 0; i < pCount; ++i)
                {
                    // 次の頂点
                    int nextIndex = i + 1;
                    // nextIndex wraps to 0, so the last outer vertex joins back to the first.
                    if (nextIndex >= pCount)
                    {
                        nextIndex = 0;
                    }

                    int y1 = apy[i];
                    int y2 = apy[nextIndex];
                    int tx1 = apx[i];
                    int tx2 = apx[nextIndex];

                    if (y == y1)
                    {
                        if (y == y2)
                        {
                            nodes.Add(tx1);
                            nodes.Add(tx2);
                            continue;
                        }
                        else
                        {
                            ++y1;
                        }
                    }
                    else if (y == y2)
                    {
                        ++y2;
                    }
                    //２辺が交差する時
                    if ((y1 < y && y < y2) || (y2 < y && y < y1))
                    {
                        // 線分の傾き
                        if (tx1 == tx2)
                        {
                            nodes.Add(tx1);
                        }
                        else
                        {
                            // The slope uses the unshifted apy values; tx1 and tx2 differ here,
                            // since a vertical edge was handled above.
                            var sikibun = (double)(apy[i] - apy[nextIndex]) / (tx1 - tx2);

                            //Y切片
                            var temp = apy[i] - sikibun * tx1;

                            //交点取得
                            nodes.Add((int)((y - temp) / sikibun));
                        }
                    }
                }

                // innerScanY内との交点も記録
                {
                    int innerIndex = -1;
                    // A copy is walked, since inner polygons are removed from innerAps during the
                    // loop.
                    foreach (var innerPoint in innerAps.ToArray())
                    {
                        ++innerIndex;

                        // Rows before an inner polygon's smallest y skip its edges.
                        if (innerYs[innerIndex].max > y && y < innerYs[innerIndex].min)
                        {
                            continue;
                        }

                        // 内側のポリゴンと同様
                        for (int i = 0; i < innerPoint.Count; ++i)
                        {
                            var pt = innerPoint[i];
                            var next = innerPoint[(i + 1) % innerPoint.Count];

                            int y1 = pt.y;
                            int y2 = next.y;
                            if (y == y1)
                            {
                                if (y == y2)
                                {
                                    nodes.Add(pt.x);
                                    nodes.Add(next.x);
                                    continue;
                                }
                                else
                                {
                                    ++y1;
                                }
                            }
                            else if (y == y2)
                            {
                                ++y2;
                            }
                            //２辺が交差する時
                            if ((y1 < y && y < y2) || (y2 < y && y < y1))
                            {
                                // 線分の傾き
                                if (pt.x == next.x)
                                {
                                    nodes.Add(pt.x);
                                }
                                else
                                {
                                    var sikibun = (double)(pt.y - next.y) / (pt.x - next.x);

                                    //Y切片
                                    var temp = pt.y - sikibun * pt.x;

                                    //交点取得
                                    nodes.Add((int)((y - temp) / sikibun));
                                }
                            }
                        }

                        // 中抜き内から抜けたかチェック
                        if (y >= innerYs[innerIndex].max)
                        {
                            // リストから削除
                            innerAps.RemoveAt(innerIndex);
                            // A finished hole leaves both lists at the same index, and the
                            // caller's innerAps loses it too.
                            innerYs.RemoveAt(innerIndex);
                            // innerIndex steps back so it keeps pointing at the right entry of the
                            // shortened lists.
                            --innerIndex;
                        }
                    }
                }

                //交点配列をソートする
                nodes.Sort();

                // iから始めて奇数なら中抜きの終わりの点となる、偶数なら始まりの点となる
                for (int i = 0; i < nodes.Count - 1; i += 2)
                {
                    // Sorted outer and inner crossings are paired into spans, leaving the holes
                    // unfilled.
                    int sx = nodes[i];
                    int ex = nodes[i + 1];

                    // はみ出さないように調整
                    if (sx < left)
                    {
                        sx = left;
                    }
                    // ex is clamped to right - 1; a span wholly outside the clip columns ends with
                    // ex below sx and is skipped.
                    if (right <= ex)
                    {
                        ex = right - 1;
                    }

                    // x終点とx始点が同じなら点を打つのみ
                    if (ex >= sx)
                    {
                        // 塗りつぶし
                        RasterPrimitives.FillSolidRect(
                            lpDst,
                            stride,
                            y,
                            sx,
                            ex,
                            color);
                    }
                }
            }
        }

        /// <summary>
        /// 多角形のXOR塗りつぶし
        /// </summary>
        /// <param name="lpDst">出力バッファ</param>
        /// <param name="stride">出力バッファバイト数</param>
        /// <param name="left">クリッピングRECT.left</param>
        /// <param name="top">クリッピングRECT.top</param>
        /// <param name="right">クリッピングRECT.right</param>
        /// <param name="bottom">クリッピングRECT.bottom</param>
        /// <param name="ap">塗りつぶす座標の配列</param>
        /// <param name="color">塗り色</param>
        public static unsafe void XorFillPolygon(uint* lpDst,
                                      int stride,
                                      int left,
                                      int top,
                                      int right,
                                      int bottom,
                                      List<Point> ap, uint color)
        {
            // Uses the same row scan and crossing rules as the first FillPolygon, but each span
            // goes to RasterPrimitives.XorFillRect with the color instead of a solid fill.
            Int32 ymax = Int32.MinValue + 1;
            Int32 ymin = Int32.MaxValue;

            int count = ap.Count;
            for (int i = 0; i < count; ++i)
            {
                if (ap[i].y < ymin)
                {
                    ymin = ap[i].y;
                }

                if (ymax < ap[i].y)
                {
                    ymax = ap[i].y;
                }
            }

            // はみ出さないように調整
            if (ymin < top)
            {
                ymin = top;
            }
            if (bottom <= ymax)
            {
                // A polygon outside the clip rows leaves ymin above ymax, and no row is touched.
                ymax = bottom - 1;
            }

            // Crossings are gathered per row from every edge, as in the other list-based routines.
            for (int y = ymin; y <= ymax; y++)
            {
                //頂点を保持するList
                List<int> nodes = new List<int>();
                //複数形同の交点を求める
                //iは図形の頂点のindex
                for (int i = 0; i < count; i++)
                {
                    var pt = ap[i];
                    var nextPt = ap[(i + 1) % count];

                    var y1 = pt.y;
                    var y2 = nextPt.y;
                    // A horizontal edge on this row adds both ends; otherwise the vertex on the
                    // row is moved one past it, so each sloped edge counts on its larger-y row and
                    // not on its smaller-y row.
                    if (y == y1)
                    {
                        if (y == y2)
                        {
                            nodes.Add(pt.x);
                            nodes.Add(nextPt.x);
                            continue;
                        }
                        else
                        {
                            ++y1;
                        }
                    }
                    else if (y == y2)
                    {
                        ++y2;
                    }
                    //２辺が交差する時
                    if ((y1 < y && y < y2) || (y2 < y && y < y1))
                    {
                        // 線分の傾き
                        if (pt.x == nextPt.x)
                        {
                            nodes.Add(pt.x);
                        }
                        else
                        {
                            // The crossing is (y - b) / slope with b the y intercept, truncated by
                            // the int cast; vertical edges took the branch above.
                            var sikibun = (double)(pt.y - nextPt.y) / (pt.x - nextPt.x);

                            //Y切片
                            var temp = pt.y - sikibun * pt.x;

                            //交点取得
                            nodes.Add((int)((y - temp) / sikibun));
                        }
                    }
                }

                //交点配列をソートする
                nodes.Sort();

                // iから始めて奇数なら中抜きの終わりの点となる、偶数なら始まりの点となる
                for (int i = 0; i < nodes.Count - 1; i += 2)
                {
                    // Sorted crossings are paired into spans; an odd one left over is not drawn.
                    int sx = nodes[i];
                    int ex = nodes[i + 1];

                    // はみ出さないように調整
                    if (sx < left)
                    {
                        sx = left;
                    }
                    if (right <= ex)
                    {
                        ex = right - 1;
                    }

                    // Spans emptied by clipping are skipped, while single-pixel spans are still
                    // passed on.
                    if (ex >= sx)
                    {
                        // 塗りつぶし
                        RasterPrimitives.XorFillRect(
                            lpDst,
                            stride,
                            y,
                            sx,
                            ex,
                            color);

                    }
                }
            }
        }


        /// <summary>
        /// ハッチの多角形塗りつぶし
        /// </summary>
        /// <param name="lpDst">出力バッファ</param>
        /// <param name="stride">出力バッファバイト数</param>
        /// <param name="left">クリッピングRECT.left</param>
        /// <param name="top">クリッピングRECT.top</param>
        /// <param name="right">クリッピングRECT.right</param>
        /// <param name="bottom">クリッピングRECT.bottom</param>
        /// <param name="ap">塗りつぶす座標</param>
        /// <param name="color">塗り色</param>
        /// <param name="filledType">ハッチのタイプ</param>
        public static unsafe void FillHatchPolygon(uint* lpDst,
                                                   int stride,
                                                   int left,
                                                   int top,
                                                   int right,
                                                   int bottom,
                                                   List<Point> ap,
                                                   uint color,
                                                   DrawingDefinitions.FilledType filledType)
        {
            // An empty list returns before ap[0] is read for the hatch origin, since indexing an
            // empty List<T> throws ArgumentOutOfRangeException.
            if (ap.Count == 0)
            {
                return;
            }

            // The first vertex becomes xOrigin and yOrigin, handed to FillPatternRect with every
            // span of this polygon together with filledType.
            int xOrigin = ap[0].x;
            int yOrigin = ap[0].y;

            Int32 ymax = Int32.MinValue + 1;
            Int32 ymin = Int32.MaxValue;

            // The y range is found as in the other list-based routines and clipped to
            // top..bottom-1 just below.
            int count = ap.Count;
            for (int i = 0; i < count; ++i)
            {
                if (ap[i].y < ymin)
                {
                    ymin = ap[i].y;
                }

                if (ymax < ap[i].y)
                {
                    ymax = ap[i].y;
                }
            }

            // はみ出さないように調整
            if (ymin < top)
            {
                ymin = top;
            }
            if (bottom <= ymax)
            {
                ymax = bottom - 1;
            }

            // Each row collects crossings from every edge, using the same vertex shift and
            // intercept formula as the first FillPolygon.
            for (int y = ymin; y <= ymax; y++)
            {
                //頂点を保持するList
                List<int> nodes = new List<int>();
                //複数形同の交点を求める
                //iは図形の頂点のindex
                for (int i = 0; i < count; i++)
                {
                    var pt = ap[i];
                    var nextPt = ap[(i + 1) % count];

                    var y1 = pt.y;
                    var y2 = nextPt.y;
                    if (y == y1)
                    {
                        if (y == y2)
                        {
                            nodes.Add(pt.x);
                            nodes.Add(nextPt.x);
                            continue;
                        }
                        else
                        {
                            ++y1;
                        }
                    }
                    else if (y == y2)
                    {
                        ++y2;
                    }
                    //２辺が交差する時
                    if ((y1 < y && y < y2) || (y2 < y && y < y1))
                    {
                        // 線分の傾き
                        if (pt.x == nextPt.x)
                        {
                            nodes.Add(pt.x);
                        }
                        else
                        {
                            // Slope and intercept give the crossing x, truncated toward zero;
                            // vertical edges were added directly above.
                            var sikibun = (double)(pt.y - nextPt.y) / (pt.x - nextPt.x);

                            //Y切片
                            var temp = pt.y - sikibun * pt.x;

                            //交点取得
                            nodes.Add((int)((y - temp) / sikibun));
                        }
                    }
                }

                //交点配列をソートする
                nodes.Sort();

                // iから始めて奇数なら中抜きの終わりの点となる、偶数なら始まりの点となる
                for (int i = 0; i < nodes.Count - 1; i += 2)
                {
                    // Sorted crossings are paired into spans, clamped to the clip columns below.
                    int sx = nodes[i];
                    int ex = nodes[i + 1];

                    // はみ出さないように調整
                    if (sx < left)
                    {
                        sx = left;
                    }
                    if (right <= ex)
                    {
                        ex = right - 1;
                    }

                    // Each span that survives clipping is passed to FillPatternRect with the row,
                    // its ends, the color, the hatch type and the origin taken from the first
                    // vertex.
                    if (ex >= sx)
                    {
                        // 塗りつぶし
                        RasterPrimitives.FillPatternRect(
                            lpDst,
                            stride,
                            y,
                            sx,
                            ex,
                            color,
                            filledType,
                            xOrigin,
                            yOrigin);

                    }
                }
            }
        }

        /// <summary>
        /// ハッチの多角形の塗りつぶし
        /// </summary>
        /// <param name="lpDst">出力バッファ</param>
        /// <param name="stride">出力バッファバイト数</param>
        /// <param name="left">クリッピングRECT.left</param>
        /// <param name="top">クリッピングRECT.top</param>
        /// <param name="right">クリッピングRECT.right</param>
        /// <param name="bottom">クリッピングRECT.bottom</param>
        /// <param name="xOrigin">ハッチの起始点</param>
        /// <param name="yOrigin">ハッチの起始点</param>
        /// <param name="apx">塗りつぶす多角形の座標X値</param>
        /// <param name="apy">塗りつぶす多角形の座標Y値</param>
        /// <param name="pCount">座標数</param>
        /// <param name="innerAps">中抜きする座標</param>
        /// <param name="color">塗り色</param>
        /// <param name="filledType">ハッチのタイプ</param>
        public static unsafe void FillHatchPolygon(uint* lpDst,
                                                   int stride,
                                                   int left,
                                                   int top,
                                                   int right,
                                                   int bottom,
                                                   int xOrigin, int yOrigin,
                                                   int[] apx, int[] apy, int pCount,
                                                   List<List<Point>> innerAps,
                                                   uint color,
                                                   DrawingDefinitions.FilledType filledType)
        {
            // An empty apx array returns at once; unlike the list version, the hatch origin comes
            // from the caller, so several calls can share one origin.
            if (apx.Length == 0)
            {
                return;
            }

            Int32 ymax = Int32.MinValue + 1;
            Int32 ymin = Int32.MaxValue;
            // The y range is read from the first pCount entries of apy and then clipped to
            // top..bottom-1.
            for (int i = 0; i < pCount; ++i)
            {
                if (apy[i] < ymin)
                {
                    ymin = apy[i];
                }

                if (ymax < apy[i])
                {
                    ymax = apy[i];
                }
            }

            // はみ出さないように調整
            if (ymin < top)
            {
                ymin = top;
            }
            if (bottom <= ymax)
            {
                ymax = bottom - 1;
            }

            // innerYs keeps one y range per inner polygon, at the same index as in innerAps, for
            // the skip and removal tests.
            List<MinMax> innerYs = new List<MinMax>();
            foreach (var points in innerAps)
            {
                MinMax minMax = new MinMax();

                minMax.max = Int32.MinValue;
                minMax.min = Int32.MaxValue;


                for (int i = 0; i < points.Count; ++i)
                {
                    if (minMax.max < points[i].y)
                    {
                        minMax.max = points[i].y;
                    }
                    if (minMax.min > points[i].y)
                    {
                        minMax.min = points[i].y;
                    }
                }
                innerYs.Add(minMax);
            }

            // Each row takes the outer edges, then the edges of every inner polygon still listed.
            for (int y = ymin; y <= ymax; ++y)
            {
                // 頂点を保持するList
                List<int> nodes = new List<int>();
                //複数形同の交点を求める
                //iは図形の頂点のindex
                for (int i = 0; i < pCount; ++i)
                {
                    // 次の頂点
                    int nextIndex = i + 1;
                    if (nextIndex >= pCount)
                    {
                        nextIndex = 0;
                    }

                    int y1 = apy[i];
                    int y2 = apy[nextIndex];
                    int tx1 = apx[i];
                    int tx2 = apx[nextIndex];

                    if (y == y1)
                    {
                        if (y == y2)
                        {
                            nodes.Add(tx1);
                            nodes.Add(tx2);
                            continue;
                        }
                        else
                        {
                            ++y1;
                        }
                    }
                    else if (y == y2)
                    {
                        ++y2;
                    }
                    //２辺が交差する時
                    if ((y1 < y && y < y2) || (y2 < y && y < y1))
                    {
                        // 線分の傾き
                        if (tx1 == tx2)
                        {
                            nodes.Add(tx1);
                        }
                        else
                        {
                            // The outer slope uses the unshifted apy values, as in the other
                            // array-based routines.
                            var sikibun = (double)(apy[i] - apy[nextIndex]) / (tx1 - tx2);

                            //Y切片
                            var temp = apy[i] - sikibun * tx1;

                            //交点取得
                            nodes.Add((int)((y - temp) / sikibun));
                        }
                    }
                }

                // innerScanY内との交点も記録
                {
                    int innerIndex = -1;
                    // The inner list is copied before the walk because entries are removed from
                    // innerAps during it.
                    foreach (var innerPoint in innerAps.ToArray())
                    {
                        ++innerIndex;

                        // Rows before an inner polygon's smallest y skip its edges.
                        if (innerYs[innerIndex].max > y && y < innerYs[innerIndex].min)
                        {
                            continue;
                        }

                        // 内側のポリゴンと同様
                        for (int i = 0; i < innerPoint.Count; ++i)
                        {
                            var pt = innerPoint[i];
                            var next = innerPoint[(i + 1) % innerPoint.Count];

                            int y1 = pt.y;
                            int y2 = next.y;
                            if (y == y1)
                            {
                                if (y == y2)
                                {
                                    nodes.Add(pt.x);
                                    nodes.Add(next.x);
                                    continue;
                                }
                                else
                                {
                                    ++y1;
                                }
                            }
                            else if (y == y2)
                            {
                                ++y2;
                            }
                            //２辺が交差する時
                            if ((y1 < y && y < y2) || (y2 < y && y < y1))
                            {
                                // 線分の傾き
                                if (pt.x == next.x)
                                {
                                    nodes.Add(pt.x);
                                }
                                else
                                {
                                    var sikibun = (double)(pt.y - next.y) / (pt.x - next.x);

                                    //Y切片
                                    var temp = pt.y - sikibun * pt.x;

                                    //交点取得
                                    nodes.Add((int)((y - temp) / sikibun));
                                }
                            }
                        }

                        // 中抜き内から抜けたかチェック
                        if (y >= innerYs[innerIndex].max)
                        {
                            // リストから削除
                            innerAps.RemoveAt(innerIndex);
                            // A finished hole is dropped from both lists at once, which also
                            // shortens the caller's innerAps.
                            innerYs.RemoveAt(innerIndex);
                            // innerIndex steps back so it stays aligned with the shortened lists.
                            --innerIndex;
                        }
                    }
                }

                //交点配列をソートする
                nodes.Sort();

                // iから始めて奇数なら中抜きの終わりの点となる、偶数なら始まりの点となる
                for (int i = 0; i < nodes.Count - 1; i += 2)
                {
                    // Outer and inner crossings are paired together, so the hatch is not drawn
                    // inside the holes.
                    int sx = nodes[i];
                    int ex = nodes[i + 1];

                    // はみ出さないように調整
                    if (sx < left)
                    {
                        sx = left;
                    }
                    if (right <= ex)
                    {
                        ex = right - 1;
                    }

                    // x終点とx始点が同じなら点を打つのみ
                    if (ex >= sx)
                    {
                        // 塗りつぶし
                        RasterPrimitives.FillPatternRect(
                            lpDst,
                            stride,
                            y,
                            sx,
                            ex,
                            color,
                            filledType,
                            xOrigin,
                            yOrigin);
                    }
                }
            }
        }

        /// <summary>
        /// ハッチの矩形内塗りつぶし
        /// </summary>
        /// <param name="lpDst">出力バッファ</param>
        /// <param name="stride">出力バッファバイト数</param>
        /// <param name="left">クリッピングRECT.left</param>
        /// <param name="top">クリッピングRECT.top</param>
        /// <param name="right">クリッピングRECT.right</param>
        /// <param name="bottom">クリッピングRECT.bottom</param>
        /// <param name="minX">塗りつぶす座標の最小x座標</param>
        /// <param name="minY">塗りつぶす座標の最小y座標</param>
        /// <param name="maxX">塗りつぶす座標の最大x座標</param>
        /// <param name="maxY">塗りつぶす座標の最大y座標</param>
        /// <param name="xOrigin">ハッチの起点</param>
        /// <param name="yOrigin">ハッチの起点</param>
        /// <param name="color">ハッチの色</param>
        /// <param name="filledType">塗りつぶしタイプ</param>
        public static unsafe void FillHatchPolygon(uint* lpDst,
                                                   int stride,
                                                   // 描画範囲
                                                   int left,
                                                   int top,
                                                   int right,
                                                   int bottom,
                                                   // ポリゴンの座標
                                                   int minX, int minY,
                                                   int maxX, int maxY,
                                                   // ハッチ基点
                                                   int xOrigin,
                                                   int yOrigin,
                                                   uint color, DrawingDefinitions.FilledType filledType)
        {
            // Fills the rectangle minX..maxX by minY..maxY with the hatch pattern, clipping it and
            // passing each row to FillPatternRectMasked. tempTop is the first row after clipping
            // to top; both branches below clamp maxY to bottom - 1 in the same way, so the bottom
            // clip applies whether or not the top was clipped.
            int tempTop = minY;
            if (tempTop < top)
            {
                tempTop = top;

                if (bottom <= maxY)
                {
                    maxY = bottom - 1;
                }
            }
            else if(bottom <= maxY)
            {
                maxY = bottom - 1;
            }

            // The columns are clipped to left..right-1, the same span limits the polygon routines
            // use.
            if (minX < left)
            {
                minX = left;
            }
            if (right <= maxX)
            {
                maxX = right - 1;
            }

            // Rows run from tempTop to the clipped maxY inclusive; a rectangle wholly above top or
            // wholly below bottom leaves tempTop above maxY, and nothing is drawn.
            for (int y = tempTop; y <= maxY; ++y)
            {
                // Every row gets the same xOrigin and yOrigin, so all rows of the rectangle share
                // one pattern alignment.
                RasterPrimitives.FillPatternRectMasked(lpDst,stride,y, minX, maxX, color, filledType, xOrigin, yOrigin);
            }
        }

    }
}
