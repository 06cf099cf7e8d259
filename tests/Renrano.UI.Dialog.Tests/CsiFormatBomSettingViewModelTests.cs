using Renrano.Data;
using Xunit;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// The CSi-format BOM export (IFactory.CreateExportCSiFormatBomDialog opens ExportCSiFormatBomDialog over the design's
    /// CSiFormatBomSetting): the view model starts from the setting, its OK needs a setting file, and OK writes the values
    /// back only after one of them changed.
    /// </summary>
    public class CsiFormatBomSettingViewModelTests
    {
        [Fact]
        public void StartsFromTheSettingOkNeedsASettingFileAndSavesOnlyChanges()
        {
            var setting = new CSiFormatBomSetting
            {
                ImportPath = "",
                ExportPath = "/tmp/out/bom.prt",
                IsGroupingSameAttribute = true,
                IsCountNoMountParts = false,
                IsViewNoneBomExportLibrary = true,
            };
            var vm = new CsiFormatBomSettingViewModel(setting);
            Assert.True(vm.IsGroupingSameAttribute, "IsGroupingSameAttribute");
            Assert.False(vm.IsCountNoMountParts, "IsCountNoMountParts");
            Assert.True(vm.IsExportNoMountLibrary, "IsExportNoMountLibrary");

            // No setting file yet: OK stays disabled; saving without a change leaves the setting as it was.
            Assert.False(vm.Validate());
            vm.Save();
            Assert.Equal("", setting.ImportPath);

            vm.SettingPath = "setting.txt";
            vm.IsCountNoMountParts = true;
            Assert.True(vm.Validate());
            vm.Save();
            Assert.Equal("setting.txt", setting.ImportPath);
            Assert.True(setting.IsCountNoMountParts);
        }
    }
}
