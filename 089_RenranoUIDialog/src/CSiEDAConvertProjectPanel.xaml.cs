/*
 * Code-behind for a grid panel whose constructor creates a project conversion view model and binds
 * it as DataContext. Dispose, reachable only through IDisposable, clears both references again.
 */
using System;
using System.Windows.Controls;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for CSiEDAConvertProjectPanel.xaml
    /// </summary>
    public partial class CSiEDAConvertProjectPanel : Grid, IDisposable
    {
        private CSiEDAConvertProjectPanelViewModel _viewmodel;

        public CSiEDAConvertProjectPanel()
        {
            InitializeComponent();
            _viewmodel = new CSiEDAConvertProjectPanelViewModel();
            DataContext = _viewmodel;
        }

        void IDisposable.Dispose()
        {
            _viewmodel = null;
            DataContext = null;
        }
    }
}
