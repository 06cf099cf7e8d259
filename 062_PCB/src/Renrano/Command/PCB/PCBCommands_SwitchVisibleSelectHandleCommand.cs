/*
 * Toggles the selection handle display through a VisibleSelectHandleCommand handler fetched from
 * the edit-type settings. No limit-state check is made. Each Exucecute call ensures the handler is
 * cached, calls ToggleVisibleSelectHandle with the manager's Library and CurrentMode, and returns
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
        /// SwitchVisibleSelectHandleを制御する
        /// </summary>
        public class SwitchVisibleSelectHandleCommand : IPCBSwitchVisibleSelectHandleCommand
        {
            /// <summary>
            /// 親
            /// </summary>
            private PCBCommandManager commandManager = null;
            /// <summary>
            /// SwitchVisibleSelectHandle Mode
            /// </summary>
            private VisibleSelectHandleCommand selectHandleMode = null;

            private List<int> selectHandleArguments;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent"></param>
            public SwitchVisibleSelectHandleCommand(PCBCommandManager parent)
            {
                // Exucecute reads EditType, Library and CurrentMode through this reference.
                this.commandManager = parent;
                this.selectHandleArguments = new List<int>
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
                // The handler is resolved once, for the EditType in effect at that first call, and
                // reused thereafter. The resolved object must be a VisibleSelectHandleCommand, or
                // the as-cast leaves the field null.
                if (this.selectHandleMode == null)
                    this.selectHandleMode =
                        AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                 .GetCommand(StringTable.GetString(33254))
                            as VisibleSelectHandleCommand;
                // The toggle runs whatever ApplicationRole.LimitState holds.
                this.selectHandleMode.ToggleVisibleSelectHandle(this.commandManager.Library,
                                                                this.commandManager.CurrentMode);

                // The return value never varies.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド名を取得する
            /// </summary>
            /// <returns></returns>
            public string GetCommandString()
            {
                // The command name is one table string with no inserted values.
                return StringTable.GetString(33244);
            }
        }
    }
}
