using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;

namespace Renrano.UI.Maintenance
{
    /// <summary>
    /// The maintenance tool's system helpers: machine and graphics details for the report, the installed program's
    /// path and whether it is running, folder removal and the template of a new settings file.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Template lines of a settings file that doesn't exist yet (ConfigInformation.write); the values pushed
        /// into it add their own sections.
        /// </summary>
        public static readonly string[] DEFAULT_INI = new string[0];

        /// <summary>
        /// Set by exePathGet: another process runs a program from the installation folder.
        /// </summary>
        public static bool cadProcess { get; private set; }

        /// <summary>
        /// The path of this tool's executable, in the installation folder it shares with the design program; also
        /// sets cadProcess (files of a running program can't be replaced or removed).
        /// </summary>
        public static string exePathGet()
        {
            var exe_path = (Assembly.GetEntryAssembly() ?? typeof(Utility).Assembly).Location;
            var folder = Path.GetDirectoryName(exe_path);
            int self = Process.GetCurrentProcess().Id;
            cadProcess = Process.GetProcesses().Any(process =>
            {
                try
                {
                    return process.Id != self
                        && string.Equals(Path.GetDirectoryName(process.MainModule.FileName), folder, StringComparison.OrdinalIgnoreCase);
                }
                catch (Exception)
                {
                    return false;
                }
            });
            return exe_path;
        }

        /// <summary>
        /// Removes the folder with everything in it; a folder that isn't there is no error.
        /// </summary>
        public static void DeleteDirectory(string path)
        {
            if (!Directory.Exists(path))
            {
                return;
            }
            foreach (var file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
            {
                File.SetAttributes(file, FileAttributes.Normal);
            }
            Directory.Delete(path, true);
        }

        /// <summary>
        /// Machine details; what the system can't tell stays empty.
        /// </summary>
        public static SystemData systemDataGet()
        {
            var data = new SystemData
            {
                cpuName = Environment.MachineName,
                os = Environment.OSVersion.VersionString,
                language = CultureInfo.CurrentUICulture.DisplayName,
            };
            data.processor = Query("Win32_Processor", "Name") ?? Environment.ProcessorCount + " x " + (Environment.Is64BitOperatingSystem ? "x64" : "x86");
            data.totalPhysicalMemory = Query("Win32_OperatingSystem", "TotalVisibleMemorySize", "KB");
            data.availablePhysicalMemory = Query("Win32_OperatingSystem", "FreePhysicalMemory", "KB");
            data.totalVirtualMemory = Query("Win32_OperatingSystem", "TotalVirtualMemorySize", "KB");
            data.availableVirtualMemory = Query("Win32_OperatingSystem", "FreeVirtualMemory", "KB");
            try
            {
                var drive = new DriveInfo(Path.GetPathRoot(Environment.SystemDirectory.Length > 0 ? Environment.SystemDirectory : Path.GetTempPath()));
                data.totalDriveCapacity = drive.TotalSize / (1024 * 1024) + " MB";
                data.availableDriveCapacity = drive.AvailableFreeSpace / (1024 * 1024) + " MB";
            }
            catch (Exception)
            {
            }
            return data;
        }

        /// <summary>
        /// Details of the graphics card; what the system can't tell stays empty.
        /// </summary>
        public static MemoryData memoryDataGet()
        {
            return new MemoryData
            {
                cardName = Query("Win32_VideoController", "Name"),
                manufacturer = Query("Win32_VideoController", "AdapterCompatibility"),
                version = Query("Win32_VideoController", "DriverVersion"),
                typeOfChip = Query("Win32_VideoController", "VideoProcessor"),
                typeOfDAC = Query("Win32_VideoController", "AdapterDACType"),
            };
        }

        /// <summary>
        /// The first value of a WMI class property, with its unit; null where WMI isn't there or holds no value.
        /// </summary>
        private static string Query(string wmi_class, string property, string unit = null)
        {
            try
            {
                using (var searcher = new ManagementObjectSearcher("SELECT " + property + " FROM " + wmi_class))
                {
                    foreach (ManagementBaseObject item in searcher.Get())
                    {
                        var value = item[property];
                        if (value != null)
                        {
                            return unit == null ? value.ToString() : value + " " + unit;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
    }
}
