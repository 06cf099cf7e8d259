/*
 * Calls ShowAllRats on a detail mode of the top-level ShowRatsAllCommand type, which global::
 * separates from this nested class of the same name. Unlike most commands here, it has no
 * ApplicationRole limit check, so it never returns UnOperated. The mode is selected from the
 * settings for commandManager.EditType on the first call and cached in ratsAllMode.
 * GetCommandString returns a single string-table entry.
 */
namespace Renrano.Command.PCB
{
    using System.Collections.Generic;
    using Renrano.Interface.Command;
    using Renrano.Utility.Command;
    using Renrano.Utility.Type;

    /// <summary>
    /// Implementation of IPCBShowRatsAllCommand.
    /// </summary>
    public partial class PCBCommands
    {
        /// <summary>
        /// Implementation class of IPCBShowRatsAllCommand.
        /// </summary>
        public class ShowRatsAllCommand : IPCBShowRatsAllCommand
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
            private global::ShowRatsAllCommand ratsAllMode;

            /// <summary>
            /// Initializes a new instance of the <see cref="ShowRatsAllCommand"/> class.
            /// </summary>
            /// <param name="parent">Parent.</param>
            public ShowRatsAllCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Starts with a single entry, 0.
                this.allowedEditTypes = new List<int>()
                {
                    0,
                };
            }

            /// <summary>
            /// 全てのラッツを表示.
            /// </summary>
            /// <returns>コマンドの実行結果.</returns>
            public CommandResponse Exucecute()
            {
                // The body always returns, so this loop acts as a plain cached-mode check rather
                // than a role gate.
                while (this.ratsAllMode != null)
                {
                    this.ratsAllMode.ShowAllRats(this.commandManager.Library, this.commandManager.CurrentMode);

                    return CommandResponse.Operated;
                }

                // Every first call reaches this lookup, with no role limit in front of it. A
                // result of another type becomes null, and ShowAllRats on the next line then
                // throws NullReferenceException.
                this.ratsAllMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].SelectMode(StringTable.GetString(37442)) as global::ShowRatsAllCommand;
                this.ratsAllMode.ShowAllRats(this.commandManager.Library, this.commandManager.CurrentMode);

                // The only possible result; no path returns UnOperated.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を返す.
            /// </summary>
            /// <returns>コマンド文字列.</returns>
            public string GetCommandString() => StringTable.GetString(40374);
        }
    }
}
