/*
 * Collects facts about the machine and the running process and returns them as text (GetOSInfo,
 * GetSystemInfo, GetPrivateMemoryInfo) or as a list of SysValue name/value pairs
 * (GetSystemInfoEx). The data comes from Environment and the entry assembly, from the native
 * GetSystemInfo call through SYSTEM_INFO and ProcesserType, and from WMI queries on
 * Win32_OperatingSystem and the C: logical disk. GetSystemInfo and GetSystemInfoEx gather much the
 * same facts in the same order. The text form converts sizes to gigabytes and swallows errors. The
 * list form keeps raw WMI numbers and lets most errors reach the caller. No state is kept between
 * calls.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Management;
using System.Reflection;
using System.Security.Principal;
using Renrano.Utility.Extension;
using Renrano.Utility.Const;
using static System.Renrano_;
using LM = System.LM;
namespace Renrano.Utility
{
    public class SystemInfo
    {
        /// <summary>
        /// Sequential layout makes the fields line up with the native structure that GetSystemInfo
        /// fills. Every field is a 4-byte uint, including the address and mask fields, so the
        /// layout fits only when pointers are 4 bytes. For that reason the callers use it only in a
        /// 32-bit process.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SYSTEM_INFO
        {
            public uint dwOemId;
            public uint dwPageSize;
            public uint lpMinimumApplicationAddress;
            public uint lpMaximumApplicationAddress;
            public uint dwActiveProcessorMask;
            public uint dwNumberOfProcessors;
            public uint dwProcessorType;
            public uint dwAllocationGranularity;
            public uint dwProcessorLevel;
            public uint dwProcessorRevision;
        };
        /// <summary>
        /// Known dwProcessorType codes; the switch statements below turn a matching code into the
        /// member's name, e.g. 586 becomes "INTEL_PENTIUM".
        /// </summary>
        private enum ProcesserType : uint
        {
            INTEL_386 = 386,
            INTEL_486 = 486,
            INTEL_PENTIUM = 586,
            MIPS_R4000 = 4000,
            ALPHA_21064 = 21064,

        }
        /// <summary>
        /// The caller allocates the struct, and it is filled in place through the ref parameter.
        /// </summary>
        [DllImport("kernel32")]
        private static extern void GetSystemInfo(ref SYSTEM_INFO pSI);
        /// <summary>
        /// Appends Caption and CSDVersion for each Win32_OperatingSystem instance, so the result
        /// has two entries per instance. It is empty if there is no instance, and WMI errors are
        /// not caught here.
        /// </summary>
        public static string GetOSInfo()
        {
            StringBuilder sb = new StringBuilder();
            using (ManagementClass mc = new ManagementClass("Win32_OperatingSystem"))
            using (ManagementObjectCollection moc = mc.GetInstances())
            {
                foreach (var item in moc)
                {
                    sb.AppendKeyAndValueLine("Caption", item["Caption"]);
                    sb.AppendKeyAndValueLine("CSDVersion", item["CSDVersion"]);
                    item.Dispose();
                }
                moc.Dispose();
            }
            return sb.ToString();
        }

        /// <summary>
        /// The whole body sits in one try with an empty catch, so a failure at any step returns the
        /// lines appended before it instead of throwing.
        /// </summary>
        public static string GetSystemInfo()
        {
            OperatingSystem OSVersionInfo = System.Environment.OSVersion;
            // This tests the process, not the OS. A 32-bit process on a 64-bit OS therefore
            // reports "64bit" as OS Bit and still gets the CPU lines below.
            bool is64bit = IntPtr.Size == 8;
            var sb = new StringBuilder();
            try
            {
                sb.AppendKeyAndValueLine("OS Version", OSVersionInfo);
                sb.AppendKeyAndValueLine("OS Bit", Environment.Is64BitOperatingSystem ? "64bit" : "32bit");
                if (!is64bit)
                {
                    SYSTEM_INFO sysInfo = new SYSTEM_INFO();
                    GetSystemInfo(ref sysInfo);
                    string CPUType = "UNKNOWN";
                    // Codes that are not in ProcesserType fall to default and leave CPUType as
                    // "UNKNOWN".
                    switch (sysInfo.dwProcessorType)
                    {
                        case (uint)ProcesserType.INTEL_386:
                            CPUType = ProcesserType.INTEL_386.ToString();
                            break;
                        case (uint)ProcesserType.INTEL_486:
                            CPUType = ProcesserType.INTEL_486.ToString();
                            break;
                        case (uint)ProcesserType.INTEL_PENTIUM:
                            CPUType = ProcesserType.INTEL_PENTIUM.ToString();
                            break;
                        case (uint)ProcesserType.MIPS_R4000:
                            CPUType = ProcesserType.MIPS_R4000.ToString();
                            break;
                        case (uint)ProcesserType.ALPHA_21064:
                            CPUType = ProcesserType.ALPHA_21064.ToString();
                            break;
                        default:
                            break;
                    }
                    sb.AppendKeyAndValueLine("CPUType", CPUType);
                    sb.AppendKeyAndValueLine("CPULevel", sysInfo.dwProcessorLevel);
                    sb.AppendKeyAndValueLine("CPURevision", sysInfo.dwProcessorRevision);
                }
                // WMI gives these memory sizes in kilobytes, so dividing by 1024 twice gives
                // gigabytes with two decimals, e.g. 16777216 becomes "16.00G".
                using (var mc = new ManagementObjectSearcher(new SelectQuery(@"select * from Win32_OperatingSystem")))
                    foreach (var item in mc.Get())
                    {
                        sb.AppendKeyAndValueLine("TotalPhysicalMemory", (int.Parse(item["TotalVisibleMemorySize"].ToString()) / 1024.0 / 1024.0).ToString("0.00") + "G");
                        sb.AppendKeyAndValueLine("FreePhysicalMemory", (int.Parse(item["FreePhysicalMemory"].ToString()) / 1024.0 / 1024.0).ToString("0.00") + "G");
                        sb.AppendKeyAndValueLine("TotalVirtualMemorySize", (int.Parse(item["TotalVirtualMemorySize"].ToString()) / 1024.0 / 1024.0).ToString("0.00") + "G");
                        sb.AppendKeyAndValueLine("FreeVirtualMemory", (int.Parse(item["FreeVirtualMemory"].ToString()) / 1024.0 / 1024.0).ToString("0.00") + "G");
                    }

                // FreeSpace and Size are byte counts, so three divisions by 1024 give gigabytes,
                // e.g. 107374182400 becomes "100.00G". The inner catch drops only the drive lines
                // when the drive cannot be read, and the report continues.
                using (ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"c:\""))
                {
                    try
                    {
                        sb.AppendKeyAndValueLine("C_Drive_Space", (double.Parse(disk["FreeSpace"].ToString()) / 1024.0 / 1024.0 / 1024.0).ToString("0.00") + "G");
                        sb.AppendKeyAndValueLine("C_Drive_Spaz", (double.Parse(disk["Size"].ToString()) / 1024.0 / 1024.0 / 1024.0).ToString("0.00") + "G");
                    }
                    catch
                    {
                    }
                }
                Assembly asm = Assembly.GetEntryAssembly();
                var version = asm.GetName().Version;
                string QCCVersion = string.Format("{0}.{1}.{2}.{3}", version.Major, version.Minor, version.Build, version.Revision);
                sb.AppendKeyAndValueLine("Quadcept.Runtime", QCCVersion);
                sb.AppendKeyAndValueLine("ProcessBit", $"{ApplicationPath.GetProcessBit()}");
                sb.AppendKeyAndValueLine("ExecutablePath", asm.Location);
                // Both branches write under the same key; only the message differs, chosen by
                // ApplicationPath.IsAdministrator.
                if (ApplicationPath.IsAdministrator)
                {
                    sb.AppendKeyAndValueLine("AdministratorPrivileges", Renrano_.Message(LM.String.Str_HasAdministrator));
                }
                else
                {
                    sb.AppendKeyAndValueLine("AdministratorPrivileges", Renrano_.Message(LM.String.Str_HasNotAdministrator));
                }
            }
            catch
            {
            }
            return sb.ToString();
        }

        /// <summary>
        /// There is no outer try here. An exception outside the C: drive block reaches the caller,
        /// and no partial list is returned.
        /// </summary>
        public static ObservableCollection<SysValue> GetSystemInfoEx()
        {
            var collection = new ObservableCollection<SysValue>();
            OperatingSystem OSVersionInfo = System.Environment.OSVersion;
            bool is64bit = IntPtr.Size == 8;
            collection.Add(new SysValue() { Name = "OS Version", Value = OSVersionInfo.ToString() });
            collection.Add(new SysValue() { Name = "OS Bit", Value = Environment.Is64BitOperatingSystem ? "64bit" : "32bit" });
            // As in GetSystemInfo, CPU details come from the native call only in a 32-bit process.
            if (!is64bit)
            {
                SYSTEM_INFO sysInfo = new SYSTEM_INFO();
                GetSystemInfo(ref sysInfo);
                string CPUType = "UNKNOWN";
                switch (sysInfo.dwProcessorType)
                {
                    case (uint)ProcesserType.INTEL_386:
                        CPUType = ProcesserType.INTEL_386.ToString();
                        break;
                    case (uint)ProcesserType.INTEL_486:
                        CPUType = ProcesserType.INTEL_486.ToString();
                        break;
                    case (uint)ProcesserType.INTEL_PENTIUM:
                        CPUType = ProcesserType.INTEL_PENTIUM.ToString();
                        break;
                    case (uint)ProcesserType.MIPS_R4000:
                        CPUType = ProcesserType.MIPS_R4000.ToString();
                        break;
                    case (uint)ProcesserType.ALPHA_21064:
                        CPUType = ProcesserType.ALPHA_21064.ToString();
                        break;
                    default:
                        break;
                }
                collection.Add(new SysValue() { Name = "CPUType", Value = CPUType.ToString() });
                collection.Add(new SysValue() { Name = "CPULevel", Value = sysInfo.dwProcessorLevel.ToString() });
                collection.Add(new SysValue() { Name = "CPURevision", Value = sysInfo.dwProcessorRevision.ToString() });

            }
            // Memory values stay as raw kilobyte counts with a "K" suffix, e.g. "16777216K". A
            // null CSDVersion gives a null Value, while a null memory property concatenates to
            // just "K".
            using (var mc = new ManagementClass("Win32_OperatingSystem"))
            using (var MOC = mc.GetInstances())
            {
                foreach (var item in MOC)
                {
                    collection.Add(new SysValue() { Name = "Caption", Value = item["Caption"].ToString() });
                    collection.Add(new SysValue() { Name = "CSDVersion", Value = item["CSDVersion"]?.ToString() });
                    collection.Add(new SysValue() { Name = "TotalPhysicalMemory", Value = item["TotalVisibleMemorySize"]?.ToString() + "K".ToString() });
                    collection.Add(new SysValue() { Name = "FreePhysicalMemory", Value = item["FreePhysicalMemory"] + "K".ToString() });
                    collection.Add(new SysValue() { Name = "TotalVirtualMemorySize", Value = item["TotalVirtualMemorySize"] + "K".ToString() });
                    collection.Add(new SysValue() { Name = "FreeVirtualMemory", Value = item["FreeVirtualMemory"] + "K".ToString() });
                    item.Dispose();
                }
                MOC.Dispose();
            }
            using (ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"c:\""))
            {
                try
                {
                    // These are raw byte counts with no unit. If FreeSpace fails, Size is skipped
                    // too, and the list continues.
                    collection.Add(new SysValue() { Name = "C_Drive_Space", Value = disk["FreeSpace"].ToString() });
                    collection.Add(new SysValue() { Name = "C_Drive_Spaz", Value = disk["Size"].ToString() });
                }
                catch
                {
                }
            }
            Assembly asm = Assembly.GetEntryAssembly();
            var version = asm.GetName().Version;
            string QCCVersion = string.Format("{0}.{1}.{2}.{3}", version.Major, version.Minor, version.Build, version.Revision);
            collection.Add(new SysValue() { Name = "Quadcept.Runtime", Value = $"{QCCVersion}" });
            collection.Add(new SysValue() { Name = "ExecutablePath", Value = $"{asm.Location}" });
            if (ApplicationPath.IsAdministrator)
            {
                collection.Add(new SysValue() { Name = "AdministratorPrivileges", Value = Renrano_.Message(LM.String.Str_HasAdministrator) });
            }
            else
            {
                collection.Add(new SysValue() { Name = "AdministratorPrivileges", Value = Renrano_.Message(LM.String.Str_HasNotAdministrator) });
            }
            return collection;
        }

        public static string GetPrivateMemoryInfo()
        {
            var sb = new StringBuilder();
            try
            {
                Process p = Process.GetCurrentProcess();
                // Refresh makes the sizes below reflect the moment of this call.
                p.Refresh();
                sb.AppendKeyAndValueLine("BasePriority", p.BasePriority);
                // Integer division truncates to whole units of 1024×1024 bytes: 157286400 bytes
                // gives "150M", and anything under 1048576 bytes gives "0M".
                sb.AppendKeyAndValueLine("WorkingSet64", (p.WorkingSet64 / 1024 / 1024).ToString() + "M");
                sb.AppendKeyAndValueLine("VirtualMemorySize64", (p.VirtualMemorySize64 / 1024 / 1024).ToString() + "M");
                sb.AppendKeyAndValueLine("PrivateMemorySize64", (p.PrivateMemorySize64 / 1024 / 1024).ToString() + "M");
                sb.AppendKeyAndValueLine("PeakWorkingSet64", (p.PeakWorkingSet64 / 1024 / 1024).ToString() + "M");
                sb.AppendKeyAndValueLine("TotalProcessorTime", p.TotalProcessorTime);
            }
            catch
            {
            }
            return sb.ToString();
        }
    }
    /// <summary>
    /// Element type of GetSystemInfoEx's list; it raises no change notifications.
    /// </summary>
    public class SysValue
    {
        private string _name;
        private string _value;
        public string Name { get => this._name; set => this._name = value; }
        public string Value { get => this._value; set => this._value = value; }
    }
}
