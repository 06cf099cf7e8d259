/*
 * Computes the smallest rectangle enclosing the outline areas of a group of objects, along with
 * the summed widths and heights of those areas. The shorter overload calls the full one and drops
 * the two totals, so both overloads share one rule: fewer than two objects gives false and all
 * outputs zero. The instance is created lazily and shared.
 */
using Renrano.Data;
using System.Collections.Generic;

/// <summary>
/// 図形群の外接矩形を求める
/// </summary>
internal sealed class BoundingBoxCalculator
{
    private static BoundingBoxCalculator _instance;

    private BoundingBoxCalculator()
    {
    }

    /// <summary>
    /// インスタンス取得
    /// </summary>
    public static BoundingBoxCalculator Instance()
    {
        if (_instance == null)
        {
            _instance = new BoundingBoxCalculator();
        }

        return _instance;
    }

    /// <summary>
    /// 外接矩形と各図形の幅・高さの合計を求める。図形が2つ未満の場合はfalse
    /// </summary>
    public bool GetBoundingBox(List<AbstractData> objects, out long left, out long top, out long right, out long bottom, out long totalWidth, out long totalHeight)
    {
        left = 0L;
        top = 0L;
        right = 0L;
        bottom = 0L;
        totalWidth = 0L;
        totalHeight = 0L;

        // An empty list or a single object counts as nothing to measure, so every out value stays
        // 0 and false is returned.
        if (objects.Count <= 1)
        {
            return false;
        }

        // The first object sets all four edges directly, so the zero starting values never become
        // part of the box when every object lies away from the origin.
        var first = true;
        foreach (var obj in objects)
        {
            var area = obj.GetArea(AbstractData.AreaStates.Outline);
            if (first || left > area.X)
            {
                left = area.X;
            }

            if (first || right < area.Right)
            {
                right = area.Right;
            }

            if (first || top > area.Y)
            {
                top = area.Y;
            }

            if (first || bottom < area.Bottom)
            {
                bottom = area.Bottom;
            }

            first = false;

            // The totals add each object's own size and ignore any gaps between objects. For
            // example, two objects of width 10 and 20 give totalWidth 30 however far apart they
            // are.
            totalWidth += area.Width;
            totalHeight += area.Height;
        }

        return true;
    }

    /// <summary>
    /// 外接矩形を求める。図形が2つ未満の場合はfalse
    /// </summary>
    public bool GetBoundingBox(List<AbstractData> objects, out long left, out long top, out long right, out long bottom)
    {
        long totalWidth, totalHeight;
        // The totals are computed and then discarded, so the return value and the four edges match
        // the full overload exactly.
        return this.GetBoundingBox(objects, out left, out top, out right, out bottom, out totalWidth, out totalHeight);
    }
}
