using Renrano.Data.PCB;
using Xunit;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// The PCB grid preset list (RegistPCBGridSettingDialog) closes with OK only when no two presets share a name.
    /// </summary>
    public class RegistGridViewModelTests
    {
        [Fact]
        public void RefusesTwoPresetsOfOneName()
        {
            var grid = new PCBEnvironmentGridSetting();
            grid.GridSettingList.Clear();
            grid.GridSettingList.Add(new GridSetting("A", 100L, 100L, 500L, 500L, 0L, 0L));
            grid.GridSettingList.Add(new GridSetting("B", 200L, 200L, 1000L, 1000L, 0L, 0L));

            var vm = new RegistGridViewModel(null, grid, "mm");
            Assert.Equal(2, vm.GridSettingList.Count);
            Assert.True(vm.DuplicateNameCheck());

            vm.GridSettingList.Add(new GridSetting { Name = "A" });
            Assert.False(vm.DuplicateNameCheck());
        }
    }
}
