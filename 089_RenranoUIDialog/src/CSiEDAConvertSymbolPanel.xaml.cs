/*
 * Code-behind for the symbol conversion grid panel: its constructor creates the symbol view model,
 * which loads saved flags, and sets it as DataContext; the explicit Dispose clears both.
 */
using System;
using System.Windows.Controls;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for CSiEDAConvertSymbolPanel.xaml
    /// </summary>
    public partial class CSiEDAConvertSymbolPanel : Grid, IDisposable
    {
        private CSiEDAConvertSymbolPanelViewModel _viewmodel;

        public CSiEDAConvertSymbolPanel()
        {
            InitializeComponent();
            _viewmodel = new CSiEDAConvertSymbolPanelViewModel();
            DataContext = _viewmodel;
        }

        void IDisposable.Dispose()
        {
            _viewmodel = null;
            DataContext = null;
        }

    }

}
