/*
 * Toggles the reference display through a VisibleReferenceCommand handler taken from the edit-type
 * settings. There is no limit-state check. Exucecute resolves the handler once, calls
 * ToggleVisibleReference with the manager's Library and CurrentMode, and always reports Operated.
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
        /// SwitchVisibleReferenceを制御する
        /// </summary>
        public class SwitchVisibleReferenceCommand : IPCBSwitchVisibleReferenceCommand
        {
            /// <summary>
            /// 親
            /// </summary>
            private PCBCommandManager commandManager = null;
            /// <summary>
            /// SwitchVisibleReference Mode
            /// </summary>
            private VisibleReferenceCommand referenceMode = null;

            private List<int> referenceArguments;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent"></param>
            public SwitchVisibleReferenceCommand(PCBCommandManager parent)
            {
                // The stored manager is the source of EditType, Library and CurrentMode for each
                // execution.
                this.commandManager = parent;
                this.referenceArguments = new List<int>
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
                // The handler is cached from the first call, so the EditType at that time fixes
                // which settings entry is used. The entry must be a VisibleReferenceCommand for
                // the as-cast to yield it.
                if (this.referenceMode == null)
                    this.referenceMode =
                        AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                 .GetCommand(StringTable.GetString(34404))
                            as VisibleReferenceCommand;
                // This toggle runs in every limit state, because the method does not test
                // ApplicationRole.
                this.referenceMode.ToggleVisibleReference(this.commandManager.Library, this.commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド名を取得する
            /// </summary>
            /// <returns></returns>
            public string GetCommandString()
            {
                // The command name comes straight from the string table.
                return StringTable.GetString(34397);
            }
        }
    }
}
