/*
 * Toggles the no-mount mark display through a VisibleNoMountMarkCommand handler obtained from the
 * edit-type settings. The limit state is not consulted. Each Exucecute call makes sure the handler
 * is cached, calls ToggleVisibleNoMountMark on the manager's Library and CurrentMode, and returns
 * Operated.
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
        /// SwitchVisibleNoMountMarkを制御する
        /// </summary>
        public class SwitchVisibleNoMountMarkCommand : IPCBSwitchVisibleNoMountMarkCommand
        {
            /// <summary>
            /// 親
            /// </summary>
            private PCBCommandManager commandManager = null;
            /// <summary>
            /// SwitchVisibleNoMountMark Mode
            /// </summary>
            private VisibleNoMountMarkCommand noMountMarkMode = null;

            private List<int> noMountMarkArguments;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent"></param>
            public SwitchVisibleNoMountMarkCommand(PCBCommandManager parent)
            {
                // Exucecute depends on this manager for EditType, Library and CurrentMode.
                this.commandManager = parent;
                this.noMountMarkArguments = new List<int>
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
                // The handler is fetched on first use for the EditType current then, and kept
                // afterwards. The cast to VisibleNoMountMarkCommand must succeed for the following
                // call to have a handler.
                if (this.noMountMarkMode == null)
                    this.noMountMarkMode =
                        AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                 .GetCommand(StringTable.GetString(34344))
                            as VisibleNoMountMarkCommand;
                // The toggle runs on every call, with Library and CurrentMode read fresh from the
                // manager.
                this.noMountMarkMode.ToggleVisibleNoMountMark(this.commandManager.Library,
                                                              this.commandManager.CurrentMode);

                // The method has no path that returns UnOperated.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド名を取得する
            /// </summary>
            /// <returns></returns>
            public string GetCommandString()
            {
                // The command name is a single fixed table string.
                return StringTable.GetString(34319);
            }
        }
    }
}
