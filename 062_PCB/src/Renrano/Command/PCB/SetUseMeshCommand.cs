/*
 * Sets whether one object uses a mesh by passing id and flag to a UseMeshCommand detail mode. It
 * then records a Command entry in the library's Catetaker history and calls After on the current
 * mode. Both branches follow the same order: apply, log, After. The command is allowed only while
 * ApplicationRole.LimitState is at or below CommunityLimit. The mode is looked up on the first
 * permitted call and cached in useMeshMode. GetCommandString wraps CommandAnalyzer.Escape(id,
 * useMesh) in two string-table pieces, which differ from the entries used for the history text.
 */
namespace Renrano.Command.PCB
{
    using System.Collections.Generic;
    using Renrano.Interface.Command;
    using Renrano.Utility.Command;
    using Renrano.Utility.Type;

    /// <summary>
    /// Implementation of IPCBSetUseMeshCommand.
    /// </summary>
    public partial class PCBCommands
    {
        /// <summary>
        /// Implementation class of IPCBSetUseMeshCommand.
        /// </summary>
        public class SetUseMeshCommand : IPCBSetUseMeshCommand
        {
            /// <summary>
            /// Parent.
            /// </summary>
            private PCBCommandManager commandManager;

            /// <summary>
            /// 対象の編集種別.
            /// </summary>
            private List<int> allowedEditTypes;

            /// <summary>
            /// 詳細コマンドモード.
            /// </summary>
            private global::UseMeshCommand useMeshMode;

            /// <summary>
            /// Initializes a new instance of the <see cref="SetUseMeshCommand"/> class.
            /// </summary>
            /// <param name="parent">Parent.</param>
            public SetUseMeshCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Starts with a single entry, 2.
                this.allowedEditTypes = new List<int>()
                {
                    2,
                };
            }

            /// <summary>
            /// メッシュを使用するかを指定.
            /// </summary>
            /// <param name="id">対象のID.</param>
            /// <param name="useMesh">メッシュを使用するか.</param>
            /// <returns>コマンドの実行結果.</returns>
            public CommandResponse Exucecute(int id, bool useMesh)
            {
                // Every path returns inside, so this runs once at most and returns UnOperated when
                // the role limit is exceeded.
                while (Utility.Const.ApplicationRole.LimitState <= Utility.Const.ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (this.useMeshMode != null)
                    {
                        // Reuses the cached mode; the EditType is not looked up again.
                        this.useMeshMode.ApplyUseMesh(this.commandManager.Library, id, useMesh, this.commandManager.CurrentMode);
                        // The bool is appended with its ToString, "True" or "False". For id 7 and
                        // true, the text is piece, "7", piece, "True", piece.
                        var command = StringTable.GetString(37547) + id + StringTable.GetString(37535) + useMesh + StringTable.GetString(37533);
                        this.commandManager.Library.Catetaker.EntryCommand(command, Data.Memento.CommandEntryType.Command);
                        // Runs only after the change is applied and logged, so if either step
                        // throws, After is skipped.
                        this.commandManager.CurrentMode.CurrentMode.After();

                        return CommandResponse.Operated;
                    }

                    // On the first permitted call, SelectMode is keyed by a string-table entry. A
                    // result that is not a UseMeshCommand turns into null through the as cast.
                    this.useMeshMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].SelectMode(StringTable.GetString(37542)) as global::UseMeshCommand;
                    this.useMeshMode.ApplyUseMesh(this.commandManager.Library, id, useMesh, this.commandManager.CurrentMode);
                    var command2 = StringTable.GetString(37547) + id + StringTable.GetString(37535) + useMesh + StringTable.GetString(37533);
                    this.commandManager.Library.Catetaker.EntryCommand(command2, Data.Memento.CommandEntryType.Command);
                    this.commandManager.CurrentMode.CurrentMode.After();

                    return CommandResponse.Operated;
                }

                // Reached only when LimitState is above CommunityLimit.
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド文字列を返す.
            /// </summary>
            /// <returns>コマンド文字列.</returns>
            public string GetCommandString(int id, bool useMesh) => StringTable.GetString(37531) + CommandAnalyzer.Escape(id, useMesh) + StringTable.GetString(37519);
        }
    }
}
