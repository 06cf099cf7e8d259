/*
 * Collects the commands that could not be converted and shows them in one dialog. It is a single
 * shared instance that keeps its state until the next reset. SetErrorCommand records each command
 * name and parent key once: it adds a tab-joined line to a string list and a row to a two-column
 * dialog. GetErrorFlg and GetErrorMessage let callers check or print what was collected.
 * ShowFailedMessageDialog shows the dialog if it has rows and then calls ReSetFlgs, so the next
 * conversion starts from empty lists and a fresh dialog.
 */
namespace Renrano.Converter.Sch.CR5000.Utility
{
    using Renrano.Converter.Sch.CR5000.ConvertData;
    using Renrano.Utility.Dialog;
    using System;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// コンバート失敗判定
    /// </summary>
    public class CommandCheck
    {
        /// <summary>
        /// 失敗メッセージリスト
        /// </summary>
        private Renrano.Utility.Dialog.MessageListDialog message;

        /// <summary>
        /// インスタンス
        /// </summary>
        private static CommandCheck instance;

        /// <summary>
        /// コンバート失敗フラグ
        /// </summary>
        private bool errFlg;

        /// <summary>
        /// コンバート失敗文リスト
        /// </summary>
        private List<string> errMessage;

        /// <summary>
        /// 警告フラグ
        /// </summary>
        private bool warningFlg;

        /// <summary>
        /// 警告文リスト
        /// </summary>
        private List<string> warningMessage;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private CommandCheck()
        {
            // ReSetFlgs creates the lists and the dialog; without this call errMessage would be
            // null and the first SetErrorCommand would throw.
            this.ReSetFlgs();
        }

        /// <summary>
        /// インスタンスプロパティ
        /// </summary>
        public static CommandCheck Instance
        {
            get
            {
                // The instance is created on first access, and every caller then shares it, so
                // entries pile up across calls until ReSetFlgs runs.
                if (instance == null)
                {
                    instance = new CommandCheck();
                }

                return instance;
            }
        }

        /// <summary>
        /// コマンドが失敗時のメッセージを追加
        /// </summary>
        /// <param name="value">コマンドデータ</param>
        /// <param name="parent">failedCommands親キー</param>
        public void SetErrorCommand(ParsecData value, string parent = "")
        {
            // Each command that could not be converted is listed once per parent.
            this.errFlg = true;
            // A null value gives an empty command name, and the key joins name and parent with a
            // tab, e.g. command "Wire" under parent "Sheet1" gives "Wire\tSheet1".
            var command = value?.GetTypeName() ?? string.Empty;
            var line = command + "\t" + parent;
            // The error flag is already set above, so a repeated command/parent pair still marks
            // the conversion as failed but adds no second line or dialog row.
            if (this.errMessage.Contains(line))
            {
                return;
            }

            this.errMessage.Add(line);
            this.message.AddMessage(command, parent);
        }

        /// <summary>
        /// 失敗メッセージを文字列へ
        /// </summary>
        /// <returns>失敗メッセージ</returns>
        public string GetErrorMessage()
        {
            StringBuilder ret = new StringBuilder();
            // One line per unique entry, in the order they were added; with no entries the result
            // is an empty string.
            foreach (string err in this.errMessage)
            {
                ret.AppendLine(err);
            }

            return ret.ToString();
        }

        /// <summary>
        /// スルーしたコマンドを追加
        /// </summary>
        /// <param name="valueName">コマンド名</param>
        /// <param name="parent">failedCommands親キー</param>
        public void SetThroughParameter(string valueName, string parent)
        {
        }

        /// <summary>
        /// スルーしたコマンドを文字列へ
        /// </summary>
        /// <returns>スルーしたコマンド</returns>
        public string GetThroughMessage()
        {
            StringBuilder ret = new StringBuilder();

            return ret.ToString();
        }

        /// <summary>
        /// フラグのリセット
        /// </summary>
        public void ReSetFlgs()
        {
            this.errFlg = false;
            this.errMessage = new List<string>();
            this.warningFlg = false;
            this.warningMessage = new List<string>();
            // Each reset builds a new dialog with two columns, detail (width 410) and sheet (width
            // 170); AddMessage(command, parent) fills them in that order.
            this.message = new Renrano.Utility.Dialog.MessageListDialog(Renrano.Utility.Dialog.MessageListDialog.ButtonType.OK, Renrano.Type.MessageCaptionType.None);

            this.message.ResetColumns();
            this.message.AddColumn(global::System.LM.GetResource(global::System.LM.String.Str_Deteil), 410);
            this.message.AddColumn(global::System.LM.GetResource(global::System.LM.String.Str_Sheet), 170);
        }

        /// <summary>
        /// コンバート失敗ダイアログのゲッター
        /// </summary>
        /// <returns>コンバート失敗ダイアログ</returns>
        public bool GetErrorFlg()
        {
            // True after any SetErrorCommand since the last reset, including calls that only
            // repeated an existing entry.
            return this.errFlg;
        }

        /// <summary>
        /// コンバート失敗ダイアログ表示
        /// </summary>
        public void ShowFailedMessageDialog()
        {
            // The loop body runs at most once: if the dialog holds at least one row it is shown a
            // single time, and break ends the loop.
            for (int msgCount = 0; msgCount < ((Renrano.Utility.Interface.IMessageListDialog)this.message).Count; msgCount++)
            {
                this.message.ShowDialog();
                break;
            }

            // The reset runs whether or not anything was shown, so flags, lists and dialog rows
            // are always cleared after this call.
            this.ReSetFlgs();
        }
    }
}
