/*
 * Works out the Renrano application and user folders under local application data. It finds
 * installed versions by scanning the application folder's subfolders for Renrano.Starter.exe and
 * picks the highest of them with Max. That version is then used to build the starter path. It also
 * reads product versions from a file beside the executing assembly and from the 7Z DLL, and gives
 * an empty string when a file is missing or reading it throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using Renrano.Utility;
using Renrano.QFileCreator;

namespace Renrano.Utility.Const
{
    public class AppVerInfo
    {
        private const string appFolderName = "Renrano";
        private const string appFolderName2 = "Application";
        private const string userFolderName = "UserData";

        private const string commonFolderName = "Common";

        /// <summary>
        /// CurrentVer reads the product version of this file from the executing assembly's folder.
        /// </summary>
        public const string APP_EXE = "Renrano.Bootstrap.SoldeLio.exe";
        public const string PROCUDT_NAME = "Renrano Community";

        public static string LocalAppFolderPath
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData); }
        }

        public static string AppFolderPath
        {
            // Both folders sit under the same Renrano folder in local application data, e.g.
            // <LocalAppData>\Renrano\Application and <LocalAppData>\Renrano\UserData.
            get { return Path.Combine(LocalAppFolderPath, $"{appFolderName}\\{appFolderName2}"); }
        }

        public static string UserFolderPath
        {
            get { return Path.Combine(LocalAppFolderPath, $"{appFolderName}\\{userFolderName}"); }
        }

        public static string AppExePath
        {
            get
            {
                var res = Path.Combine(Path.Combine(AppFolderPath, LastVersion), "Renrano.Starter.exe");
                if (File.Exists(res))
                {
                    return res;
                }
                return "";
            }
        }

        public static string CurrentVer
        {
            get
            {
                return GetProductVersion(APP_EXE);
            }
        }

        public static string LastVersion
        {
            get
            {
                string max = string.Empty;
                foreach (var item in VersionList)
                {
                    if (string.IsNullOrEmpty(max))
                    {
                        max = item;
                    }
                    else
                    {
                        max = Max(max, item);
                    }
                }
                if (string.IsNullOrEmpty(max))
                {
                    max = "1.0.0.0";
                }
                return max;
            }
        }

        public static List<string> VersionList
        {
            get
            {
                var result = new List<string>();
                // If AppFolderPath does not exist, the result is an empty list. Each entry comes
                // from the ProductVersion of the starter executable, not from the folder's name.
                if (Directory.Exists(AppFolderPath))
                {
                    foreach (var directory in Directory.GetDirectories(AppFolderPath))
                    {
                        var starterPath = Path.Combine(directory, "Renrano.Starter.exe");
                        if (File.Exists(starterPath))
                        {
                            var info = FileVersionInfo.GetVersionInfo(starterPath);
                            if (!result.Contains(info.ProductVersion))
                            {
                                result.Add(Path.GetFileName(info.ProductVersion));
                            }
                        }
                    }
                }
                return result;
            }
        }

        public static string Max(string ver1, string ver2)
        {
            var splitver1 = Path.GetFileName(ver1).Split('.');
            var splitver2 = Path.GetFileName(ver2).Split('.');

            if (ver1 == ver2)
            {
                return ver1;
            }

            int v1;
            int v2;
            // If only one input has four fields, that input wins. If neither has four fields, an
            // ArgumentException is thrown. A field that is not an integer makes the comparison
            // fall through to the empty string at the end.
            if (splitver1.Length == 4 && splitver2.Length == 4)
            {
                if (int.TryParse(splitver1[0], out v1) && int.TryParse(splitver2[0], out v2))
                {
                    if (v1 > v2)
                    {
                        return Path.GetFileName(ver1);
                    }
                    else if (v1 < v2)
                    {
                        return Path.GetFileName(ver2);
                    }
                    if (int.TryParse(splitver1[1], out v1) && int.TryParse(splitver2[1], out v2))
                    {
                        if (v1 > v2)
                        {
                            return Path.GetFileName(ver1);
                        }
                        else if (v1 < v2)
                        {
                            return Path.GetFileName(ver2);
                        }
                        if (int.TryParse(splitver1[2], out v1) && int.TryParse(splitver2[2], out v2))
                        {
                            if (v1 > v2)
                            {
                                return Path.GetFileName(ver1);
                            }
                            else if (v1 < v2)
                            {
                                return Path.GetFileName(ver2);
                            }
                            if (int.TryParse(splitver1[3], out v1) && int.TryParse(splitver2[3], out v2))
                            {
                                if (v1 > v2)
                                {
                                    return Path.GetFileName(ver1);
                                }
                                else if (v1 < v2)
                                {
                                    return Path.GetFileName(ver2);
                                }
                                else
                                {
                                    return "";
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                if (splitver1.Length == 4)
                {
                    return Path.GetFileName(ver1);
                }
                else if (splitver2.Length == 4)
                {
                    return Path.GetFileName(ver2);
                }
                else
                {
                    throw new ArgumentException("IDに誤りがあります。");
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Looks for the named file in the folder of the executing assembly. A missing file and any
        /// exception both give an empty string.
        /// </summary>
        public static string GetProductVersion(string name)
        {
            try
            {
                var currentPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                var filePath = IO.Path.Combine(currentPath, name);
                if (File.Exists(filePath))
                {
                    return FileVersionInfo.GetVersionInfo(filePath).ProductVersion;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        public static string Get7ZProductVersion()
        {
            try
            {
                // The DLL location comes from QFileHelper. The missing-file and exception handling
                // match GetProductVersion.
                var filePath = QFileHelper.Get7ZDLLPath();
                if (File.Exists(filePath))
                {
                    return FileVersionInfo.GetVersionInfo(filePath).ProductVersion;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        public static void KillVerChangeProcess()
        {
            
        }
    }
}
