/*
 * Holds the print options for an NC drill chart export as plain properties and converts them to
 * and from PrinterSettingData. ToPrinterSettingData starts from the configured print dialog
 * settings, resets them to a fixed printer name, then writes these values over them. From goes the
 * other way and turns a zero copy count into 1. Update copies another instance over this one. The
 * media size travels by name only, so the size object is looked up again on the way back. The
 * drill chart target list takes part only in Update, not in either conversion.
 */
using Renrano.Data.Interface;
using Renrano.Resources;
using Renrano.Utility.Print;
using System.Linq;
using System.Printing;

namespace Renrano.Data
{
    public class ExportNCDrillChartPrintSetting
    {
        public int CopyCount { get; set; }

        public string SelectedPageMediaSizeName { get; set; }

        public PrinterSettingData.PrintFitType FitType { get; set; }

        public double SelectScale { get; set; }

        public long PaperOffsetX { get; set; }

        public bool PaperOffsetXIsCenter { get; set; }

        public long PaperOffsetY { get; set; }

        public bool PaperOffsetYIsCenter { get; set; }

        public PageOrientation PageOrientation { get; set; }

        public PrinterSettingData.PrintColorType OutputColor { get; set; }

        public bool IsDrawTitle { get; set; }

        public string TitleFontName { get; set; }

        public long TitleSize { get; set; }

        public uint TitleColor { get; set; }

        /// <summary>
        /// Starts as an empty array, so a fresh instance hands out an empty array rather than null;
        /// only the setter or Update replaces it.
        /// </summary>
        private ExportDrillChartPrintTarget[] exportDrillChartPrintTargets = new ExportDrillChartPrintTarget[0];
        public ExportDrillChartPrintTarget[] ExportDrillChartPrintTargets
        {
            get => exportDrillChartPrintTargets;
            set => exportDrillChartPrintTargets = value;
        }


        public PrinterSettingData ToPrinterSettingData()
        {
            // Starts from a Clone of the print dialog settings held in AbstractConfig, so fields
            // this class does not carry keep whatever that Clone and the following ResetSetting
            // give them; the copied fields are written only after the reset so the reset cannot
            // undo them.
            var data = Data.Serialize.Config.AbstractConfig.PrintDialog.PrinterSettingData.Clone<PrinterSettingData>();
            data.ResetSetting("Microsoft Print to PDF", false);
            data.CopyCount = CopyCount;
            // Matches by Name against the sizes the reset printer offers; if none match, as when
            // the name is null or unknown to that printer, FirstOrDefault leaves
            // SelectedPageMediaSize at its type's default.
            data.SelectedPageMediaSize = data.PageMediaSizes.FirstOrDefault(a => a.Name == SelectedPageMediaSizeName);
            data.FitType = FitType;
            data.SelectScale = SelectScale;
            data.PaperOffsetX = PaperOffsetX;
            data.PaperOffsetXIsCenter = PaperOffsetXIsCenter;
            data.PaperOffsetY = PaperOffsetY;
            data.PaperOffsetYIsCenter = PaperOffsetYIsCenter;
            data.PageOrientation = PageOrientation;
            data.OutputColor = OutputColor;
            data.IsDrawTitle = IsDrawTitle;
            data.TitleFontName = TitleFontName;
            data.TitleSize = TitleSize;
            data.TitleColor = TitleColor;
            return data;
        }

        /// <summary>
        /// Copies every field except ExportDrillChartPrintTargets, which stays the empty array from
        /// the field initializer. Reading SelectedPageMediaSize.Name needs a non-null selected
        /// size.
        /// </summary>
        public static ExportNCDrillChartPrintSetting From(PrinterSettingData printer_setting_data)
        {
            var setting = new ExportNCDrillChartPrintSetting();
            setting.CopyCount = printer_setting_data.CopyCount;
            setting.SelectedPageMediaSizeName = printer_setting_data.SelectedPageMediaSize.Name;
            setting.FitType = printer_setting_data.FitType;
            setting.SelectScale = printer_setting_data.SelectScale;
            setting.PaperOffsetX = printer_setting_data.PaperOffsetX;
            setting.PaperOffsetXIsCenter = printer_setting_data.PaperOffsetXIsCenter;
            setting.PaperOffsetY = printer_setting_data.PaperOffsetY;
            setting.PaperOffsetYIsCenter = printer_setting_data.PaperOffsetYIsCenter;
            setting.PageOrientation = printer_setting_data.PageOrientation;
            setting.OutputColor = printer_setting_data.OutputColor;
            setting.IsDrawTitle = printer_setting_data.IsDrawTitle;
            setting.TitleFontName = printer_setting_data.TitleFontName;
            setting.TitleSize = printer_setting_data.TitleSize;
            setting.TitleColor = printer_setting_data.TitleColor;
            // A zero copy count is read as unset: a source with CopyCount 0 yields 1, while 3
            // stays 3 and a negative count passes through unchanged.
            if (setting.CopyCount == default(int))
            {
                setting.CopyCount = 1;
            }
            return setting;
        }

        /// <summary>
        /// Overwrites every property from the argument, including the target list; a null argument
        /// leaves this instance as it was.
        /// </summary>
        public void Update(ExportNCDrillChartPrintSetting export_print_setting)
        {
            if (export_print_setting is null)
            {
                return;
            }
            CopyCount = export_print_setting.CopyCount;
            SelectedPageMediaSizeName = export_print_setting.SelectedPageMediaSizeName;
            FitType = export_print_setting.FitType;
            SelectScale = export_print_setting.SelectScale;
            PaperOffsetX = export_print_setting.PaperOffsetX;
            PaperOffsetXIsCenter = export_print_setting.PaperOffsetXIsCenter;
            PaperOffsetY = export_print_setting.PaperOffsetY;
            PaperOffsetYIsCenter = export_print_setting.PaperOffsetYIsCenter;
            PageOrientation = export_print_setting.PageOrientation;
            OutputColor = export_print_setting.OutputColor;
            IsDrawTitle = export_print_setting.IsDrawTitle;
            TitleFontName = export_print_setting.TitleFontName;
            TitleSize = export_print_setting.TitleSize;
            TitleColor = export_print_setting.TitleColor;
            // Assigns the array reference, so both instances share one array and a change to an
            // element through either is seen by both.
            ExportDrillChartPrintTargets = export_print_setting.ExportDrillChartPrintTargets;
        }
    }
}
