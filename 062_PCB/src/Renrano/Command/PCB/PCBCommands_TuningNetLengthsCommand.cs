/*
 * Enters net length tuning through a handler taken from the edit-type settings. The call is
 * refused with UnOperated when the limit state is None or ViewerLimit. Otherwise the handler is
 * fetched on first use and EnterNetLengthTuningMode runs on the manager's Library and CurrentMode.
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
        /// TuningNetLengthsを制御する
        /// </summary>
        public class TuningNetLengthsCommand : IPCBTuningNetLengthsCommand
        {
            /// <summary>
            /// 親
            /// </summary>
            private PCBCommandManager commandManager = null;
            /// <summary>
            /// TuningNetLengths Mode
            /// </summary>
            private global::TuningNetLengthsCommand netTuningMode = null;

            private List<int> netTuningArguments;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent"></param>
            public TuningNetLengthsCommand(PCBCommandManager parent)
            {
                // EditType, Library and CurrentMode are all read through this reference.
                this.commandManager = parent;
                this.netTuningArguments = new List<int>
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
                    // Two states share this refusal, so the handler is only looked up in the
                    // remaining states.
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        return CommandResponse.UnOperated;
                    default:
                        // global:: is needed because the wrapper class carries the same name
                        // TuningNetLengthsCommand. The first lookup fixes the handler for the
                        // EditType of that moment.
                        if (this.netTuningMode == null)
                            this.netTuningMode =
                                AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                         .GetCommand(StringTable.GetString(32822))
                                    as global::TuningNetLengthsCommand;
                        // The manager's current Library and CurrentMode are passed on each call.
                        this.netTuningMode.EnterNetLengthTuningMode(this.commandManager.Library,
                                                                    this.commandManager.CurrentMode);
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
                // One fixed table string serves as the command name.
                return StringTable.GetString(32805);
            }
        }
    }
}
