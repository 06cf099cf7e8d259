/*
 * Checks the view model of the rule-check visibility settings dialog against two small fakes. One
 * fake is a row whose five approval states all start shown; the other is a tab holder that records
 * the index it is given. The view model copies each row's label and states into reactive values
 * and resets every state to shown on command. It also reads the panel's tab index when it is built
 * and writes it back whenever its own selected index changes.
 */
using System.Linq;
using Renrano.Data.Interface.RuleCheck;
using Renrano.UI.Window;
using Xunit;

namespace Renrano.UI.Window.Tests
{
    /// <summary>
    /// The settings dialog of the rule-check result panel: which approval states each rule-check row shows, and the
    /// panel's tab, as its view model holds them.
    /// </summary>
    public class RuleCheckVisibleSettingsTests
    {
        /// <summary>
        /// Every state defaults to true, so a test only sets the ones it wants hidden; the row type
        /// is fixed.
        /// </summary>
        private sealed class Row : IRcVisibleErrorData
        {
            public Row(string label) { Label = label; }
            public RuleCheckPanelRowType RowType => RuleCheckPanelRowType.PCB_DRC;
            public string Label { get; }
            public bool IsVisibleUnsupported { get; set; } = true;
            public bool IsVisibleApproved { get; set; } = true;
            public bool IsVisibleFalsePositive { get; set; } = true;
            public bool IsVisibleRevisionRequest { get; set; } = true;
            public bool IsVisibleFixed { get; set; } = true;
        }

        private sealed class Tab : ISetableTabIndex
        {
            /// <summary>
            /// The setter is private, so only SetTabIndex, the call the view model makes, changes
            /// the index.
            /// </summary>
            public int TabIndex { get; private set; }
            public void SetTabIndex(int value) => TabIndex = value;
        }

        [Fact]
        public void RowsShowTheStatesOfTheirData()
        {
            var drc = new Row("drc") { IsVisibleApproved = false, IsVisibleFixed = false };
            var mrc = new Row("mrc") { IsVisibleFalsePositive = false };

            var vm = new RuleCheckVisibleSettingsViewModel(new[] { drc, mrc }, new Tab());

            var rows = vm.VisibleSettingSource.Value.ToArray();
            // The rows keep the order and labels of the data passed in.
            Assert.Equal(new[] { "drc", "mrc" }, rows.Select(r => r.Label.Value));
            Assert.False(rows[0].IsVisibleApproved.Value);
            Assert.False(rows[0].IsVisibleFixed.Value);
            Assert.True(rows[0].IsVisibleUnsupported.Value);
            Assert.False(rows[1].IsVisibleFalsePositive.Value);
            // The rows are a copy: the data changes only when the dialog's OK writes them back.
            rows[1].IsVisibleApproved.Value = false;
            Assert.True(mrc.IsVisibleApproved);
        }

        [Fact]
        public void ResetShowsEveryStateAndKeepsTheLabels()
        {
            var vm = new RuleCheckVisibleSettingsViewModel(new[] { new Row("frc") { IsVisibleUnsupported = false, IsVisibleRevisionRequest = false } }, new Tab());

            // The reset command turns every state of every row back on.
            vm.InitializeVisibleSettingCommand.Execute();

            var row = vm.VisibleSettingSource.Value.Single();
            Assert.Equal("frc", row.Label.Value);
            Assert.True(row.IsVisibleUnsupported.Value && row.IsVisibleApproved.Value && row.IsVisibleFalsePositive.Value
                        && row.IsVisibleRevisionRequest.Value && row.IsVisibleFixed.Value);
        }

        [Fact]
        public void TabFollowsThePanelAndIsHandedBack()
        {
            var tab = new Tab();
            tab.SetTabIndex(2);

            var vm = new RuleCheckVisibleSettingsViewModel(new[] { new Row("drc") }, tab);
            // The view model's selected tab starts from the panel's index.
            Assert.Equal(2, vm.SelectedIndex.Value);

            vm.SelectedIndex.Value = 1;
            // Setting the selected index hands it straight back to the panel through SetTabIndex.
            Assert.Equal(1, tab.TabIndex);
        }
    }
}
