using System.Collections.Generic;
using System.Linq;
using Renrano.Command.MainFrame.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.UI.Window.Obl3DCadConnector;

namespace Renrano.UI.Manager
{
    // The members of the manager's interfaces that no partial file holds: they hand on to the parts that do the work.
    public abstract partial class ProjectManager
    {
        #region IGetableProjectNode
        /// <summary>The project's sheets, boards and panels as nodes of this project (the project pickers list them).</summary>
        public IEnumerable<IProjectNode> GetProjectNodes()
        {
            foreach (var sheet in SheetsExcludingDeviceBlocks)
                yield return new InstantProjectNode(ProjectNodeType.ProjectNodeSch, sheet.DocumentPath, sheet.DocumentName, ProjectName);
            foreach (var pcb in PCBs.Where(o => !(o is IPanelDataCore)))
                yield return new InstantProjectNode(ProjectNodeType.ProjectNodePcb, pcb.DocumentPath, pcb.DoucmentName, ProjectName);
            foreach (var panel in Panels)
                yield return new InstantProjectNode(ProjectNodeType.ProjectNodePanel, panel.DocumentPath, panel.DoucmentName, ProjectName);
        }
        #endregion

        #region IPanableToProjectCommand (the main frame's pan command in this project's window)
        public string GetName() => ProjectName;

        /// <summary>Pans to the object id in the sheet or board of the given path; nothing when no sheet has that path.</summary>
        public void Pan(string sheet_path, int id)
        {
            if (Sheet(sheet_path) is IDataCore sheet)
                Pan(new PanInfomationProvider(sheet, id));
            else if (PCBs.FirstOrDefault(o => o.DocumentPath == sheet_path) is IPCBDataCore pcb)
                Pan(new PanInfomationProvider(pcb, id));
        }

        public void Pan(PanInfomationProvider pan_info) => new PanCommand(renranoWindow).Excecute(pan_info);

        public void Select(PanInfomationProvider pan_info) => new PanCommand(renranoWindow).Select(pan_info);
        #endregion

        #region IOblIfAttributeProvider (the OBL CAD connector's attribute headers and rows of this project)
        public IEnumerable<string> GetOblIfAttributeHeadersForBom() => new OblCadConnectorViewModelCreator().GetOblIfAttributeHeadersForBom(this);
        public Dictionary<string, string> GetOblIfAttributeHeaderAndRowForBom() => new OblCadConnectorViewModelCreator().GetOblIfAttributeRowsForBom(this);
        public IEnumerable<string> GetOblIfAttributeHeadersForSchematics() => new OblCadConnectorViewModelCreator().GetOblIfAttributeHeadersForSchematics(this);
        public Dictionary<string, string> GetOblIfAttributeHeaderAndRowForSchematics() => new OblCadConnectorViewModelCreator().GetOblIfAttributeRowsForSchematics(this);
        public IEnumerable<string> GetOblIfAttributeHeadersForBoardSheet() => new OblCadConnectorViewModelCreator().GetOblIfAttributeHeadersForBoardSheet(this);
        public Dictionary<string, string> GetOblIfAttributeHeaderAndRowForBoardSheet() => new OblCadConnectorViewModelCreator().GetOblIfAttributeRowsForBoardSheet(this);
        public IEnumerable<string> GetOblIfAttributeHeadersForAssembly() => new OblCadConnectorViewModelCreator().GetOblIfAttributeHeadersForAssembly(this);
        public Dictionary<string, string> GetOblIfAttributeHeaderAndRowForAssembly() => new OblCadConnectorViewModelCreator().GetOblIfAttributeRowsForAssembly(this);
        #endregion

        #region IProjectManager: the extraction entries (the private extraction does the work)
        public bool? ExtractAllInstanceObjectsToMasterObjects(string option, string output_path)
            => _extract_all_instance_objects_to_master_objects(option, output_path);
        #endregion
    }
}
