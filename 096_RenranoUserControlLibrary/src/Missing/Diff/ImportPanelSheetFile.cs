using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Data.PCB;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Import source backed by a panel sheet (089 DiffViewModel names it; in no file): the board
    /// sheet import over PanelSheetObject, which gathers each layer from every board the panel includes.
    /// </summary>
    public class ImportPanelSheetFile : ImportPcbSheetFile
    {
        public ImportPanelSheetFile(IPanelDataCore panel, string file_path, ImportFileLayerOption import_file_layer_option, IPCBDataCoreInfo preview_data_core) : base(panel, file_path, import_file_layer_option, preview_data_core)
        {
        }

        protected ImportPanelSheetFile(ImportPcbSheetFile source) : base(source)
        {
        }

        public override IImportPcbFile GetClone(IPcbAssignItem assign_item)
        {
            ImportPanelSheetFile r = new ImportPanelSheetFile(this);
            r.SetSourceLayers(assign_item.GetLayers());
            r._target_name = assign_item.Name;
            return r;
        }

        protected override PcbSheetObject _create_pcb_sheet_object(IPCBDataCore pcb, IPCBDataCoreInfo preview_core)
        {
            return new PanelSheetObject((IPanelDataCore)pcb, preview_core, this._import_file_layer_option);
        }
    }

    /// <summary>
    /// The panel sheet import with NC drill data (089 DiffViewModel names it; in no file); its target
    /// name starts as the given file path, as ImportPcbSheetFileWithNcDrill's does.
    /// </summary>
    public class ImportPanelSheetFileWithNcDrill : ImportPanelSheetFile
    {
        public ImportPanelSheetFileWithNcDrill(IPanelDataCore panel, string file_path, ImportFileLayerOption import_file_layer_option, IPCBDataCoreInfo preview_data_core) : base(panel, file_path, import_file_layer_option, preview_data_core)
        {
            this._target_name = file_path;
        }

        protected ImportPanelSheetFileWithNcDrill(ImportPcbSheetFile source) : base(source)
        {
        }

        public override IImportPcbFile GetClone(IPcbAssignItem assign_item)
        {
            ImportPanelSheetFileWithNcDrill r = new ImportPanelSheetFileWithNcDrill(this);
            r.SetSourceLayers(assign_item.GetLayers());
            r._target_name = assign_item.Name;
            return r;
        }

        protected override PcbSheetObject _create_pcb_sheet_object(IPCBDataCore pcb, IPCBDataCoreInfo preview_core)
        {
            return new PanelSheetObjectWithNcDrill((IPanelDataCore)pcb, preview_core, this._import_file_layer_option);
        }
    }
}
