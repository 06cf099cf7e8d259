/*
 * Wraps one COM shell-link object per instance: the field initializer creates it, Save sets the
 * target and optional description and writes the file through the object's IPersistFile interface,
 * and Dispose releases it. Save must come before Dispose, because afterwards _link is null and
 * Save throws NullReferenceException.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Renrano.UI.Manager
{
    /// <summary>
    /// A Windows shortcut file (.lnk) written through the shell's link object: the project manager adds linked files
    /// and folders to a project as shortcuts (TargetPath, Description, Save).
    /// </summary>
    internal sealed class ShellLink : IDisposable
    {
        /// <summary>
        /// ComImport with a Guid lets new CShellLink() create the COM class; the empty body is all
        /// the runtime needs.
        /// </summary>
        [ComImport, Guid("00021401-0000-0000-C000-000000000046")]
        private class CShellLink
        {
        }

        /// <summary>
        /// The methods must stay in the native interface's slot order, since calls are dispatched
        /// by position; removing or reordering one would call the wrong slot.
        /// </summary>
        [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("000214F9-0000-0000-C000-000000000046")]
        private interface IShellLinkW
        {
            void GetPath([Out, MarshalAs(UnmanagedType.LPWStr)] System.Text.StringBuilder pszFile, int cchMaxPath, IntPtr pfd, uint fFlags);
            void GetIDList(out IntPtr ppidl);
            void SetIDList(IntPtr pidl);
            void GetDescription([Out, MarshalAs(UnmanagedType.LPWStr)] System.Text.StringBuilder pszName, int cchMaxName);
            void SetDescription([MarshalAs(UnmanagedType.LPWStr)] string pszName);
            void GetWorkingDirectory([Out, MarshalAs(UnmanagedType.LPWStr)] System.Text.StringBuilder pszDir, int cchMaxPath);
            void SetWorkingDirectory([MarshalAs(UnmanagedType.LPWStr)] string pszDir);
            void GetArguments([Out, MarshalAs(UnmanagedType.LPWStr)] System.Text.StringBuilder pszArgs, int cchMaxPath);
            void SetArguments([MarshalAs(UnmanagedType.LPWStr)] string pszArgs);
            void GetHotkey(out short pwHotkey);
            void SetHotkey(short wHotkey);
            void GetShowCmd(out int piShowCmd);
            void SetShowCmd(int iShowCmd);
            void GetIconLocation([Out, MarshalAs(UnmanagedType.LPWStr)] System.Text.StringBuilder pszIconPath, int cchIconPath, out int piIcon);
            void SetIconLocation([MarshalAs(UnmanagedType.LPWStr)] string pszIconPath, int iIcon);
            void SetRelativePath([MarshalAs(UnmanagedType.LPWStr)] string pszPathRel, uint dwReserved);
            void Resolve(IntPtr hwnd, uint fFlags);
            void SetPath([MarshalAs(UnmanagedType.LPWStr)] string pszFile);
        }

        /// <summary>
        /// The cast asks the new object for IShellLinkW; the later IPersistFile cast in Save asks
        /// the same object for a second interface.
        /// </summary>
        private IShellLinkW _link = (IShellLinkW)new CShellLink();

        public string TargetPath { get; set; }

        public string Description { get; set; }

        /// <summary>Writes the shortcut to the given file.</summary>
        public void Save(string path)
        {
            _link.SetPath(TargetPath);
            // A null Description leaves the link's description untouched, while TargetPath is
            // passed on as it is.
            if (Description != null) _link.SetDescription(Description);
            ((IPersistFile)_link).Save(path, true);
        }

        public void Dispose()
        {
            if (_link != null)
            {
                // FinalReleaseComObject drops all runtime references at once, and clearing the
                // field makes a second Dispose do nothing.
                Marshal.FinalReleaseComObject(_link);
                _link = null;
            }
        }
    }
}
