/*
 * Code-behind for a grid panel that builds its own PCB library conversion view model when
 * constructed and uses it as the DataContext. The explicit Dispose drops both the field and the
 * DataContext reference.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for CSiEDAConvertPcbLibraryPanel.xaml
    /// </summary>
    public partial class CSiEDAConvertPcbLibraryPanel : Grid, IDisposable
    {
        private CSiEDAConvertPcbLibraryPanelViewModel _viewmodel;

        public CSiEDAConvertPcbLibraryPanel()
        {
            InitializeComponent();
            _viewmodel = new CSiEDAConvertPcbLibraryPanelViewModel();
            DataContext = _viewmodel;
        }

        void IDisposable.Dispose()
        {
            _viewmodel = null;
            DataContext = null;
        }

    }

}
