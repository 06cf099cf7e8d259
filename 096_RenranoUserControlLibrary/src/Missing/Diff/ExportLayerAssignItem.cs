using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Interface;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Assign item for one photoplot output layer setting of a board sheet (ImportPcbSheetFile's
    /// GetGerberOutputLayerAssignItems names it; in no file). Named by the setting; its layers are the board's layers
    /// that setting exports. Equality goes by the wrapped setting, as LayerAssignItem's goes by its layer.
    /// </summary>
    internal sealed class ExportLayerAssignItem : IPcbAssignItem, IAssignItem
    {
        private readonly ExportLayerSetting _setting;
        private readonly IImportPcbFile _import_pcb_file;

        internal ExportLayerAssignItem(ExportLayerSetting setting, IImportPcbFile import_pcb_file)
        {
            this._setting = setting;
            this._import_pcb_file = import_pcb_file;
        }

        public string Name => this._setting.Name;

        public object OrgObject => this._setting;

        public IImportPcbFile SourceImportPcbFile => this._import_pcb_file;

        public IEnumerable<ILayerWithInnerType> GetLayers()
        {
            return this._import_pcb_file.GetLayerView(false)
                .Where(l => this._setting.IsExportLayer(l.LayerNumber, l.LayerType, l.InnerType))
                .Select(l => (ILayerWithInnerType)new ArgLayerWithInnerType(l.LayerNumber, l.LayerType, l.InnerType))
                .ToArray();
        }

        public int GetOrgHashCode() => this._setting.GetHashCode();

        public bool EqualsOrg(object obj) => obj is ExportLayerAssignItem other && other.OrgObject.Equals(this.OrgObject);

        public int GetIfAssignHashCode() => this.Name?.GetHashCode() ?? 0;

        /// <summary>Output layers of two boards are paired by name.</summary>
        public bool EqualsIfAssign(object obj) => obj is ExportLayerAssignItem other && other.Name == this.Name;

        public string GetIfAssignKeyForEquals() => this.Name;
    }
}
