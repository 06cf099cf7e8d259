/*
 * Applies a board direction through a TransferPcbDirectionCommand handler from the edit-type
 * settings. Exucecute returns UnOperated when the limit state is None. Otherwise it resolves the
 * handler on first use, calls SelectTargetAndApplyDirection with the manager's Library and
 * CurrentMode, and returns Operated.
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
        /// TransfarPCBDirectionを制御する
        /// </summary>
        public class TransfarPCBDirectionCommand : IPCBTransfarPCBDirectionCommand
        {
            /// <summary>
            /// 親
            /// </summary>
            private PCBCommandManager commandManager = null;
            /// <summary>
            /// TransfarPCBDirection Mode
            /// </summary>
            private TransferPcbDirectionCommand directionMode = null;

            private List<int> directionArguments;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent"></param>
            public TransfarPCBDirectionCommand(PCBCommandManager parent)
            {
                // Each execution reads EditType, Library and CurrentMode from this manager.
                this.commandManager = parent;
                this.directionArguments = new List<int>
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
                        // The handler is neither fetched nor called in this state, so
                        // directionMode may remain null.
                        return CommandResponse.UnOperated;
                    default:
                        // The handler is cached after the first lookup, tied to the EditType
                        // current at that moment. GetCommand must return a
                        // TransferPcbDirectionCommand for the as-cast to give a usable handler.
                        if (this.directionMode == null)
                            this.directionMode =
                                AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                         .GetCommand(StringTable.GetString(33133))
                                    as TransferPcbDirectionCommand;
                        // Library and CurrentMode are taken at call time, and no history entry is
                        // written here.
                        this.directionMode.SelectTargetAndApplyDirection(this.commandManager.Library, this.commandManager.CurrentMode);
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
                // The command name is a single table string.
                return StringTable.GetString(33112);
            }
        }
    }
}
