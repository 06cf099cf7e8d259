/*
 * Unfolds the boards in a panel through an UnfoldPcbsInPanelCommand handler from the edit-type
 * settings. Exucecute refuses with UnOperated when the limit state is None or ViewerLimit. In
 * other states it fetches the handler on first use and calls UnfoldPcbPanels with the manager's
 * Library and CurrentMode.
 */
using System.Collections.Generic;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        /// <summary>
        /// UnfoldPCBsInPanelを制御する
        /// </summary>
        public class UnfoldPCBsInPanelCommand : IPCBUnfoldPCBsInPanelCommand
        {
            /// <summary>
            /// 親
            /// </summary>
            private PCBCommandManager commandManager = null;
            /// <summary>
            /// UnfoldPCBsInPanel Mode
            /// </summary>
            private UnfoldPcbsInPanelCommand unfoldMode = null;

            private List<int> unfoldArguments;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent"></param>
            public UnfoldPCBsInPanelCommand(PCBCommandManager parent)
            {
                // Each execution reads the edit type, library and current mode from this manager.
                this.commandManager = parent;
                this.unfoldArguments = new List<int>
                                       {
                                           0
                                       };
            }

            /// <summary>
            /// 実行する
            /// </summary>
            /// <returns></returns>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.None:
                    // Both limited states return before the lookup, leaving unfoldMode as it was.
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        return CommandResponse.UnOperated;
                    default:
                        // The handler is resolved once per instance, for the EditType at that
                        // first call. It must be an UnfoldPcbsInPanelCommand, since the as-cast
                        // yields null otherwise.
                        if (this.unfoldMode == null)
                            this.unfoldMode =
                                AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                         .GetCommand(StringTable.GetString(32774))
                                    as UnfoldPcbsInPanelCommand;
                        // No history entry is written here; the work is left to the handler.
                        this.unfoldMode.UnfoldPcbPanels(this.commandManager.Library, this.commandManager.CurrentMode);
                        break;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド名を取得する
            /// </summary>
            /// <returns></returns>
            public string GetCommandString()
            {
                // The command name is a fixed table string.
                return StringTable.GetString(32884);
            }
        }
    }
}
