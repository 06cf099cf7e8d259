using System;
using System.Drawing;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// Builds the preview of the offset shape mode (OffsetShapeMode, on its click after the target pick): copies of
    /// the picked objects (the selection's objects: the two-point pick's highlighted stretch is no board object) moved
    /// toward the click, across from the nearest point of each object, by the mode's offset value (the distance to the
    /// click when that is 0), as many as the mode's generate count. The copies go to the temporary objects; the mode's
    /// next click fixes them.
    /// </summary>
    internal static class OffsetShapeObjectCommand
    {
        public static void Execute(IPCBDataCore p, PointL clickPoint)
        {
            var setting = p.Environment.Mode.OffsetShapeMode;
            int count = System.Math.Max(1, setting.GenerateCount);
            foreach (AbstractData target in p.TempDataManager.SelectedObjects.Objects.ToArray())
            {
                PointL near = RouteLogic.GetNearSnapPointOnRoute(clickPoint, target);
                double dx = clickPoint.X - near.X;
                double dy = clickPoint.Y - near.Y;
                double length = System.Math.Sqrt(dx * dx + dy * dy);
                if (length == 0) continue;
                double step = setting.OffsetValue > 0 ? setting.OffsetValue : length;
                for (int i = 1; i <= count; i++)
                {
                    AbstractData copy = target.Clone(true);
                    copy.Move((long)System.Math.Round(dx / length * step * i), (long)System.Math.Round(dy / length * step * i));
                    p.TempDataManager.Objects.Add(copy);
                }
            }
        }
    }
}
