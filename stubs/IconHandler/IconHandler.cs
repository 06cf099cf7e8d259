// Stand-in for the IconHandler library (not served): the shell icon of a file extension, read
// through the Windows shell. Only the members this program calls.
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace IconHandler
{
    /// <summary>
    /// Icon sizes of the shell.
    /// </summary>
    public enum IconSize
    {
        Large,
        Small,
    }

    /// <summary>
    /// Icons the shell shows for files.
    /// </summary>
    public static class IconHandler
    {
        const uint SHGFI_ICON = 0x100;
        const uint SHGFI_LARGEICON = 0x0;
        const uint SHGFI_SMALLICON = 0x1;
        const uint SHGFI_USEFILEATTRIBUTES = 0x10;
        const uint FILE_ATTRIBUTE_NORMAL = 0x80;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        static extern IntPtr SHGetFileInfo(string path, uint fileAttributes, ref SHFILEINFO info, uint size, uint flags);

        [DllImport("user32.dll")]
        static extern bool DestroyIcon(IntPtr icon);

        /// <summary>
        /// The icon the shell shows for files with extension (".pcb" or "pcb"), or null when
        /// there is none. The file need not exist. The caller owns the icon.
        /// </summary>
        public static Icon IconFromExtension(string extension, IconSize size)
        {
            if (string.IsNullOrEmpty(extension)) return null;
            if (!extension.StartsWith(".")) extension = "." + extension;
            var info = new SHFILEINFO();
            var flags = SHGFI_ICON | SHGFI_USEFILEATTRIBUTES | (size == IconSize.Small ? SHGFI_SMALLICON : SHGFI_LARGEICON);
            try
            {
                SHGetFileInfo("file" + extension, FILE_ATTRIBUTE_NORMAL, ref info, (uint)Marshal.SizeOf(info), flags);
            }
            catch (Exception)
            {
                return null;
            }
            if (info.hIcon == IntPtr.Zero) return null;
            try
            {
                return (Icon)Icon.FromHandle(info.hIcon).Clone();
            }
            finally
            {
                DestroyIcon(info.hIcon);
            }
        }
    }
}
