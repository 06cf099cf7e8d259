/*
 * Works out application paths once from the executing assembly's location and prepares two working
 * folders beside it. The static constructor runs before any member is first used. It empties
 * Temporary by deleting and recreating it, and it makes sure AppData exists.
 */
using System;
using System.Reflection;
using System.IO;

namespace System.Utility
{
    public static class App
    {
        public static bool XmlIndent
        {
            get
            {
                // Every read returns true.
                return true;
            }
        }
        public static string ApplicationPath;
        public static string ApplicationName;
        public static string ApplicationDirectory;
        public static string TemporaryDirectory;
        public static string AppData;



        static App()
        {
            ApplicationPath = Assembly.GetExecutingAssembly().Location;
            ApplicationName = Path.GetFileName(ApplicationPath);
            ApplicationDirectory = Path.GetDirectoryName(ApplicationPath);
            TemporaryDirectory = Path.Combine(ApplicationDirectory, "Temporary");
            AppData = Path.Combine(ApplicationDirectory, "AppData");

            // Failures are swallowed, so the path fields stay set even when the folders cannot be
            // made.
            try
            {
                if (Directory.Exists(TemporaryDirectory))
                {
                    Directory.Delete(TemporaryDirectory, true);
                }

                create_directory(TemporaryDirectory);

                create_directory(AppData);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Returns true when the folder already exists or was created, and false if creation
        /// throws.
        /// </summary>
        public static bool create_directory(string dir)
        {
            try
            {
                if (Directory.Exists(dir)) { }
                else Directory.CreateDirectory(dir);

                return true;
            }
            catch (Exception e)
            {
            }
            return false;
        }
    }
}
