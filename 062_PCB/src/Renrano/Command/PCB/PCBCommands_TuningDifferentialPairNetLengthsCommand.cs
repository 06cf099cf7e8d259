/*
 * Enters differential pair length tuning through a handler from the edit-type settings. Exucecute
 * refuses with UnOperated in both the None and ViewerLimit limit states. In any other state it
 * fetches the handler on first use and calls EnterDifferentialPairTuningMode with the manager's
 * Library and CurrentMode. GetCommandString returns one fixed table string.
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
        /// TuningDifferentialPairNetLengthsを制御する
        /// </summary>
        public class TuningDifferentialPairNetLengthsCommand : IPCBTuningDifferentialPairNetLengthsCommand
        {
            /// <summary>
            /// 親
            /// </summary>
            private PCBCommandManager commandManager = null;
            /// <summary>
            /// TuningDifferentialPairNetLengths Mode
            /// </summary>
            private global::TuningDifferentialPairNetLengthsCommand pairTuningMode = null;

            private List<int> pairTuningArguments;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent"></param>
            public TuningDifferentialPairNetLengthsCommand(PCBCommandManager parent)
            {
                // The manager must be present on every call, since EditType, Library and
                // CurrentMode are read from it.
                this.commandManager = parent;
                this.pairTuningArguments = new List<int>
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
                    // Both None and ViewerLimit fall through to the same UnOperated return, so
                    // only other states reach the tuning mode. A rejected call leaves
                    // pairTuningMode unset.
                    case ApplicationRole.LimitStateType.None:
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        return CommandResponse.UnOperated;
                    default:
                        // global:: selects the top-level TuningDifferentialPairNetLengthsCommand
                        // type, since inside this class the bare name refers to the wrapper
                        // itself. The handler is cached for the EditType current at the first
                        // successful call, and the cast must succeed or the field stays null.
                        if (this.pairTuningMode == null)
                            this.pairTuningMode =
                                AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommand(
                                                                                                                         StringTable
                                                                                                                            .GetString(32906)
                                                                                                                        ) as
                                    global::TuningDifferentialPairNetLengthsCommand;
                        // Library and CurrentMode are taken from the manager at call time, while
                        // the handler is reused across calls.
                        this.pairTuningMode.EnterDifferentialPairTuningMode(
                                                                            this.commandManager.Library,
                                                                            this.commandManager
                                                                                .CurrentMode
                                                                           );
                        break;
                }

                // Operated is returned only after the mode has been entered without an exception.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド名を取得する
            /// </summary>
            /// <returns></returns>
            public string GetCommandString()
            {
                // The command name is a fixed table string with no arguments.
                return StringTable.GetString(33001);
            }
        }
    }
}
