using System.Linq;
using System.Reactive.Concurrency;
using Reactive.Bindings;
using Renrano.Data;
using Renrano.Data.Interface;
using Xunit;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// The Excel BOM export of a project (063's ExcelBomOptionProvider opens it through CreateExportExcelFormatBomDialog):
    /// the view model starts from the project's setting and its OK runs only with a format file.
    /// </summary>
    public class ExcelBomViewModelTests
    {
        [Fact]
        public void StartsFromTheSettingAndOkNeedsAFormatFile()
        {
            // The view model's commands follow their inputs on the UI dispatcher; here there is none, so they follow at once.
            ReactivePropertyScheduler.SetDefault(ImmediateScheduler.Instance);
            var setting = new ExcelBomSetting { IsExportPCB = true, IsUseLatestAttribute = true };
            using (var vm = new ExcelBomViewModel(setting, new SheetCollection(Enumerable.Empty<IAssignSheet>(), null)))
            {
                Assert.True(vm.IsExportPCB.Value, "IsExportPCB");
                Assert.True(vm.IsUseLatestAttribute.Value, "IsUseLatestAttribute");
                Assert.False(vm.IsCountNoMountParts.Value);

                vm.FormatFilePath.Value = "";
                Assert.False(vm.OKCommand.CanExecute());

                vm.FormatFilePath.Value = "format.xlsx";
                Assert.True(vm.OKCommand.CanExecute(), "OK");
            }
        }
    }
}
