/*
 * Removes bulges from a route being drawn: when the cursor is taken back onto an earlier straight
 * segment, the segments drawn after that point are deleted and the route is cut short there.
 * Execute reads the ordered route IDs held in TempDataManager and takes the last two as the active
 * pair. It then walks back over earlier pairs on the same layer, looking for a segment whose
 * direction matches and whose line passes through the target point.
 */
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Calc;

namespace Renrano.Command.PCB.DetailCommand
{
  public class PushBackCreatingRouteCommand
  {
    static PushBackCreatingRouteCommand instance;
    private PushBackCreatingRouteCommand() { }
    public static PushBackCreatingRouteCommand Instance
    {
      get
      {
        if (instance == null)
        {
          instance = new PushBackCreatingRouteCommand();
        }
        return instance;
      }
    }

    /// <summary>
    /// 追加4つ目以降の配線で、カーソル位置を配置済み配線の最終配線始点に逆戻りさせたときに
    /// 既存配線の膨らみが解消する
    /// </summary>
    public bool Execute(IPCBDataCore window)
    {
      var routeIDArray = window.TempDataManager.Objects.RouteIDs.ToArray();
      // At least four routes are needed so that an earlier pair exists to compare with the last
      // two.
      if (routeIDArray.Length < 4)
      {
        return false;
      }

      AbstractData last = window.TempDataManager.Objects[routeIDArray.Last()];
      AbstractData secondLast = window.TempDataManager.Objects[routeIDArray[routeIDArray.Length - 2]];
      int layer = last.SharedLayer;

      long baseVector;
      bool isOldPoint = false;
      // A segment without length has no direction, so the reference direction comes from whichever
      // of the last two has length. isOldPoint is set when the last segment has no length or runs
      // the same way, and the target is then window.GetOldPoint() instead of the second-to-last
      // end point.
      if (secondLast.IsHaveLengthLine())
      {
        baseVector = secondLast.GetVector();
        if (!last.IsHaveLengthLine() || baseVector == last.GetVector())
        {
          isOldPoint = true;
        }
      }
      else
      {
        if (last.IsHaveLengthLine())
        {
          baseVector = last.GetVector();
          isOldPoint = true;
        }
        else
        {
          return false;
        }
      }

      PointL dest;
      if (isOldPoint)
      {
        dest = window.GetOldPoint();
      }
      else
      {
        dest = new PointL(secondLast.SharedEndPointX, secondLast.SharedEndPointY);
      }

      // Walks pairs backwards from the third-to-last index in steps of two and stops before index
      // 0; with six routes it tries iter 3, then iter 1.
      int to = routeIDArray.Length - 3;
      int iter = to;

      while (iter > 0)
      {
        AbstractData targetBase = window.TempDataManager.Objects[routeIDArray[iter]];
        AbstractData nextTarget = window.TempDataManager.Objects[routeIDArray[iter - 1]];

        bool isReverse = false;

        // Any segment on another layer ends the search with no change.
        if (targetBase.SharedLayer != layer)
        {
          return false;
        }

        long checkVector ;

        if (targetBase.IsHaveLengthLine())
        {
          checkVector = targetBase.GetVector();
          if (!nextTarget.IsHaveLengthLine() || checkVector == nextTarget.GetVector())
          {
            isReverse = true;
          }
        }
        else
        {
          if (!nextTarget.IsHaveLengthLine())
          {
            iter -= 2;
            continue;
          }
          checkVector = nextTarget.GetVector();
          isReverse = true;
        }

        // checkVector is accepted when it equals baseVector, or equals it once the offset constant
        // is added and normalised.
        if (baseVector != checkVector && baseVector != Utility.Math.Instance.NormalizeAngle(checkVector + 180000000000L))
        {
          iter -= 2;
          continue;
        }

        PointL startPoint;
        if (isReverse)
        {
          startPoint = new PointL(nextTarget.SharedStartPointX, nextTarget.SharedStartPointY);
        }
        else
        {
          startPoint = new PointL(targetBase.SharedStartPointX, targetBase.SharedStartPointY);
        }
        //直線上の点で無いならば無視
        if (!CrossTest.Instance.CheckOnLine(
          startPoint.X, startPoint.Y, targetBase.SharedEndPointX, targetBase.SharedEndPointY, dest.X, dest.Y))
        {
          iter -= 2;
          continue;
        }

        // Removes routes iter+1 through the third-to-last using the ID snapshot. With six routes,
        // a match at iter 1 deletes indices 2 and 3, and a match at iter 3 deletes none.
        for (int i = iter + 1; i <= to; ++i)
        {
          window.TempDataManager.Objects.Remove(window.TempDataManager.Objects[routeIDArray[i]]);
        }
        //iter + 1から、forで完全削除
        targetBase.SharedEndPointX = dest.X;
        targetBase.SharedEndPointY = dest.Y;

        // In the reverse case targetBase shrinks to the single point dest and nextTarget ends
        // there. secondLast then starts at dest, joining the kept pair to the earlier segments.
        if (isReverse)
        {
          targetBase.SharedStartPointX = dest.X;
          targetBase.SharedStartPointY = dest.Y;
          nextTarget.SharedEndPointX = dest.X;
          nextTarget.SharedEndPointY = dest.Y;
        }

        secondLast.SharedStartPointX = dest.X;
        secondLast.SharedStartPointY = dest.Y;

        return true;
      }
      return false;
    }
  }
}
