/*
 * Turns lines, polylines, circles and arcs into short line segments or arc pieces that draw solid,
 * dash, dot, dash-dot and dash-dot-dot patterns, with one pattern pitch equal to the line
 * thickness. Each public static method creates a fresh builder, whose patternOffset field holds
 * the length already drawn. Through that field SplitLine and PatternSegments carry the pattern
 * phase across consecutive edges, and Arc2Segments_ passes its arc length on to the radii or chord
 * drawn after it. Straight work flows SplitLine → PatternSegments → LineSegment, while arcs flow
 * Arc2Segments_ → ArcSegment angle ranges. ArcSegment.ToLineSegments can later approximate an arc
 * piece with chords.
 */
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Renrano.Utility.Builder
{
    /// <summary>
    ///  描画要素生成クラスです
    /// </summary>
    public class DrawingObjectBuilder
    {
        /// <summary>
        /// 円弧の描画します
        /// </summary>
        /// <param name="center">円の中心</param>
        /// <param name="r">円の半径</param>
        /// <returns>最小構成描画要素のリスト</returns>
        public static IEnumerable<ArcSegment> Circle2Segments(PointL center, long r, string linetype, long thickness)
            => Arc2Segments(center, r, 0, 0, CircleType.Arc.ToString(), linetype, thickness).Type2;

        /// <summary>
        /// 円弧の描画します
        /// </summary>
        /// <param name="center">円の中心</param>
        /// <param name="r">円の半径</param>
        /// <param name="startAngle">始点の位置</param>
        /// <param name="endAngle">終点の位置</param>
        /// <returns>最小構成描画要素のリスト</returns>
        public static Pair<IEnumerable<LineSegment>, IEnumerable<ArcSegment>> Arc2Segments(PointL center, long r, double startAngle, double endAngle, string circleType, string linetype, long thickness)
        {
            // A new builder per call starts patternOffset at 0, so nothing carries over from
            // earlier calls and the arc pattern always begins at startAngle.
            var self = new DrawingObjectBuilder();

            // Type1 defaults to an empty array, which is what the Arc type and any unrecognised
            // circleType string return.
            var p = new Pair<IEnumerable<LineSegment>, IEnumerable<ArcSegment>>();
            p.Type1 = new LineSegment[0];
            // ToList forces Arc2Segments_ to run to its end before Type1 is built, so the arc
            // length is already in patternOffset and the radii or chord below continue the pattern
            // from where the arc stopped.
            p.Type2 = self.Arc2Segments_(center, r, startAngle, endAngle, linetype, thickness).ToList();


            // Pai draws two radii: from the end-angle point to the center, then from the center to
            // the start-angle point. Concat is lazy, so these segments are generated only when the
            // caller enumerates Type1. The first SplitLine adds its length to patternOffset when
            // it finishes, so the second line continues its phase.
            if (circleType == CircleType.Pai.ToString())
            {
                // AngleToPoint returns an offset from the origin, and ToMove shifts it onto the
                // circle around center.
                PointL p1 = AngleToPoint(startAngle, r).ToMove(center);
                PointL p2 = AngleToPoint(endAngle, r).ToMove(center);

                //弦の描画
                p.Type1 = self.SplitLine(p2, center, linetype, thickness).Concat(self.SplitLine(center, p1, linetype, thickness));
            }
            else if (circleType == CircleType.Code.ToString())
            {
                // Code draws a single chord from the end-angle point back to the start-angle
                // point.
                PointL p1 = AngleToPoint(startAngle, r).ToMove(center);
                PointL p2 = AngleToPoint(endAngle, r).ToMove(center);

                //弦の描画
                p.Type1 = self.SplitLine(p2, p1, linetype, thickness);
            }

           
            return p;
        }

        /// <summary>
        /// 直線を描画します
        /// </summary>
        /// <param name="start">始点</param>
        /// <param name="end">終点</param>
        /// <returns>最小構成描画要素のリスト</returns>
        public static IEnumerable<LineSegment> Line2Segments(PointL start, PointL end, string linetype, long thickness)
        {
            // Returns the SplitLine iterator directly, so the pattern starts at offset 0 at start
            // and is computed as the caller enumerates.
            var self = new DrawingObjectBuilder();
            return self.SplitLine(start, end, linetype, thickness);
        }

        /// <summary>
        /// 直線を描画します
        /// </summary>
        public static IEnumerable<LineSegment> Line2Segments(IEnumerable<PointL> points, string linetype, long thickness)
        {
            // Because this is an iterator, this line runs on the first MoveNext, so every
            // enumeration of the result starts its pattern at offset 0. The one instance then
            // carries the phase from edge to edge. Null or empty input yields nothing.
            var self = new DrawingObjectBuilder();
            if (points == null)
                yield break;

            var enumerator = points.GetEnumerator();
            if (!enumerator.MoveNext())
                yield break;

            // first is kept so the closing edge back to it can be drawn after the walk.
            PointL first = enumerator.Current;
            PointL before = first;
            while (enumerator.MoveNext())
            {
                PointL temp = before;
                before = enumerator.Current;
                // Consecutive equal points are skipped, so no zero-length edge is drawn or added
                // to the offset; for example A, A, B gives the edge A→B and then the closing edge
                // B→A.
                if (temp != before)
                {
                    foreach (var lineSegment in self.SplitLine(temp, before, linetype, thickness))
                        yield return lineSegment;
                }
            }
            // The closing edge is skipped when the last point already equals the first. For A, B,
            // A only A→B and B→A are drawn, and a single point yields nothing.
            if (before != first)
            {
                foreach (var lineSegment in self.SplitLine(before, first, linetype, thickness))
                    yield return lineSegment;
            }
        }

        /// <summary>
        /// 直線を描画します
        /// </summary>
        public static IEnumerable<LineSegment> Line2Segments_noneLoop(IEnumerable<PointL> points, string linetype, long thickness)
        {
            // Same walk as the closed version without the closing edge: one point yields nothing,
            // and two distinct points yield one patterned edge.
            var self = new DrawingObjectBuilder();
            if (points == null)
                yield break;

            var enumerator = points.GetEnumerator();
            if (!enumerator.MoveNext())
                yield break;

            PointL before = enumerator.Current;
            while (enumerator.MoveNext())
            {
                PointL temp = before;
                before = enumerator.Current;
                if (temp != before)
                {
                    foreach (var lineSegment in self.SplitLine(temp, before, linetype, thickness))
                        yield return lineSegment;
                }
            }
        }

        /// <summary>
        /// Length along the path already drawn by this builder. PatternSegments reads it to find
        /// where in its period the next line starts, and SplitLine and Arc2Segments_ add to it once
        /// their output has been fully enumerated.
        /// </summary>
        private long patternOffset = 0;

        private DrawingObjectBuilder() { }

        private IEnumerable<LineSegment> SplitLine(PointL start, PointL end, string linetype, long thickness)
        {
            // The distance from Math.Instance.DiagonalEx is used both as the line length for
            // pattern splitting and as the amount added to the offset.
            long diagonal = Math.Instance.DiagonalEx(start, end);

            foreach (var lineSegment in PatternSegments(start, end, linetype, thickness, diagonal))
                yield return lineSegment;

            // This runs only after the caller has pulled the last segment. A consumer that stops
            // early leaves patternOffset unchanged, and PatternSegments always sees the offset as
            // it was at the start of this line.
            patternOffset += diagonal;
        }

        /// <summary>
        /// Splits one line into the drawn pieces of the pattern. For each patterned type, q is the
        /// distance from start to the next period boundary (behindBox). The rest of the previous
        /// period is drawn first, then whole periods, then whatever of the last period the line
        /// still reaches.
        /// </summary>
        private IEnumerable<LineSegment> PatternSegments(PointL start, PointL end, string linetype, long thickness, long diagonal)
        {
            if (linetype == LineType.Solid.ToString())
            {
                yield return new LineSegment(start, end);
                yield break;
            }

            var pitch = (double)thickness;
            // Thicknesses of 100 or less draw solid, which also keeps pitch well away from zero
            // before the divisions below.
            if (pitch <= 100)
            {
                yield return new LineSegment(start, end);
                yield break;
            }

            // Atan2 is given (X, Y), so Sin(direction) is X/length and Cos(direction) is Y/length,
            // and the two amounts below are one pitch along the line. For example, (0,0)→(300,400)
            // with pitch 200 gives steps of 120 and 160.
            var vector = new PointL(end.X - start.X, end.Y - start.Y); //start->endのベクトル
            var direction = System.Math.Atan2(vector.X, vector.Y); //角度

            // Truncation to long rounds each per-pitch step toward zero, and the positions built
            // from multiples of it drift slightly from exact ones on long lines.
            var amtToMovex = (long)(System.Math.Sin(direction) * pitch); //pitch移動x分
            var amtToMovey = (long)(System.Math.Cos(direction) * pitch); //pitch移動y分

            // A pitch count with any bit above the low 14 set (16384 pitches or more, or negative)
            // is drawn as one unsplit segment.
            if (double.IsNaN(diagonal) || ((long)(diagonal / pitch) & ~0x3FFF) != 0) //NANやおかしい値の場合はそのまま描画する
            {
                yield return new LineSegment(start, end);
                yield break;
            }

            // Dash: a 24-pitch period, drawn for pitches 0–18 and blank for 18–24.
            if (linetype == LineType.Dash.ToString())
            {
                // 24ピッチで１つ。
                var twenyaft = 24 * pitch;

                // Example: pitch 200 gives a 4800 period. With patternOffset 1000 (five pitches
                // into a period), q is 3800. An offset that is an exact multiple makes q 0 rather
                // than a whole period.
                var q = twenyaft - (patternOffset % twenyaft);

                if (q == twenyaft)
                    q = 0;

                // behindBox is start moved q/pitch pitches along the line, the start of the next
                // full period; q 3800 with pitch 200 puts it 19 pitches along.
                var leftoverx = (long)(amtToMovex * (q / pitch));
                var leftovery = (long)(amtToMovey * (q / pitch));

                var behindBox = start;
                behindBox.X += leftoverx;
                behindBox.Y += leftovery;

                // Six or more pitches of q mean start lies in the previous period's dash, which
                // ends six pitches before behindBox (13 pitches from start in the example). A line
                // ending before that is all dash. Otherwise start is in the gap and nothing is
                // drawn before behindBox.
                if (6 * pitch <= q)
                {
                    var h = behindBox;
                    h.X -= amtToMovex * 6;
                    h.Y -= amtToMovey * 6;

                    if (diagonal <= Math.Instance.DiagonalEx(start, h))
                    {
                        yield return new LineSegment(start, end);
                        yield break;
                    }

                    yield return new LineSegment(start, h);      //描画途中
                }

                //24ピッチ分のループ
                var count = (long)((diagonal - q) / pitch);
                // count is the whole pitches from behindBox to end. The loop draws an 18-pitch
                // dash per complete period while 24 pitches still fit, leaving starter at the
                // first period not fully covered.
                long starter = 0;
                for (; starter <= count - 24; starter += 24)
                {
                    var g = behindBox;
                    var h = behindBox;

                    g.X += amtToMovex * starter;
                    g.Y += amtToMovey * starter;
                    h.X += amtToMovex * (starter + 18);
                    h.Y += amtToMovey * (starter + 18);

                    yield return new LineSegment(g, h);              //18ピッチ分描画
                }

                // Negative when the line ends before behindBox. Example: diagonal 10000, q 3800,
                // pitch 200 gives count 31; the loop runs once, starter ends at 24, current is
                // 1400, which is under 18 pitches, so the last dash runs to end.
                var current = diagonal - q - starter * pitch; //残りの距離

                if (0 <= current)
                {
                    var env = behindBox;
                    var env2 = behindBox;

                    env.X += amtToMovex * starter;
                    env.Y += amtToMovey * starter;

                    // If the remainder reaches past the dash, the full 18 pitches are drawn and
                    // the rest is gap; otherwise the dash is cut at end.
                    if (18 * pitch <= current)
                    {
                        env2.X += amtToMovex * (starter + 18);
                        env2.Y += amtToMovey * (starter + 18);
                        yield return new LineSegment(env, env2);
                    }
                    else
                    {
                        yield return new LineSegment(env, end);
                    }
                }
            }
            else if (linetype == LineType.Dot.ToString())
            {
                // Dot: a 6-pitch period, drawn for the first 3 pitches, with the same phase
                // handling as Dash.
                var twotwo = 6 * pitch;

                var q = twotwo - (patternOffset % twotwo);

                if (q == twotwo)
                    q = 0;

                var leftoverx = (long)(amtToMovex * (q / pitch));
                var leftovery = (long)(amtToMovey * (q / pitch));

                var behindBox = start;
                behindBox.X += leftoverx;
                behindBox.Y += leftovery;

                // Three or more pitches of q mean start lies in the drawn half of the previous
                // period, which ends three pitches before behindBox.
                if (3 * pitch <= q)
                {
                    var g = behindBox;
                    g.X -= amtToMovex * 3;
                    g.Y -= amtToMovey * 3;

                    if (diagonal <= Math.Instance.DiagonalEx(start, g))
                    {
                        yield return new LineSegment(start, end);
                        yield break;
                    }

                    yield return new LineSegment(start, g);      //描画途中
                }

                //6ピッチ分のループ
                var count = (long)((diagonal - q) / pitch);
                long starter = 0;
                // One 3-pitch dot per whole 6-pitch period; the remainder below adds at most one
                // more dot, cut at end when the line stops inside it.
                for (; starter <= count - 6; starter += 6)
                {
                    var g = behindBox;
                    var h = behindBox;

                    g.X += amtToMovex * starter;
                    g.Y += amtToMovey * starter;
                    h.X += amtToMovex * (starter + 3);
                    h.Y += amtToMovey * (starter + 3);

                    yield return new LineSegment(g, h);              //3ピッチ分描画
                }

                var current = diagonal - q - starter * pitch; //残りの距離

                if (0 <= current)
                {
                    var env = behindBox;
                    var env2 = behindBox;

                    env.X += amtToMovex * starter;
                    env.Y += amtToMovey * starter;

                    if (3 * pitch <= current)
                    {
                        env2.X += amtToMovex * (starter + 3);
                        env2.Y += amtToMovey * (starter + 3);
                        yield return new LineSegment(env, env2);
                    }
                    else
                    {
                        yield return new LineSegment(env, end);
                    }
                }
            }
            else if (linetype == LineType.DashDot.ToString())
            {
                // DashDot: a 24-pitch period with dash 0–9, gap 9–15, dot 15–18 and gap 18–24.
                var twoFour = 24 * pitch;

                var q = twoFour - (patternOffset % twoFour);

                if (q == twoFour)
                    q = 0;

                var leftoverx = (long)(amtToMovex * (q / pitch));
                var leftovery = (long)(amtToMovey * (q / pitch));

                var behindBox = start;
                behindBox.X += leftoverx;
                behindBox.Y += leftovery;

                // q of 15 pitches or more puts start in the dash (at most 9 pitches into the
                // period). The dash is drawn to i, then the dot h→j, each cut at end or skipped
                // when the line stops first.
                if (15 * pitch <= q)
                {
                    var i = behindBox;
                    i.X -= amtToMovex * 15;
                    i.Y -= amtToMovey * 15; //途中

                    if (diagonal <= Math.Instance.DiagonalEx(start, i))
                    {
                        yield return new LineSegment(start, end);
                        yield break;
                    }

                    yield return new LineSegment(start, i);

                    var h = behindBox;
                    var j = behindBox;
                    h.X -= amtToMovex * 9;
                    h.Y -= amtToMovey * 9;
                    j.X -= amtToMovex * 6;
                    j.Y -= amtToMovey * 6;

                    if (diagonal <= Math.Instance.DiagonalEx(start, h))
                    {
                        yield break;
                    }
                    else if (diagonal <= Math.Instance.DiagonalEx(start, j))
                    {
                        yield return new LineSegment(h, end);
                        yield break;
                    }
                    else
                    {
                        yield return new LineSegment(h, j);
                    }
                }
                else if (6 * pitch <= q)
                {
                    // q between 6 and 15 pitches puts start in the gap before the dot (q at least
                    // 9, so the dot begins at h) or inside the dot (h is start). For q under 6,
                    // start is in the last gap and nothing precedes behindBox.
                    var h = behindBox;
                    var i = behindBox;
                    if (9 * pitch <= q)
                    {
                        h.X -= amtToMovex * 9;
                        h.Y -= amtToMovey * 9;
                    }
                    else
                    {
                        h = start;
                    }

                    i.X -= amtToMovex * 6;
                    i.Y -= amtToMovey * 6; //途中

                    // A line ending before the dot begins draws nothing here; one ending inside
                    // the dot gets it cut at end.
                    if (diagonal <= Math.Instance.DiagonalEx(start, h))
                    {
                        yield break;
                    }
                    else if (diagonal <= Math.Instance.DiagonalEx(start, i))
                    {
                        yield return new LineSegment(h, end);
                        yield break;
                    }
                    else
                    {
                        yield return new LineSegment(h, i);
                    }
                }

                //24ピッチ分のループ
                var count = (long)((diagonal - q) / pitch);
                long starter = 0;
                // Each complete period gives the 9-pitch dash and the 3-pitch dot at 15–18, both
                // measured from behindBox.
                for (; starter <= count - 24; starter += 24)
                {
                    var g = behindBox;
                    var h = behindBox;
                    var i = behindBox;
                    var j = behindBox;

                    g.X += amtToMovex * starter;
                    g.Y += amtToMovey * starter;
                    h.X += amtToMovex * (starter + 9);
                    h.Y += amtToMovey * (starter + 9);

                    yield return new LineSegment(g, h);              //9ピッチ分描画

                    i.X += amtToMovex * (starter + 9 + 6);
                    i.Y += amtToMovey * (starter + 9 + 6);
                    j.X += amtToMovex * (starter + 9 + 6 + 3);
                    j.Y += amtToMovey * (starter + 9 + 6 + 3);

                    yield return new LineSegment(i, j);              //3ピッチ分描画
                }

                // A is the distance past the last whole period. The partial period's dash and dot
                // are drawn when the line reaches them, each cut at end when it stops inside.
                var A = diagonal - q - starter * pitch; //残りの距離

                if (0 <= A)
                {
                    var env = behindBox;
                    var env2 = behindBox;

                    env.X += amtToMovex * starter;
                    env.Y += amtToMovey * starter;

                    if (9 * pitch <= A)
                    {
                        env2.X += amtToMovex * (starter + 9);
                        env2.Y += amtToMovey * (starter + 9);
                        yield return new LineSegment(env, env2);
                    }
                    else
                    {
                        yield return new LineSegment(env, end);
                    }
                }

                // The dot needs A to reach 15 pitches; a remainder between 9 and 15 pitches ends
                // in the gap, so only the dash is drawn. A negative A skips both blocks.
                if (15 * pitch <= A)
                {
                    var env3 = behindBox;
                    var env4 = behindBox;

                    env3.X += amtToMovex * (starter + 15);
                    env3.Y += amtToMovey * (starter + 15);

                    if (18 * pitch <= A)
                    {
                        env4.X += amtToMovex * (starter + 18);
                        env4.Y += amtToMovey * (starter + 18);
                        yield return new LineSegment(env3, env4);
                    }
                    else
                    {
                        yield return new LineSegment(env3, end);
                    }
                }
            }
            else if (linetype == LineType.DashDotDot.ToString())
            {
                // DashDotDot: a 24-pitch period with dash 0–9, gap 9–12, dot 12–15, gap 15–18, dot
                // 18–21 and gap 21–24.
                var q05 = 24 * pitch;

                var q = q05 - (patternOffset % q05);

                if (q == q05)
                    q = 0;

                var leftoverx = (long)(amtToMovex * (q / pitch));
                var leftovery = (long)(amtToMovey * (q / pitch));

                var behindBox = start;
                behindBox.X += leftoverx;
                behindBox.Y += leftovery;

                // q of 15 pitches or more puts start in the dash. The dash is drawn, then the dots
                // h→j (12–15) and k→l (18–21), stopping at the first piece the line does not
                // reach.
                if (15 * pitch <= q)
                {
                    var i = behindBox;
                    i.X -= amtToMovex * 15;
                    i.Y -= amtToMovey * 15; //途中

                    if (diagonal <= Math.Instance.DiagonalEx(start, i))
                    {
                        yield return new LineSegment(start, end);
                        yield break;
                    }

                    yield return new LineSegment(start, i);

                    var h = behindBox;
                    var j = behindBox;
                    h.X -= amtToMovex * 12;
                    h.Y -= amtToMovey * 12;
                    j.X -= amtToMovex * 9;
                    j.Y -= amtToMovey * 9;

                    if (diagonal <= Math.Instance.DiagonalEx(start, h))
                    {
                        yield break;
                    }
                    else if (diagonal <= Math.Instance.DiagonalEx(start, j))
                    {
                        yield return new LineSegment(h, end);
                        yield break;
                    }

                    yield return new LineSegment(h, j);

                    var k = behindBox;
                    var l = behindBox;
                    k.X -= amtToMovex * 6;
                    k.Y -= amtToMovey * 6;
                    l.X -= amtToMovex * 3;
                    l.Y -= amtToMovey * 3;

                    if (diagonal <= Math.Instance.DiagonalEx(start, k))
                    {
                        yield break;
                    }
                    else if (diagonal <= Math.Instance.DiagonalEx(start, l))
                    {
                        yield return new LineSegment(k, end);
                        yield break;
                    }

                    yield return new LineSegment(k, l);
                }
                else if (9 * pitch <= q)
                {
                    // q between 9 and 15 pitches puts start in the gap before the first dot (q at
                    // least 12) or inside it (h becomes start); the second dot k→l follows.
                    var h = behindBox;
                    var i = behindBox;
                    if (12 * pitch <= q)
                    {
                        h.X -= amtToMovex * 12;
                        h.Y -= amtToMovey * 12;
                    }
                    else
                    {
                        h = start;
                    }

                    i.X -= amtToMovex * 9;
                    i.Y -= amtToMovey * 9; //途中

                    if (diagonal <= Math.Instance.DiagonalEx(start, h))
                    {
                        yield break;
                    }
                    else if (diagonal <= Math.Instance.DiagonalEx(start, i))
                    {
                        yield return new LineSegment(h, end);
                        yield break;
                    }

                    yield return new LineSegment(h, i);

                    var k = behindBox;
                    var l = behindBox;
                    k.X -= amtToMovex * 6;
                    k.Y -= amtToMovey * 6;
                    l.X -= amtToMovex * 3;
                    l.Y -= amtToMovey * 3;

                    if (diagonal <= Math.Instance.DiagonalEx(start, k))
                    {
                        yield break;
                    }
                    else if (diagonal <= Math.Instance.DiagonalEx(start, l))
                    {
                        yield return new LineSegment(k, end);
                        yield break;
                    }

                    yield return new LineSegment(k, l);
                }
                else if (3 * pitch <= q)
                {
                    // q between 3 and 9 pitches leaves only the second dot: q at least 6 means
                    // start is in the gap before it, otherwise start is inside it.
                    var h = behindBox;
                    var i = behindBox;
                    if (6 * pitch <= q)
                    {
                        h.X -= amtToMovex * 6;
                        h.Y -= amtToMovey * 6;
                    }
                    else
                    {
                        h = start;
                    }

                    i.X -= amtToMovex * 3;
                    i.Y -= amtToMovey * 3; //途中

                    if (diagonal <= Math.Instance.DiagonalEx(start, h))
                    {
                        yield break;
                    }
                    else if (diagonal <= Math.Instance.DiagonalEx(start, i))
                    {
                        yield return new LineSegment(h, end);
                        yield break;
                    }
                    else
                    {
                        yield return new LineSegment(h, i);
                    }
                }

                //24ピッチ分のループ
                var count = (long)((diagonal - q) / pitch);
                long starter = 0;
                // A complete period gives the dash at 0–9 and dots at 12–15 and 18–21, all offsets
                // from behindBox.
                for (; starter <= count - 24; starter += 24)
                {
                    var g = behindBox;
                    var h = behindBox;

                    g.X += amtToMovex * starter;
                    g.Y += amtToMovey * starter;
                    h.X += amtToMovex * (starter + 9);
                    h.Y += amtToMovey * (starter + 9);

                    yield return new LineSegment(g, h);              //9ピッチ分描画

                    var i = behindBox;
                    var j = behindBox;

                    i.X += amtToMovex * (starter + 9 + 3);
                    i.Y += amtToMovey * (starter + 9 + 3);
                    j.X += amtToMovex * (starter + 9 + 3 + 3);
                    j.Y += amtToMovey * (starter + 9 + 3 + 3);

                    yield return new LineSegment(i, j);              //3ピッチ分描画

                    var k = behindBox;
                    var l = behindBox;

                    k.X += amtToMovex * (starter + 9 + 3 + 3 + 3);
                    k.Y += amtToMovey * (starter + 9 + 3 + 3 + 3);
                    l.X += amtToMovex * (starter + 9 + 3 + 3 + 3 + 3);
                    l.Y += amtToMovey * (starter + 9 + 3 + 3 + 3 + 3);

                    yield return new LineSegment(k, l);              //3ピッチ分描画
                }

                // The remainder draws the dash, then each dot only if A reaches its start, cutting
                // the last piece at end.
                var A = diagonal - q - starter * pitch; //残りの距離

                if (0 <= A)
                {
                    var env = behindBox;
                    var env2 = behindBox;

                    env.X += amtToMovex * starter;
                    env.Y += amtToMovey * starter;

                    if (9 * pitch <= A)
                    {
                        env2.X += amtToMovex * (starter + 9);
                        env2.Y += amtToMovey * (starter + 9);
                        yield return new LineSegment(env, env2);
                    }
                    else
                    {
                        yield return new LineSegment(env, end);
                    }
                }

                if (12 * pitch <= A)
                {
                    var env3 = behindBox;
                    var env4 = behindBox;

                    env3.X += amtToMovex * (starter + 12);
                    env3.Y += amtToMovey * (starter + 12);

                    if (15 * pitch <= A)
                    {
                        env4.X += amtToMovex * (starter + 15);
                        env4.Y += amtToMovey * (starter + 15);
                        yield return new LineSegment(env3, env4);
                    }
                    else
                    {
                        yield return new LineSegment(env3, end);
                    }
                }

                if (18 * pitch <= A)
                {
                    var env5 = behindBox;
                    var env6 = behindBox;

                    env5.X += amtToMovex * (starter + 18);
                    env5.Y += amtToMovey * (starter + 18);

                    if (21 * pitch <= A)
                    {
                        env6.X += amtToMovex * (starter + 21);
                        env6.Y += amtToMovey * (starter + 21);
                        yield return new LineSegment(env5, env6);
                    }
                    else
                    {
                        yield return new LineSegment(env5, end);
                    }
                }
            }
            else
            {
                // Any other linetype string is drawn as one solid segment.
                yield return new LineSegment(start, end);
            }
        }

        /// <summary>
        /// Splits an arc into ArcSegment angle ranges, measuring the pattern in arc length: step is
        /// the arc length and oneStepRotate is the angle one pitch covers. Equal start and end
        /// angles mean a full circle. Unlike the line path, this never reads patternOffset, so the
        /// pattern always starts at startAngle; it only adds its own length at the end.
        /// </summary>
        public IEnumerable<ArcSegment> Arc2Segments_(PointL center, long r, double startAngle, double endAngle, string linetype, long thickness)
        {
            long step = 0;
            double oneStepRotate = 0;
            if (linetype != LineType.Solid.ToString())
            {
                // Example: r 1000 and thickness 200 give step 6283, 31.4 pitches per turn and
                // oneStepRotate of about 11.46 degrees.
                step = (long)(2 * System.Math.PI * r);
                oneStepRotate = 360 / ((double)step / thickness);

                // Unequal angles are reduced to [0, 360), and step is scaled by the fraction swept
                // from start to end, wrapping past 360. For example, 300→30 sweeps 90 degrees, so
                // step becomes a quarter. Equal angles keep the full circumference.
                if(startAngle != endAngle)
                {
                    startAngle = NormalizeAngle(startAngle);
                    endAngle = NormalizeAngle(endAngle);

                    double scale;
                    if (startAngle <= endAngle)
                    {
                        scale = (endAngle - startAngle) / 360;
                    }
                    else
                    {
                        scale = (360 - startAngle + endAngle) / 360;
                    }

                    step = (long)(step * scale);
                }
            }

            // Solid arcs, thin arcs (100 or less) and arcs of 16384 pitches or more come back as
            // one ArcSegment. The thickness test comes before step / thickness, so that integer
            // division never sees a zero or negative thickness.
            if (linetype == LineType.Solid.ToString() || thickness <= 100 || double.IsNaN(step) || (step / thickness & ~0x3FFF) != 0)
            {
                yield return new ArcSegment(startAngle, endAngle);
            }
            else if (linetype == LineType.Dash.ToString())
            {
                // 24ピッチで１つ。
                long count = (long)((double)step / thickness);
                // Dash arcs are 18 pitches long and start every 24 pitches from startAngle. Angles
                // may pass 360, and the ArcSegment constructor normalises them.
                long starter = 0;
                for (; starter <= count - 24; starter += 24)
                {
                    yield return new ArcSegment(startAngle + starter * oneStepRotate, startAngle + (starter + 18) * oneStepRotate);
                }

                //余りの部分
                double q = step - starter * thickness;
                // In the r 1000, thickness 200 full-circle example, count is 31 and the loop runs
                // once. q is then 1483, under 18 pitches, so the second dash runs from about 275
                // degrees to endAngle.
                if (0 <= q)
                {
                    var s = startAngle;
                    var t = startAngle;
                    s += oneStepRotate * starter;
                    if (18 * thickness <= q)
                    {
                        t += oneStepRotate * (starter + 18);
                        yield return new ArcSegment(s, t);
                    }
                    else
                    {
                        yield return new ArcSegment(s, endAngle);
                    }
                }
            }
            else if (linetype == LineType.Dot.ToString())
            {
                long count = (long)((double)step / thickness);
                // Dot: 3-pitch arcs every 6 pitches. The remainder is one more dot, cut at
                // endAngle when the arc is too short.
                long starter = 0;
                for (; starter <= count - 6; starter += 6)
                {
                    yield return new ArcSegment(startAngle + starter * oneStepRotate, startAngle + (starter + 3) * oneStepRotate);
                }

                //余りの部分
                double q = step - starter * thickness;
                if (0 <= q)
                {
                    var s = startAngle;
                    var t = startAngle;
                    s += oneStepRotate * starter;
                    if (3 * thickness <= q)
                    {
                        t += oneStepRotate * (starter + 3);
                        yield return new ArcSegment(s, t);
                    }
                    else
                    {
                        yield return new ArcSegment(s, endAngle);
                    }
                }
            }
            else if (linetype == LineType.DashDot.ToString())
            {
                long count = (long)((double)step / thickness);
                // Each complete 24-pitch period gives a 9-pitch dash and the 3-pitch dot at 15–18.
                long starter = 0;
                for (; starter <= count - 24; starter += 24)
                {
                    yield return new ArcSegment(startAngle + starter * oneStepRotate, startAngle + (starter + 9) * oneStepRotate);
                    yield return new ArcSegment(startAngle + (starter + 9 + 6) * oneStepRotate, startAngle + (starter + 9 + 6 + 3) * oneStepRotate);
                }

                //余りの部分
                double q = step - starter * thickness;
                if (0 <= q)
                {
                    var s = startAngle;
                    var t = startAngle;
                    s += oneStepRotate * starter;
                    if (9 * thickness <= q)
                    {
                        t += oneStepRotate * (starter + 9);
                        yield return new ArcSegment(s, t);
                    }
                    else
                    {
                        yield return new ArcSegment(s, endAngle);
                    }
                }

                // The remainder dot is drawn only when at least 15 pitches of arc remain past the
                // last whole period.
                if (15 * thickness <= q)
                {
                    var s3 = startAngle;
                    var t3 = startAngle;
                    s3 += oneStepRotate * (starter + 15);
                    if (18 * thickness <= q)
                    {
                        t3 += oneStepRotate * (starter + 9 + 6 + 3);
                        yield return new ArcSegment(s3, t3);
                    }
                    else
                    {
                        yield return new ArcSegment(s3, endAngle);
                    }
                }
            }
            else if (linetype == LineType.DashDotDot.ToString())
            {
                long count = (long)((double)step / thickness);
                // Each complete period gives the dash at 0–9 and dots at 12–15 and 18–21.
                long starter = 0;
                for (; starter <= count - 24; starter += 24)
                {
                    yield return new ArcSegment(startAngle + starter * oneStepRotate, startAngle + (starter + 9) * oneStepRotate);
                    yield return new ArcSegment(startAngle + (starter + 9 + 3) * oneStepRotate, startAngle + (starter + 9 + 3 + 3) * oneStepRotate);
                    yield return new ArcSegment(startAngle + (starter + 9 + 3 + 3 + 3) * oneStepRotate, startAngle + (starter + 9 + 3 + 3 + 3 + 3) * oneStepRotate);
                }

                //余りの部分
                double q = step - starter * thickness;
                if (0 <= q)
                {
                    var s = startAngle;
                    var t = startAngle;
                    s += oneStepRotate * starter;
                    if (9 * thickness <= q)
                    {
                        t += oneStepRotate * (starter + 9);
                        yield return new ArcSegment(s, t);
                    }
                    else
                    {
                        yield return new ArcSegment(s, endAngle);
                    }
                }

                // The first remainder dot needs 12 pitches of arc left, and is cut at endAngle
                // below 15.
                if (12 * thickness <= q)
                {
                    var s2 = startAngle;
                    var t2 = startAngle;
                    s2 += oneStepRotate * (starter + 12);
                    if (15 * thickness <= q)
                    {
                        t2 += oneStepRotate * (starter + 9 + 3 + 3);
                        yield return new ArcSegment(s2, t2);
                    }
                    else
                    {
                        yield return new ArcSegment(s2, endAngle);
                    }
                }

                // The second remainder dot needs 18 pitches, and is cut at endAngle below 21.
                if (18 * thickness <= q)
                {
                    var s3 = startAngle;
                    var t3 = startAngle;
                    s3 += oneStepRotate * (starter + 18);
                    if (21 * thickness <= q)
                    {
                        t3 += oneStepRotate * (starter + 9 + 3 + 3 + 3 + 3);
                        yield return new ArcSegment(s3, t3);
                    }
                    else
                    {
                        yield return new ArcSegment(s3, endAngle);
                    }
                }
            }
            else
            {
                yield return new ArcSegment(startAngle, endAngle);
            }

            // Reached only after the whole sequence has been enumerated. Solid arcs leave step at
            // 0, so the offset does not change.
            patternOffset += step;
        }

        /// <summary>
        /// Reference-type counterpart of LineSegment built on PointLClass, convertible to and from
        /// it implicitly and comparable with it by coordinates. Equality follows point order, so a
        /// segment and its reverse are unequal.
        /// </summary>
        public class LineSegmentClass
        {
            public PointLClass P1;
            public PointLClass P2;

            /// <summary>
            /// 直線を格納します
            /// </summary>
            /// <param name="x1">始点x</param>
            /// <param name="y1">始点y</param>
            /// <param name="x2">終点x</param>
            /// <param name="y2">終点y</param>
            public LineSegmentClass(long x1, long y1, long x2, long y2)
            {
                P1 = new PointLClass(x1, y1);
                P2 = new PointLClass(x2, y2);
            }

            /// <summary>
            /// 直線を格納します
            /// </summary>
            /// <param name="p1">始点</param>
            /// <param name="p2">終点</param>
            public LineSegmentClass(PointLClass p1, PointLClass p2)
            {
                P1 = p1;
                P2 = p2;
            }

            /// <summary>
            /// 文字列表現
            /// </summary>
            public override string ToString()
                => string.Format("({0}, {1}) - ({2}, {3})", P1.X, P1.Y, P2.X, P2.Y);

            /// <summary>
            /// 移動した新のインスタンスを生成します
            /// </summary>
            public LineSegmentClass ToMove(long movex, long movey)
                => new LineSegmentClass(P1.X + movex, P1.Y + movey, P2.X + movex, P2.Y + movey);

            /// <summary>
            /// Each coordinate is cut to its low 32 bits and rotated by 0, 13, 26 and 7 bits before
            /// the XOR. Swapping P1 and P2 therefore usually changes the hash, in line with the
            /// ordered Equals.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public override int GetHashCode()
                => (int)((uint)P1.X ^ ((uint)P1.Y << 13 | (uint)P1.Y >> 19) ^ ((uint)P2.X << 26 | (uint)P2.X >> 6) ^ ((uint)P2.Y << 7 | (uint)P2.Y >> 25));

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public override bool Equals(object obj)
            {
                // Accepts a LineSegmentClass or a boxed LineSegment, comparing all four
                // coordinates in order; any other object, including null, is unequal.
                if (obj is LineSegmentClass p)
                {
                    return (p.P1.X == P1.X && p.P1.Y == P1.Y && p.P2.X == P2.X && p.P2.Y == P2.Y);
                }
                else if(obj is LineSegment f)
                {
                    return (f.P1.X == P1.X && f.P1.Y == P1.Y && f.P2.X == P2.X && f.P2.Y == P2.Y);
                }
                else
                {
                    return false;
                }
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static bool operator ==(LineSegmentClass left, LineSegmentClass right)
            {
                // The reference check covers two nulls and the same instance; after it, a single
                // null side is unequal.
                if (object.ReferenceEquals(left, right))
                    return true;
                if (left is null || right is null)
                    return false;
                return (left.P1.X == right.P1.X && left.P1.Y == right.P1.Y && left.P2.X == right.P2.X && left.P2.Y == right.P2.Y);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static bool operator !=(LineSegmentClass left, LineSegmentClass right)
                => !(left == right);

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static bool operator ==(LineSegment left, LineSegmentClass right)
            {
                // The struct side can never be null, so only the class side is checked.
                if (right is null)
                    return false;
                return (left.P1.X == right.P1.X && left.P1.Y == right.P1.Y && left.P2.X == right.P2.X && left.P2.Y == right.P2.Y);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static bool operator !=(LineSegment left, LineSegmentClass right)
                => !(left == right);

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static bool operator ==(LineSegmentClass left, LineSegment right)
            {
                // Mirror of the operator above with the sides swapped.
                if (left is null)
                    return false;
                return (left.P1.X == right.P1.X && left.P1.Y == right.P1.Y && left.P2.X == right.P2.X && left.P2.Y == right.P2.Y);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static bool operator !=(LineSegmentClass left, LineSegment right)
                => !(left == right);

            /// <summary>
            /// Each conversion from the struct allocates a new class instance with copied
            /// coordinates.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static implicit operator LineSegmentClass(LineSegment r) => new LineSegmentClass(r.P1.X, r.P1.Y, r.P2.X, r.P2.Y);

            /// <summary>
            /// null converts to a default LineSegment, with both points at their default values.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static implicit operator LineSegment(LineSegmentClass r) => r is null ? default : new LineSegment(r.P1.X, r.P1.Y, r.P2.X, r.P2.Y);
        }

        /// <summary>
        /// 直線を格納します
        /// </summary>
        public struct LineSegment
        {
            public PointL P1;
            public PointL P2;

            /// <summary>
            /// 直線を格納します
            /// </summary>
            /// <param name="x1">始点x</param>
            /// <param name="y1">始点y</param>
            /// <param name="x2">終点x</param>
            /// <param name="y2">終点y</param>
            public LineSegment(long x1, long y1, long x2, long y2)
            {
                // Assigning a fresh value first gives every field a value, so the points can be
                // filled coordinate by coordinate inside the struct constructor.
                this = new LineSegment();
                P1.X = x1;
                P1.Y = y1;
                P2.X = x2;
                P2.Y = y2;
            }

            /// <summary>
            /// 直線を格納します
            /// </summary>
            /// <param name="p1">始点</param>
            /// <param name="p2">終点</param>
            public LineSegment(PointL p1, PointL p2)
            {
                this = new LineSegment();
                P1 = p1;
                P2 = p2;
            }

            /// <summary>
            /// 文字列表現
            /// </summary>
            public override string ToString()
                => string.Format("({0}, {1}) - ({2}, {3})", P1.X, P1.Y, P2.X, P2.Y);

            /// <summary>
            /// 移動します
            /// </summary>
            public void Move(long movex, long movey)
            {
                // Changes this value only; on a copy, such as a list element read out or a foreach
                // variable, the stored segment stays as it was. LineSegmentClass.ToMove returns a
                // new object instead.
                P1.X += movex;
                P1.Y += movey;
                P2.X += movex;
                P2.Y += movey;
            }
        }

        /// <summary>
        /// 円弧を格納します
        /// </summary>
        public struct ArcSegment
        {
            /// <summary>
            /// The fields are public, so direct assignment bypasses the normalisation the
            /// constructor applies.
            /// </summary>
            public double StartAngle;
            public double EndAngle;

            public ArcSegment(double startAngle, double endAngle)
            {
                this = new ArcSegment();
                // Both angles are reduced to [0, 360), so a piece computed as 370–380 is stored as
                // 10–20.
                StartAngle = NormalizeAngle(startAngle);
                EndAngle = NormalizeAngle(endAngle);
            }

            /// <summary>
            /// 文字列表現を戻します
            /// </summary>
            public override string ToString()
                => string.Format("始点 :{0}°, 終点 :{1}°", StartAngle, EndAngle);

            /// <summary>
            /// 戻り値の直線イテレーターは少なくとも4本生成されるので、使用する場合は充分にお気を付けください。
            /// </summary>
            public IEnumerable<LineSegment> ToLineSegments(long x, long y, long radius)
            {
                // Approximates the arc around (x, y) with chords. Angles are converted with
                // Degree2Du, the sweep is cut into delta-sized steps, a point is computed for
                // each, and neighbours are joined. The result is a finished array, not a lazy
                // sequence.
                List<PointL> pl = new List<PointL>();

                long delta = 15_000_000_000;
                long start = Converter.UnitConverterD.Degree2Du(StartAngle);
                long end = Converter.UnitConverterD.Degree2Du(EndAngle);

                // Adding 360_000_000_000 keeps the sweep positive when end is not after start;
                // equal angles therefore give that whole amount.
                if (end <= start)
                    end += 360_000_000_000;

                long angle = end - start;

                long devide;
                // devide is how many whole delta steps fit in the sweep.
                devide = angle / delta;

                int devideMin = 3;

                // The minimum is 3 divisions, or 10 when the radius exceeds 10_000_000_000. When
                // fewer steps fit, delta shrinks to sweep/minimum. For example, a sweep of
                // 30_000_000_000 fits only 2 steps, so delta becomes 10_000_000_000 and devide
                // becomes 3.
                if (radius > 10_000_000_000)
                    devideMin = 10;


                if (devide < devideMin)
                {
                    delta = angle / devideMin;
                    devide = devideMin;
                }

                // p0 and p0_ are taken at exactly the start and end angles, so the chain always
                // begins and ends on the arc's endpoints.
                var p0 = Math.Instance.GetPointOfRightAngledTriangle(x, y, radius, start, false);
                var p0_ = Math.Instance.GetPointOfRightAngledTriangle(x, y, radius, end, false);

                // The list holds the start point, devide stepped points and the end point: devide
                // + 2 points and devide + 1 chords, so at least 4 chords, as the summary warns. A
                // sweep of 100_000_000_000 gives 6 steps, 8 points and 7 chords.
                pl.Add(new PointL(p0.X, p0.Y));

                for (int i = 1; i <= devide; i++)
                {
                    long ang = start + i * delta;
                    var p = Math.Instance.GetPointOfRightAngledTriangle(x, y, radius, ang, false);
                    pl.Add(p);
                }

                pl.Add(new PointL(p0_.X, p0_.Y));

                // One chord per pair of neighbouring points, in list order.
                var lines = new DrawingObjectBuilder.LineSegment[pl.Count - 1];
                for (int i = 0; i < pl.Count - 1; i++)
                {
                    var p = pl[i];
                    var p2 = pl[i + 1];

                    lines[i] = new DrawingObjectBuilder.LineSegment(p, p2);
                }
                return lines;
            }
        }

        /// <summary>
        /// Gives the point at angle degrees on a circle of the given radius around the origin,
        /// truncated toward zero. Cos(-a) equals Cos(a), so x is r·cos a and y is r·sin a; 0
        /// degrees gives (radius, 0). Callers move the result to the circle's center.
        /// </summary>
        private static PointL AngleToPoint(double angle, long radius)
        {
            var a1 = UnitConverterD.Degree2Radian(angle);
            var a2 = System.Math.Cos(-a1);
            var a3 = System.Math.Sin(a1);

            return new PointL(
                (long)(a2 * radius),
                (long)(a3 * radius)
                );
        }

        /// <summary>
        /// Reduces an angle to [0, 360) by repeatedly adding or subtracting 360: 725 becomes 5, -30
        /// becomes 330 and 360 becomes 0. NaN fails both comparisons and is returned unchanged.
        /// </summary>
        private static double NormalizeAngle(double angle)
        {
            if (0 <= angle)
            {
                // The loop runs once per full turn, so its cost grows with the size of the angle.
                for (; angle >= 360; angle -= 360) { };
            }
            else
            {
                for (; angle < 0; angle += 360) { };
            }

            return angle;
        }
    }
}
