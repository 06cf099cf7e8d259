using System;
using System.Runtime.InteropServices;

namespace Renrano.Win32
{
    /// <summary>
    /// The shell's properties sheet of a file (095's project tree opens it for the project file; object type 2 = a path).
    /// </summary>
    public static partial class USER32
    {
        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SHObjectProperties(IntPtr hwnd, uint shopObjectType, string pszObjectName, string pszPropertyPage);
    }
}
