/*
 * Hosts the DXF import view model and a preview control. The constructor wires up a Messenger,
 * points the preview at the core's schematic environment, and sets the view model as DataContext.
 * The view model's "Ok", "Cancel" and "SetPreviewObjects" messages drive the dialog result,
 * closing and preview redraws. Callers then read the objects and the origin-placement flag through
 * the getters.
 */
using System.Collections.Generic;
using System.Windows;
using Renrano.Utility.Extension;
using Renrano.Interface;
using Renrano.Data;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.Manager;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// SchematicImportDXFDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class SchematicImportDXFDialog : RenranoWindow, System.IDisposable, ISchematicImportDXFDialog
    {
        private DxfImportViewModel _view_model;

        public SchematicImportDXFDialog(IDataCore core)
        {
            this.InitializeComponent();

            var messenger = new Utility.Wpf.Messenger();
            // The listener is registered before the view model exists. Messages sent during its
            // construction still arrive, but they are dropped because DataContext is not set yet.
            messenger.Register<Utility.Wpf.MessageBase>(this, true, this._messenger_listerner);

            // プレビュー用データディレクトリをコアに仮想登録
            this.ctlPreview.Environments = core.SchematicEnvironment;
            this.ctlPreview.DataManager.Objects.Clear();
            this.ctlPreview.DataManager.BelongDataCore = core;

            this._view_model = new DxfImportViewModel(core, messenger);

            base.DataContext = _view_model;
        }

        public override bool DoOk()
        {
            // Returns false without acting, since a result is set only through the "Ok" message.
            return false;
        }

        // ViewModelのプロパティを返す
        public bool GetIsOriginPlacement()
        {
            return this._view_model.IsOriginPlacement;
        }

        public List<AbstractData> GetFixObjects()
        {
            return this._view_model.PreviewObjectList;
        }

        private void _messenger_listerner(Utility.Wpf.MessageBase msg)
        {
            // Only messages whose sender is the current DataContext are handled, and unknown
            // targets fall through the switch.
            if (this.DataContext != msg.Sender)
                return;

            switch (Utility.Extension.Object_.ToStringOrEmpty(msg.Target))
            {
                case "Ok":
                    // Setting DialogResult closes a WPF window shown with ShowDialog.
                    this.DialogResult = true;
                    break;
                case "Cancel":
                    this.Close();
                    break;
                case "SetPreviewObjects":
                    this._set_preview_objects();
                    break;
            }
        }

        private void _set_preview_objects()
        {
            // The preview is emptied and refreshed before the new dictionary is assigned, so a
            // null dictionary leaves a blank, fitted view.
            this.ctlPreview.TempDataManager.Clear();

            this.ctlPreview.DataManager.Objects = null;

            this.ctlPreview.Refresh();

            if (!(this._view_model.PreviewDataDictionary is null))
            {
                this.ctlPreview.DataManager.Objects = this._view_model.PreviewDataDictionary;
            }

            this.ctlPreview.Fit();
        }

        void System.IDisposable.Dispose()
        {
            // The view-model and DataContext references are dropped before the preview control is
            // disposed and nulled; DeepDispose then handles the rest of the window.
            this._view_model = null;
            this.DataContext = null;

            this.ctlPreview?.Dispose();
            this.ctlPreview = null;

            this.DeepDispose();
        }
    }
}
