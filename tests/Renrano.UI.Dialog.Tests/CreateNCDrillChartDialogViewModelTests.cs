using System.Collections.Generic;
using System.Linq;
using Renrano.UI.Dialog;
using Renrano.Utility;
using Renrano.Utility.Wpf;
using Xunit;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// The NC drill chart dialog: one row per drill chart the command offers, all to be created until unchecked;
    /// the command asks IsCreateNC per chart name after OK.
    /// </summary>
    public class CreateNCDrillChartDialogViewModelTests
    {
        private static CreateNCDrillChartDialogViewModel Create()
        {
            var charts = new List<Pair<string, string>>
            {
                new Pair<string, string>("Drill-1", "Top-Bottom"),
                new Pair<string, string>("Drill-2", "Top-Inner1"),
            };
            return new CreateNCDrillChartDialogViewModel(charts, new Messenger());
        }

        [Fact]
        public void TheCommandCreatesTheChartsLeftChecked()
        {
            var vm = Create();
            Assert.Equal(new[] { "Top-Bottom", "Top-Inner1" }, vm.NCDrillChart.Select(r => r.Layer).ToArray());

            vm.NCDrillChart[1].IsCreate = false;

            Assert.True(vm.IsCreateNC("Drill-1"));
            Assert.False(vm.IsCreateNC("Drill-2"));
            Assert.False(vm.IsCreateNC("Drill-3"));
        }

        [Fact]
        public void HeaderClickChecksAllUnlessAllAreChecked()
        {
            var vm = Create();
            vm.NCDrillChart[0].IsCreate = false;

            vm.SetToggleCheck();
            Assert.True(vm.NCDrillChart.All(r => r.IsCreate));

            vm.SetToggleCheck();
            Assert.True(vm.NCDrillChart.All(r => !r.IsCreate));
        }
    }
}
