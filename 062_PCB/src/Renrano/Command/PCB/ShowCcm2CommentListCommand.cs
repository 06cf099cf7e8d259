/*
 * Forwards the call to ShowCcm2CommentDialog on a detail mode of the top-level
 * ShowCcm2CommentListCommand type. The global:: prefix is needed because the nested class has the
 * same name, and without it the field type would resolve to the nested class itself. The call is
 * allowed only while ApplicationRole.LimitState is at or below CommunityLimit. The mode is
 * selected on the first permitted call and kept in ccm2CommentListMode. No history entry is
 * written, and GetCommandString returns one fixed entry.
 */
namespace Renrano.Command.PCB
{
    using System.Collections.Generic;
    using Renrano.Interface.Command;
    using Renrano.Utility.Command;
    using Renrano.Utility.Type;

    /// <summary>
    /// Implementation of IPCBShowCcm2CommentListCommand.
    /// </summary>
    public partial class PCBCommands
    {
        /// <summary>
        /// Implementation class of IPCBShowCcm2CommentListCommand.
        /// </summary>
        public class ShowCcm2CommentListCommand : IPCBShowCcm2CommentListCommand
        {
            /// <summary>
            /// Parent.
            /// </summary>
            private PCBCommandManager commandManager;

            /// <summary>
            /// 対象の編集種別.
            /// </summary>
            private List<int> allowedEditTypes;

            /// <summary>
            /// 詳細コマンドモード.
            /// </summary>
            private global::ShowCcm2CommentListCommand ccm2CommentListMode;

            /// <summary>
            /// Initializes a new instance of the <see cref="ShowCcm2CommentListCommand"/> class.
            /// </summary>
            /// <param name="parent">Parent.</param>
            public ShowCcm2CommentListCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Starts with a single entry, 0.
                this.allowedEditTypes = new List<int>()
                {
                    0,
                };
            }

            /// <summary>
            /// コメント一覧ダイアログを表示.
            /// </summary>
            /// <returns>コマンドの実行結果.</returns>
            public CommandResponse Exucecute()
            {
                // Every path inside returns, so the loop only decides whether the call may
                // proceed.
                while (Utility.Const.ApplicationRole.LimitState <= Utility.Const.ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (this.ccm2CommentListMode != null)
                    {
                        // Reuses the cached mode without a new lookup.
                        this.ccm2CommentListMode.ShowCcm2CommentDialog(this.commandManager.Library, this.commandManager.CurrentMode);

                        return CommandResponse.Operated;
                    }

                    // A result that is not the top-level ShowCcm2CommentListCommand becomes null
                    // through the as cast, and the next call then throws NullReferenceException.
                    this.ccm2CommentListMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].SelectMode(StringTable.GetString(37376)) as global::ShowCcm2CommentListCommand;
                    this.ccm2CommentListMode.ShowCcm2CommentDialog(this.commandManager.Library, this.commandManager.CurrentMode);

                    return CommandResponse.Operated;
                }

                // Reached only when the role limit blocks the command.
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド文字列を返す.
            /// </summary>
            /// <returns>コマンド文字列.</returns>
            public string GetCommandString() => StringTable.GetString(37500);
        }
    }
}
