/*
 * Settings panel that edits a PCB netlist configuration through a view model. Initialize binds a
 * view model built from the given settings object, and DoOK writes the edits back into that same
 * object. Initialize must run before DoOK or Dispose, since both use the view model it creates.
 */
using System;
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// PCBNetlistSettingPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBNetlistSettingPanel : AbstractSettingPanel, IDisposable
    {
        #region fields

        public override List<string> TargetElements => new List<string> { StringTable.GetString(141154) };

        #endregion

        #region properties

        public override ExtensionType FileExtension => ExtensionType.config;
        public override string Name => LM.GetResource((LM.String)613);

        #endregion

        public PCBNetlistSettingPanel()
        {
            InitializeComponent();
        }

        private PCBNetlistSetting _pCBNetlistSetting;
        private PCBNetlistViewModel _viewModel;

        internal void Initialize(PCBNetlistSetting config)
        {
            _pCBNetlistSetting = config;
            _viewModel = new PCBNetlistViewModel(config);
            DataContext = _viewModel;
            // Loads the current config values into the view model once it is the DataContext.
            _viewModel.ReadConfig(config);

            // Re-raises changes of the jumper and test-land flags as this panel's property-change
            // notifications.
            _viewModel.ContainsJumper.Subscribe(_ => OnPropertyChanged(StringTable.GetString(141283)));
            _viewModel.ContainsTestLand.Subscribe(_ => OnPropertyChanged(StringTable.GetString(141298)));
        }

        /// <summary>
        /// Both default methods report success without reading or writing anything.
        /// </summary>
        public override bool SaveDefault()
        {
            return true;
        }

        public override bool ReadDefault()
        {
            return true;
        }

        public override bool DoOK()
        {
            _viewModel.SetConfig(_pCBNetlistSetting);
            return true;
        }

        public void Dispose()
        {
            _viewModel.Dispose();
        }
    }
}
