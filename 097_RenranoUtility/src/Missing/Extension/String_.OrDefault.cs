namespace Renrano.Utility.Extension
{
    public static partial class String_
    {
        /// <summary>
        /// OrDefault with default(T) as the fallback.
        /// </summary>
        public static T OrDefault<T>(this string self) => self.OrDefault(default(T));
    }
}
