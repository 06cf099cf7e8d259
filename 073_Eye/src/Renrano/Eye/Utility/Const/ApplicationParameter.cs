/*
 * Holds application settings in static fields. The static constructor loads them once from an INI
 * file in the user's temp directory, and WriteFile saves them back. The file is named after the
 * executing assembly's file name, so an assembly App.dll gives App.dll.ini in the temp folder. The
 * properties read and write the fields directly, and nothing is persisted until WriteFile is
 * called.
 */
using Renrano.Eye.Utility.Extension;
using Renrano.Eye.Utility.IO;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Renrano.Eye.Utility.Const
{
    public class ApplicationParameter
    {
        private const string DIRECTORY_PATH_KEY = "DirectoryPath";
        private const string PARAMETER_SECTION_NAME = "Parameter";
        private static string __DirectoryPath;
        private static List<string> __DirectoryPaths;
        private static bool __IsAllDirectory;

        static ApplicationParameter()
        {
            // This stays empty when the file or its Path section is missing. FirstOrDefault makes
            // it null when the section exists but has no matching key.
            __DirectoryPath = string.Empty;
            try
            {
                // A missing or unreadable file gives an empty INI, so the defaults apply.
                INI INIFile = get_ini_temp() ?? new INI();
                // INI.at compares section names case-sensitively, so a [path] header would not be
                // found.
                INI.Section PathSection = INIFile.at("Path");
                __DirectoryPaths = new List<string>();
                if (PathSection != null && PathSection.attributes != null)
                {
                    foreach (INI.Attribute setting in PathSection.attributes)
                    {
                        // Any key starting with DirectoryPath in any case counts, such as
                        // DirectoryPath1 and directorypath2, and the values are kept in file
                        // order.
                        if (setting.key.ToLower().StartsWith(DIRECTORY_PATH_KEY.ToLower())) __DirectoryPaths.Add(setting.value);
                    }
                    __DirectoryPath = __DirectoryPaths.FirstOrDefault();
                }
                INI.Section ParameterSection = INIFile.at(PARAMETER_SECTION_NAME);
                if (ParameterSection != null && ParameterSection.attributes != null)
                {
                    foreach (INI.Attribute setting in ParameterSection.attributes)
                    {
                        if (setting.key.ToLower() == "IsAllDirectory".ToLower())
                        {
                            __IsAllDirectory = setting.value.OrDefault(true);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns null both when the file is absent and when loading fails.
        /// </summary>
        private static INI get_ini_temp()
        {
            try
            {
                return INI.LoadContent(get_apsth());
            }
            catch { }
            return null;
        }

        private static string get_apsth()
        {
            string _IniFile = Path.GetFileName(Assembly.GetExecutingAssembly().Location);
            return Path.Combine(Path.GetTempPath(), string.Format("{0}.ini", _IniFile));
        }

        public static List<string> DirectoryPaths { get { return __DirectoryPaths; } set { __DirectoryPaths = value; } }
        public static string DirectoryPath { get { return __DirectoryPath; } set { __DirectoryPath = value; } }
        public static bool IsAllDirectory { get { return __IsAllDirectory; } set { __IsAllDirectory = value; } }
        public static void WriteFile()
        {
            // The file is reloaded so that other sections, and other keys in Parameter, are
            // written back unchanged.
            INI INIFile = get_ini_temp() ?? new INI();
            INI.Section PathSection = INI.Section.Create("Path");
            if (PathSection == null) PathSection = INI.Section.Create("Path");
            int i = 1;
            foreach (string DirPath in DirectoryPaths)
            {
                // Keys are renumbered from 1. The "Path" section is rebuilt, so keys of removed
                // paths are not kept.
                string KeyName = "DirectoryPath{0}".F(i++);
                PathSection.set(KeyName, DirPath);
            }
            // set replaces any existing Path section and moves it to the end of the section list.
            INIFile.set(PathSection);
            INI.Section ParameterSection = INIFile.at(PARAMETER_SECTION_NAME) ?? INI.Section.Create(PARAMETER_SECTION_NAME);
            // bool.ToString writes True or False.
            ParameterSection.set("IsAllDirectory", IsAllDirectory.ToString());
            INIFile.set(ParameterSection);
            // Write errors are ignored here; WriteToFile also catches its own errors and prints
            // them.
            try { INIFile.WriteToFile(get_apsth()); } catch { }
        }
    }
}
