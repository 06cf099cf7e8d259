using System;
using System.Runtime.InteropServices;

namespace Renrano.Win32
{
    /// <summary>
    /// kernel32.dll entry points this program calls.
    /// </summary>
    public static class KERNEL32
    {
        /// <summary>
        /// LCMapString mappings.
        /// </summary>
        [Flags]
        public enum MapFlags : uint
        {
            LCMAP_LOWERCASE = 0x00000100,
            LCMAP_UPPERCASE = 0x00000200,
            LCMAP_HIRAGANA = 0x00100000,
            LCMAP_KATAKANA = 0x00200000,
            LCMAP_HALFWIDTH = 0x00400000,
            LCMAP_FULLWIDTH = 0x00800000,
        }

        const uint LOCALE_USER_DEFAULT = 0x0400;

        [DllImport("kernel32.dll")]
        public static extern int GetLastError();

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        static extern int LCMapString(uint locale, MapFlags flags, string src, int srcLength, [Out] char[] dest, int destLength);

        /// <summary>
        /// src mapped by flags in the user's locale, e.g. full-width letters to half-width with
        /// LCMAP_HALFWIDTH. Null or empty src is returned as it is.
        /// </summary>
        public static string MapString(MapFlags flags, string src)
        {
            if (string.IsNullOrEmpty(src)) return src;
            var length = LCMapString(LOCALE_USER_DEFAULT, flags, src, src.Length, null, 0);
            if (length <= 0) return src;
            var dest = new char[length];
            length = LCMapString(LOCALE_USER_DEFAULT, flags, src, src.Length, dest, dest.Length);
            return length <= 0 ? src : new string(dest, 0, length);
        }
    }
}
