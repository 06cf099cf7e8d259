/*
 * Two plain containers of public string fields with no methods or checks; each field stays null
 * until a caller assigns it.
 */
using System.Management;

namespace Renrano.UI.Maintenance
{
    public class SystemData
    {
        public string cpuName;
        public string os;
        public string language;
        public string processor;
        /// <summary>
        /// Sizes are stored as text, so the caller chooses their units and format.
        /// </summary>
        public string totalPhysicalMemory;
        public string availablePhysicalMemory;
        public string totalVirtualMemory;
        public string availableVirtualMemory;
        public string totalDriveCapacity;
        public string availableDriveCapacity;
    }

    public class MemoryData
    {
        public string cardName;
        public string manufacturer;
        public string version;
        public string typeOfChip;
        public string typeOfDAC;
    }
}
