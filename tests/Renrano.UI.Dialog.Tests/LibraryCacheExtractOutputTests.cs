using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.PartsObjects;
using Xunit;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// The library cache dialog's extract-from-cache setting: the file output asks for a file to save to (File), any other
    /// output is written to a temporary file and imported at once (Both).
    /// </summary>
    public class LibraryCacheExtractOutputTests
    {
        [Fact]
        public void FileOutputSavesAnyOtherImports()
        {
            var vm = ExtractFromLibraryCacheSettingViewModel.LoadView();
            vm.Output = "ファイル出力";
            Assert.Equal(ExtractObjectsSettingOutputType.File, vm.GetOutputType());
            vm.Output = "部品";
            Assert.Equal(ExtractObjectsSettingOutputType.Both, vm.GetOutputType());
        }
    }
}
