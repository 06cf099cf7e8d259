/*
 * Shows a list of Gerber files prepared by ImportGerberViewModel and hands out the PCB data of the
 * files picked for import. The constructor creates a private Messenger, registers the listener,
 * builds the view model from the file paths and the window's layer setting, restores the saved
 * origin-placement flag, and then binds the view model. Messages on the messenger are routed by
 * their target text to OK, cancel, the per-file settings dialog or the preview dialog. After OK,
 * callers read GetObjects and IsOriginPlacement.
 */
using Renrano.Data.PCB;
using Renrano.UI.Dialog.ImportDialog;
using static Renrano.UI.Dialog.ImportDialog.ImportGerberViewModel;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Data.Web;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Label = System.Windows.Controls.Label;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Prism.Ioc;
using Renrano.Interface.Manager;

namespace Renrano.UI.Dialog
{
    public partial class ImportGerberDialog : IImportGerberDialog, IDisposable
    {
        private ImportGerberViewModel? _viewModel;
        private Messenger? _messenger;

        public ImportGerberDialog(IPCBDataCore window, List<string> filePaths) {
            InitializeComponent();
            _messenger = new Messenger();
            _messenger.Register<MessageBase>(this, true, _messenger_listerner);
            // This must run before LoadUI, because IsOriginPlacement reads and writes through
            // _viewModel.
            _viewModel = ImportGerberViewModel.Generate(_messenger, filePaths, window.Environment.LayerSetting);
            LoadUI();
            // DataContext is set last, so the restored flag is already in the view model when
            // bindings first read it.
            DataContext = _viewModel;
        }

        private void _messenger_listerner(MessageBase msg) {
            ImportGerberViewModelItem? ic;

            // The loop runs at most once. It only acts as a guard that ignores every message while
            // _viewModel is null.
            while (_viewModel is not null) {
                // Messages are matched by their target text only, and the sender is not checked.
                var msgText = msg.Target.ToStringOrEmpty();
                switch(msgText) {
                    case "ImportGerberViewModel_OkCommand":
                        this.DoOk();
                        break;
                    case "ImportGerberViewModel_CancelCommand":
                        this.DoCancel();
                        break;
                    case "ChangePattern":
                        // With nothing selected the item is null, and no settings dialog is shown.
                        ic = ctlList.SelectedItem as ImportGerberViewModelItem;
                        if (ic is not null) {
                            SetParamater(ic);
                        }
                        break;
                    case "ImageShow":
                        // The current selection is passed as it is, so with nothing selected the
                        // preview opens empty.
                        ShowPreview();
                        break;
                }
                break;
            }
        }

        /// <summary>
        /// Opens the settings dialog only for a focused ListViewItem whose DataContext is an
        /// ImportGerberViewModelItem. Any other sender is ignored.
        /// </summary>
        private void ctlList_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
            var item = sender as ListViewItem;
            while (item is not null and
                ListViewItem listViewItem1) {
                if (!listViewItem1.IsFocused) {
                    break;
                }
                while (item.DataContext
                    is not null and ImportGerberViewModelItem node) {
                    SetParamater(node);
                    break;
                }
                break;
            }
        }

        private void SetParamater(ImportGerberViewModelItem node) {
            // The settings dialog starts from the item's current format values, and the item
            // changes only if the dialog returns true.
            using (var dialog = new SetGerberDetailSettingDialog(node.FileType, node.Unit, node.IntDigit, node.DecDigit, node.ZeroSurppress)) {
                while (dialog.ShowDialog().GetValueOrDefault()) {
                    var navigator = ProgressNavigator.CreateNavigator();

                    try {
                        using var _ = navigator.CreateSubNavigator(1, 100);

                        // Progress is reported as half done before the format is applied and as
                        // complete after it. The finally block disposes the navigator even if
                        // ForceFormat throws.
                        _.CurrentStep = 0.5;
                        node.FileType = dialog.Format;
                        node.ForceFormat(dialog.Unit, dialog.IntDigit, dialog.DecDigit, dialog.ZeroSuppress);
                        _.CurrentStep = 1;
                    }
                    finally {
                        ((IDisposable?)navigator)?.Dispose();
                    }
                    break;
                }
            }
        }

        private void ShowPreview() {
            using (var dialog = new ImportGerberPreviewDialog(ctlList.SelectedItem as ImportGerberViewModelItem)) {
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// SaveUI runs before base.DoOk, so the origin-placement flag is stored when the user
        /// confirms.
        /// </summary>
        public override bool DoOk() {
            SaveUI();
            return base.DoOk();
        }

        /// <summary>
        /// Lazily yields, in list order, the cleaned PCB data of each item flagged ToBeImported.
        /// Nothing runs until the result is enumerated, and each enumeration calls ToCleanPCBData
        /// again.
        /// </summary>
        public IEnumerable<AbstractData> GetObjects() {
            foreach (var i in _viewModel.Items) {
                while (i.ToBeImported) {
                    foreach (var p in i.ToCleanPCBData()) {
                        yield return p;
                    }
                    break;
                }
            }
            yield break;
        }

        public bool IsOriginPlacement
        {
            get => _viewModel.IsOriginPlacement;
            set => _viewModel.IsOriginPlacement = value;
        }

        #region IUI
        /// <summary>
        /// The cache key is the dialog's full type name, so every instance of this dialog shares
        /// one stored setting.
        /// </summary>
        protected string UiTag => GetType().FullName;

        public void SaveUI() {
            var cache = Cache.Load(UiTag);
            // The flag is stored as the text from bool.ToString, for example "True".
            cache.SetMetaValue(nameof(IsOriginPlacement), IsOriginPlacement.ToString());
            cache.Save();
        }

        public void LoadUI() {
            var cache = Cache.Load(UiTag);

            while (cache is not null) {
                try {
                    // The current value is the fallback when nothing is stored. Any exception
                    // while reading is swallowed, which keeps the current value.
                    IsOriginPlacement = cache.GetMetaValue(nameof(IsOriginPlacement)).OrDefault(IsOriginPlacement);
                }
                catch { }
                break;
            }
        }
        #endregion

        public void Dispose() {
            // Only the view model is disposed here.
            _viewModel.SafeDispose();
        }

        /// <summary>
        /// Explicit IDialog implementation that forwards to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
    }
}
