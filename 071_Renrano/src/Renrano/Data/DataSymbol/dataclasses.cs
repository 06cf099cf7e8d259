/*
 * Fits a symmetric range, a center plus a half-span, for a symbol's pad rows, then raises its
 * Start in xyRnd steps until spacing limits are met. DualCalc works on one axis. QuadCalc works on
 * X and Y, which share one half-span. In each class CalcBasic seeds Best from Ref, and CalcBody,
 * CalcTab and, in QuadCalc, CalcCorner each start from the current Best, keep their own result
 * with a trim flag, and replace Best whenever they had to search. A search gives up once Start
 * passes Ref's end.
 */
using System;

namespace Renrano.Data.DataSymbol
{
    public class DualCalc
    {
        /// <summary>
        /// One fitted range. trim is set true only on a stage result whose search raised Start and
        /// met its limit.
        /// </summary>
        public struct sDimens
        {
            public double HalfSpan;
            public double Center; 
            public double Start;
            public double End;
            public bool trim;
        }

        public double TargetBody;
        public sDimens Basic;
        public sDimens Best;
        public sDimens Body;
        public double cRnd;
        /// <summary>
        /// gmin is set by CalcBasic from Basic.Start and overwritten by a successful CalcBody
        /// search; gtmin is set by CalcTab.
        /// </summary>
        public double gmin;
        public double gtmin;
        public double minSpcG;
        public double minSpcGt;
        public int pinsB;
        public double pitch;
        public sDimens Ref;
        public sDimens Tab;
        public double TabX;
        public double xyRnd;

        /// <summary>
        /// Must run before the other stages, since they all read Best. CalcDimens can round Start
        /// below the requested value, so every attempt is checked again rather than trusting
        /// dg.Start.
        /// </summary>
        public void CalcBasic()
        {
            sDimens dg = Copy(this.Ref);
            Basic = CalcDimens(dg);
            if (Basic.Start >= minSpcG) Basic.trim = false ;
            else
            {
                dg.Start = minSpcG;
                do
                {
                    Basic = CalcDimens(dg);
                    if (Basic.Start >= minSpcG)
                    {
                        Basic.trim = true;
                        break;
                    }
                    // Raising Start while End stays fixed shrinks the half-span and moves the
                    // center up, so each pass tries a narrower range.
                    dg.Start = DimensionCalculator.RoundToFiveDecimals(dg.Start + xyRnd);
                } while (dg.Start <= Ref.End);
            }
            // gmin takes the last attempt even when the loop ran past Ref.End without meeting
            // minSpcG; in that case trim stays false.
            gmin = Basic.Start;
            // Copy clears trim, so Best never carries a stage's flag.
            this.Best = Copy(this.Basic);
        }

        /// <summary>
        /// When Best already reaches TargetBody, Body is a copy with trim false and Best is left
        /// alone. Otherwise the search starts at TargetBody, gmin changes only on success, and Best
        /// takes the final attempt even if the target was never reached.
        /// </summary>
        public void CalcBody()
        {
            sDimens dg = Copy(this.Best);
            if (dg.Start < TargetBody)
            {
                dg.Start = TargetBody;
                do
                {
                    Body = CalcDimens(dg);
                    if (Body.Start >= TargetBody)
                    {
                        gmin = Body.Start;
                        Body.trim = true;
                        break;
                    }
                    dg.Start = DimensionCalculator.RoundToFiveDecimals(dg.Start + xyRnd);
                } while (dg.Start <= Ref.End);
            }
            else
            {
                this.Body = Copy(this.Best);
                Body.trim = false;
                return;
            }
            // Basic.trim is cleared because Best no longer holds the Basic fit.
            Basic.trim = false;
            this.Best = Copy(this.Body);
        }

        /// <summary>
        /// The half-span is snapped with xyRnd and the center with cRnd, and Start and End are
        /// rebuilt from them. For example, Start 0.3 and End 1.5 give half-span 0.6 and center 0.9
        /// before snapping, so the same Start and End come back when rounding leaves those values
        /// unchanged.
        /// </summary>
        private sDimens CalcDimens(sDimens a)
        {
            sDimens output = new sDimens();
            double c = DimensionCalculator.RoundNearest((a.End - a.Start) / 2, xyRnd);
            double d = DimensionCalculator.RoundNearest((a.End + a.Start) / 2, cRnd);
            output.HalfSpan = c;
            output.Center = d;
            output.End = DimensionCalculator.RoundToFiveDecimals(output.Center + output.HalfSpan);
            output.Start = DimensionCalculator.RoundToFiveDecimals(output.Center - output.HalfSpan);
            return output;
        }

        /// <summary>
        /// The tab gap is half the distance from TabX to Start. When Best already gives at least
        /// minSpcGt, Tab is a copy of Best and Best is unchanged.
        /// </summary>
        public void CalcTab()
        {
            sDimens dg = Copy(this.Best);
            double g0;
            g0 = DimensionCalculator.RoundToFiveDecimals((dg.Start - TabX) / 2);
            if (g0 >= minSpcGt)
            {
                Tab = Copy(Best);
                gtmin = g0;
                Tab.trim = false;
                return;
            }
            dg.Start = TabX - (2 * minSpcGt);
            while (true)
            {
                // Each pass rebuilds Tab from dg and checks it again. The loop ends on success or
                // after the first Start beyond Ref.End, and Tab then keeps the last attempt.
                Tab = CalcDimens(dg);
                g0 = DimensionCalculator.RoundToFiveDecimals((Tab.Start - TabX) / 2);
                if (g0 >= minSpcGt)
                {
                    gtmin = g0;
                    Tab.trim = true;
                    break;
                }
                dg.Start = DimensionCalculator.RoundToFiveDecimals(dg.Start + xyRnd);
                if (dg.Start > Ref.End) break;
            }
            // Basic and Body lose their flags because Best now holds the Tab fit.
            Basic.trim = false;
            Body.trim = false;
            this.Best = Copy(this.Tab);
        }

        /// <summary>
        /// Copies the fields one by one and always resets trim to false.
        /// </summary>
        public sDimens Copy(sDimens Source)
        {
            sDimens Destination = new sDimens();
            Destination.Start = Source.Start;
            Destination.End = Source.End;
            Destination.Center = Source.Center;
            Destination.HalfSpan = Source.HalfSpan;
            Destination.trim = false;
            return Destination;
        }
    }

    /// <summary>
    /// Two-axis version. Each axis keeps its own center, start and end, but one HalfSpan serves
    /// both, and every check needs X and Y to pass together.
    /// </summary>
    public class QuadCalc
    {
        public struct sDimens
        {
            public double HalfSpan;
            public double CenterX;
            public double CenterY;
            public double StartX;
            public double StartY;
            public double EndX;
            public double EndY;
            public bool trim;
        }

        public double TargetA;
        public double TargetB;
        public sDimens Basic;
        public sDimens Best;
        public sDimens Body;
        public sDimens Corner;
        public double cornerRad;
        public double cRnd;
        public double extentsA;
        public double extentsB;
        public double gmin;
        public double gtmin;
        public double CornerGap;
        public double minSpcG;
        public double minSpcGt;
        public int pinsA;
        public int pinsB;
        public double pitchA;
        public double pitchB;
        public sDimens Ref;
        public sDimens Tab;
        public double TabX;
        public double taby;
        public double PadWidth;
        public double xyRnd;

        public void CalcBasic()
        {
            sDimens dg = Copy(this.Ref);
            // Extent of a pin row plus one pad. For example, pitchA 0.5, pinsA 10 and PadWidth 0.3
            // give 0.5 × 9 + 0.3 = 4.8. These values are used only by CalcCornerGap.
            extentsA = DimensionCalculator.RoundToFiveDecimals((pitchA * (pinsA - 1)) + PadWidth);
            extentsB = DimensionCalculator.RoundToFiveDecimals((pitchB * (pinsB - 1)) + PadWidth);
            Basic = CalcDimens(dg);
            // When either axis falls short of minSpcG, Start on both axes is stepped up by xyRnd
            // until both meet it or the range up to Ref.End runs out; gmin and Best then take
            // the last attempt.
            if (Basic.StartX >= minSpcG & Basic.StartY >= minSpcG) Basic.trim = false;
            else
            {
                // Math.Max raises Start only on an axis that falls short; after that both axes
                // step together.
                dg.StartX = Math.Max(dg.StartX, minSpcG);
                dg.StartY = Math.Max(dg.StartY, minSpcG);
                do
                {
                    Basic = CalcDimens(dg);
                    if (Basic.StartX >= minSpcG & Basic.StartY >= minSpcG)
                    {
                        Basic.trim = true;
                        break;
                    }
                    dg.StartX = DimensionCalculator.RoundToFiveDecimals(dg.StartX + xyRnd);
                    dg.StartY = DimensionCalculator.RoundToFiveDecimals(dg.StartY + xyRnd);
                } while (dg.StartX <= Ref.EndX & dg.StartY <= Ref.EndY);
            }

            // Only the X start is reported in gmin.
            gmin = Basic.StartX;
            this.Best = Copy(this.Basic);
        }

        public void CalcBody()
        {
            sDimens dg = Copy(this.Best);
            // Body is computed here only for the test; on success it is replaced by a plain copy
            // of Best.
            Body = CalcDimens(dg);
            if (Body.StartX >= TargetA & Body.StartY >= TargetB )
            {
                Body = Copy(Best);
                Body.trim = false;
                return;
            }
            // Unlike CalcBasic, both starts are set straight to their targets, even on an axis
            // that already lies beyond its target.
            dg.StartX = TargetA;
            dg.StartY = TargetB;
            do
            {
                Body = CalcDimens(dg);
                if (Body.StartX >= TargetA & Body.StartY >= TargetB)
                {
                    gmin= Body.StartX;
                    Body.trim = true;
                    break;
                }
                dg.StartX = DimensionCalculator.RoundToFiveDecimals(dg.StartX + xyRnd);
                dg.StartY = DimensionCalculator.RoundToFiveDecimals(dg.StartY + xyRnd);
            } while (dg.StartX <= Ref.EndX & dg.StartY <= Ref.EndY);
            Basic.trim = false;
            this.Best = Copy(this.Body);
        }

        /// <summary>
        /// Checks the clearance near the corner, as measured by CalcCornerGap, against minSpcG, and
        /// steps both starts from Best until it is met.
        /// </summary>
        public void CalcCorner()
        {
            sDimens dg = Copy(this.Best);
            Corner = CalcDimens(dg);
            CornerGap = CalcCornerGap(this.Corner);
            if (CornerGap < minSpcG)
            {
                dg = Copy(this.Best);
                do
                {
                    dg.StartX = DimensionCalculator.RoundToFiveDecimals(dg.StartX + xyRnd);
                    dg.StartY = DimensionCalculator.RoundToFiveDecimals(dg.StartY + xyRnd);
                    // The Ref check comes before the recompute. When it ends the loop, Corner and
                    // CornerGap keep the previous attempt and trim stays false.
                    if (dg.StartX > Ref.EndX | dg.StartY > Ref.EndY) break;
                    Corner = CalcDimens(dg);
                    CornerGap = CalcCornerGap(this.Corner);
                } while (CornerGap < minSpcG);
                if (!(CornerGap < minSpcG)) Corner.trim = true;
            }
            else
            {
                Corner = Copy(Best);
                Corner.trim = false;
                return;
            }
            Basic.trim = false;
            Body.trim = false;
            // Best now holds the Corner fit, so the Basic, Body and Tab flags are cleared.
            Tab.trim = false;
            this.Best = Copy(this.Corner);
        }

        /// <summary>
        /// The shared half-span is the mean of the two axis half-spans. For X 1.0 to 3.0 and Y 2.0
        /// to 3.0 it is (2 + 1) / 4 = 0.75, with centers 2.0 and 2.5, before snapping. That gives X
        /// 1.25 to 2.75 and Y 1.75 to 3.25.
        /// </summary>
        private sDimens CalcDimens(sDimens a)
        {
            double c;
            double d;
            sDimens output = new sDimens();
            c = DimensionCalculator.RoundNearest(((a.EndX + a.EndY - a.StartX - a.StartY )/ 4), xyRnd);
            d = DimensionCalculator.RoundNearest((a.EndX + a.StartX) / 2, cRnd);
            output.HalfSpan = c;
            output.CenterX = d;
            output.CenterY = DimensionCalculator.RoundNearest((a.EndY + a.StartY) / 2, cRnd);
            output.EndX = DimensionCalculator.RoundToFiveDecimals(output.CenterX + output.HalfSpan);
            output.EndY = DimensionCalculator.RoundToFiveDecimals(output.CenterY + output.HalfSpan);
            output.StartX = DimensionCalculator.RoundToFiveDecimals(output.CenterX - output.HalfSpan);
            output.StartY = DimensionCalculator.RoundToFiveDecimals(output.CenterY - output.HalfSpan);
            return output;
        }

        /// <summary>
        /// Both axis gaps must reach minSpcGt, but gtmin reports only the X gap g0.
        /// </summary>
        public void CalcTab()
        {
            sDimens dg = Copy(this.Best);
            double g0;
            double g1;
            g0 = DimensionCalculator.RoundToFiveDecimals((dg.StartX - TabX) / 2);
            g1 = DimensionCalculator.RoundToFiveDecimals((dg.StartY - taby) / 2);
            if (g0 >=  minSpcGt  & g1 >= minSpcGt)
            {
                Tab = Copy(Best);
                gtmin = g0;
                Tab.trim = false;
                return;
            }
            dg.StartX = TabX + (2 * g0);
            dg.StartY = taby + (2 * g0);
            while(true)
            {
                Tab = CalcDimens(dg);
                g0 = DimensionCalculator.RoundToFiveDecimals((Tab.StartX - TabX) / 2);
                g1 = DimensionCalculator.RoundToFiveDecimals((Tab.StartY - taby) / 2);
                if (g0 >= minSpcGt & g1 >= minSpcGt)
                {
                    gtmin = g0;
                    Tab.trim = true;
                    break;
                }
                // Both starts step by xyRnd until both gaps pass, or until either start passes its
                // Ref end, in which case Tab keeps the last attempt.
                dg.StartX = DimensionCalculator.RoundToFiveDecimals(dg.StartX + xyRnd);
                dg.StartY = DimensionCalculator.RoundToFiveDecimals(dg.StartY + xyRnd);
                if (dg.StartX > Ref.EndX | dg.StartY > Ref.EndY) break;
            }
            Basic.trim = false;
            Body.trim = false;
            this.Best = Copy(this.Tab);
        }

        public sDimens Copy(sDimens Source)
        {
            sDimens Destination = new sDimens();
            Destination.StartX = Source.StartX;
            Destination.StartY = Source.StartY;
            Destination.EndX = Source.EndX;
            Destination.EndY = Source.EndY;
            Destination.CenterX = Source.CenterX;
            Destination.CenterY = Source.CenterY;
            Destination.HalfSpan = Source.HalfSpan;
            Destination.trim = false;
            return Destination;
        }

        /// <summary>
        /// Builds one point from extentsA and StartY and another from StartX and extentsB, each
        /// offset by cornerRad, and measures the distance between them. With extents 4 and 4,
        /// cornerRad 0.2 and starts 5 and 5, the points are (1.8, 2.7) and (2.7, 1.8), so x and y
        /// are both 0.9. The distance is then 1.27279 and the gap is 0.87279.
        /// </summary>
        private double CalcCornerGap(sDimens a)
        {
            double g0;
            double g1;
            double gt;
            double gcd;
            Location l1 = new Location();
            Location l2 = new Location();
            double x;
            double y;
            g0 = DimensionCalculator.RoundToFiveDecimals((a.StartX - extentsA) / 2);
            g1 = DimensionCalculator.RoundToFiveDecimals((a.StartY - extentsB) / 2);
            l1.X = DimensionCalculator.RoundToFiveDecimals(extentsA / 2 - cornerRad);
            l1.Y = DimensionCalculator.RoundToFiveDecimals(a.StartY / 2 + cornerRad);
            l2.X = DimensionCalculator.RoundToFiveDecimals(a.StartX / 2 + cornerRad);
            l2.Y = DimensionCalculator.RoundToFiveDecimals(extentsB / 2 - cornerRad);
            x = DimensionCalculator.RoundToFiveDecimals(l2.X - l1.X);
            y = DimensionCalculator.RoundToFiveDecimals(l1.Y - l2.Y);
            gt = Math.Sqrt(Math.Pow(x,2) + Math.Pow(y,2));
            gcd = DimensionCalculator.Atan2Degrees(x, y);
            // The angle of (x, y) decides the result: below 0 gives the straight X gap g0, above
            // 90 gives the Y gap g1, and otherwise the diagonal distance minus twice cornerRad is
            // returned.
            if (gcd  < 0) return g0;
            if (gcd > 90) return g1;
            return gt - (2 * cornerRad);
        }
    }
}
