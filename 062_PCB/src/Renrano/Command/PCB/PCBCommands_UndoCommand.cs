/*
 * Performs an undo through an UndoCommand2 handler from the edit-type settings. Unless the limit
 * state is ViewerLimit, Exucecute fetches the handler on first use and calls UndoIfPossible. It
 * then writes a command entry to the Library's Catetaker and calls After on the mode held inside
 * CurrentMode, in that order. GetCommandString returns a fixed table string.
 */
using System.Collections.Generic;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        /// <summary>
        /// Undoを制御する
        /// </summary>
        public class UndoCommand : IPCBUndoCommand
        {
            /// <summary>
            /// 親
            /// </summary>
            private PCBCommandManager commandManager = null;
            /// <summary>
            /// Undo Mode
            /// </summary>
            private UndoCommand2 undoMode = null;

            private List<int> undoArguments;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="parent"></param>
            public UndoCommand(PCBCommandManager parent)
            {
                // The manager supplies EditType, the Library with its Catetaker, and CurrentMode.
                this.commandManager = parent;
                this.undoArguments = new List<int>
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
                // Over the limit (ViewerLimit) the undo and its history entry are skipped.
                switch (ApplicationRole.LimitState)
                {
                    case ApplicationRole.LimitStateType.ViewerLimit:
                        return CommandResponse.UnOperated;
                    default:
                        // The handler is cached after the first lookup, for the EditType current
                        // then. The same table key is used again below as the history text.
                        if (this.undoMode == null)
                            this.undoMode =
                                AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                                                         .GetCommand(StringTable.GetString(32786))
                                    as UndoCommand2;
                        // The undo runs first, so the history entry and the After call below
                        // happen only once it returns.
                        this.undoMode.UndoIfPossible(this.commandManager.Library, this.commandManager.CurrentMode);
                        // The entry is written after UndoIfPossible returns whether or not
                        // anything was undone, and it is tagged CloseCommandGroup.
                        this.commandManager.Library.Catetaker.EntryCommand(StringTable.GetString(32786), CommandEntryType.CloseCommandGroup);
                        // After is called last, on the mode object inside CurrentMode, once the
                        // history entry exists.
                        this.commandManager.CurrentMode.CurrentMode.After();
                        break;
                }

                // The None state does not block undo, so every state except ViewerLimit ends here
                // with Operated.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// コマンド名を取得する
            /// </summary>
            /// <returns></returns>
            public string GetCommandString()
            {
                return StringTable.GetString(32797);
            }
        }
    }
}
