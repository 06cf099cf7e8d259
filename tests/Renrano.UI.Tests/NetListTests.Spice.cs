using Renrano.Data.Spice;
using Renrano.Utility.Wpf;
using Xunit;
using LTspiceDialogViewModel = Renrano.UI.Dialog.LTspiceDialogViewModel;

namespace Renrano.UI.Tests
{
    public partial class NetListTests
    {
        /// <summary>
        /// The simulation settings as the SPICE export's settings dialog (089's LTspiceDialog, which the export opens
        /// before it writes) stores them in the project, read as the SPICE net list reads them: the analysis command
        /// line and the ground nets written as node 0. The dialog stored its values as type "String" and "Bool", which
        /// the setting values do not read ("string", "bool"), and its ground names under keys without the "_" the
        /// readers look up, so the net list had no analysis line and no ground, and the dialog reopened empty.
        /// </summary>
        [Fact]
        public void TheSimulationSettingsTheDialogStoresReachTheSpiceNetList()
        {
            var dialog = new LTspiceDialogViewModel(new Messenger(), _manager);
            dialog.SimulationCommandSetting.Transient.TStop = "10m";
            dialog.OkCommand.Execute(null);

            var env = _manager.Project.SpiceEnvironment;
            Assert.Equal(".tran 10m", new SpiceSimulation().ToSpiceNetList(env).ToString());
            Assert.True(new SpiceGndNetName(env).IsGndNetName("GND"));
            Assert.Equal("10m", new LTspiceDialogViewModel(new Messenger(), _manager).SimulationCommandSetting.Transient.TStop);
        }
    }
}
