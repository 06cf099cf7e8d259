/*
 * Holds the bindable state of the limit message dialog (message text, culture name and community
 * flag) and three commands. Two commands open pages through Process.Start with targets looked up
 * by Renrano_.Message. The third announces on the shared messenger that the licence dialog is
 * opening, then shows that dialog modally. The Messenger is the one created by LimitMessageDialog,
 * whose listener handles only messages that this view model sends.
 */
#region

using System;

using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;

#endregion

namespace Renrano.UI.Dialog {
    /// <summary>
    /// 制限メッセージダイアログのViewModel
    /// </summary>
    public class LimitMessageDialogViewModel : ObservableObject {
        Messenger messenger;
        public LimitMessageDialogViewModel(Messenger _messenger) {
            messenger = _messenger;
        }

        #region プロパティ
        /// <summary>
        /// 言語設定
        /// </summary>
        public const string CulturePropertyName = "Culture";
        private string culture;
        public string Culture {
            get { return culture; }
            // Set is given the matching name constant, so ObservableObject raises the change under
            // that name for the bindings.
            set { Set(CulturePropertyName, ref culture, value); }
        }

        /// <summary>
        /// メッセージ
        /// </summary>
        public const string MessagePropertyName = "Message";
        private string message;
        public string Message {
            get { return message; }
            set { Set(MessagePropertyName, ref message, value); }
        }

        /// <summary>
        /// コミュニティ版かPro版かのフラグ
        /// </summary>
        public const string IsCommunityPropertyName = "IsCommunity";
        private bool isCommunity;
        public bool IsCommunity {
            get { return isCommunity; }
            set { Set(IsCommunityPropertyName, ref isCommunity, value); }
        }
        #endregion

        #region コマンド
        RelayCommand hyperlinkCommand;
        public RelayCommand HyperlinkCommand {
            get {
                // Each command is built on first access and cached in its field, so every binding
                // gets the same instance.
                return hyperlinkCommand ?? (hyperlinkCommand = new RelayCommand(() => {
                    Process.Start(Renrano_.Message(LM.String.URIForRenrano), null);
                }));
            }
        }
        RelayCommand purchaseCommand;
        public RelayCommand PurchaseCommand {
            get {
                return purchaseCommand ?? (purchaseCommand = new RelayCommand(() => {
                    Process.Start(Renrano_.Message(LM.String.PURCHASEPage), null);
                }));
            }
        }
        RelayCommand openLicenseCommand;
        public RelayCommand OpenLicenseCommand {
            get {
                return openLicenseCommand ?? (openLicenseCommand = new RelayCommand(() => {
                    // This view model is the sender, so the owning dialog's listener accepts the
                    // message; that listener acts only when the target is the dialog-close
                    // constant.
                    messenger.Send(new MessageBase(this, Const.Message_OpenLicence));
                    var dialog = new LicenceDialog();
                    // SetupOwner(false) runs before ShowDialog, which blocks until the licence
                    // dialog is closed.
                    dialog.SetupOwner(false);
                    dialog.ShowDialog();
                }));
            }
        }
        #endregion
    }
}
