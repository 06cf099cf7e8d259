/*
 * Code-behind for a WPF Grid panel: the constructor loads its markup content, and explicit
 * disposal releases the panel's references.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// PCBNoMountMarkSettingPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBNoMountMarkSettingPanel : Grid,IDisposable
    {
        private PCBNoMountMarkSettingPanelViewModel _viewModel;

        void IDisposable.Dispose()
        {
            _viewModel = null;
            // Clearing DataContext detaches this panel's bindings from their source object.
            DataContext = null;
        }

        public PCBNoMountMarkSettingPanel()
        {
            InitializeComponent();
        }
    }
}
