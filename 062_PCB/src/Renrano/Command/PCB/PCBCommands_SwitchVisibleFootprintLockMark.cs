/*
 * Toggles the footprint lock mark display through a VisibleFootprintLockMarkCommand handler from
 * the edit-type settings. Exucecute has no limit-state check. It fetches the handler once per
 * instance, calls ToggleVisibleFootprintLockMark with the manager's Library and CurrentMode, and
 * returns Operated. GetCommandString yields a fixed table string.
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
        /// SwitchVisibleFootprintLockMarkを制御する
        /// </summary>
        public class SwitchVisibleFootprintLockMarkCommand : IPCBSwitchVisibleFootprintLockMarkCommand
        {
            /// <summary>
            /// 親
            /// </summary>
            private PCBCommandManager commandManager = null;
            /// <summary>
            /// SwitchVisibleFootprintLockMark Mode
            /// </summary>
            private VisibleFootprintLockMarkCommand
                footprintLockMarkMode = null;

            private List<int> footprintLockArguments;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent"></param>
            public SwitchVisibleFootprintLockMarkCommand(PCBCommandManager parent)
            {
                // The manager is read on each execution for the edit type, the library and the
                // current mode.
                this.commandManager = parent;
                this.footprintLockArguments = new List<int>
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
                // The handler is looked up only when the field is null, with the EditType current
                // at that time, and later calls reuse it unchanged. GetCommand must return a
                // VisibleFootprintLockMarkCommand, because the as-cast otherwise leaves null.
                if (this.footprintLockMarkMode == null)
                    this.footprintLockMarkMode =
                        AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                 .GetCommand(StringTable
                                                                 .GetString(34536))
                            as VisibleFootprintLockMarkCommand;
                // The toggle always runs on every call, in any limit state.
                this.footprintLockMarkMode.ToggleVisibleFootprintLockMark(this.commandManager.Library,
                                                                          this.commandManager
                                                                              .CurrentMode);

                // Operated is returned unconditionally once the toggle returns.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド名を取得する
            /// </summary>
            /// <returns></returns>
            public string GetCommandString()
            {
                // The name string does not vary with state or arguments.
                return StringTable.GetString(34505);
            }
        }
    }
}
