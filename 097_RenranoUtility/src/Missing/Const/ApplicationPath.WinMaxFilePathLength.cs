namespace Renrano.Utility.Const
{
    public static partial class ApplicationPath
    {
        /// <summary>
        /// The longest full file path Windows opens without the long-path prefix (MAX_PATH).
        /// </summary>
        public const int WinMaxFilePathLength = 260;
    }
}
