/*
 * Sheet import variant whose factory override builds a PcbSheetObjectWithNcDrill instead of a
 * plain sheet object. Its constructor starts with the target set to the file_path argument, and
 * its GetClone keeps the subclass type while replacing the target with the assign item's name and
 * narrowing the layers.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;

namespace Renrano.UserControlLibrary
{
    public class ImportPcbSheetFileWithNcDrill : ImportPcbSheetFile
    {
        public ImportPcbSheetFileWithNcDrill(IPCBDataCore pcb, string file_path, ImportFileLayerOption import_file_layer_setings, IPCBDataCoreInfo prevew_data_core) : base(pcb, file_path, import_file_layer_setings, prevew_data_core)
        {
            // Set after the base constructor, which leaves _target_name unset.
            this._target_name = file_path;
        }

        protected ImportPcbSheetFileWithNcDrill(ImportPcbSheetFile source) : base(source)
        {

        }

        public override IImportPcbFile GetClone(IPcbAssignItem assign_item)
        {
            ImportPcbSheetFileWithNcDrill r = new ImportPcbSheetFileWithNcDrill(this);
            r.SetSourceLayers(assign_item.GetLayers());
            r._target_name = assign_item.Name;
            return r;
        }

        /// <summary>
        /// Runs inside the base constructor, when only _import_file_layer_option has been assigned.
        /// </summary>
        protected override PcbSheetObject _create_pcb_sheet_object(IPCBDataCore pcb, IPCBDataCoreInfo preview_core)
        {
            return new PcbSheetObjectWithNcDrill(pcb, preview_core, this._import_file_layer_option);
        }
    }
}
