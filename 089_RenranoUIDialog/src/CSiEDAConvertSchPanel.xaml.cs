/*
 * Grid panel that owns a schematic conversion view model, set as DataContext at construction and
 * released in the explicit Dispose.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for CSiEDAConvertSchPanel.xaml
    /// </summary>
    public partial class CSiEDAConvertSchPanel : Grid, IDisposable
    {
        private CSiEDAConvertSchPanelViewModel _viewmodel;

        public CSiEDAConvertSchPanel()
        {
            InitializeComponent();
            _viewmodel = new CSiEDAConvertSchPanelViewModel();
            DataContext = _viewmodel;
        }

        void IDisposable.Dispose()
        {
            _viewmodel = null;
            DataContext = null;
        }
    }
}
