/*
 * Applies a symbol alternate through a SymbolAlternateCommand handler taken from the edit-type
 * settings. Exucecute refuses with UnOperated when the limit state is None. Otherwise it resolves
 * the handler on first use, calls ApplySymbolAlternate with the manager's Library and CurrentMode,
 * and returns Operated.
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
        /// SwitchSymbolAlternateを制御する
        /// </summary>
        public class SwitchSymbolAlternateCommand : IPCBSwitchSymbolAlternateCommand
        {
            /// <summary>
            /// 親
            /// </summary>
            private PCBCommandManager commandManager = null;
            /// <summary>
            /// SwitchSymbolAlternate Mode
            /// </summary>
            private SymbolAlternateCommand symbolAlternateMode = null;

            private List<int> symbolAlternateArguments;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent"></param>
            public SwitchSymbolAlternateCommand(PCBCommandManager parent)
            {
                // The manager is kept so that each execution can read its EditType, Library and
                // CurrentMode.
                this.commandManager = parent;
                this.symbolAlternateArguments = new List<int>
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
                        // No lookup happens in the None state, so a rejected call never fills
                        // symbolAlternateMode.
                        return CommandResponse.UnOperated;
                    default:
                        // The handler is fetched once, for the EditType current at that first
                        // call, and reused afterwards even if EditType changes. GetCommand must
                        // return a SymbolAlternateCommand for the cast to give a non-null result.
                        if (this.symbolAlternateMode == null)
                            this.symbolAlternateMode =
                                AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                         .GetCommand(StringTable.GetString(34568))
                                    as SymbolAlternateCommand;
                        // The handler does the work against the manager's Library in its
                        // CurrentMode, and nothing is recorded here.
                        this.symbolAlternateMode.ApplySymbolAlternate(this.commandManager.Library, this.commandManager.CurrentMode);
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
                // The name is read from the string table and takes no arguments.
                return StringTable.GetString(34658);
            }
        }
    }
}
