using Renrano.Data;
using Xunit;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// The board print settings (PCBPrintPDFSettingControl edits them, SetExportPrinterSettingData saves them back):
    /// an edited draw-reference option is saved, and a page size name the printer no longer offers is kept.
    /// </summary>
    public class PcbPrintSettingsTests
    {
        [Fact]
        public void SavesTheDrawReferenceOptionAndKeepsAnUnofferedPageSize()
        {
            var setting = new ExportPcbPrintSetting();
            setting.ExportPcbPrinterSettingData.SelectedPageMediaSizeName = "Size of another printer";
            var settings = new PcbPrintSettings("mm", setting);
            Assert.Null(settings.SelectedPageMediaSize);

            var edited = !settings.IsDrawReference;
            settings.IsDrawReference = edited;
            settings.SetExportPrinterSettingData();

            Assert.Equal(edited, setting.ExportPcbPrinterSettingData.PrinterSettingData.IsDrawReference);
            Assert.Equal("Size of another printer", setting.ExportPcbPrinterSettingData.SelectedPageMediaSizeName);
        }
    }
}
