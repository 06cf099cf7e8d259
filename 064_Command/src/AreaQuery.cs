/*
 * Finds the objects inside a rectangle and grows the rectangle to fully cover every non-wire
 * object it touches, returning the grown rectangle and the IDs it found. GetObjectsInArea orders
 * the corners, then scans the data manager's objects again and again. A signal wire counts only
 * when both of its endpoints lie inside the area. Other objects go to prAlterationRange, which
 * reports the hit and widens the bounds by reference, and each widening restarts the scan because
 * objects already passed may now overlap the larger area.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Interface.Manager;

internal sealed class AreaQuery
{
    private static AreaQuery instance;

    private AreaQuery()
    {
    }

    /// <summary>
    /// Creates the instance on the first call and returns that same instance afterwards.
    /// </summary>
    public static AreaQuery GetInstance()
    {
        if (instance == null)
            instance = new AreaQuery();
        return instance;
    }


    /// <summary>
    /// 指定された矩形枠内に含まれるオブジェクトのIDリストと最適化された矩形を求める
    /// </summary>
    /// <param name="library"></param>
    /// <param name="x1">矩形枠内のいずれかの座標ｘ</param>
    /// <param name="y1">矩形枠内のいずれかの座標ｙ</param>
    /// <param name="x2">x1に対して斜め対角にある座標ｘ</param>
    /// <param name="y2">y1に対して斜め対角にある座標y</param>
    /// <param name="regenerateIDList">矩形枠内に存在するオブジェクトのIDリストを返す</param>
    /// <returns>外枠拡大処理の結果の外枠</returns>
    public RectangleL GetObjectsInArea(IDataCore library,
        long x1, long y1, long x2, long y2, out List<int> regenerateIDList)
    {
        regenerateIDList = new List<int>();

        // Swaps the corners so that x1 <= x2 and y1 <= y2, and the hit tests and returned size
        // depend on this; e.g. x1=10, x2=0 becomes x1=0, x2=10.
        var X1Temp = x1;
        var X2Temp = x2;
        if (x1 > x2)
        {
            x1 = X2Temp;
            x2 = X1Temp;
        }
        var Y1Temp = y1;
        var Y2Temp = y2;
        if (y1 > y2)
        {
            y1 = Y2Temp;
            y2 = Y1Temp;
        }

        // Repeats until a full pass grows nothing. Each restart follows adding a new ID, and
        // listed IDs are skipped, so there are at most as many restarts as objects.
        while (true)
        {
            bool isRestart = false;
            foreach (var id in library.DataManager.Objects.Keys)
            {
                if (regenerateIDList.Contains(id))
                    continue;
                var data = library.DataManager.Objects[id];
                if (data is SignalWire)
                {
                    // Wires never grow the area, and a wire rejected before a growth is tested
                    // again after the restart.
                    if (Renrano.Utility.Calc.HitTest.Instance.AreaToPoint(
                        x1, y1, x2, y2, data.SharedStartPointX, data.SharedStartPointY)
                    && Renrano.Utility.Calc.HitTest.Instance.AreaToPoint(
                        x1, y1, x2, y2, data.SharedEndPointX, data.SharedEndPointY))
                    {
                        regenerateIDList.Add(id);
                    }
                }
                else
                {
                    var alterationFlag = prAlterationRange(data, ref x1, ref y1, ref x2, ref y2, true);
                    if (alterationFlag == AreaHitKind.None)
                        continue;
                    regenerateIDList.Add(id);
                    // Example: with the area (0,0)-(10,10), an object whose box reaches x=20 sets
                    // x2 to 20, so the scan starts over with the wider area.
                    if (alterationFlag == AreaHitKind.Extended)
                    {
                        isRestart = true;
                        break;
                    }
                }
            }

            if (!isRestart)
                break;
        }

        // Converts the corner pair into a position plus width and height.
        return new RectangleL(x1, y1, x2 - x1, y2 - y1);
    }

    private enum AreaHitKind
    {
        None,       //含まれない
        Inside,     //含まれている
        Extended,   //拡張対象を含み、拡張している
    }
    private AreaHitKind prAlterationRange(AbstractData data, ref long x1, ref long y1, ref long x2, ref long y2, bool isExpansion)
    {
        var dataArea = data.GetArea(AbstractData.AreaStates.CurrentStateVisible);
        var hitResult = Renrano.Utility.Calc.HitTest.Instance.AreaToRectangle(x1, y1, x2, y2,
                                                dataArea.X, dataArea.Y, dataArea.Right, dataArea.Bottom);
        if (hitResult == Renrano.Utility.Calc.HitResult.Outside)
            return AreaHitKind.None;

        // With isExpansion false, any overlap returns Inside and leaves the bounds as they were.
        // Otherwise each edge is pushed out only as far as the object's visible area.
        if (isExpansion)
        {
            bool isExpanded = false;
            if (x1 > dataArea.X)
            {
                x1 = dataArea.X;
                isExpanded = true;
            }
            if (y1 > dataArea.Y)
            {
                y1 = dataArea.Y;
                isExpanded = true;
            }
            if (x2 < dataArea.Right)
            {
                x2 = dataArea.Right;
                isExpanded = true;
            }
            if (y2 < dataArea.Bottom)
            {
                y2 = dataArea.Bottom;
                isExpanded = true;
            }

            if (isExpanded)
                return AreaHitKind.Extended;
        }
        return AreaHitKind.Inside;
    }
}
