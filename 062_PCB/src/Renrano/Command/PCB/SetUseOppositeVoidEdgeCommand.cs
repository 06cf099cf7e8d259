/*
 * Turns the use of the opposite void edge on or off through a UseOppositeVoidEdgeCommand detail
 * mode. Like SetUnitCommand, it takes no object id. Unlike SetUnitCommand, it writes no history
 * entry and does not call After. Exucecute acts only while ApplicationRole.LimitState is at or
 * below CommunityLimit. The mode is taken from the settings for commandManager.EditType on the
 * first permitted call and kept in useOppositeVoidEdgeMode. GetCommandString wraps
 * CommandAnalyzer.Escape(enable) in two string-table pieces.
 */
namespace Renrano.Command.PCB
{
    using System.Collections.Generic;
    using Renrano.Interface.Command;
    using Renrano.Utility.Command;
    using Renrano.Utility.Type;

    /// <summary>
    /// Implementation of IPCBSetUseOppositeVoidEdgeCommand.
    /// </summary>
    public partial class PCBCommands
    {
        /// <summary>
        /// Implementation class of IPCBSetUseOppositeVoidEdgeCommand.
        /// </summary>
        public class SetUseOppositeVoidEdgeCommand : IPCBSetUseOppositeVoidEdgeCommand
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
            private global::UseOppositeVoidEdgeCommand useOppositeVoidEdgeMode;

            /// <summary>
            /// Initializes a new instance of the <see cref="SetUseOppositeVoidEdgeCommand"/> class.
            /// </summary>
            /// <param name="parent">Parent.</param>
            public SetUseOppositeVoidEdgeCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Starts with a single entry, 1, the same value SetUnitCommand uses.
                this.allowedEditTypes = new List<int>()
                {
                    1,
                };
            }

            /// <summary>
            /// 反対側の抜きの辺を使用するか設定.
            /// </summary>
            /// <param name="enable">使用するか.</param>
            /// <returns>コマンドの実行結果.</returns>
            public CommandResponse Exucecute(bool enable)
            {
                // The body returns on every path, so this loop is a one-time gate on the role
                // limit.
                while (Utility.Const.ApplicationRole.LimitState <= Utility.Const.ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (this.useOppositeVoidEdgeMode != null)
                    {
                        // Only the flag, the library and the current mode are passed; no target id
                        // is involved.
                        this.useOppositeVoidEdgeMode.ApplyUseOppositeVoidEdge(this.commandManager.Library, enable, this.commandManager.CurrentMode);

                        return CommandResponse.Operated;
                    }

                    // The lookup happens once per instance. A later change of the manager's
                    // EditType does not replace this mode.
                    this.useOppositeVoidEdgeMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].SelectMode(StringTable.GetString(37517)) as global::UseOppositeVoidEdgeCommand;
                    this.useOppositeVoidEdgeMode.ApplyUseOppositeVoidEdge(this.commandManager.Library, enable, this.commandManager.CurrentMode);

                    return CommandResponse.Operated;
                }

                // Reached only when the role limit blocks the command.
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド文字列を返す.
            /// </summary>
            /// <returns>コマンド文字列.</returns>
            public string GetCommandString(bool enable) => StringTable.GetString(37606) + CommandAnalyzer.Escape(enable) + StringTable.GetString(37598);
        }
    }
}
