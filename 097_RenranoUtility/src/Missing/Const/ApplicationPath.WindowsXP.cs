namespace Renrano.Utility.Const
{
    public static partial class ApplicationPath
    {
        /// <summary>
        /// True when running on Windows XP (NT 5.1 or 5.2), where the library and project trees set
        /// up no drag and drop.
        /// </summary>
        public static bool IsWindowsXP
        {
            get
            {
                var os = System.Environment.OSVersion;
                return os.Platform == System.PlatformID.Win32NT && os.Version.Major == 5 && os.Version.Minor >= 1;
            }
        }
    }
}
