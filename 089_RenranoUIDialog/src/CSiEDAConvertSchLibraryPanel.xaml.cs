/*
 * Grid panel for schematic library conversion: the constructor creates its view model and sets it
 * as DataContext, and the explicit Dispose nulls the field and the DataContext.
 */
using System;
using System.Windows.Controls;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for CSiEDAConvertSchLibraryPanel.xaml
    /// </summary>
    public partial class CSiEDAConvertSchLibraryPanel : Grid, IDisposable
    {
        private CSiEDAConvertSchLibraryPanelViewModel _viewmodel;

        public CSiEDAConvertSchLibraryPanel()
        {
            InitializeComponent();
            _viewmodel = new CSiEDAConvertSchLibraryPanelViewModel();
            DataContext = _viewmodel;
        }

        void IDisposable.Dispose()
        {
            _viewmodel = null;
            DataContext = null;
        }

    }

}
