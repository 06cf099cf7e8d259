/*
 * Code-behind for a WPF Grid panel that builds its markup-defined content on construction.
 */
using System;
using System.Windows.Controls;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// ProjectAbstractMarkSettingPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class ProjectAbstractMarkSettingPanel : Grid, IDisposable
    {
        public ProjectAbstractMarkSettingPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Dispose can only be called through an IDisposable reference, and it clears DataContext
        /// to detach the panel's bindings.
        /// </summary>
        void IDisposable.Dispose()
        {
            DataContext = null;
        }
    }
}
