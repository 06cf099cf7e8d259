/*
 * Wraps a PCB sheet of the current project as an import source for layer comparison. The
 * constructor builds a PcbSheetObject through an overridable factory, seeds it with every layer of
 * the environment's layer view, and composes the FilePath label from the sheet name, a resource
 * text and the project name or path. GetAssignItems offers either the Gerber export layer settings
 * or the stack layers, and GetClone copies the instance, narrows it to one item's layers and
 * records that item's name as the target. Diff and preview objects come straight from the sheet
 * object in appearance-compare mode; otherwise the target layer is exported as Gerber into a
 * temporary directory and parsed back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data;
using Renrano.Data.Gerber;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Utility.Collection;
using Renrano.Utility.IO;
using static Renrano.Data.Gerber.GerberDataManager;
using AbstractData = Renrano.Data.PCB.AbstractData;


namespace Renrano.UserControlLibrary
{

    public class ImportPcbSheetFile : IImportPcbFile, IPcbGetableDiffCaptureObjects, IGetableDiffCaptureObjects, IImportFile
    {
        protected string _file_path;
        protected ImportFileLayerOption _import_file_layer_option;
        protected IPCBDataCore _pcb;
        protected PcbSheetObject _pcb_sheet_object;
        /// <summary>
        /// Null until GetClone or a subclass constructor sets it; the Gerber round trip keeps only
        /// export layer settings whose name equals this value.
        /// </summary>
        protected string _target_name;
        private PCBEnvironment _pcb_environment;

        public ImportPcbSheetFile(IPCBDataCore pcb, string file_path, ImportFileLayerOption import_file_layer_option, IPCBDataCoreInfo preview_data_core)
        {
            // Assigned before the factory call because the virtual factory reads it; overrides run
            // while _pcb and _pcb_environment are still unset, so they must use the pcb argument.
            this._import_file_layer_option = import_file_layer_option;
            this._pcb_sheet_object = this._create_pcb_sheet_object(pcb, preview_data_core);
            this._pcb = pcb;
            this._pcb_environment = pcb.Environment;
            // Starts with all layers, not only visible ones, including drill, pad and other
            // layers, each reduced to its layer number, type and inner type.
            this._pcb_sheet_object.SetSourceLayers(Enumerable.ToArray(Enumerable.Select(this.GetLayerView(false), (LayerStackLayer layer) => new ArgLayerWithInnerType(layer.LayerNumber, layer.LayerType, layer.InnerType))));
            if (pcb.ParentProject is ICpmProjectManager)
            {
                // CPM projects are labelled with the project name; the return keeps the
                // project-path label below from overwriting it.
                this._file_path = ((IProvidableSearchDestSheet)pcb).SheetName + ((object)MultiLanguageResources.TitleText).ToString() + ((IProjectManager)pcb.ParentProject).ProjectName;
                return;
            }
            this._file_path = ((IProvidableSearchDestSheet)pcb).SheetName + ((object)MultiLanguageResources.FilePathText).ToString() + ((IProjectManager)pcb.ParentProject).ProjectPath;
        }

        /// <summary>
        /// Used by GetClone; the sheet object is cloned while the PCB, environment and options are
        /// shared, and _file_path and _target_name are left unset for the caller.
        /// </summary>
        protected ImportPcbSheetFile(ImportPcbSheetFile source)
        {
            this._pcb_sheet_object = source._pcb_sheet_object.GetClone();
            this._pcb = source._pcb;
            this._pcb_environment = source._pcb_environment;
            this._import_file_layer_option = source._import_file_layer_option;
        }

        public string FilePath {
            get
            {
                return this._file_path;
            }
        }

        public bool HasLayer {
            get
            {
                return true;
            }
        }

        public PCBEnvironment PcbEnvironment {
            get
            {
                return this._pcb_environment;
            }
        }

        public string TargetName {
            get
            {
                return this._target_name;
            }
        }

        public IPCBDataCore PCBDataCore {
            get
            {
                return this._pcb;
            }
        }

        /// <summary>
        /// Gerber mode yields one ExportLayerAssignItem per export layer setting; otherwise one
        /// LayerAssignItem per layer of the full layer view; each item refers back to this
        /// instance.
        /// </summary>
        public IEnumerable<IPcbAssignItem> GetAssignItems()
        {
            if (this._import_file_layer_option.IsGerberMode)
            {
                return this.GetGerberOutputLayerAssignItems();
            }
            return Enumerable.Select(this.GetLayerView(false), (LayerStackLayer l) => new LayerAssignItem(l, this));
        }

        /// <summary>
        /// The clone's own sheet object takes the item's layers, so this instance keeps its layer
        /// selection; the item's name becomes TargetName for the Gerber round trip.
        /// </summary>
        public virtual IImportPcbFile GetClone(IPcbAssignItem assign_item)
        {
            ImportPcbSheetFile r = new ImportPcbSheetFile(this);
            r.SetSourceLayers(assign_item.GetLayers());
            r._target_name = assign_item.Name;
            return r;
        }

        /// <summary>
        /// When appearance compare is off, this and both overloads below ignore their argument and
        /// return the same Gerber round-trip result for TargetName.
        /// </summary>
        public IEnumerable<AbstractData> GetDiffCaptureObjects()
        {
            if (this._import_file_layer_option.IsPcbAppearanceCompare)
            {
                return this._pcb_sheet_object.GetDiffCaptureObjects();
            }
            return this._get_gerber_diff_capture_objects();
        }

        public IEnumerable<AbstractData> GetDiffCaptureObjects(IPCBDataCoreInfo pcb)
        {
            if (this._import_file_layer_option.IsPcbAppearanceCompare)
            {
                return this._pcb_sheet_object.GetDiffCaptureObjects(pcb);
            }
            return this._get_gerber_diff_capture_objects();
        }

        public IEnumerable<AbstractData> GetDiffCaptureObjects(ILayer dest_layer)
        {
            if (this._import_file_layer_option.IsPcbAppearanceCompare)
            {
                return this._pcb_sheet_object.GetDiffCaptureObjects(dest_layer);
            }
            return this._get_gerber_diff_capture_objects();
        }
        public IEnumerable<IPcbAssignItem> GetGerberOutputLayerAssignItems()
        {
            return Enumerable.Select(this._pcb_environment.GerberSetting.ExportLayerSettings, (ExportLayerSetting s) => new ExportLayerAssignItem(s, this));
        }
        /// <summary>
        /// Requests every layer category; visible_only is passed through, and the option decides
        /// whether electric inner layers are split.
        /// </summary>
        public IEnumerable<LayerStackLayer> GetLayerView(bool visible_only)
        {
            return this._pcb_environment.LayerSetting.GetLayerView(new LayerStack.GetLayerViewArg
            {
                IsAllLayer = true,
                IsContainsDrill = true,
                IsPadLayer = true,
                IsContainsOther = true,
                NeedVisibleOnly = visible_only,
                IsSplitElectricInner = this._import_file_layer_option.IsSplitElectricInner
            });
        }

        /// <summary>
        /// Uses the same mode switch as GetDiffCaptureObjects, so outside appearance-compare mode
        /// the preview is the re-parsed Gerber output.
        /// </summary>
        public IEnumerable<AbstractData> GetPreviewObjects()
        {
            if (this._import_file_layer_option.IsPcbAppearanceCompare)
            {
                return this._pcb_sheet_object.GetPreviewObjects();
            }
            return this._get_gerber_diff_capture_objects();
        }

        public bool IsValid()
        {
            return true;
        }

        public void SetSourceLayers(IEnumerable<ILayerWithInnerType> layers)
        {
            this._pcb_sheet_object.SetSourceLayers(layers);
        }

        protected virtual PcbSheetObject _create_pcb_sheet_object(IPCBDataCore pcb, IPCBDataCoreInfo preview_core)
        {
            return new PcbSheetObject(pcb, preview_core, this._import_file_layer_option);
        }

        private IEnumerable<AbstractData> _get_gerber_diff_capture_objects()
        {
            // ToArray below forces parsing to finish inside this block, before the temporary
            // directory is disposed.
            using (TemporaryDirectory tmp_dir = new TemporaryDirectory(null, null))
            {
                // The filtered export list is assigned on the object returned by Clone, not on the
                // environment's setting.
                GerberSetting setting = ((Renrano.Data.PCB.Entity)this._pcb.Environment.GerberSetting).Clone<GerberSetting>();
                IEnumerable<ExportLayerSetting> filtered_ex_layer = Enumerable.Where(setting.ExportLayerSettings, (ExportLayerSetting e) => e.Name == this.TargetName);
                setting.ExportLayerSettings = new RaiseEventList<ExportLayerSetting>(filtered_ex_layer);
                ExportGerber exporter = new ExportGerber(this._pcb);
                ExportPcbGerberOption option = new ExportGerberOptionGetter(this._pcb).GetOption(tmp_dir.BaseDir, new ExportPcbGerberSetting(setting));
                // Only the first exported file is read, even when several export layer settings
                // share the target name.
                string export_path = Enumerable.First(exporter.ExportFile(option).ExportFiles).ExportPath;
                // GetFileType is the statically imported GerberDataManager helper; a Gerber file
                // is loaded with AddGerber and any other type goes through AddNC as drill data.
                FileType file_type = GetFileType(export_path);
                GerberDataManager gerberDataManager;
                if (file_type == FileType.Gerber)
                {
                    gerberDataManager = new GerberDataManager();
                    gerberDataManager.AddGerber(export_path, null, null, null, null);
                }
                else
                {
                    gerberDataManager = new GerberDataManager();
                    gerberDataManager.AddNC(export_path, null, null, null, null);
                }
                return Enumerable.ToArray(GerberPaser.ToPCBData(gerberDataManager, export_path, 1, MultiLanguageResources.NoName));
            }
        }
    }

    /// <summary>
    /// Assign item for a single layer stack layer; its identity, hash and key are taken from that
    /// layer alone, not from the owning import file.
    /// </summary>
    internal sealed class LayerAssignItem : IPcbAssignItem, IAssignItem
    {
        private LayerStackLayer _layer;
        private IImportPcbFile _import_pcb_file;

        internal LayerAssignItem(LayerStackLayer org, IImportPcbFile import_pcb_file)
        {
            this._layer = org;
            this._import_pcb_file = import_pcb_file;
        }

        public string Name {
            get
            {
                return this._layer.ViewName;
            }
        }

        public object OrgObject {
            get
            {
                return this._layer;
            }
        }

        public IImportPcbFile SourceImportPcbFile {
            get
            {
                return this._import_pcb_file;
            }
        }

        /// <summary>
        /// Always yields exactly one layer, so a clone made from this item compares just that
        /// layer.
        /// </summary>
        public IEnumerable<ILayerWithInnerType> GetLayers()
        {
            yield return new ArgLayerWithInnerType(this._layer.LayerNumber, this._layer.LayerType, this._layer.InnerType);
        }

        public int GetOrgHashCode()
        {
            return this._layer.GetHashCode();
        }

        /// <summary>
        /// Null or any other item type gives false; otherwise the wrapped layers are compared with
        /// the layer's own Equals.
        /// </summary>
        public bool EqualsOrg(object obj)
        {
            LayerAssignItem other = obj as LayerAssignItem;
            if (other == null)
            {
                return false;
            }
            return other.OrgObject.Equals(this.OrgObject);
        }

        public int GetIfAssignHashCode()
        {
            return this.GetOrgHashCode();
        }

        public bool EqualsIfAssign(object obj)
        {
            return this.EqualsOrg(obj);
        }

        /// <summary>
        /// Joins layer number, layer type and inner type with commas; for layer number 3 the key
        /// starts with "3," followed by the type and inner type text.
        /// </summary>
        public string GetIfAssignKeyForEquals()
        {
            return string.Format("{0},{1},{2}", this._layer.LayerNumber, this._layer.LayerType, this._layer.InnerType);
        }
    }
}
