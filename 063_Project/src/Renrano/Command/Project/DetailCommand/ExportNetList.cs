/*
 * Produces a project's netlist as one text string in the format described by the setting's
 * NetListOption. Netlist creation uses the option's parts attribute, and the formatted lines are
 * joined with a fixed separator. A missing option, any netlist creation failure or a null
 * formatter result all yield an empty string, so callers cannot tell failure from an empty
 * netlist.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

using Renrano.Data;
using Renrano.Interface.Manager;

namespace Renrano.Command.Project.DetailCommand
{
    public partial class ExportNetList : Data.Interface.IExportableFile
    {
        IProjectManager _projectManager;

        public ExportNetList(IProjectManager projet) {
            _projectManager = projet;
        }

        public string GetNetListAsciiData(Renrano.Data.ExportSchematicsNetListSetting setting) {
            NetCalculator calculator = _projectManager.GetNetCalculator(false);
            List<FailedToECOItem> failedToECOItems = new List<FailedToECOItem>();
            if (!(setting.NetListOption is Renrano.Data.NetListOption option)) {
                return string.Empty;
            }

            // Each failure item stops the export. The items themselves are dropped, and only an
            // empty string reaches the caller.
            Netlist netlist = calculator.CreateNetlist(option.PartName, ref failedToECOItems, false);
            if (failedToECOItems.Count > 0) {
                return string.Empty;
            }

            List<string> result = option.CreateNetList(netlist);
            if (result == null) {
                return string.Empty;
            }

            return string.Join(StringTable.cbx(32934), result);
        }
    }
}
