/*
 * Builds an ArcRoute with an empty net name, centered on the origin, with endpoints from the
 * creation rectangle as narrowed by Direction. Its line thickness comes from an explicit
 * Thickness, otherwise from the mode setting's per-net lookup, otherwise from a fixed fallback.
 */
using Renrano.Utility;
using System;

namespace Renrano.Data.PCB.Tester
{
    public class TesterArcRoute
    {
        public static AbstractData Create(PCBTesterParameter parameter, IPCBDataCoreInfo pcb)
        {
            long left = parameter.CreateArea.Left, top = parameter.CreateArea.Top, right = parameter.CreateArea.Right, bottom = parameter.CreateArea.Bottom;
            // Uses the same narrowing as the other Tester factories: Vertical collapses both Y
            // values to the origin's Y, and Horizontal collapses both X values to the origin's X.
            switch (parameter.Direction)
            {
                case DirectionType.Vertical:
                    top = bottom = parameter.OriginPoint.Y;
                    break;
                case DirectionType.Horizontal:
                    right = left = parameter.OriginPoint.X;
                    break;
                case DirectionType.Diagonal:
                    break;
            }

            AbstractData data = null;
            // Unlike TesterArc, the radius is computed by Math.Diagonal from the narrowed start
            // point and the center, not from the area width.
            data = new ArcRoute()
            {
                CenterX = parameter.OriginPoint.X,
                CenterY = parameter.OriginPoint.Y,
                StartPointX = left,
                StartPointY = top,
                EndPointX = right,
                EndPointY = bottom,
                Layer = parameter.Layer,
                NetName = string.Empty,
                Radius = Renrano.Utility.Math.Instance.Diagonal(left, top, parameter.OriginPoint.X, parameter.OriginPoint.Y, true)
            };

            if (parameter.Setting != null)
            {
                // Tester用のウインドウから利用してFlipLayerを行わず生成したデータの場合、
                // 通常なら必要ではない余分なレイヤ情報が含まれているため、Setting経由で太さを設定した場合、
                // エラーが発生しNullReferenceExceptionになる。
                // これを回避するため、Thicknessの設定で太さをチェックする。
                if (parameter.Thickness != null)
                {
                    data.SharedLineThickness = (long)parameter.Thickness;
                }
                else
                {
                    // The per-net lookup uses the shared net name, which is read after the
                    // initializer set NetName to empty.
                    data.SharedLineThickness = parameter.Setting.GetThickness(pcb, data.SharedNetName);
                    // A zero result from the lookup is replaced with the fixed value, so this path
                    // never leaves the arc route with zero thickness.
                    if (data.SharedLineThickness == 0)
                    {
                        data.SharedLineThickness = 150 * 1000 * 1000;
                    }
                }
                // The winding direction is copied from the setting only in this branch. Without a
                // setting, ArcRoute's default applies.
                data.SharedIsClockwise = parameter.Setting.SharedIsClockwise;
            }



            return data;
        }
    }
}
