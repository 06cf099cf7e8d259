/*
 * Edits footprint-link options held in a LinkFootPrintViewModel and exposes the chosen values as
 * read-only properties for the caller. The view model's OK and Cancel commands set DialogResult,
 * and the DoOk and DoCancel overrides route through those commands. When the given PCB has no
 * selected symbols, one update-area choice is removed before the view model is bound.
 */
using Renrano.Interface.UI;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Renrano;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// LinkFootPrintDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class LinkFootPrintDialog
        : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow
        , Renrano.Interface.UI.Dialog.ILinkFootPrintDialog
    {
        #region フィールド

        private Renrano.Interface.Manager.IPCBDataCore _dataCore = null;

        private LinkFootPrintViewModel _datacontext = null;

        #endregion
        #region プロパティ

        /// <summary>
        /// Keeps only enabled entries, and the set collapses repeated references into one.
        /// </summary>
        public HashSet<string> ExcludeRefs => _datacontext.ExcludeRefs.Where(a => a.IsEnable).Select(a => a.Reference).ToHashSet();

        public bool SelectedExcludeRefHead => _datacontext.SelectedExcludeRefHead.Value;

        public bool SelectedIsKeepAttributeText => _datacontext.SelectedIsKeepAttributeText.Value;

        public string SelectedUpdateArea
        {
            get => _datacontext.SelectedUpdateArea.Value;
            set => _datacontext.SelectedUpdateArea.Value = value;
        }

        public bool SelectedUpdateAttribute => _datacontext.SelectedUpdateAttribute.Value;

        public bool SelectedUpdateFootPrint => _datacontext.SelectedUpdateFootPrint.Value;

        public Data.IO.PartsCcm2IO.Ccm2LinkAttribute SelectedLinkKey => _datacontext.SelectedLinkKey.Value;

        public System.Collections.ObjectModel.ObservableCollection<string> UpdateAreas => _datacontext.UpdateAreas;

        /// <summary>
        /// Gives an empty string when mapping is switched off, whatever attribute is still
        /// selected.
        /// </summary>
        public string SelectedMappingAttribute => _datacontext.UseMappingAttribute.Value ? _datacontext.SelectedMappingAttribute.Value : string.Empty;

        #endregion
        #region コンストラクタ

        public LinkFootPrintDialog(Renrano.Interface.Manager.IPCBDataCore pcb)
        {
            InitializeComponent();

            _dataCore = pcb;

            _datacontext = new LinkFootPrintViewModel(pcb);
            // Subscribed before binding, so any execution of the commands ends in DialogResult
            // being set.
            _datacontext.OKCommand.Subscribe(_do_ok);
            _datacontext.CancelCommand.Subscribe(_do_cancel);

            // A null pcb skips this trimming and leaves every update area in place.
            if (pcb != null && 0 == pcb.TempDataManager.SelectedObjects.SymbolIDs.Count()) {

                _datacontext.UpdateAreas.Remove(System.Renrano_.Message(System.LM.String.LinkFootPrintDialog_4));
                // If the removed entry was the selection, falls back to the first remaining area,
                // or to null when none remain.
                if (!_datacontext.UpdateAreas.Contains(_datacontext.SelectedUpdateArea.Value)) {
                    _datacontext.SelectedUpdateArea.Value = _datacontext.UpdateAreas.FirstOrDefault();
                }
            }

            // Bound last, after the update areas have been trimmed.
            DataContext = _datacontext;
        }
        #endregion
        #region インターフェースの実装
        void IDisposable.Dispose()
        {
            DataContext = null;

            // DataContext is cleared before DeepDispose runs.
            this.DeepDispose();
        }

        Nullable<bool> Renrano.Interface.UI.IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
        #endregion

        #region オーバーライド

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }
        #endregion
        #region イベント処理

        private void _vm_propertychanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

        }

        //参照リストの選択が変更された
        private void _selected_references_changed(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Copies only BomReferenceItemBase items; other selected items are dropped.
            _datacontext.SelectedReferences.Value = ctlReferences.SelectedItems.OfType<BomReferenceItemBase>().ToArray();
        }

        //OK
        private void _do_ok() => DialogResult = true;

        //Cancel
        private void _do_cancel() => DialogResult = false;


        public override bool DoOk()
        {
            // Returns false; the window's result is set by _do_ok through the command instead.
            _datacontext.OKCommand.Execute();
            return false;
        }
        public override bool DoCancel()
        {
            _datacontext.CancelCommand.Execute();
            return false;
        }
        #endregion
    }
}
