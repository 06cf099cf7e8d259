/*
 * Hosts the reverse-netlist options in a settings panel and writes them back into the
 * PCBReverseNetlistSetting given to Initialize. The constructor only loads the XAML and sets
 * whether the panel can be edited. Initialize must run before DoOK or Dispose, because it creates
 * the view model and keeps the config that both of them use.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Const;
using System;
using System.Collections.Generic;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// ReverseNetlistSettingPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class ReverseNetlistSettingPanel : AbstractSettingPanel, IDisposable
    {
        #region Field

        private PCBReverseNetlistSetting _config;

        private ReverseNetlistViewModel reverse_setting_vm;

        #endregion

        #region Property

        public override ExtensionType FileExtension { get { return ExtensionType.config; } }

        /// <summary>
        /// A new list is built on every read, with the same single entry as TargetElements_static.
        /// </summary>
        public override List<string> TargetElements { get { return new List<string> { "ReverseNetlistSetting" }; } }

        public static List<string> TargetElements_static { get { return new List<string> { "ReverseNetlistSetting" }; } }

        public override string Name { get { return LM.GetResource(LM.String.ReverseNetlistSetting); } }

        #endregion

        #region Constructor

        public ReverseNetlistSettingPanel()
        {
            InitializeComponent();
            // The panel is disabled when ApplicationRole.IsCommunity() returns true.
            IsEnabled = !ApplicationRole.IsCommunity();
        }
        #endregion

        #region Function

        internal void Initialize(PCBReverseNetlistSetting config)
        {
            // The same object is kept and later changed in place by DoOK, so the caller sees the
            // edits.
            _config = config;

            var vm = reverse_setting_vm = new ReverseNetlistViewModel(config);

            reverse_setting_vm.ReadConfig(config);

            // Each flag change raises PropertyChanged for TargetElements.
            vm.ContainsJumper.Subscribe(_ => OnPropertyChanged(nameof(TargetElements)));
            vm.ContainsTestLand.Subscribe(_ => OnPropertyChanged(nameof(TargetElements)));
            vm.IsFixNetName.Subscribe(_ => OnPropertyChanged(nameof(TargetElements)));
            DataContext = vm;
        }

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
            // Copies the three flags into the config passed to Initialize. This throws if
            // Initialize was never called.
            reverse_setting_vm.SetConfig(_config);
            return true;
        }

        public void Dispose()
        {
            reverse_setting_vm.Dispose();
        }
        #endregion
    }
}
