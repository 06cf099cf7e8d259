/*
 * Backs a dialog with a bindable URI, a reload command and an OK command. QBrowserUri raises
 * change notification through the base Set helper under its name constant. Both commands are built
 * on first access and can always run. Reload re-raises a property-change notification so bindings
 * re-read their value. OK posts a message through the messenger given to the constructor, so a
 * listener registered on that messenger decides what happens next.
 */
using System;
using System.Windows.Input;
using Renrano.Utility;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// [Renranoで使用しない]CBM2登録用：「ファイルをアップロード」ダイアログのViewModelです。
    /// </summary>
    public class Cbm2UploadBomFileConfirmDialogViewModel : ObservableObject, IDisposable
    {
        /// <summary>
        /// ブラウザで表示したいURIのプロパティ名です。
        /// </summary>
        public const string QBrowserUriPropertyName = "QBrowserUri";

        private string qBrowserUri;

        /// <summary>
        /// 表示したいURIです。
        /// </summary>
        public string QBrowserUri
        {
            get => qBrowserUri;
            // Set receives the name constant, so a rename of the property must be matched in
            // QBrowserUriPropertyName.
            set => Set(QBrowserUriPropertyName, ref qBrowserUri, value);
        }
        /// <summary>
        /// 再表示を行うコマンドのプロパティ名です。
        /// </summary>
        public const string ReloadCommandPropertyName = "ReloadCommand";

        private ICommand reloadCommand;

        /// <summary>
        /// 再表示を行うボタンがクリックされたときのコマンドです。
        /// </summary>
        public ICommand ReloadCommand
        {
            get
            {
                // The command is created once and cached in reloadCommand, so every read returns
                // the same instance.
                return reloadCommand
                    ?? (reloadCommand = new RelayCommand(
                        () =>
                        {
                            try
                            {
                                // The property name comes from the string table, and any exception
                                // is caught and shown to the user instead of leaving the command.
                                RaisePropertyChanged(StringTable.GetString(174588));
                            }
                            catch (Exception exp)
                            {
                                ExceptionTool.Trap_ShowMessage(exp);
                            }
                        },
                        () => true));
            }
        }

        private RelayCommand okCommand;

        /// <summary>
        /// Stored as given by the constructor and used only by OkCommand.
        /// </summary>
        private Messenger _messenger;

        /// <summary>コマンド</summary>
        public RelayCommand OkCommand => okCommand ?? (okCommand = new RelayCommand(() =>
        {
            // ok送信
            _messenger.Send(new MessageBase(this, StringTable.GetString(174581)));
        },
        () => true));

       #region コンストラクタ

        /// <summary>
        /// Cbm2UploadBomFileConfirmDialogViewModelのコンストラクタです。
        /// </summary>
        /// <param name="messenger">Cbm2UploadBomFileConfirmDialogViewModelのメッセージングクラスです</param>
        public Cbm2UploadBomFileConfirmDialogViewModel(Messenger messenger)
        {
            _messenger = messenger;
        }

       #endregion

       #region パブリックメソッド

        /// <summary>
        /// 初期化を完了させます。
        /// </summary>
        public void InitializeItemSource()
        {
        }
       #endregion

       #region System.IDisposableメンバー


        void IDisposable.Dispose()
        {
        }
        #endregion

    }
}
