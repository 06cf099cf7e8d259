using System.Linq;
using Renrano.Interface.Manager;

namespace Renrano.Command.Schematic
{
    public partial class NetChecker
    {
        /// <summary>The nets are inspected only when the project holds at least one sheet (device-block sheets aside).</summary>
        private static bool CheckCount(IProjectManager project) => project?.SheetsExcludingDeviceBlocks?.Any() == true;
    }
}
