/*
 * Swaps the routing start point through a handler taken from the edit-type settings, unless the
 * application limit state is None, and reports the outcome as a CommandResponse.
 */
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
        /// SwitchRoutingStartPointを制御する
        /// </summary>
        public partial class SwitchRoutingStartPointCommand : IPCBSwitchRoutingStartPointCommand
        {
            /// <summary>
            /// 実行する
            /// </summary>
            /// <returns></returns>
            public CommandResponse Exucecute()
            {
                switch (ApplicationRole.LimitState)
                {
                    // With LimitState None the call returns UnOperated at once, and the handler is
                    // neither looked up nor used.
                    case ApplicationRole.LimitStateType.None:
                        return CommandResponse.UnOperated;
                    default:
                        // The handler is looked up only while it is null, using the EditType
                        // current at that moment, and is then reused on later calls. The lookup
                        // must yield a ToggleRoutingStartPoint, because the as-cast gives null for
                        // any other type.
                        if (this.handler == null)
                            this.handler =
                                AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                         .GetCommand(StringTable.GetString(33864))
                                    as ToggleRoutingStartPoint;
                        this.handler.SwapRoutingStartPoint(
                                                           this.commandManager.Library, this.commandManager.CurrentMode
                                                          );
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
                return StringTable.GetString(34720);
            }
        }
    }
}
