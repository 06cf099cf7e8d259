/*
 * Shows a dialog for importing DXF layers into PCB data, with a preview of the result. The
 * constructor creates a private Messenger, a LayerFilterViewModel over the given core, and a
 * preview control that gets a clone of the core's environment and starts with no objects. The view
 * model drives the window through messages: the listener closes the dialog or refreshes the
 * preview's objects, layer settings or highlight. Double-clicks and selection changes in the two
 * layer lists pass layers to view model commands. After the dialog closes, callers read the fixed
 * objects and the origin-placement flag through the interface methods.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using DataDictionary = Renrano.Data.PCB.DataDictionary;

namespace Renrano.UI.Dialog
{
    public partial class PCBImportDXFDialog : RenranoWindow, IPCBImportDXFDialog
    {
        #region Declaration

        private LayerFilterViewModel m_viewModel;

        #endregion

        #region Instance

        public PCBImportDXFDialog(IPCBDataCore core)
        {
            // The messenger is local, so the view model is the only other party that gets it.
            Messenger messenger = new Messenger();
            messenger.Register<MessageBase>(this, true, _messenger_listerner);
            InitializeComponent();
            m_viewModel = new LayerFilterViewModel(core, messenger);
            // The preview holds the clone, so the layer settings assigned in
            // _set_preview_environment go to that object rather than to core.Environment.
            ctlPreview.Environment = core.Environment.Clone() as PCBEnvironment;
            ctlPreview.DataManager.Objects.Clear();
            DataContext = m_viewModel;
        }

        #endregion

        #region Function

        /// <summary>
        /// Always returns false; the OK result is set only when the view model sends
        /// UPD_DX_CLOSE_OK.
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }

        public List<Renrano.Data.PCB.AbstractData> GetFixObjects()
        {
            return m_viewModel.GetFixObjects();
        }

        public bool GetIsOriginPlacement()
        {
            return m_viewModel.IsOriginPlacement;
        }

        #endregion

        #region Interface implementation

        #region IDisposable

        /// <summary>
        /// Releases the preview control and drops the view model and DataContext references before
        /// DeepDispose.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            ctlPreview?.Dispose();
            ctlPreview = null;
            m_viewModel = null;
            DataContext = null;
            this.DeepDispose();
        }

        #endregion

        #endregion

        #region EventHandler

        private void dxf_layer_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Items whose DataContext is not a string are ignored; the command takes a list, so
            // the single layer is wrapped in one.
            if (!(((ListViewItemEx)sender).DataContext is string layer))
            {
                return;
            }
            List<string> layerList = new List<string> { layer };
            m_viewModel.AddLayerCommand.Execute(layerList);
        }

        private void dxf_layer_SelectionChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            List<string> list = ((ListViewEx)sender).SelectedItems.OfType<string>().ToList();
            // An empty selection leaves the previous highlight in place.
            if (list.Any())
            {
                m_viewModel.SetPreviewHighLight(list);
            }
        }

        private void assign_layer_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (!(((ListViewItemEx)sender).DataContext is LayerAssignItem item))
            {
                return;
            }
            List<LayerAssignItem> layerList = new List<LayerAssignItem> { item };
            m_viewModel.RemoveLayerCommand.Execute(layerList);
        }

        #endregion

        #region Notified from viewmodel

        private void _messenger_listerner(MessageBase msg)
        {
            // Messages from any sender other than the current view model are ignored.
            if (DataContext != msg.Sender)
            {
                return;
            }
            switch (msg.Target.ToStringOrEmpty())
            {
                case Constants.UPD_DX_CLOSE_OK:
                    // On a modal dialog, setting DialogResult closes the window and reports true;
                    // cancel closes without setting it.
                    DialogResult = true;
                    break;
                case Constants.UPD_DX_CLOSE_CANCEL:
                    Close();
                    break;
                case Constants.UPD_PREVIEW_OBJECT:
                    _set_preview_objects();
                    break;
                case Constants.UPD_PREVIEW_ENV:
                    _set_preview_environment();
                    break;
                case Constants.UPD_PREVIEW_HIGHLIGHT:
                    _set_preview_high_light();
                    break;
            }
        }

        private void _set_preview_objects()
        {
            // Highlights are cleared and the old objects detached and redrawn first, so a null
            // PreviewDataDictionary leaves an empty preview instead of stale shapes.
            ctlPreview.TempDataManager.Clear(true);
            ctlPreview.DataManager.Objects = null;
            ctlPreview.Refresh();
            DataDictionary previewData = m_viewModel.PreviewDataDictionary;
            if (previewData != null)
            {
                ctlPreview.DataManager.Objects = previewData;
            }
            ctlPreview.Refresh();
            ctlPreview.Fit();
        }

        private void _set_preview_environment()
        {
            ctlPreview.isCacheEnvUpdate = true;
            ctlPreview.Environment.LayerSetting = m_viewModel.GetLayerStack();
        }

        private void _set_preview_high_light()
        {
            // Each selected ID is looked up in the preview data; IDs with a null entry are
            // skipped, the rest get SELECT handles, and one refresh draws them all.
            ctlPreview.TempDataManager.Clear(true);
            foreach (var id in m_viewModel.GetSelectObjectIDs())
            {
                var temp = m_viewModel.PreviewDataDictionary[id];
                if (temp != null)
                {
                    ctlPreview.TempDataManager.AddHandle(temp, Type.ItemHandleType.SELECT);
                }
            }
            ctlPreview.Refresh();
        }

        #endregion
    }
}
