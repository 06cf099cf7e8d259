using System;
using System.Collections.Generic;
using Renrano.QualenixDrawings.Shared.Data;

namespace Renrano.QualenixDrawings.Helpers
{
    /// <summary>
    /// Decides whether a chain of chords (a sampled ellipse or spline) is a circle or a circular arc, in drawing units.
    /// </summary>
    public static class ArcFitter2D
    {
        /// <summary>
        /// Fits the circle through the first, middle and last chord points. It succeeds when the chords join end to
        /// start within <paramref name="joinTolerance"/>, every point lies on the circle within
        /// <paramref name="radialTolerance"/> or <paramref name="relativeRadialTolerance"/> times the radius, and the
        /// chain turns one way only (turns under <paramref name="minTurn"/> radians count as none). A chain that
        /// closes gives a full circle (start = end).
        /// </summary>
        public static bool TryFitCircleOrArc(DwgLine[] lines, ref DwgArc arc, ref bool clockwise,
            double radialTolerance, double relativeRadialTolerance, double joinTolerance, double minTurn, double epsilon)
        {
            if (lines == null || lines.Length < 3) return false;

            var xs = new List<double> { lines[0].StartX };
            var ys = new List<double> { lines[0].StartY };
            for (var i = 0; i < lines.Length; i++)
            {
                if (i > 0 && Distance(lines[i - 1].EndX, lines[i - 1].EndY, lines[i].StartX, lines[i].StartY) > joinTolerance)
                    return false;
                xs.Add(lines[i].EndX);
                ys.Add(lines[i].EndY);
            }

            var n = xs.Count;
            var m = n / 2;
            double ax = xs[0], ay = ys[0], bx = xs[m], by = ys[m], cx = xs[n - 1], cy = ys[n - 1];
            var closed = Distance(ax, ay, cx, cy) <= joinTolerance;
            if (closed)
            {
                // A closed chain: take the point a third of the way round instead of the last one.
                cx = xs[n / 3];
                cy = ys[n / 3];
            }

            var d = 2 * (ax * (by - cy) + bx * (cy - ay) + cx * (ay - by));
            if (Math.Abs(d) < epsilon) return false;

            var a2 = ax * ax + ay * ay;
            var b2 = bx * bx + by * by;
            var c2 = cx * cx + cy * cy;
            var ox = (a2 * (by - cy) + b2 * (cy - ay) + c2 * (ay - by)) / d;
            var oy = (a2 * (cx - bx) + b2 * (ax - cx) + c2 * (bx - ax)) / d;
            var r = Distance(ox, oy, ax, ay);
            if (r < epsilon) return false;

            var tolerance = Math.Max(radialTolerance, relativeRadialTolerance * r);
            for (var i = 0; i < n; i++)
                if (Math.Abs(Distance(ox, oy, xs[i], ys[i]) - r) > tolerance) return false;

            var sign = 0;
            for (var i = 1; i < lines.Length; i++)
            {
                var cross = Cross(lines[i - 1], lines[i]);
                var len = Length(lines[i - 1]) * Length(lines[i]);
                if (len < epsilon || Math.Abs(cross) / len < minTurn) continue;
                var s = Math.Sign(cross);
                if (sign == 0) sign = s;
                else if (s != sign) return false;
            }
            if (sign == 0) return false;

            clockwise = sign < 0;
            arc = new DwgArc
            {
                CenterX = ox,
                CenterY = oy,
                Radius = r,
                StartX = xs[0],
                StartY = ys[0],
                EndX = closed ? xs[0] : xs[n - 1],
                EndY = closed ? ys[0] : ys[n - 1],
                IsClockwise = clockwise,
            };
            return true;
        }

        static double Distance(double x1, double y1, double x2, double y2)
        {
            var dx = x2 - x1;
            var dy = y2 - y1;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        static double Length(DwgLine l) => Distance(l.StartX, l.StartY, l.EndX, l.EndY);

        static double Cross(DwgLine a, DwgLine b) =>
            (a.EndX - a.StartX) * (b.EndY - b.StartY) - (a.EndY - a.StartY) * (b.EndX - b.StartX);
    }
}
