/*
 * Hosts the layer default visualization settings. The constructor creates a
 * LayerSettingsViewModel, binds it as DataContext and turns its OnClosed and OnCanceled events
 * into DoOk and DoCancel, so closing is driven by the view model's commands. The size handler
 * keeps the list's first column filling whatever width the second column and any vertical scroll
 * bar leave over.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog
{
    public partial class LayerDefaultVisualizeInfoSettingDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, System.IDisposable, ILayerDefaultVisualizeInfoSettingDialog
    {
        private readonly LayerSettingsViewModel VM;

        public LayerDefaultVisualizeInfoSettingDialog() 
        {
            InitializeComponent();
            // A fresh view model per dialog reads the current shared settings when it is
            // constructed.
            this.VM = new LayerSettingsViewModel();
            this.VM.OnClosed += () => this.DoOk();
            this.VM.OnCanceled += () => this.DoCancel();
            this.DataContext = this.VM;
        }

        #region Dialog UI implementation

        public override bool CanExecuteOk
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region IDisposable implement

        /// <summary>
        /// Dispose resources.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion

        /// <summary>
        /// Explicit IDialog implementation that reads and writes the window's own DialogResult.
        /// </summary>
        System.Nullable<bool> Renrano.Interface.UI.IDialog.DialogResult { get => DialogResult; set => DialogResult = value; }

        /// <summary>
        /// Event handler, it occur when list view size changed.
        /// The method will cause the first column size changed.
        /// </summary>
        private void LayerInfo_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            ListViewEx view = sender as ListViewEx;
            if (view == null)
            {
                return;
            }
            // A visible vertical scroll bar is counted as a fixed 20 units of width; otherwise
            // nothing is reserved.
            double verticalScrollBarWidth = 0d;
            if (view.scroll != null)
            {
                if (view.scroll.ComputedVerticalScrollBarVisibility == Visibility.Visible)
                {
                    verticalScrollBarWidth = 20d;
                }
            }
            double allColumnWith = view.RenderSize.Width;
            var firstColumn = infoGridView.Columns[0];
            var secondColumn = infoGridView.Columns[1];
            // Example: width 400, second column 120 and a visible scroll bar give 400 - 120 - 20 =
            // 260 for the first column. A list narrower than the second column plus the scroll bar
            // goes negative, hence the clamp to 0.
            var resizingColumeWidth = allColumnWith - secondColumn.Width - verticalScrollBarWidth;
            if (resizingColumeWidth < 0)
            {
                resizingColumeWidth = 0;
            }
            firstColumn.Width = resizingColumeWidth;
        }
    }
}
