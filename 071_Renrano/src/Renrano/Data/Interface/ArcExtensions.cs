/*
 * Derives geometry from an IArc: which axis extremes of its circle it reaches, its bounding
 * rectangle, a point midway along it, and a property set with normalized angles. GetArea builds on
 * GetArcSharpInfo. GetArcSharpInfo and GetThirdPoint both measure the start and end angles from
 * the center and swap them for clockwise arcs, so each calculation walks counterclockwise from
 * start to end.
 */
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using Math = Renrano.Utility.Math;

namespace Renrano.Data.Interface
{
    public static class ArcExtensions
    {
        public static AngleArcPropertySet GetAngleArcPropertys(this IArc arc)
        {
            return new AngleArcPropertySet(arc.CenterX, arc.CenterY, arc.Radius, arc.StartPointX, arc.StartPointY, arc.EndPointX, arc.EndPointY, arc.IsClockwise);
        }

        /// <summary>
        /// Bit flags for the circle extremes the arc reaches: right is 0°, top 90°, left 180° and
        /// bottom 270°, matching the points GetArea adds. TouchRectALL sets all four bits and means
        /// the bounding box is the circle's full square.
        /// </summary>
        public enum ArcSharpInfo
        {
            Default = 0,
            TouchRectLeft = 1,      //左側に外接
            TouchRectTop = 2,       //上側に外接
            TouchRectRight = 4,     //右側に外接
            TouchRectBottom = 8,    //下側に外接
            TouchRectALL = 15       //長方形
        }

        /// <summary>
        /// Classifies the arc by the quadrants of its start and end angles, and equal angles count
        /// as a full circle. Example: counterclockwise from 45° to 200° gives i = 0 and j = 2 with
        /// no wrap, so the second table yields top | left.
        /// </summary>
        public static ArcSharpInfo GetArcSharpInfo(this IArc arc)
        {
            long st = Math.Instance.GetAngleOfRightAngledTriangle(arc.CenterX, arc.CenterY, arc.StartPointX, arc.StartPointY);
            long et = Math.Instance.GetAngleOfRightAngledTriangle(arc.CenterX, arc.CenterY, arc.EndPointX, arc.EndPointY);
            if (st == et)
                return ArcSharpInfo.TouchRectALL;
            if (arc.IsClockwise)
            {
                long tmp = st;
                st = et;
                et = tmp;
            }
            double stD = UnitConverterD.Du2Degree(Math.Instance.NormalizeAngle(st));
            double etD = UnitConverterD.Du2Degree(Math.Instance.NormalizeAngle(et));
            // Truncating division gives quadrants 0–3; the lookups rely on the normalized degrees
            // staying below 360.
            int i = (int)(stD / 90);
            int j = (int)(etD / 90);
            ArcSharpInfo d = ArcSharpInfo.Default, l = ArcSharpInfo.TouchRectLeft, t = ArcSharpInfo.TouchRectTop, r = ArcSharpInfo.TouchRectRight, b = ArcSharpInfo.TouchRectBottom;
            // End below start means the sweep wraps through 0°. Only j <= i can occur here, every
            // entry includes right, and the diagonal passes all four extremes.
            if (etD < stD)
            {
                return new ArcSharpInfo[,]
                {
                    {l|t|r|b,d,d,d}, //0?90
                    {l|r|b,l|t|r|b,d,d},    //90?180
                    {b|r,b|r|t,l|t|r|b,d}, //180?270
                    {r,r|t,r|t|l,l|t|r|b}       //270?360
                }[i, j];
            }
            else
            {
                return new ArcSharpInfo[,]
                {
                    {d,t,t|l,t|l|b},    //0?90
                    {d,d,l,l|b},    //90?180
                    {d,d,d,b},  //180?270
                    {d,d,d,d}  //270?360
                }[i, j];
            }
        }

        /// <summary>
        /// Bounds the endpoints plus each flagged extreme, or takes the circle's square for a full
        /// turn. Example: center (0, 0), radius 10, from 45° to 200° adds (0, 10) and (-10, 0) to
        /// the two endpoints.
        /// </summary>
        public static RectangleLClass GetArea(this IArc arc)
        {
            ArcSharpInfo info = arc.GetArcSharpInfo();
            if ((info & ArcSharpInfo.TouchRectALL) != ArcSharpInfo.TouchRectALL)
            {
                MaximalAreaBuilder maxBuilder = new MaximalAreaBuilder();
                maxBuilder.AddPoint(arc.StartPointX, arc.StartPointY);
                maxBuilder.AddPoint(arc.EndPointX, arc.EndPointY);
                if ((info & ArcSharpInfo.TouchRectRight) != ArcSharpInfo.Default)
                {
                    maxBuilder.AddPoint(arc.CenterX + arc.Radius, arc.CenterY);
                }
                if ((info & ArcSharpInfo.TouchRectTop) != ArcSharpInfo.Default)
                {
                    maxBuilder.AddPoint(arc.CenterX, arc.CenterY + arc.Radius);
                }
                if ((info & ArcSharpInfo.TouchRectLeft) != ArcSharpInfo.Default)
                {
                    maxBuilder.AddPoint(arc.CenterX - arc.Radius, arc.CenterY);
                }
                if ((info & ArcSharpInfo.TouchRectBottom) != ArcSharpInfo.Default)
                {
                    maxBuilder.AddPoint(arc.CenterX, arc.CenterY - arc.Radius);
                }
                return maxBuilder.BuildClass();
            }
            return new RectangleLClass(arc.CenterX - arc.Radius, arc.CenterY - arc.Radius, arc.Radius * 2, arc.Radius * 2);
        }

        public static PointL GetThirdPoint(this IArc arc)
        {
            long st = Math.Instance.GetAngleOfRightAngledTriangle(arc.CenterX, arc.CenterY, arc.StartPointX, arc.StartPointY);
            long et = Math.Instance.GetAngleOfRightAngledTriangle(arc.CenterX, arc.CenterY, arc.EndPointX, arc.EndPointY);
            if (arc.IsClockwise)
            {
                long tmp = st;
                st = et;
                et = tmp;
            }

            long angle = Math.Instance.NormalizeAngle((st + et) / 2);
            // If start is not below end, the plain average lands on the far side of the circle, so
            // it is turned by 180°. For example, 350° and 10° average to 180°, which becomes 0°,
            // and equal angles give the point opposite the start.
            if (st >= et)
                angle = Math.Instance.NormalizeAngle(angle + UnitConverterD.Degree2Du(180d));

            // Degrees are turned into radians for Math.Cos and Math.Sin; the cast to long
            // truncates toward zero.
            long x = (long)(arc.CenterX + arc.Radius * System.Math.Cos(UnitConverterD.Du2Degree(angle) / 180 * System.Math.PI));
            long y = (long)(arc.CenterY + arc.Radius * System.Math.Sin(UnitConverterD.Du2Degree(angle) / 180 * System.Math.PI));
            return new PointL(x, y);
        }
    }

    public struct AngleArcPropertySet
    {
        public long X;
        public long Y;
        public long StartPointX;
        public long StartPointY;
        public long EndPointX;
        public long EndPointY;
        public long Radius;
        public long StartAngle;
        public long EndAngle;
        public bool IsClockwise;

        /// <summary>
        /// Full-circle form: start and end both sit at the rightmost point (cx + r, cy), while the
        /// angles stay 0 and IsClockwise stays false from the zeroing.
        /// </summary>
        public AngleArcPropertySet(long cx, long cy, long r)
        {
            // Zeroes every field so the struct is fully assigned before the selected fields are
            // set.
            this = new AngleArcPropertySet();
            X = cx;
            Y = cy;
            StartPointX = cx + r;
            StartPointY = cy;
            EndPointX = cx + r;
            EndPointY = cy;
            Radius = r;
        }

        public AngleArcPropertySet(long x, long y, long r, long spx, long spy, long epx, long epy, bool inIsClockwise)
        {
            this = new AngleArcPropertySet();
            X = x;
            Y = y;
            Radius = r;
            StartPointX = spx;
            StartPointY = spy;
            EndPointX = epx;
            EndPointY = epy;
            IsClockwise = inIsClockwise;
            // Both angles come from the center-to-endpoint directions and are normalized.
            StartAngle = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(X, Y, StartPointX, StartPointY));
            EndAngle = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(X, Y, EndPointX, EndPointY));
        }
    }
}
