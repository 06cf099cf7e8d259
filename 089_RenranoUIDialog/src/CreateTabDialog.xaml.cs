/*
 * Runs a modal dialog that asks for one line of text, exposing it as InputText with change
 * notification. The constructor builds the OK and Cancel routed commands, binds them to the base
 * window's DoOk and DoCancel, and makes the window its own DataContext so XAML bindings reach the
 * commands and InputText. OK can run only while the input box holds text.
 */
using Renrano.Interface.UI.Dialog;
using System.Windows;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    #region ■CreateTabDialog クラス ■

    /// <summary>
    /// タブ作成ダイアログを表すクラスです
    /// </summary>
    public partial class CreateTabDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, ICreateTabDialog, System.ComponentModel.INotifyPropertyChanged
    {
        #region ■ Field ■

        /// <summary>
        /// 確定時の動作
        /// </summary>
        private RoutedCommand okCommand;

        /// <summary>
        /// キャンセル時の動作
        /// </summary>
        private RoutedCommand cancelCommand;

        #endregion

        #region ■ Constructor ■

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CreateTabDialog()
        {
            InitializeComponent();
            // Both commands are built per instance and then bound on this window's
            // CommandBindings, so a command raised from any element inside the window routes to
            // these handlers.
            OKCommand = new RoutedCommand("OK", typeof(CreateTabDialog));
            CancelCommand = new RoutedCommand("Cancel", typeof(CreateTabDialog));
            // WPF's CommandManager requeries this CanExecute handler, so the OK button's enabled
            // state follows the text box without any explicit refresh.
            this.CommandBindings.Add(new CommandBinding(OKCommand, (a, b) => DoOk(), (sender, args) => args.CanExecute = this.CanExecuteOk));
            this.CommandBindings.Add(new CommandBinding(CancelCommand, (a, b) => DoCancel()));
            // Focus is deferred to Loaded because a control that is not yet in a displayed visual
            // tree cannot take keyboard focus.
            Loaded += (a, b) => ctlInput.Focus();
            // Set after the commands exist: OKCommand and CancelCommand raise no change
            // notification, so bindings evaluated earlier would have kept null.
            DataContext = this;
        }

        #endregion

        #region ■ Property ■

        /// <summary>
        /// 決定
        /// </summary>
        public RoutedCommand OKCommand
        {
            get { return okCommand; }
            set
            {
                okCommand = value;
            }
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        public RoutedCommand CancelCommand
        {
            get { return cancelCommand; }
            set
            {
                cancelCommand = value;
            }
        }

        /// <summary>
        /// 入力文字列
        /// </summary>
        public const string InputTextProperty = "InputText";
        private string inputText = string.Empty;
        public string InputText
        {
            get { return this.inputText; }
            set
            {
                // Unchanged values return early so bindings get no redundant PropertyChanged and
                // two-way updates cannot loop.
                if( value == inputText )
                    return;
                inputText = value;
                this.OnPropertyChanged(InputTextProperty);
            }
        }

        /// <summary>
        /// 決定ボタンの有効状態
        /// </summary>
        public override bool CanExecuteOk
        {
            get
            {
                // Reads the control's Text directly rather than InputText; both null and ""
                // disable OK.
                return !string.IsNullOrEmpty(this.ctlInput.Text);
            }
        }

        #endregion

        #region ■ INotifyPropertyChanged ■

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string info)
        {
            // Copying the delegate first keeps a handler that unsubscribes between the null check
            // and the call from causing a null invocation.
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }

        #endregion
    }

    #endregion
}
