/*
 * Sets the width of one object through a WidthCommand detail mode. It then logs a Command entry in
 * the library's Catetaker history and calls After on the current mode. It follows the same flow as
 * SetTextWidthCommand, but with its own detail mode and its own string-table entries. Exucecute
 * acts only while ApplicationRole.LimitState is at or below CommunityLimit. The mode is looked up
 * on the first permitted call and cached in widthMode. GetCommandString wraps
 * CommandAnalyzer.Escape(id, width) in two string-table pieces.
 */
namespace Renrano.Command.PCB
{
    using System.Collections.Generic;
    using Renrano.Interface.Command;
    using Renrano.Utility.Command;
    using Renrano.Utility.Type;

    /// <summary>
    /// Implementation of IPCBSetWidthCommand.
    /// </summary>
    public partial class PCBCommands
    {
        /// <summary>
        /// Implementation class of IPCBSetWidthCommand.
        /// </summary>
        public class SetWidthCommand : IPCBSetWidthCommand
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
            private global::WidthCommand widthMode;

            /// <summary>
            /// Initializes a new instance of the <see cref="SetWidthCommand"/> class.
            /// </summary>
            /// <param name="parent">Parent.</param>
            public SetWidthCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Starts with a single entry, 2.
                this.allowedEditTypes = new List<int>()
                {
                    2,
                };
            }

            /// <summary>
            /// 太さを設定.
            /// </summary>
            /// <param name="id">対象id.</param>
            /// <param name="width">線の太さ.</param>
            /// <returns>コマンドの実行結果.</returns>
            public CommandResponse Exucecute(int id, long width)
            {
                // The body returns on every path, so a blocked role falls through to UnOperated
                // without running the body.
                while (Utility.Const.ApplicationRole.LimitState <= Utility.Const.ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (this.widthMode != null)
                    {
                        // The width is a long and is forwarded unchanged; no bounds check happens
                        // here, so zero or negative values reach ApplyWidth as given.
                        this.widthMode.ApplyWidth(this.commandManager.Library, id, width, this.commandManager.CurrentMode);

                        // Both numbers are appended in their default text form. For id 12 and
                        // width 150, the text is piece, "12", piece, "150", piece.
                        var command = StringTable.GetString(37418) + id + StringTable.GetString(37392) + width + StringTable.GetString(37406);
                        this.commandManager.Library.Catetaker.EntryCommand(command, Data.Memento.CommandEntryType.Command);
                        // Placed after logging so that After runs only once the history entry
                        // exists.
                        this.commandManager.CurrentMode.CurrentMode.After();

                        return CommandResponse.Operated;
                    }

                    // The mode is cached for later calls. If SelectMode returns something other
                    // than a WidthCommand, the as cast gives null and the next call throws
                    // NullReferenceException.
                    this.widthMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].SelectMode(StringTable.GetString(37411)) as global::WidthCommand;
                    this.widthMode.ApplyWidth(this.commandManager.Library, id, width, this.commandManager.CurrentMode);

                    var command2 = StringTable.GetString(37418) + id + StringTable.GetString(37392) + width + StringTable.GetString(37406);
                    this.commandManager.Library.Catetaker.EntryCommand(command2, Data.Memento.CommandEntryType.Command);
                    this.commandManager.CurrentMode.CurrentMode.After();

                    return CommandResponse.Operated;
                }

                // Reached only when the role limit blocks the command.
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド文字列を返す.
            /// </summary>
            /// <returns>コマンド文字列.</returns>
            public string GetCommandString(int id, long width) => StringTable.GetString(37404) + CommandAnalyzer.Escape(id, width) + StringTable.GetString(37378);
        }
    }
}
