/*
 * Shows a message in a window whose icon is chosen from the caption type, and closes it through
 * the base window's DoOk when OK is clicked. The constructor fills in the title, icon and text and
 * attaches the OK handler, which the explicit Dispose removes again. The dialog result is exposed
 * to IDialog by forwarding to the WPF window's own DialogResult, and the window reports that its
 * size and position are not to be kept.
 */
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.IO;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog {
    public partial class NetChangerMsgDialog : RenranoWindow, INetChangerMsgDialog {
        public NetChangerMsgDialog(string message, MessageDialog_CaptionType captionType) {
            InitializeComponent();

            this.Title = LM.GetResource((LM.Message)200);
            // An empty name marks a caption type with no matching case: any value other than the
            // four listed leaves it empty, and the icon is collapsed instead of filled.
            string rsrcName = "";
            switch(captionType) {
                case MessageDialog_CaptionType.Information:
                    rsrcName = "ContentInformation";
                    break;
                case MessageDialog_CaptionType.Warning:
                    rsrcName = "ContentWarnning";
                    break;
                case MessageDialog_CaptionType.Error:
                    rsrcName = "ContentError";
                    break;
                case MessageDialog_CaptionType.Question:
                    rsrcName = "ContentQuestion";
                    break;
            }
            if(rsrcName == "") {
                this.ctlIcon.Visibility = System.Windows.Visibility.Collapsed;
            } else {
                // TryFindResource returns null when the key is absent, which leaves the icon area
                // empty but still visible.
                this.ctlIcon.Content = System.Windows.Application.Current.TryFindResource(rsrcName);
            }
            this.ctlText.Text = message;

            this.ctlOk.Click += ctlOk_Click;

            // Bindings in the XAML resolve against the dialog object itself.
            this.DataContext = this;
        }

        #region イベント

        private void ctlOk_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.DoOk();
        }

        private void Hyperlink_Click(object sender, System.Windows.RoutedEventArgs e) {
            Renrano.Utility.IO.Process.Start(System.Renrano_.Message((LM.String)1184));
        }

        #endregion

        #region オーバーライドメソッド
        protected override bool IsSaveWindowSize
        {
            get
            {
                return false;
            }
        }

        protected override bool IsSaveWindowPosition
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region IDisposableメンバ
        void System.IDisposable.Dispose() {
            this.ctlOk.Click -= this.ctlOk_Click;
        }

        #endregion

        System.Nullable<bool> Renrano.Interface.UI.IDialog.DialogResult {
            get {
                return base.DialogResult;
            }
            set {
                base.DialogResult = value;
            }
        }
    }
}
