internal static partial class ObjectExtensions
{
    /// <summary>
    /// The receiver is the format template, so "{0}-{1}".Format(1, 2) gives "1-2".
    /// </summary>
    public static string Format(this string self, params object[] args)
    {
        return string.Format(self, args);
    }
}
