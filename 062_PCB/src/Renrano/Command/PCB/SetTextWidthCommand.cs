/*
 * Sets the text width of one object by passing id and width to a TextWidthCommand detail mode. It
 * then writes a Command entry to the library's Catetaker history and calls After on the current
 * mode, in that order. Exucecute acts only while ApplicationRole.LimitState is at or below
 * CommunityLimit; otherwise it returns UnOperated. The mode is fetched once, on the first
 * permitted call, and kept in textWidthMode. GetCommandString wraps CommandAnalyzer.Escape(id,
 * width) in two string-table pieces.
 */
namespace Renrano.Command.PCB
{
    using Renrano.Interface.Command;
    using Renrano.Utility.Command;
    using Renrano.Utility.Type;

    /// <summary>
    /// Implementation of IPCBSetTextWidthCommand.
    /// </summary>
    public partial class PCBCommands
    {
        /// <summary>
        /// Implementation class of IPCBSetTextWidthCommand.
        /// </summary>
        public partial class SetTextWidthCommand : IPCBSetTextWidthCommand
        {
            /// <summary>
            /// 文字線の太さを設定.
            /// </summary>
            /// <param name="id">対象id.</param>
            /// <param name="width">線の太さ.</param>
            /// <returns>コマンドの実行結果.</returns>
            public CommandResponse Exucecute(int id, long width)
            {
                // Every path in the body returns, so this loop runs at most once and works as a
                // permission gate. Enum members compare by their underlying values, so any state
                // ordered after CommunityLimit goes straight to UnOperated.
                while (Utility.Const.ApplicationRole.LimitState <= Utility.Const.ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (this.textWidthMode != null)
                    {
                        // Later calls reuse the cached mode, even if the manager's EditType has
                        // changed since the lookup.
                        this.textWidthMode.ApplyTextWidthToObject(this.commandManager.Library, id, width, this.commandManager.CurrentMode);

                        // id and width are appended with their default ToString. For id 5 and
                        // width 200, the text is piece, "5", piece, "200", piece.
                        var command = StringTable.GetString(37061) + id + StringTable.GetString(36919) + width + StringTable.GetString(36917);
                        this.commandManager.Library.Catetaker.EntryCommand(command, Data.Memento.CommandEntryType.Command);
                        this.commandManager.CurrentMode.CurrentMode.After();

                        return CommandResponse.Operated;
                    }

                    // On the first permitted call, SelectMode picks the mode by a string-table
                    // key. If the result is not a TextWidthCommand, the as cast gives null and the
                    // next line throws NullReferenceException.
                    this.textWidthMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].SelectMode(StringTable.GetString(37074)) as global::TextWidthCommand;
                    this.textWidthMode.ApplyTextWidthToObject(this.commandManager.Library, id, width, this.commandManager.CurrentMode);

                    var command2 = StringTable.GetString(37061) + id + StringTable.GetString(36919) + width + StringTable.GetString(36917);
                    this.commandManager.Library.Catetaker.EntryCommand(command2, Data.Memento.CommandEntryType.Command);
                    this.commandManager.CurrentMode.CurrentMode.After();

                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド文字列を返す.
            /// </summary>
            /// <returns>コマンド文字列.</returns>
            public string GetCommandString(int id, long width) => StringTable.GetString(36915) + CommandAnalyzer.Escape(id, width) + StringTable.GetString(36901);
        }
    }
}
