/*
 * Runs trimming through a TrimmingCommand2 handler taken from the edit-type settings. The
 * parameterless Exucecute opens the trimming dialog, while the overload performs the trimming
 * directly with a given type and value and then writes a command entry to the Library's Catetaker.
 * Both overloads refuse only under ViewerLimit and share one cached handler. GetCommandString
 * gives either a fixed table string or the escaped type and value between two table strings.
 */
using System.Collections.Generic;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        /// <summary>
        /// Trimmingを制御する
        /// </summary>
        public class TrimmingCommand : IPCBTrimmingCommand
        {
            /// <summary>
            /// 親
            /// </summary>
            private PCBCommandManager commandManager = null;
            /// <summary>
            /// Trimming Mode
            /// </summary>
            private TrimmingCommand2 trimmingMode = null;

            private List<int> trimmingArguments;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent"></param>
            public TrimmingCommand(PCBCommandManager parent)
            {
                // The manager provides EditType for the lookup, Library and CurrentMode for the
                // handler, and the Library's Catetaker for the history entry.
                this.commandManager = parent;
                this.trimmingArguments = new List<int>
                                         {
                                             0,
                                             2
                                         };
            }

            /// <summary>
            /// 実行する
            /// </summary>
            /// <returns></returns>
            public CommandResponse Exucecute()
            {
                // A LimitState of ViewerLimit rejects the command before the dialog opens.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        return CommandResponse.UnOperated;
                    default:
                        // trimmingMode is shared with the other overload, so the first overload to
                        // run decides which lookup key fills it, and later calls from either
                        // overload reuse that handler.
                        if (this.trimmingMode == null)
                            this.trimmingMode =
                                AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                         .GetCommand(StringTable.GetString(32945))
                                    as TrimmingCommand2;
                        // This path only opens the dialog and writes no Catetaker entry itself.
                        this.trimmingMode.OpenTrimmingDialog(this.commandManager.Library, this.commandManager.CurrentMode);
                        break;
                }

                // Any state but ViewerLimit returns Operated once the dialog call returns.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド名を取得する
            /// </summary>
            /// <returns></returns>
            public string GetCommandString()
            {
                // This name has no parameters, unlike the overload that escapes the trimming
                // values.
                return StringTable.GetString(32952);
            }

            /// <summary>
            /// 実行する
            /// </summary>
            /// <param name="trimmingType">トリミングのタイプ</param>
            /// <param name="trimmingValue">トリミングの値</param>
            /// <returns>動作結果</returns>
            public CommandResponse Exucecute(TrimmingType trimmingType, long trimmingValue)
            {
                // A LimitState of ViewerLimit rejects the command, so nothing is trimmed or recorded.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        return CommandResponse.UnOperated;
                    default:
                        // This lookup runs only if the parameterless overload has not already
                        // filled trimmingMode, and its key differs from the one used there.
                        if (this.trimmingMode == null)
                            this.trimmingMode =
                                AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                         .GetCommand(StringTable.GetString(32941))
                                    as TrimmingCommand2;

                        // Trimming happens before anything is recorded, so an exception thrown
                        // here prevents the Catetaker entry below.
                        this.trimmingMode.ExecuteTrimming(
                                                          this.commandManager.Library, trimmingType, trimmingValue,
                                                          this.commandManager.CurrentMode
                                                         );

                        // This text is built by plain string concatenation, not by Escape.
                        // trimmingType becomes its ToString form and trimmingValue its decimal
                        // digits, so a value of 500 appears as 500 between the second and third
                        // table strings.
                        var commandString =
                            StringTable.GetString(32916) + trimmingType + StringTable.GetString(32922) +
                            trimmingValue + StringTable.GetString(32920);

                        // The entry goes into the Library's Catetaker only after ExecuteTrimming
                        // returns, tagged with CloseCommandGroup.
                        this.commandManager.Library.Catetaker
                            .EntryCommand(commandString, CommandEntryType.CloseCommandGroup);
                        break;
                }

                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド名を取得する
            /// </summary>
            /// <param name="trimmingType">トリミングのタイプ</param>
            /// <param name="trimmingValue">トリミングの値</param>
            /// <returns>コマンド名</returns>
            public string GetCommandString(TrimmingType trimmingType, long trimmingValue)
            {
                // Escape takes the type and the value together, and its output sits between two
                // table strings that differ from those used for the Catetaker text.
                return StringTable.GetString(32902) +
                       CommandAnalyzer.Escape(trimmingType, trimmingValue) +
                       StringTable.GetString(32908);
            }
        }
    }
}
