using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Gerber;
using Renrano.Data.PCB;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using AbstractData = Renrano.Data.PCB.AbstractData;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Import source backed by one photoplot file (089 DiffViewModel names it; in no file). The
    /// objects come from GerberFileObject; the file has no board and no layer stack, so it is shown in a default board
    /// environment and is its own single assign item, named by the file name.
    /// </summary>
    public class ImportGerberFile : IImportPcbFile, IPcbGetableDiffCaptureObjects, IGetableDiffCaptureObjects, IImportFile
    {
        protected readonly string _file_path;
        protected readonly GerberFileObject _file_object;
        private readonly PCBEnvironment _pcb_environment;
        private string _target_name;

        public ImportGerberFile(string file_path)
        {
            this._file_path = file_path;
            this._target_name = System.IO.Path.GetFileName(file_path);
            this._file_object = new GerberFileObject(file_path);
            this._pcb_environment = PCBEnvironment.GetDefaultSetting(EditType.PCB);
        }

        public string FilePath => this._file_path;

        public string TargetName => this._target_name;

        public IPCBDataCore PCBDataCore => null;

        public bool HasLayer => false;

        public PCBEnvironment PcbEnvironment => this._pcb_environment;

        public IEnumerable<LayerStackLayer> GetLayerView(bool visible_only)
        {
            return new LayerStackLayer[0];
        }

        public IEnumerable<AbstractData> GetPreviewObjects()
        {
            return this._file_object.GetPreviewObjects();
        }

        public IEnumerable<IPcbAssignItem> GetAssignItems()
        {
            yield return new ImportFileAssignItem(this);
        }

        /// <summary>The file is its only item, so the clone is a copy named after the item.</summary>
        public IImportPcbFile GetClone(IPcbAssignItem assign_item)
        {
            ImportGerberFile r = (ImportGerberFile)this.MemberwiseClone();
            r._target_name = assign_item.Name;
            return r;
        }

        public virtual bool IsValid()
        {
            return this._file_object.IsValid();
        }

        public void SetSourceLayers(IEnumerable<ILayerWithInnerType> layers)
        {
            this._file_object.SetSourceLayers(layers);
        }

        public IEnumerable<AbstractData> GetDiffCaptureObjects()
        {
            return this._file_object.GetDiffCaptureObjects();
        }

        public IEnumerable<AbstractData> GetDiffCaptureObjects(IPCBDataCoreInfo pcb)
        {
            return this._file_object.GetDiffCaptureObjects(pcb);
        }
    }

    /// <summary>
    /// Import source backed by one NC drill file (089 DiffViewModel names it; in no file): the
    /// photoplot file import, valid for a drill file (GerberFileObject parses drill files through AddNC).
    /// </summary>
    public class ImportNcDrillFile : ImportGerberFile
    {
        public ImportNcDrillFile(string file_path) : base(file_path)
        {
        }

        public override bool IsValid()
        {
            return !this._file_path.IsEmpty()
                && System.IO.File.Exists(this._file_path)
                && GerberDataManager.GetFileType(this._file_path) == GerberDataManager.FileType.Drill;
        }
    }

    /// <summary>
    /// The single assign item of a file import, named by its target name; files of two folders are
    /// paired by that name.
    /// </summary>
    internal sealed class ImportFileAssignItem : IPcbAssignItem, IAssignItem
    {
        private readonly IImportPcbFile _import_pcb_file;

        internal ImportFileAssignItem(IImportPcbFile import_pcb_file)
        {
            this._import_pcb_file = import_pcb_file;
        }

        public string Name => this._import_pcb_file.TargetName;

        public object OrgObject => this._import_pcb_file;

        public IImportPcbFile SourceImportPcbFile => this._import_pcb_file;

        public IEnumerable<ILayerWithInnerType> GetLayers()
        {
            return new ILayerWithInnerType[0];
        }

        public int GetOrgHashCode() => this._import_pcb_file.GetHashCode();

        public bool EqualsOrg(object obj) => obj is ImportFileAssignItem other && other.OrgObject.Equals(this.OrgObject);

        public int GetIfAssignHashCode() => this.Name?.GetHashCode() ?? 0;

        public bool EqualsIfAssign(object obj) => obj is ImportFileAssignItem other && other.Name == this.Name;

        public string GetIfAssignKeyForEquals() => this.Name;
    }
}
