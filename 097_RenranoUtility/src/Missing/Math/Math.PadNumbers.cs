using System.Drawing;
using System.Text.RegularExpressions;

namespace Renrano.Utility
{
    public partial class Math
    {
        /// <summary>
        /// Adds increment to the last letter run of a pin name or number, counting A..Z, then AA, AB, ... as columns are
        /// counted ("A" + 1 = "B", "Z" + 1 = "AA", "1B" + 2 = "1D"); the case of the run is kept. A text without a letter
        /// comes back unchanged, and the run does not go below "A".
        /// </summary>
        public static string PinIncrementStringAlphabet(string text, int increment)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            var match = Regex.Match(text, @"([A-Za-z]+)(?!.*[A-Za-z])");
            if (!match.Success)
                return text;
            bool lower = char.IsLower(match.Value[match.Value.Length - 1]);
            long value = 0;
            foreach (char c in match.Value.ToUpperInvariant())
                value = value * 26 + (c - 'A' + 1);
            value += increment;
            if (value < 1)
                value = 1;
            string letters = string.Empty;
            while (value > 0)
            {
                long digit = (value - 1) % 26;
                letters = (char)('A' + digit) + letters;
                value = (value - 1) / 26;
            }
            if (lower)
                letters = letters.ToLowerInvariant();
            return text.Substring(0, match.Index) + letters + text.Substring(match.Index + match.Length);
        }

        /// <summary>
        /// The two points where the tangents from the point (px, py) touch the circle of the centre (cx, cy) and the
        /// radius: Type1 on the left of the way from the centre to the point, Type2 on the right. Null when the point
        /// lies on or inside the circle.
        /// </summary>
        public static Pair<PointL, PointL> GetConnectionPointFromPointToCircle(long cx, long cy, long radius, long px, long py)
        {
            double dx = cx - px, dy = cy - py;
            double d2 = dx * dx + dy * dy;
            double r = radius;
            if (d2 <= r * r)
                return null;
            double d = System.Math.Sqrt(d2);
            // The tangent point lies r^2/d back from the centre toward the point, r*l/d off the centre line.
            double l = System.Math.Sqrt(d2 - r * r);
            double ux = -dx / d, uy = -dy / d;
            double bx = cx + ux * r * r / d, by = cy + uy * r * r / d;
            double h = r * l / d;
            var left = new PointL((long)System.Math.Round(bx - uy * h), (long)System.Math.Round(by + ux * h));
            var right = new PointL((long)System.Math.Round(bx + uy * h), (long)System.Math.Round(by - ux * h));
            return new Pair<PointL, PointL>(left, right);
        }

        /// <summary>
        /// For each reference prefix among the given references ("R1", "R2", "C5"), the number the next new reference
        /// of that prefix takes (Type1: one above the highest number in use, 1 when none has a number) and how many
        /// references carry the prefix (Type2); "R" and "C" give (3, 2) and (6, 1).
        /// </summary>
        public System.Collections.Generic.Dictionary<string, Pair<int, int>> InitializeNewReferences(System.Collections.Generic.List<string> references)
        {
            var result = new System.Collections.Generic.Dictionary<string, Pair<int, int>>();
            foreach (var reference in references)
            {
                if (string.IsNullOrEmpty(reference)) continue;
                string prefix = GetReferenceString(reference);
                int number = 0;
                if (prefix.Length < reference.Length)
                    int.TryParse(reference.Substring(prefix.Length), out number);
                if (result.TryGetValue(prefix, out var entry))
                    result[prefix] = new Pair<int, int>(System.Math.Max(entry.Type1, number + 1), entry.Type2 + 1);
                else
                    result[prefix] = new Pair<int, int>(number + 1, 1);
            }
            return result;
        }
    }
}
