/*
 * Exports the schematic as a DXF or DWG file through the DXF writer. It fills the writer's static
 * parameters from the export option and its dialog setting, points the writer at the sheet's
 * objects, writes, and then finalizes. A setting that is not a DXF/DWG setting returns an invalid
 * result without writing. A failed write returns an invalid result carrying the save-error
 * message, and success wraps the export path in a valid result.
 */
using System.IO;
using System.Windows;
using System.Linq;

using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.QualenixDrawings.DxfConverter.Writer;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.QualenixDrawings.DxfConverter.Enums;

namespace Renrano.Command.Schematic.DetailCommand
{
    public class ExportDxfDwg : IExportableFile
    {
        private IDataCore sch;

        public ExportDxfDwg(IDataCore sch)
        {
            this.sch = sch;
        }

        /// <summary>
        /// DXF/DWGファイルで保存
        /// </summary>
        public IExportResult ExportFile( IExportOption setting)
        {
            ExportFileType target_type = ExportFileType.SchDxfDwg;

            var export_setting = setting as ExportSchDxfDwgOption;
            var dialog_setting = export_setting.ExportSetting as ExportSchDxfDwgSetting;

            // Stops before any static writer state is touched when the setting is of another kind.
            if (dialog_setting == null) return new InvalidExportFileResult();

            // Called before the parameter fields below are assigned.
            OdWriteParam.Initialize();

            OdWriteParam.path = export_setting.ExportPath;
            OdWriteParam.type = dialog_setting.SelectedSaveType;
            OdWriteParam.version = dialog_setting.SelectedDwgVersion;
            OdWriteParam.measurement = dialog_setting.SelectedMeasurementValue;
            OdWriteParam.blockmode = dialog_setting.BlockMode;
            OdWriteParam.routecap = dialog_setting.RouteCapMode;
            OdWriteParam.Objectlist = dialog_setting.ObjectList.ToList();

            // The writer reads the objects to export from this static field, so it is set
            // immediately before the write.
            QualenixDxfWriter._schdic = sch.DataManager.Objects;

            var suceess = QualenixDxfWriter.Write(OdDocumentType.Schematic);
            // Finalize runs whether or not the write succeeded, before the result is chosen.
            QualenixDxfWriter.Finalize();

            if (suceess) 
            {
                return new ValidExportFileResult(new ValidExportFile(target_type, setting, new FileInfo(export_setting.ExportPath)));
            }

            return new InvalidExportFileResult(System.Renrano_.Message(System.LM.Message.Mes_ErrorSave));
        }
    }
}
