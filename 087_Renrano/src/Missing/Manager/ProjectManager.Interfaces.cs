using System.Collections.Generic;
using System.Linq;
using Renrano.Command.MainFrame.DetailCommand;
using Renrano.Data;
using Renrano.Data.Extension;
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

        /// <summary>
        /// Extracts into the project's library cache (the library-cache dialog's extract command): the objects are
        /// extracted to a temporary file, as the extract command does before an import, and that file's objects are
        /// imported into the cache.
        /// </summary>
        public bool? ExtractAllInstanceObjectsToCache(string option)
        {
            using (var temp_file = new Renrano.Utility.IO.TemporaryFile(false))
            {
                var ret = _extract_all_instance_objects_to_master_objects(option, temp_file.Path);
                if (ret != true)
                    return ret;
                var io = Renrano.Data.IO.Parts.CreatePartsIO(temp_file.Path, false, true);
                if (io == null)
                    return false;
                using (io as System.IDisposable)
                {
                    List<Renrano.Data.IO.SQLite.ObjectKey> keys;
                    using (var sqlite = io.CreateReadonlySQLite())
                        keys = sqlite.Search(Renrano.Data.IO.SQLite.Ops.all_objects).OfType<Renrano.Data.IO.SQLite.SearchResult.Object>().Select(o => o.GetObjectKey()).ToList();
                    return ImportCache(io, keys);
                }
            }
        }

        /// <summary>Nothing calls it (the library-cache dialog extracts by option); it gives no result.</summary>
        bool? IProjectManager.ExtractFullOptionFromProjectToCache() => null;
        #endregion
    }
}
