using System.Collections.Generic;

namespace Renrano.Drawing.Ex.CSharp
{
    /// <summary>
    /// The outline of the logo the watermark draws after its text (closed paths of [x, y] points in DU).
    /// The logo artwork is not among this program's files: there are no paths, and the watermark shows its text alone.
    /// </summary>
    internal static class LogoPath
    {
        public static IEnumerable<IEnumerable<long[]>> GetPaths()
        {
            yield break;
        }
    }
}
