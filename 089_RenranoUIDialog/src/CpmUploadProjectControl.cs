/*
 * Shows an upload panel in a user control whose data context is a newly created
 * CpmUploadViewModel. The panel is reloaded either when the view model's ReloadCommand fires or
 * when a caller invokes Reload, and disposal releases the view model and the visual tree.
 */
using System;
using System.Reactive.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Data.Extension;
using Renrano.Interface;
using Renrano.Data.Interface;

namespace Renrano.UI.Dialog
{
    using _object = Renrano.Utility.Extension.Object_;
    using _visual = Renrano.Utility.Extension.Visual_;

    /// <summary>
    /// プロジェクトのアップロードを行うコントローラです。
    /// </summary>
    public partial class CpmUploadProjectControl : UserControl, IDisposable, IReloadable
    {
        private CpmUploadViewModel _vm;
        public CpmUploadProjectControl()
        {
            this.DataContext = _vm = new CpmUploadViewModel();
            InitializeComponent();

            _vm.ReloadCommand.Subscribe(_ => this.ctlPanel.Reload());
        }

        public void Reload()
        {
            this.ctlPanel.Reload();
        }

        void IDisposable.Dispose()
        {
            // The DataContext is cleared before the view model is disposed and released, and the
            // visual tree is disposed last.
            DataContext = null;
            _object.SafeDispose(_vm, false);
            _vm = null;

            _visual.DeepDispose( this );
        }
    }
}
