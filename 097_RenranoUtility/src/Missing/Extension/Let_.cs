using System;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// Scope functions the dialogs call on a value (often after ?.): run a block with the value, or map it to a result.
    /// </summary>
    public static class Let_
    {
        public static void Let<T>(this T value, Action<T> action) => action(value);

        public static TResult Let<T, TResult>(this T value, Func<T, TResult> func) => func(value);
    }
}
