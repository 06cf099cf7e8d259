using System.ComponentModel;
using Renrano.Data;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// Model of SchematicGridSettingPanel (in no file): the schematic environment's unit, grid and snap values,
    /// edited here and written back by SaveSetting (the panel's DoOK). The expand/default flags are the view
    /// states the panel lists as its target elements.
    /// </summary>
    public class SchematicGridSettingViewModel : INotifyPropertyChanged
    {
        private readonly Messenger _messenger;
        private readonly SchematicEnvironment _env;

        public event PropertyChangedEventHandler PropertyChanged;

        public SchematicGridSettingViewModel(Messenger messenger, SchematicEnvironment env)
        {
            _messenger = messenger;
            _env = env;
            SelectedUnit = env.Unit;
            Grid = env.Grid;
            Snap = env.Snap;
            GridEnabled = env.GridEnabled;
            SnapEnabled = env.SnapEnabled;
        }

        public string SelectedUnit { get; set; }
        public long Grid { get; set; }
        public long Snap { get; set; }
        public bool GridEnabled { get; set; }
        public bool SnapEnabled { get; set; }

        public bool SelectedEditTypeIsDefault { get; set; } = true;
        public bool SelectedGridNameIsDefault { get; set; } = true;
        public bool SchematicGridsIsExpand { get; set; }
        public bool GridsIsExpand { get; set; }
        public string CurrentGridNames => SelectedUnit;

        public void SaveSetting()
        {
            _env.Unit = SelectedUnit;
            _env.Grid = Grid;
            _env.Snap = Snap;
            _env.GridEnabled = GridEnabled;
            _env.SnapEnabled = SnapEnabled;
        }
    }
}
