/*
 * Exposes a project's schematic sheets, with device blocks left out, as items to be paired for
 * comparison. It also makes per-sheet copies whose data manager comes from that one sheet.
 * GetAssignItems wraps each sheet in a SchSheetAssignItem that points back at this source.
 * GetClone turns one such item into a new import source bound to that sheet, with the item's name
 * as its target name.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Interface.Manager;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Import source backed by a project's schematic sheets (089 DiffViewModel names it; in no file).
    /// Each sheet (device blocks left out) is an assign item; a clone captures the sheet of its item through SchSheetObject.
    /// </summary>
    public class ImportSchematicsFile : IImportSchematicsFile, ISchGetableDiffCaptureObjects, IGetableDiffCaptureObjects, IImportFile
    {
        private readonly IProjectManager _project;
        private readonly SchSheetObject _sheet_object;
        private string _target_name;

        public ImportSchematicsFile(IProjectManager project)
        {
            this._project = project;
            this._target_name = project.ProjectName;
            // Starts on the first such sheet, or on null when the project has none.
            this._sheet_object = new SchSheetObject(project.SheetsExcludingDeviceBlocks.FirstOrDefault());
        }

        /// <summary>
        /// The clone shares the project, so FilePath and SchematicEnvironment stay those of the
        /// original; only the target name and the captured sheet differ.
        /// </summary>
        private ImportSchematicsFile(ImportSchematicsFile source, SchSheetAssignItem assign_item)
        {
            this._project = source._project;
            this._target_name = assign_item.Name;
            this._sheet_object = new SchSheetObject(assign_item.GetDataCore());
        }

        public string FilePath => this._project.ProjectPath;

        public string TargetName => this._target_name;

        public SchematicEnvironment SchematicEnvironment => this._project.SchematicEnvironment;

        public IEnumerable<ISchAssignItem> GetAssignItems()
        {
            // Builds new wrappers on every call and copies them into an array, so items from two
            // calls are never the same objects; compare them with EqualsOrg or EqualsIfAssign.
            return this._project.SheetsExcludingDeviceBlocks.Select(sheet => (ISchAssignItem)new SchSheetAssignItem(sheet, this)).ToArray();
        }

        public IImportSchematicsFile GetClone(ISchAssignItem assign_item)
        {
            // Accepts only SchSheetAssignItem; any other ISchAssignItem implementation throws
            // InvalidCastException here.
            return new ImportSchematicsFile(this, (SchSheetAssignItem)assign_item);
        }

        public void SetSourceDataCore(IDataCore data_core)
        {
            this._sheet_object.SetSourceDataCore(data_core);
        }

        public DataManager GetDataManagerClone()
        {
            return this._sheet_object.GetDataManagerClone();
        }
    }

    /// <summary>
    /// Assign item for one schematic sheet, named by the sheet's name; sheets of two projects are
    /// paired by that name.
    /// </summary>
    internal sealed class SchSheetAssignItem : ISchAssignItem, IAssignItem
    {
        private readonly IDataCore _sheet;
        private readonly IImportSchematicsFile _import_sch_file;

        internal SchSheetAssignItem(IDataCore sheet, IImportSchematicsFile import_sch_file)
        {
            this._sheet = sheet;
            this._import_sch_file = import_sch_file;
        }

        public string Name => this._sheet.GetSheetName();

        public object OrgObject => this._sheet;

        public IImportSchematicsFile SourceImportSchFile => this._import_sch_file;

        public IDataCore GetDataCore() => this._sheet;

        public int GetOrgHashCode() => this._sheet.GetHashCode();

        /// <summary>
        /// Original equality means the same underlying sheet object, judged by that object's own
        /// Equals.
        /// </summary>
        public bool EqualsOrg(object obj) => obj is SchSheetAssignItem other && other.OrgObject.Equals(this.OrgObject);

        /// <summary>
        /// A null name hashes to 0 and counts as equal to another null name below.
        /// </summary>
        public int GetIfAssignHashCode() => this.Name?.GetHashCode() ?? 0;

        public bool EqualsIfAssign(object obj) => obj is SchSheetAssignItem other && other.Name == this.Name;

        public string GetIfAssignKeyForEquals() => this.Name;
    }
}
