/*
 * Wraps the copper-type toggle as a command object. Exucecute checks the application limit state,
 * fetches a SwitchSelectedObjectsCopperType2 handler for the manager's edit type on first use, and
 * calls ToggleDynamicCopperStatic with the manager's Library and CurrentMode. GetCommandString
 * returns a fixed string from the string table.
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
        /// SwitchSelectedObjectsCopperTypeを制御する
        /// </summary>
        public class SwitchSelectedObjectsCopperTypeCommand : IPCBSwitchSelectedObjectsCopperTypeCommand
        {
            /// <summary>
            /// 親
            /// </summary>
            private PCBCommandManager commandManager = null;
            /// <summary>
            /// SwitchSelectedObjectsCopperType Mode
            /// </summary>
            private SwitchSelectedObjectsCopperType2 copperTypeMode = null;

            private List<int> copperTypeArguments;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent"></param>
            public SwitchSelectedObjectsCopperTypeCommand(PCBCommandManager parent)
            {
                // The parent manager supplies EditType, Library and CurrentMode on every Exucecute
                // call, so it must not be null.
                this.commandManager = parent;
                this.copperTypeArguments = new List<int>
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
                    // LimitState None rejects the command with UnOperated before any lookup, so
                    // copperTypeMode stays null until a call is made under another state.
                    case ApplicationRole.LimitStateType.None:
                        return CommandResponse.UnOperated;
                    default:
                        // The handler is resolved once per instance from the settings table
                        // indexed by EditType, and a later EditType change does not replace the
                        // cached handler. The result must be a SwitchSelectedObjectsCopperType2,
                        // since the as-cast gives null otherwise.
                        if (this.copperTypeMode == null)
                            this.copperTypeMode =
                                AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                         .GetCommand(StringTable.GetString(34694))
                                    as SwitchSelectedObjectsCopperType2;
                        this.copperTypeMode.ToggleDynamicCopperStatic(this.commandManager.Library,
                                                                      this.commandManager
                                                                          .CurrentMode);
                        break;
                }

                // Every state other than None ends here with Operated once the toggle has
                // returned.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド名を取得する
            /// </summary>
            /// <returns></returns>
            public string GetCommandString()
            {
                return StringTable.GetString(34790);
            }
        }
    }
}
