using System.Collections.Generic;

namespace Renrano.Data.PCB
{
    public partial class VectorsSet
    {
        /// <summary>
        /// The closed outline through the points (xs[i], ys[i]) as lines, the last point joined back to
        /// the first unless the ring already ends where it starts.
        /// </summary>
        private static IEnumerable<AbstractVector> sum(long[] xs, long[] ys)
        {
            if (xs == null || ys == null) yield break;
            var count = System.Math.Min(xs.Length, ys.Length);
            if (count < 2) yield break;
            for (var i = 0; i < count - 1; i++)
                yield return new VectorLine(xs[i], ys[i], xs[i + 1], ys[i + 1]);
            if (xs[count - 1] != xs[0] || ys[count - 1] != ys[0])
                yield return new VectorLine(xs[count - 1], ys[count - 1], xs[0], ys[0]);
        }
    }
}
