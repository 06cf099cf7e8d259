using System;
using System.Threading.Tasks;

namespace Renrano.Utility.IO
{
    /// <summary>
    /// File checks that do not hang the caller on an unreachable network path.
    /// </summary>
    public static class SafeFile
    {
        /// <summary>
        /// Whether a file exists at path, answered within limit: when the check takes longer, timedout is true and the
        /// answer is false.
        /// </summary>
        public static bool ExistsBounded(string path, TimeSpan limit, out bool timedout)
        {
            var check = Task.Run(() => System.IO.File.Exists(path));
            timedout = !check.Wait(limit);
            return !timedout && check.Result;
        }
    }
}
