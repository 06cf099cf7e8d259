/*
 * Shows a modal warning that a file is being edited or is protected by someone else. It fills in
 * the file name, a start or protection time, and an editor name, depending on the message type.
 * When the file is already open, the open button is hidden and the continue button shown;
 * otherwise the XAML's button visibility applies. The click handlers set UserWantsToProceed and
 * DialogResult together and then close the window.
 */
using System;
using System.Windows;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    public partial class LockWarningDialog : RenranoWindow, ILockWarningDialog
    {
        /// <summary>
        /// メッセージタイプ
        /// </summary>
        public enum MessageType
        {
            Editing,
            Protected
        }

        /// <summary>
        /// 継続するかどうか
        /// </summary>
        public bool? UserWantsToProceed { get; private set; }

        /// <summary>
        /// ウィンドウの位置などを保存するかどうか
        /// </summary>
        protected override bool IsSaveWindowPosition => false;

        /// <summary>
        /// is_opend chooses between the open and not-open warning texts. editor_name is used only
        /// for Editing and may be null, which prints as nothing after the label.
        /// </summary>
        public LockWarningDialog(MessageType type, DateTime start_date, string file_name, bool is_opend, string editor_name = null)
        {
            InitializeComponent();

            /// ファイル名を表示
            FileNameText.Text = Message.Get(MessageData.GlobalString.FILE_NAME) + " : " + file_name;

            // A type value outside the two enum members matches no case and leaves the texts as
            // defined in XAML.
            switch (type)
            {
                case MessageType.Editing:
                    {
                        // 時刻を表示
                        StartDateText.Text = string.Format("{0} : {1}",
                            Message.Get(StringData.GlobalStringString.START),
                            start_date
                        );

                        // 編集者の名前を表示
                        EditorText.Text = Message.Get(StringData.GlobalStringString.EDITOR) + " : " + editor_name;

                        // ファイルが開いているかどうか
                        if (is_opend)
                        {
                            // 警告文
                            MessageText.Text = Message.Get(MessageData.ProjectManagementString.FILE_OPEN_SOMEONE_IS_EDITING_Q);

                            // ボタン表示
                            // (複数人による編集はサポートされていないため、原則として続行する選択肢を与えてはならない)
                            open_button.Visibility = Visibility.Collapsed;
                            continue_button.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            // 警告文
                            MessageText.Text = Message.Get(MessageData.ProjectManagementString.FILE_EDITING_BY_ANOTHER_USER_Q);
                        }
                    }
                    break;

                // Protected hides the editor line, and the time label uses the PROTECTED string
                // instead of START.
                case MessageType.Protected:
                    {
                        // 時刻を表示
                        StartDateText.Text = string.Format("{0} : {1}",
                            Message.Get(StringData.GlobalStringString.PROTECTED),
                            start_date
                        );

                        // 編集者の表示は消す
                        EditorText.Visibility = Visibility.Collapsed;

                        // ファイルが開いているかどうか
                        if (is_opend)
                        {
                            // 警告文
                            MessageText.Text = Message.Get(MessageData.ProjectManagementString.FILE_OPEN_PROTECTED_BY_ANOTHER_USER_Q);

                            // ボタン表示
                            open_button.Visibility = Visibility.Collapsed;
                            // The same button swap as in the Editing case.
                            continue_button.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            // 警告文
                            MessageText.Text = Message.Get(MessageData.ProjectManagementString.FILE_PROTECTED_BY_ANOTHER_USER_Q);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns false unconditionally; the dialog's result comes from the click handlers.
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }

        /// <summary>
        /// Cancel sets both result values to false before closing.
        /// </summary>
        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            UserWantsToProceed = false;
            DialogResult = false;
            this.Close();
        }

        /// <summary>
        /// Open sets both to true. If the window closes any other way, UserWantsToProceed stays
        /// null.
        /// </summary>
        private void Open_Click(object sender, RoutedEventArgs e)
        {
            UserWantsToProceed = true;
            DialogResult = true;
            this.Close();
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the window's own DialogResult, so
        /// callers using IDialog see the same value.
        /// </summary>
        bool? IDialog.DialogResult { get => this.DialogResult; set => this.DialogResult = value; }
    }
}
