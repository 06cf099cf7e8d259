/*
 * Builds drawable lines from the outlines of a set of rectangles. Each rectangle's four edges go
 * into a work queue and are cut against the other rectangles that a spatial index reports as
 * overlapping. The pieces that survive are emitted as Line objects. Subtract drives the queue,
 * SubtractionTest_Inner splits one segment against one rectangle, and LineCrossinng finds where a
 * segment crosses one rectangle side. Segments carry the input index of the rectangle they came
 * from, and only a rectangle with a higher index can cut them.
 */
using Renrano.Data.Interface;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB;

public class SideViewLineSubtracter : ISideViewLineSubtracter
{

    /// <summary>
    /// Output is lazy. Nothing runs until enumeration begins, including the PCBTester calls, and
    /// each enumeration repeats all the work. The method returns nothing if either input is empty.
    /// </summary>
    public IEnumerable<Line> Subtract(IEnumerable<Line> lines1, IEnumerable<RectangleL> use_rectangle)
    {

        if (lines1.IsEmpty() || use_rectangle.IsEmpty()) yield break;

        PCBTester.AddLayerType("use_rect");
        PCBTester.SetLayerType("use_rect");
        foreach(var a in use_rectangle)
        {
            PCBTester.AddTestData(a);
        }


        // Only the first line's type, thickness, layer and layer type are used, copied onto every
        // output line; the geometry of the input lines plays no part.
        var baseline = lines1.First();
        // The index i becomes the area ID that decides which rectangle may cut which.
        var rectangle_datas = use_rectangle.Select((a,i)=> new RectangleArea(a,i)).ToArray();
        var divisioned_rectangles = DivisionRectangles(rectangle_datas);

        // Four edges per rectangle, so n rectangles seed 4n segments.
        var target_line = rectangle_datas.SelectMany(a=>a.GetEdges());
        var target_queue = new Queue<LineSegment2>(target_line);

        // Each pass takes one segment. If a hit rectangle cuts it, the pieces are requeued and
        // tested again against all hits; otherwise it is emitted unchanged.
        while (target_queue.Count > 0)
        {
            var now_target_line = target_queue.Dequeue(); ;

            //衝突領域取得
            var hits = divisioned_rectangles.GetHits(now_target_line.GetBounds());
            // Only the first rectangle that cuts the segment is applied here; other rectangles are
            // tried when the pieces come back through the queue.
            bool hitted = false;
            foreach (var a in hits)
            {
                //引く

                // 切り刻まれた結果がこちら
                var subtract_result = SubtractionTest_Inner(now_target_line, a).ToArray();

                //切り刻まれた場合
                if (subtract_result.Any())
                {
                    // A non-empty result means the segment is replaced, even when every piece has
                    // zero length.
                    hitted = true;
                    //最大領域は更新しない有限集合の長方形リストで管理しているため？

                    //切り刻んだ結果再計算（HasLength()がfalseになる=(Start == End)で除外されて終了
                    var li = subtract_result.Where(a => a.HasLength()).ToArray();
                    // All pieces zero length means the segment lay wholly inside the rectangle, so
                    // it is dropped rather than emitted.
                    if (!li.Any())
                        break;

                    foreach (var b in li)
                    {

                        target_queue.Enqueue(b);
                    }


                    break;
                }

            }
            if (hitted)
                continue;

            //衝突しなかった場合は結果を反映して次へ
            yield return new Line(now_target_line.Start(), now_target_line.End(), baseline.SharedLineType, baseline.LineThickness, baseline.Layer,baseline.LayerType);
        }
    }

    /// <summary>
    /// Pairs an input rectangle with its position in the input; that position is the ID compared in
    /// SubtractionTest_Inner.
    /// </summary>
    private class RectangleArea : IGetArea
    {
        private RectangleL _rectangle;
        private readonly int ID;

        internal int GetIndex() => ID;

        internal RectangleArea(RectangleL r, int id)
        {
            this._rectangle = r;
            this.ID = id;
        }

        public PointL CenterPoint()
        {
            return _rectangle.GetCenterPoint();
        }

        public RectangleLClass GetArea()
        {
            return _rectangle;
        }

        //左辺から時計回り
        public IEnumerable<LineSegment2> GetEdges()
        {
            // Each edge is tagged with this rectangle's ID, so pieces cut from it keep that ID.
            yield return new LineSegment2(new(_rectangle.Left, _rectangle.Bottom),new(_rectangle.Left, _rectangle.Top), this.GetIndex());
            yield return new LineSegment2(new(_rectangle.Left, _rectangle.Top),new(_rectangle.Right, _rectangle.Top), this.GetIndex());
            yield return new LineSegment2(new(_rectangle.Right, _rectangle.Top), new(_rectangle.Right, _rectangle.Bottom), this.GetIndex());
            yield return new LineSegment2(new(_rectangle.Right, _rectangle.Bottom), new(_rectangle.Left, _rectangle.Bottom), this.GetIndex());
        }


    }

    /// <summary>
    /// A rectangle edge or a piece of one, plus the ID of its rectangle. The Start to End direction
    /// is not normalized.
    /// </summary>
    private class LineSegment2
    {
        private readonly PointL _Point1, _Point2;
        private readonly int AreaID;

        internal PointL Start() => _Point1;
        internal PointL End() => _Point2;

        internal int GetIndex() => AreaID;
        internal LineSegment2(PointL p1, PointL p2, int ID)
        {

            _Point1 = p1;
            _Point2 = p2;

            AreaID = ID;
        }


        /// <summary>
        /// Orders the ends into a low corner plus width and height, so an axis-aligned segment
        /// gives a zero-size side. For example, (5,10)-(2,10) gives position (2,10), width 3 and
        /// height 0.
        /// </summary>
        public RectangleL GetBounds()
        {

            var x1 = Start().X;
            var x2 = End().X;

            var y1 = Start().Y;
            var y2 = End().Y;

            if (x1 > x2)
            { var xt = x1; x1 = x2; x2 = xt; }

            if (y1 > y2)
            { var yt = y1; y1 = y2; y2 = yt; };

            return new RectangleL(x1, y1, x2 - x1, y2 - y1);
        }



        /// <summary>
        /// False for the zero-length marker that SubtractionTest_Inner returns for a segment fully
        /// inside a rectangle.
        /// </summary>
        public bool HasLength()
        {
            return (!Start().Equals( End()));
        }

    }

    /// <summary>
    /// Builds the spatial structure from the areas of all rectangles. Subtract queries it with each
    /// segment's bounds to get candidate RectangleArea objects.
    /// </summary>
    private DivisionedSpace<RectangleArea> DivisionRectangles(IEnumerable<RectangleArea> src_rectangles)
    {

        var builder = new MaximalAreaBuilder();
        foreach (var a in src_rectangles)
        {
            builder.AddArea(a.GetArea());
        }

        return new DivisionedSpace<RectangleArea>(builder.Build(), src_rectangles);
    }



    /// <summary>
    /// Returns the parts of line that lie outside rectangle_area, or nothing if this rectangle does
    /// not cut it.
    /// </summary>
    private IEnumerable<LineSegment2> SubtractionTest_Inner(LineSegment2 line, RectangleArea rectangle_area)
    {

        // A rectangle never cuts its own edges, and a rectangle never cuts edges of one with a
        // higher index.
        if (line.GetIndex() >= rectangle_area.GetIndex())
            yield break;
        var rect = rectangle_area.GetArea();

        //両端点が領域内か確認
        if (rect.Contains(line.Start()) && rect.Contains(line.End()))
        {
            // Zero-length marker: it is non-empty, so the caller counts a hit, but HasLength
            // removes it, so the segment vanishes.
            yield return new LineSegment2(line.Start(), line.Start(), line.GetIndex());
            yield break;
        }

        PointL[] LC_Line = [
            new PointL(rect.Left, rect.Bottom),
                new PointL(rect.Right, rect.Bottom),
                new PointL(rect.Right, rect.Top),
                new PointL(rect.Left, rect.Top)];
        // Item1 lies at Bottom, Item2 at Right, Item3 at Top and Item4 at Left. Parallel sides
        // never cross in LineCrossinng, so l1 and l3 can only be set for a vertical line, and l2
        // and l4 only for a horizontal one.
        var Lines = ((LC_Line[0], LC_Line[1]), (LC_Line[1], LC_Line[2]), (LC_Line[2], LC_Line[3]), (LC_Line[3], LC_Line[0]));

        // lineの外周に対しての交差部の探索
        var l1 = LineCrossinng(Lines.Item1, line);
        var l2 = LineCrossinng(Lines.Item2, line);
        var l3 = LineCrossinng(Lines.Item3, line);
        var l4 = LineCrossinng(Lines.Item4, line);

        //top面を抜ける
        if (l1.HasValue)
        {
            // Vertical line crossing the Bottom side. If it also crosses Top, the part from the
            // Top crossing to the low y end is kept, as is the part from the Bottom crossing to
            // the high end. With Top 0 and Bottom 10, x=5 from y -5 to 15 yields (5,0)-(5,-5) and
            // (5,10)-(5,15).
            long line_min = line.Start().Y;
            long line_max = line.End().Y;
            if (line_min > line_max)
            {
                var tt = line_min;
                line_min = line_max;
                line_max = tt;
            }



            /// 側面と衝突(上から当たる場合)
            if (l3.HasValue)
            {
                yield return new LineSegment2(l3.Value, new PointL(line.Start().X, line_min), line.GetIndex());
            }


            //何かと衝突している場合はそれも返す
            yield return new LineSegment2(l1.Value, new PointL(line.Start().X, line_max), line.GetIndex());
            yield break;
        }

        //左面を抜ける
        if (l4.HasValue)
        {
            // Horizontal line, handled the same way: with Left 0 and Right 10, y=5 from x -5 to 15
            // yields (10,5)-(15,5) and (0,5)-(-5,5).
            long line_min = line.Start().X;
            long line_max = line.End().X;

            if (line_min > line_max)
            {
                var tt = line_min;
                line_min = line_max;
                line_max = tt;
            }

            /// 側面との衝突(左から突っ込む場合)
            if (l2.HasValue)
            {
                yield return new LineSegment2(l2.Value, new PointL(line_max, line.Start().Y), line.GetIndex());
            }
            //何かと衝突している場合はそれも返す
            yield return new LineSegment2(l4.Value, new PointL(line_min, line.Start().Y), line.GetIndex());
            yield break;
        }



        //残りの片側の処理
        if (l3.HasValue)
        {
            // Only Top is crossed, so the piece runs from the crossing to the low y end. For
            // example, with Top 0, x=5 from y -5 to 5 keeps (5,0)-(5,-5).
            long line_min = line.Start().Y;
            long line_max = line.End().Y;
            if (line_min > line_max)
            {
                var tt = line_min;
                line_min = line_max;
                line_max = tt;
            }

            yield return new LineSegment2(l3.Value, new PointL(line.Start().X, line_min), line.GetIndex());
            yield break;
        }

        if (l2.HasValue)
        {
            long line_min = line.Start().X;
            long line_max = line.End().X;
            if (line_min > line_max)
            {
                var tt = line_min;
                line_min = line_max;
                line_max = tt;
            }

            // Only Right is crossed, so the piece runs from the crossing to the high x end.
            yield return new LineSegment2(l2.Value, new PointL(line_max, line.Start().Y), line.GetIndex());
            yield break;
        }

        // No side is crossed and both ends are not inside, so the segment stays uncut by this
        // rectangle.
        yield break;

    }

    /// <summary>
    /// Gives the crossing point of a rectangle side and a segment. It returns null when they are
    /// parallel, when a segment end lies on the side's line, or when the segment runs along a
    /// corner's coordinate.
    /// </summary>
    private PointL? LineCrossinng((PointL p1, PointL p2) a, LineSegment2 b)
    {

        //双方が同じ向き(共に垂直、または共に非垂直)
        bool a_vertical = a.p1.X == a.p2.X;
        bool b_vertical = b.Start().X == b.End().X;
        if (a_vertical == b_vertical)
            return null;


        //一方が垂直状態
        if (a_vertical)
        {   
            //片方が完全に含まれる場合は交点としてはなしの判定とするが影響なし
            //始点が一致するケースも不要かもしれないが、影響は見られない
            if (a.p1.X == b.Start().X || a.p1.X == b.End().X) return null;

            //垂直を意味する
            if (a.p1.Y == b.Start().Y && a.p1.Y == b.End().Y) return null;
            if (a.p2.Y == b.Start().Y && a.p2.Y == b.End().Y) return null;
        }
        else
        {

            //片方が完全に含まれる場合は交点ありと判定。影響する場合あり
            //横方向から一部かぶさったのはヒット判定につながるべきか
            ///こっちは途中まで？
            if (a.p1.Y == b.Start().Y || a.p1.Y == b.End().Y) return null;


            //垂直を意味する
            if (a.p1.X == b.Start().X && a.p1.X == b.End().X) return null;
            if (a.p2.X == b.Start().X && a.p2.X == b.End().X) return null;
        }


        // CrossTest computes the actual intersection once the special cases above are excluded.
        if (CrossTest.Instance.LineToLine(a.p1.X, a.p1.Y, a.p2.X, a.p2.Y, b.Start().X, b.Start().Y, b.End().X, b.End().Y, out var cr_x, out var cr_y))
        {
            return new PointL(cr_x, cr_y);
        }

        return null;

    }
}
