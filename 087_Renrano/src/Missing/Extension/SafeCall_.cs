using System;

namespace Renrano.Utility.Extension
{
    public static class SafeCall_
    {
        /// <summary>Runs the action on the value unless it is null (the auto-backup marks a document's library dirty this way).</summary>
        public static void SafeCall<T>(this T self, Action<T> action) where T : class
        {
            if (self != null) action(self);
        }
    }
}
