/*
 * Dialog where the user types a name to save a workspace under. The constructor creates the OK and
 * Cancel routed commands, binds them to DoOk and DoCancel, and sets the window as its own
 * DataContext. On load, the input box is focused with its text selected. DoOk checks InputText
 * against a string-table entry and against KeyList before handing off to the base class. InputText
 * raises PropertyChanged so bindings see changes.
 */
namespace Renrano.UI.Dialog
{
    #region using

    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Input;
    using Renrano.Interface.UI;
    using Renrano.Interface.UI.Dialog;
    using Renrano.UserControlLibrary.Resources.CustomWindow;
    using Message = System.LM.Message;
    using Type_Win = Renrano.Interface.UI.Dialog.Type;

    #endregion

    // ReSharper disable once RedundantExtendsListEntry
    /// <summary>
    /// ワークスペース保存ダイアログ
    /// </summary>
    public partial class SaveWorkSpaceDialog :
        RenranoWindow, ISaveWorkSpaceDialog, INotifyPropertyChanged
    {
        private RoutedCommand _ok;
        private RoutedCommand _cancel;

        public RoutedCommand OKCommand
        {
            get { return _ok; }
            set { _ok = value; }
        }

        public RoutedCommand CancelCommand
        {
            get { return _cancel; }
            set { _cancel = value; }
        }


        /// <summary>
        /// OK is enabled or disabled purely by the CanExecuteOk value at the moment WPF queries the
        /// command.
        /// </summary>
        private void OnCanExecutePost(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = CanExecuteOk;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SaveWorkSpaceDialog()
        {
            InitializeComponent();

            // The commands are created before the bindings that use them. DataContext is set to
            // the window last, so the XAML can reach these same command instances through its
            // bindings.
            OKCommand = new RoutedCommand("OK", typeof(SaveWorkSpaceDialog));
            CancelCommand = new RoutedCommand("CANCEL", typeof(SaveWorkSpaceDialog));
            CommandBindings.Add(
                new CommandBinding(OKCommand,
                    (sender, args) =>
                    {
                        DoOk();
                    },
                    OnCanExecutePost));
            CommandBindings.Add(
                new CommandBinding(CancelCommand,
                    (sender, args) =>
                    {
                        DoCancel();
                    }));
            AddEventlisner();
            DataContext = this;
        }

        private void AddEventlisner()
        {
            Loaded += (sender, args) =>
            {
                // Focusing the box and selecting its text on Loaded lets the user type straight
                // over the suggested name.
                ctlInput.Focus();
                ctlInput.SelectAll();
            };
        }

        public override bool DoOk()
        {
            // If InputText equals the string-table entry, a warning is shown and false is returned
            // without saving. Otherwise the name is checked against KeyList, which must be set
            // before DoOk runs.
            if (StringTable.GetString(130946) != InputText)
            {
                foreach (var item in KeyList)
                {
                    // Every matching entry in KeyList asks the user to confirm. Any answer other
                    // than Yes aborts the save with false.
                    if (item == InputText)
                    {
                        if (MessageDialog.Show(System.LM.GetResource(Message.RGT_OVERWRITE),
                            Type_Win.MessageDialog_CaptionType.Information,
                            MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                        {
                            return false;
                        }
                    }
                }

                // This is reached only after all overwrite prompts were answered Yes, or when no
                // entry in KeyList matched.
                base.DoOk();
            }
            else
            {
                MessageDialog.Show(System.Renrano_.Message(Message.RGT_VALIDATE_DEFAULT_WORKSPACE_CANNOT_SAVE), Type_Win.MessageDialog_CaptionType.Warning,
                    MessageBoxButton.OK);
                return false;
            }

            return true;
        }

        public List<string> KeyList { get; set; }

        /// <summary>
        /// 入力文字列
        /// </summary>
        public string InputText
        {
            get => _inputText;
            set
            {
                // Assigning an unchanged value returns early, so no PropertyChanged event is
                // raised.
                if (value == _inputText) return;
                _inputText = value;
                OnPropertyChanged(nameof(InputText));
            }
        }

        private string _inputText;
        public const string InputTextProperty = "InputText";
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The explicit interface implementation forwards to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get => DialogResult;
            set => DialogResult = value;
        }
    }
}
