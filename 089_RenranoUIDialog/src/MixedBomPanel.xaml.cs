/*
 * Code-behind for a BOM list panel whose only logic is single-key column sorting on ctlItemList.
 * The GridViewSortHelper is created and registered in the constructor, then disposed and cleared
 * in Dispose.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// MixedBomPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class MixedBomPanel : ContentControl, IDisposable
    {
        GridViewSortHelper _sortHandler;

        public MixedBomPanel()
        {
            InitializeComponent();
            _sortHandler = new GridViewSortHelper(this.ctlItemList) {IsMultiKey = false};
            _sortHandler.AutoRegistHandler();
        }

        void IDisposable.Dispose()
        {
            _sortHandler.SafeDispose();
            _sortHandler = null;
        }
    }
}
