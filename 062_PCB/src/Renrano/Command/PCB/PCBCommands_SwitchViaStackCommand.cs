/*
 * Cycles the via stack through a CycleViaStackCommand handler found in the edit-type settings.
 * When LimitState is None the call is refused with UnOperated. In every other state the handler is
 * fetched on first use, CycleViaStack runs on the manager's Library and CurrentMode, and the
 * result is Operated.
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
        /// SwitchViaStackを制御する
        /// </summary>
        public class SwitchViaStackCommand : IPCBSwitchViaStackCommand
        {
            /// <summary>
            /// 親
            /// </summary>
            private PCBCommandManager commandManager = null;
            /// <summary>
            /// SwitchViaStack Mode
            /// </summary>
            private CycleViaStackCommand viaStackMode = null;

            private List<int> viaStackArguments;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent"></param>
            public SwitchViaStackCommand(PCBCommandManager parent)
            {
                // All three values Exucecute needs, EditType, Library and CurrentMode, come
                // through this reference.
                this.commandManager = parent;
                this.viaStackArguments = new List<int>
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
                        // The refusal happens before the handler field is touched, so viaStackMode
                        // may still be null afterwards.
                        return CommandResponse.UnOperated;
                    default:
                        // The handler is cached after the first lookup, so the EditType at that
                        // moment decides which settings entry serves every later call. The entry
                        // must be a CycleViaStackCommand, or the as-cast yields null.
                        if (this.viaStackMode == null)
                            this.viaStackMode =
                                AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                         .GetCommand(StringTable.GetString(34650))
                                    as CycleViaStackCommand;
                        // Library and CurrentMode are taken from the manager at call time, not
                        // cached.
                        this.viaStackMode.CycleViaStack(this.commandManager.Library, this.commandManager.CurrentMode);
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
                // The command name is one fixed table string.
                return StringTable.GetString(34635);
            }
        }
    }
}
