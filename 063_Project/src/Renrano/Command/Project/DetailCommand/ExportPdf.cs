/*
 * Exports schematic sheets to a PDF through a print preview control. ExportFile checks the option
 * and setting types, runs SavePdf, and reports success only when a file exists at the export path.
 * SavePdf must run on the WPF UI thread; from any other thread it re-runs itself through a
 * synchronous Dispatcher.Invoke. It configures the control, hides memo layers and picks sheets
 * either by type/tag bit flags or by visible sheet names. It saves only if at least one sheet was
 * picked, and first copies some print options into the shared print dialog configuration.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UserControlLibrary;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Renrano.Command.Project.DetailCommand
{
    /// <summary>
    /// ExportPdf コマンド
    /// </summary>
    public class ExportPdf : Data.Interface.IExportableFile
    {
        private IProjectManager projectManager;

        public ExportPdf(IProjectManager project)
        {
            projectManager = project;
        }
		/// <summary>
		/// Because SavePdf finishes before it returns, even when marshalled to the UI thread, the
		/// file check below sees the finished output.
		/// </summary>
		public IExportResult ExportFile(IExportOption setting)
		{
			ExportFileType schPrintPDF = ExportFileType.SchPrintPDF;
			if (setting is ExportSchematicsPrintOption exportSchematicsPrintOption)
			{
				ExportSchematicsPrintSetting exportSchematicsPrintSetting = exportSchematicsPrintOption.ExportSetting as ExportSchematicsPrintSetting;
				if (exportSchematicsPrintSetting == null)
				{
					return new InvalidExportFileResult();
				}
				SavePdf(exportSchematicsPrintOption);
				if (System.IO.File.Exists(exportSchematicsPrintOption.ExportPath))
				{
					return new ValidExportFileResult(new ValidExportFile(schPrintPDF, setting, new System.IO.FileInfo(exportSchematicsPrintOption.ExportPath)));
				}
				return new InvalidExportFileResult();
			}
			return new InvalidExportFileResult();
		}
		private void SavePdf(ExportSchematicsPrintOption export)
        {
            System.Windows.Application current = System.Windows.Application.Current;
            if (current.Dispatcher.CheckAccess())
            {
                ExportSchematicsPrintSetting exportSchematicsPrintSetting = export.ExportSetting as ExportSchematicsPrintSetting;
                using (ISchPrintPreviewControl schPrintPreviewControl = RenranoModule.UserControlLibrary.CreateSchPrintPreviewControl())
                {
                    schPrintPreviewControl.DocumentName = export.DocumentName;
                    schPrintPreviewControl.Environments = projectManager.SchematicEnvironment;
                    schPrintPreviewControl.PrinterSettingData = exportSchematicsPrintSetting.ToPrinterSettingData();
                    // The printer queue name is overridden with a fixed string-table value for PDF
                    // output.
                    schPrintPreviewControl.PrinterSettingData.SelectedPrintQueue_FullName = StringTable.cbx(33171);
                    schPrintPreviewControl.DataManager.Clear();
                    string[] array = (from x in projectManager.ProjectEnvironment.MemoLayerSetting.MemoLayers
                                      select x.Name).ToArray();
                    HashSet<string> hashSet = (from x in exportSchematicsPrintSetting.VisibleMemoLayers
                                               where x.IsVisible
                                               select x.Name).ToHashSet();
                    // With an empty VisibleMemoLayers list, no layer is hidden. Otherwise each
                    // project memo layer not listed as visible is hidden: layers A, B and C with
                    // only A visible hides B and C.
                    schPrintPreviewControl.HideLayers = (from x in array
                                                         where exportSchematicsPrintSetting.VisibleMemoLayers.Any() && !hashSet.Contains(x)
                                                         select x).ToList();
                    int num = 0;
                    int schPrintTargetSheetTypeFlags
                        = exportSchematicsPrintSetting.PrinterSettingData.SchPrintTargetSheetTypeFlags;
                    int schPrintExcludeSheetTagFlags
                        = exportSchematicsPrintSetting.PrinterSettingData.SchPrintExcludeSheetTagFlags;
                    // Flag mode applies when either flag set is nonzero. Only when both are zero
                    // are sheets chosen by their visible names.
                    bool useSheetFlags
                        = schPrintTargetSheetTypeFlags != 0 || schPrintExcludeSheetTagFlags != 0;
                    HashSet<string> hashSet2
                        = (from x in exportSchematicsPrintSetting.PrintableSheetNames
                           where x.IsVisible
                           select x.Name)
                        .ToHashSet() ?? new HashSet<string>();
                    foreach (IDataCore sheet in projectManager.Sheets)
                    {
                        bool flag = false;
                        if (useSheetFlags)
                        {
                            flag = true;
                            SchematicSheetPropertyModel schematicSheetPropertyModel
                                = sheet.SafetyGetModel<SchematicSheetPropertyModel>(SettingModelKey.SettingModelSchematicSheetProperty);
                            if (schPrintTargetSheetTypeFlags != 0)
                            {
                                // Each sheet type maps to one bit: type 2 gives mask 4, so the
                                // sheet stays only if bit 4 is set in the target flags.
                                int num2 = 1 << (int)schematicSheetPropertyModel.SheetType;
                                if ((schPrintTargetSheetTypeFlags & num2) == 0)
                                {
                                    flag = false;
                                }
                            }
                            // A sheet whose tag is not None is dropped when any of its tag bits is
                            // also set in the exclude flags.
                            if (flag
                                && schPrintExcludeSheetTagFlags != 0
                                && schematicSheetPropertyModel.Tag != SchematicSheetTag.SheetTag.None
                                && ((int)schematicSheetPropertyModel.Tag
                                      & schPrintExcludeSheetTagFlags) != 0)
                            {
                                flag = false;
                            }
                        }
                        else
                        {
                            // Name mode keeps only sheets whose names are marked visible in
                            // PrintableSheetNames.
                            flag = hashSet2.Contains(sheet.SheetName);
                        }
                        if (flag)
                        {
                            // Selected sheets get consecutive keys from 0 in project sheet order,
                            // whatever their position among all sheets.
                            schPrintPreviewControl
                                .DataManager.Add(num++, sheet.DataManager);
                        }
                    }
                    // When no sheet qualifies, nothing is saved.
                    if (schPrintPreviewControl.DataManager.Count != 0)
                    {
                        // These four options are written into the shared print dialog
                        // configuration, not only the preview control, so they stay in that
                        // configuration after this export.
                        PrinterSettingData printerSettingData = Data.Serialize.Config.AbstractConfig.PrintDialog.PrinterSettingData;
                        printerSettingData.IsHideGateNo = schPrintPreviewControl.PrinterSettingData.IsHideGateNo;
                        printerSettingData.IsDrawVariationMark = schPrintPreviewControl.PrinterSettingData.IsDrawVariationMark;
                        printerSettingData.IsDrawNoMountMark = schPrintPreviewControl.PrinterSettingData.IsDrawNoMountMark;
                        printerSettingData.VariationName = schPrintPreviewControl.PrinterSettingData.VariationName;
                        schPrintPreviewControl.SavePdfFile(export.ExportPath);
                    }
                }
                return;
            }
            // Invoke blocks until the UI-thread call completes, so the caller resumes only after
            // the save.
            current.Dispatcher.Invoke(delegate
            {
                SavePdf(export);
            });
        }
    }
}
