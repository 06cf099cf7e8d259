/*
 * Calls SetRatsMode on a detail mode of the top-level ShowRatsCommand type, named with global::
 * because this nested class has the same name. No ApplicationRole limit is checked, so every call
 * that does not throw returns Operated. On the first call, the mode is looked up by a string-table
 * key from the settings for commandManager.EditType and stored in ratsMode. GetCommandString
 * returns one fixed entry.
 */
namespace Renrano.Command.PCB
{
    using System.Collections.Generic;
    using Renrano.Interface.Command;
    using Renrano.Utility.Command;
    using Renrano.Utility.Type;

    /// <summary>
    /// Implementation of IPCBShowRatsCommand.
    /// </summary>
    public partial class PCBCommands
    {
        /// <summary>
        /// Implementation class of IPCBShowRatsCommand.
        /// </summary>
        public class ShowRatsCommand : IPCBShowRatsCommand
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
            private global::ShowRatsCommand ratsMode;

            /// <summary>
            /// Initializes a new instance of the <see cref="ShowRatsCommand"/> class.
            /// </summary>
            /// <param name="parent">Parent.</param>
            public ShowRatsCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Starts with a single entry, 0.
                this.allowedEditTypes = new List<int>()
                {
                    0,
                };
            }

            /// <summary>
            /// ラッツ表示モードにする.
            /// </summary>
            /// <returns>コマンドの実行結果.</returns>
            public CommandResponse Exucecute()
            {
                // The body returns right away, so this works as an if on the cached mode.
                while (this.ratsMode != null)
                {
                    // Later calls come here and keep the mode found for the EditType of the first
                    // call.
                    this.ratsMode.SetRatsMode(this.commandManager.Library, this.commandManager.CurrentMode);

                    return CommandResponse.Operated;
                }

                // Without a role gate, this lookup runs on the very first call. A
                // non-ShowRatsCommand result becomes null through the as cast.
                this.ratsMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].SelectMode(StringTable.GetString(37462)) as global::ShowRatsCommand;
                this.ratsMode.SetRatsMode(this.commandManager.Library, this.commandManager.CurrentMode);

                // The only possible result; no path returns UnOperated.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド文字列を返す.
            /// </summary>
            /// <returns>コマンド文字列.</returns>
            public string GetCommandString() => StringTable.GetString(37469);
        }
    }
}
