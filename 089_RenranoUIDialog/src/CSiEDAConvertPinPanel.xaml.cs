/*
 * Grid panel for the pin conversion tab. The constructor makes a CSiEDAConvertPinPanelViewModel
 * its DataContext, which the dialog's view model looks up when this panel is the selected tab's
 * content. Dispose clears both references.
 */
using Renrano.Utility.Extension;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// CSiEDAConvertPin.xaml の相互作用ロジック
    /// </summary>
    public partial class CSiEDAConvertPinPanel : Grid, IDisposable
    {
        private CSiEDAConvertPinPanelViewModel _view_model;
        public CSiEDAConvertPinPanel()
        {
            InitializeComponent();
            _view_model = new CSiEDAConvertPinPanelViewModel();
            this.DataContext = _view_model;

        }

        /// <summary>
        /// リソースを破棄します。
        /// </summary>
        void IDisposable.Dispose()
        {
            _view_model = null;
            this.DataContext = null;
        }
    }
}
