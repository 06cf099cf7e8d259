/*
 * An extension method returns the ID of a process's parent. It calls the native
 * NtQueryInformationProcess with information class 0 and reads InheritedFromUniqueProcessId from
 * the returned structure. The structure is laid out sequentially and uses IntPtr fields, so its
 * size follows the process bitness.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace GrapeCity.WPF.SpreadGrid.Design
{
    internal static class ProcessExtensions
    {
        [StructLayout(LayoutKind.Sequential)]
        struct PROCESS_BASIC_INFORMATION
        {
            internal int ExitStatus;
            internal IntPtr PebBaseAddress;
            internal IntPtr AffinityMask;
            internal int BasePriority;
            internal IntPtr UniqueProcessId;
            internal IntPtr InheritedFromUniqueProcessId;
        }

        [DllImport("ntdll.dll")]
        private static extern int NtQueryInformationProcess(IntPtr processHandle, int processInformationClass, ref PROCESS_BASIC_INFORMATION processInformation, int processInformationLength, out int returnLength);

        private static int GetParentProcessIdInternal(IntPtr handle)
        {
            PROCESS_BASIC_INFORMATION pbi = default;
            // Marshal.SizeOf passes the managed struct's native size, and the native call checks
            // it against the information class.
            int status = NtQueryInformationProcess(handle, 0, ref pbi, Marshal.SizeOf(pbi), out _);
            // Any nonzero status is treated as failure, and that status value becomes the
            // Win32Exception's error code.
            if (status != 0)
            {
                throw new Win32Exception(status);
            }
            // The value is narrowed to int to match the type of Process.Id.
            return pbi.InheritedFromUniqueProcessId.ToInt32();
        }

        public static int GetParentProcessId(this Process process)
        {
            if (process is null)
            {
                throw new ArgumentNullException(nameof(process));
            }
            // Process.Handle opens the native handle that the query needs.
            return GetParentProcessIdInternal(process.Handle);
        }
    }
}
