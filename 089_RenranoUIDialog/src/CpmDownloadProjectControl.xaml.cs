/*
 * Hosts the download view for CPM CAD projects: it creates its view model as the data context,
 * passes reload requests on to an inner panel, and takes both apart again when it is disposed.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.UI.Dialog.ProjectObjects.CPM;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using System;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Renrano.UI.Dialog
{
    /// <summary> 
    /// CPM ブラウザCAD取り込み
    /// </summary>
    public partial class CpmDownloadProjectControl : UserControl, IDisposable, IReloadable
    {
        #region Public

        public CpmDownloadProjectControl()
        {
            // The view model is set as the data context before InitializeComponent, so XAML
            // bindings find it when the markup loads.
            DataContext = _viewmodel = new CpmDownloadProjectViewModel();

            InitializeComponent();
        }

        public void Reload()
        {
            this.cltPanel.Reload();
        }

        #endregion

        #region IDisposable

        void IDisposable.Dispose()
        {
            {
                // The data context is cleared first so bindings let go of the view model before it
                // is disposed and dropped.
                DataContext = null;

                _viewmodel.SafeDispose();
                _viewmodel = null;
            }

            this.DeepDispose();
        }

        #endregion

        #region private

        private CpmDownloadProjectViewModel _viewmodel;

        #endregion
    }
}
