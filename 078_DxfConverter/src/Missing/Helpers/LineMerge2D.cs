using System;
using System.Collections.Generic;
using Renrano.QualenixDrawings.Shared.Data;

namespace Renrano.QualenixDrawings.Helpers
{
    /// <summary>
    /// Joins a chain of chords that run on in the same direction into single lines, in drawing units.
    /// </summary>
    public static class LineMerge2D
    {
        /// <summary>
        /// Drops chords shorter than <paramref name="minLength"/>, then joins each chord to the line before it when it
        /// starts within <paramref name="joinTolerance"/> of that line's end and turns by no more than
        /// <paramref name="maxTurnDegrees"/>. The colour of the first chord of each line is kept.
        /// </summary>
        public static List<DwgLine> Merge(DwgLine[] lines, double joinTolerance, double maxTurnDegrees, double minLength)
        {
            var result = new List<DwgLine>();
            if (lines == null) return result;

            DwgLine current = null;
            foreach (var line in lines)
            {
                if (Length(line) < minLength) continue;

                if (current != null
                    && Math.Abs(current.EndX - line.StartX) <= joinTolerance
                    && Math.Abs(current.EndY - line.StartY) <= joinTolerance
                    && Turn(current, line) <= maxTurnDegrees)
                {
                    current.EndX = line.EndX;
                    current.EndY = line.EndY;
                    continue;
                }

                current = new DwgLine { StartX = line.StartX, StartY = line.StartY, EndX = line.EndX, EndY = line.EndY, Color = line.Color };
                result.Add(current);
            }
            return result;
        }

        static double Length(DwgLine l)
        {
            var dx = l.EndX - l.StartX;
            var dy = l.EndY - l.StartY;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        static double Turn(DwgLine a, DwgLine b)
        {
            var a1 = Math.Atan2(a.EndY - a.StartY, a.EndX - a.StartX);
            var a2 = Math.Atan2(b.EndY - b.StartY, b.EndX - b.StartX);
            var d = Math.Abs(a2 - a1) * 180 / Math.PI;
            return d > 180 ? 360 - d : d;
        }
    }
}
