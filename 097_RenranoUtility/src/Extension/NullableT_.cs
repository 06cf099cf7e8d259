/*
 * Unwraps a nullable value type, returning its value when present and otherwise either default(T),
 * such as 0 for int, or a fallback supplied by the caller.
 */
namespace Renrano.Utility.Extension
{
    public static class NullableT_
    {
        public static T OrDefault<T>(this System.Nullable<T> t)
            where T : struct
        {
            if (t == null)
            {
                return default(T);
            }

            return t.Value;
        }

        public static T OrDefault<T>(this System.Nullable<T> t, T defaultValue)
            where T : struct
        {
            if (t == null)
            {
                return defaultValue;
            }
            return t.Value;
        }
    }
}
