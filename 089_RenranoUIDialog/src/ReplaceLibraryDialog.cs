/*
 * Hosts the library replacement window. The constructor creates a Messenger, registers a listener
 * on it, and passes it to a ReplaceLibraryDialogViewModel that becomes the DataContext, so the
 * view model ends the dialog by sending OK or Cancel messages rather than touching the window.
 * After the dialog ends, callers read the gate and library matching options through the Get
 * methods. Each option reads false whenever its enabling flag is off.
 */
using Renrano.Command.Project;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Windows;


namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 回路図記号・パターン置き換えダイアログ
    /// </summary>
    public partial class ReplaceLibraryDialog : RenranoWindow, IDisposable, IReplaceLibraryDialog
    {
        /// <summary>
        /// ダイアログの結果
        /// </summary>
        bool? IDialog.DialogResult
        {
            // Forwards the interface's result to the window's own DialogResult.
            get => base.DialogResult;
            set => base.DialogResult = value;

        }
        /// <summary>
        /// ViewModel
        /// </summary>
        private ReplaceLibraryDialogViewModel _replace_library_dialog_vm { get; set; }

        /// <summary>
        /// Messenger
        /// </summary>
        private Messenger _messenger;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReplaceLibraryDialog(IDataCore sch_core, IEnumerable<ProjectHasLibrary> selected_objects)
        {
            InitializeComponent();

            this._messenger = new Messenger();
            this._messenger.Register<MessageBase>(this, true, _messenger_listerner);
            this._replace_library_dialog_vm = new ReplaceLibraryDialogViewModel(sch_core, selected_objects, _messenger);
            this.DataContext = this._replace_library_dialog_vm;
        }

        /// <summary>
        /// Disposeメソッド
        /// </summary>
        void IDisposable.Dispose()
        {
            // The Get methods read through the view model cleared here, so they must be called
            // before Dispose.
            this._replace_library_dialog_vm = null;
            this.DataContext = null;
        }

        /// <summary>
        /// ゲートごとに置き換えるかを取得します。
        /// </summary>
        public bool GetIsSameGates()
        {
            // Returns false when the option is disabled, even if IsSameGates is still set.
            if (!this._replace_library_dialog_vm.IsEnabledSameGates) return false;
            return this._replace_library_dialog_vm.IsSameGates;
        }


        /// <summary>
        /// ゲート名で対応化を有効にするか
        /// </summary>
        /// <returns></returns>
        public bool GetIsEnabledSameGates()
        {
            return this._replace_library_dialog_vm.IsEnabledSameGates;
        }

        /// <summary>
        /// 回路図ライブラリごとに置き換えるかを取得します。
        /// </summary>
        public bool GetIsSameLibrarys()
        {
            // Returns false when the option is disabled, even if IsSameLibrarys is still set.
            if (!this._replace_library_dialog_vm.IsEnabledSameLibrarys) return false;
            return this._replace_library_dialog_vm.IsSameLibrarys;
        }

        /// <summary>
        /// ライブラリ名で対応化を有効にするか
        /// </summary>
        /// <returns></returns>
        public bool GetIsEnabledSameLibrarys()
        {
            return this._replace_library_dialog_vm.IsEnabledSameLibrarys;
        }


        /// <summary>
        /// メッセージングイベント
        /// </summary>
        private void _messenger_listerner(MessageBase msg)
        {
            // Only messages whose sender is the current DataContext are handled; other messages on
            // the same messenger are ignored.
            if (this.DataContext != msg.Sender) return;

            // OK sets DialogResult to true, which closes a window shown with ShowDialog; Cancel
            // closes it without setting a result, and any other target does nothing.
            switch (msg.Target.ToStringOrEmpty())
            {
                case "OK":
                    this.DialogResult = true;
                    break;
                case "Cancel":
                    this.Close();
                    break;
            }
        }
    }
}
