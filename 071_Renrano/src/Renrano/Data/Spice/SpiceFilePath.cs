/*
 * Finds where LTspice is installed and where its model files live, by reading the Windows registry
 * and falling back to standard user folders, and turns model file paths into short
 * library-relative names. The constructor works out a default reference folder once and keeps it
 * in the only field. Executable lookups try the current user's registry hive first, then the local
 * machine key, then the uninstall entry, and every registry failure comes back as an empty string
 * instead of an exception. Model file searching and trimming use the configured reference path,
 * not the stored default.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Renrano.Data.Spice
{
    using Win32 = Microsoft.Win32;
    public class SpiceFilePath
    {
        /// <summary>
        /// Set only by the constructor, so registry and folder checks run once per instance.
        /// </summary>
        private string _default_ltspice_model_path = String.Empty;

        public SpiceFilePath()
        {
            _default_ltspice_model_path = get_spice_reference_path();
        }

        public string GetDefaultSpiceFilePath()
        {
            return _default_ltspice_model_path;
        }

        /// <summary>
        /// Yields nothing when no reference path is configured, the folder is absent, or
        /// enumeration throws.
        /// </summary>
        public IEnumerable<string> GetSpiceFilePaths(string file_name)
        {
            if(AbstractConfig.DrawSettingConfig.LTspiceModelReferencePath.IsEmpty()) yield break;
            var files = new string[] { };
            try
            {
                var dInfo = new DirectoryInfo(AbstractConfig.DrawSettingConfig.LTspiceModelReferencePath);
                if (dInfo.Exists)
                {
                    // The search is turned into an array inside the try, because C# forbids yield
                    // return in a try block that has a catch, so all errors must surface before
                    // anything is yielded.
                    files = Directory.EnumerateFiles(AbstractConfig.DrawSettingConfig.LTspiceModelReferencePath, file_name, SearchOption.AllDirectories).ToArray();
                }
            }
            catch(Exception) { }
            foreach(var f in files) yield return f;
        }

        public string GetTrimSpiceFilePath(string file_path)
        {
            // Paths outside the configured folder come back unchanged.
            if(file_path.StartsWith(AbstractConfig.DrawSettingConfig.LTspiceModelReferencePath))
            {
                // Specific subfolders are stripped before plain lib, or stripping lib first would
                // leave "cmp\", "sub\" or "sym\" behind; for example, with reference C:\R, the
                // path C:\R\lib\sub\a.lib becomes "a.lib" and C:\R\lib\x\b.asy becomes "x/b.asy".
                string trim_path1 = AbstractConfig.DrawSettingConfig.LTspiceModelReferencePath + @"\lib\cmp\";
                string trim_path2 = AbstractConfig.DrawSettingConfig.LTspiceModelReferencePath + @"\lib\sub\";
                string trim_path3 = AbstractConfig.DrawSettingConfig.LTspiceModelReferencePath + @"\lib\sym\";
                string trim_path4 = AbstractConfig.DrawSettingConfig.LTspiceModelReferencePath + @"\lib\";
                file_path = file_path.Replace(trim_path1, "");
                file_path = file_path.Replace(trim_path2, "");
                file_path = file_path.Replace(trim_path3, "");
                file_path = file_path.Replace(trim_path4, "");
                file_path = file_path.Replace("\\", "/");
            }
            return file_path;
        }

        public string GetSpiceExePath()
        {
            return getLTspiceExePath();
        }

        private string get_spice_reference_path()
        {
            // Finding a registry Path entry chooses LocalApplicationData\LTspice; otherwise
            // Documents\LTspiceXVII is tried.
            var mode = !getLTspiceExeRegistryPath().IsEmpty();
            var path = get_spice_work_path(mode);
            if (Directory.Exists(path)) return path;
            var exe_path = GetLTspiceExe();
            // Next the folder holding the executable, then the Documents folder as the last
            // resort.
            if (Directory.Exists(exe_path)) return exe_path;
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
        }

        private string get_spice_work_path(bool mode)
        {
            if (mode) return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LTspice");
            else return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "LTspiceXVII");
        }

        private string GetLTspiceExe()
        {
            var lt_path = getLTspiceExePath();
            // Guard keeps Path.GetDirectoryName from running on an empty path.
            if (lt_path.IsEmpty()) return String.Empty;
            return Path.GetDirectoryName(lt_path);
        }

        private string getLTspiceExePath()
        {
            var lt_path = getLTspiceExeRegistryPath();
            if (!lt_path.IsEmpty()) return lt_path;
            return getLTspiceExeUninstallPath();
        }

        private string getLTspiceExeUninstallPath()
        {
            string subkey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\LTspice XVII";
            string name = "UninstallString";
            try
            {
                Win32.RegistryKey lkey = Win32.Registry.LocalMachine.OpenSubKey(subkey);
                if (lkey == null)
                {
                    // Retried through the 64-bit registry view, since a 32-bit process is
                    // otherwise shown the redirected view.
                    lkey = Win32.RegistryKey.OpenBaseKey(Win32.RegistryHive.LocalMachine, Win32.RegistryView.Registry64).OpenSubKey(subkey);
                    if (lkey == null) return string.Empty;
                }
                string value = (string)lkey.GetValue(name);
                lkey.Close();
                // The uninstall command has its flag removed so only the executable path remains;
                // a missing value ends in the catch and yields an empty string.
                value = value.Replace(" -uninstall", "");
                return value;
            }
            catch
            {
                return string.Empty;
            }
        }

        private string getLTspiceExeRegistryPath()
        {
            var lt_path = getLTspiceExeRegistryUserPath();
            if (!lt_path.IsEmpty()) return lt_path;
            return getLTspiceExeRegistryLocalMachinePath();
        }

        private string getLTspiceExeRegistryUserPath()
        {
            // The current user's security identifier names that user's hive under HKEY_USERS.
            string uid = System.Security.Principal.WindowsIdentity.GetCurrent().User.Value;
            string subkey = @"SOFTWARE\Analog Devices Inc.\LTspice";
            string indexkey = $@"{uid}\{subkey}";
            string name = "Path";
            try
            {
                Win32.RegistryKey lkey = Win32.Registry.Users.OpenSubKey(indexkey);
                if (lkey == null)
                {
                    lkey = Win32.RegistryKey.OpenBaseKey(Win32.RegistryHive.LocalMachine, Win32.RegistryView.Registry64).OpenSubKey(indexkey);
                    if (lkey == null) return string.Empty;
                }
                string value = (string)lkey.GetValue(name);
                lkey.Close();
                // The registry Path holds a folder, so the executable name is appended to it.
                return value + @"\LTspice";
            }
            catch
            {
                return string.Empty;
            }
        }

        private string getLTspiceExeRegistryLocalMachinePath()
        {
            string subkey = @"SOFTWARE\Analog Devices Inc.\LTspice";
            string name = "Path";
            try
            {
                Win32.RegistryKey lkey = Win32.Registry.LocalMachine.OpenSubKey(subkey);
                if (lkey == null)
                {
                    lkey = Win32.RegistryKey.OpenBaseKey(Win32.RegistryHive.LocalMachine, Win32.RegistryView.Registry64).OpenSubKey(subkey);
                    if (lkey == null) return string.Empty;
                }
                string value = (string)lkey.GetValue(name);
                lkey.Close();
                return value + @"\LTspice";
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
