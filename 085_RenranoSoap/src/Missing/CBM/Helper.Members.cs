using System;

namespace Renrano.Soap.CBM
{
    public static partial class Helper
    {
        /// <summary>
        /// The time the CBM caches stamp their entries with.
        /// </summary>
        internal static DateTime Date => DateTime.Now;
    }

    internal static class DateTime_
    {
        internal static DateTime? ToUtcDateTime(this DateTime self) => self.ToUniversalTime();
    }
}
