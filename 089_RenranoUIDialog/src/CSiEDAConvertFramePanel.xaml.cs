/*
 * Hosts a grid panel whose DataContext is a new CSiEDAConvertFramePanelViewModel, created in the
 * constructor after InitializeComponent. Disposing through IDisposable drops the view model and
 * clears DataContext, which detaches the panel's bindings from it.
 */
using Renrano.Utility.Extension;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// CSiEDAConvertMonolithicDatas.xaml の相互作用ロジック
    /// </summary>
    public partial class CSiEDAConvertFramePanel : 
        Grid,
        IDisposable
    {
        private CSiEDAConvertFramePanelViewModel _view_model;
        public CSiEDAConvertFramePanel()
        { 
            InitializeComponent();
            this._view_model = new CSiEDAConvertFramePanelViewModel();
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
