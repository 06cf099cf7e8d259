/*
 * Sets whether one object uses the library's bottom-side footprint data, forwarding id and flag to
 * a UseBottomFootprintCommand detail mode. Exucecute acts only while ApplicationRole.LimitState is
 * at or below CommunityLimit, and otherwise returns UnOperated. The first permitted call picks the
 * mode from the settings for commandManager.EditType and stores it in useBottomFootprintMode, so
 * later calls skip the lookup. Neither a history entry nor an After call is made. GetCommandString
 * builds its text from two string-table pieces around CommandAnalyzer.Escape(id,
 * use_bottom_footprint).
 */
namespace Renrano.Command.PCB
{
    using System.Collections.Generic;
    using Renrano.Interface.Command;
    using Renrano.Utility.Command;
    using Renrano.Utility.Type;

    /// <summary>
    /// Implementation of IPCBSetUseBottomFootprintToLibraryCommand.
    /// </summary>
    public partial class PCBCommands
    {
        /// <summary>
        /// Implementation class of IPCBSetUseBottomFootprintToLibraryCommand.
        /// </summary>
        public class SetUseBottomFootprintToLibraryCommand : IPCBSetUseBottomFootprintToLibraryCommand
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
            private global::UseBottomFootprintCommand useBottomFootprintMode;

            /// <summary>
            /// Initializes a new instance of the <see cref="SetUseBottomFootprintToLibraryCommand"/> class.
            /// </summary>
            /// <param name="parent">Parent.</param>
            public SetUseBottomFootprintToLibraryCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Starts with a single entry, 2.
                this.allowedEditTypes = new List<int>()
                {
                    2,
                };
            }

            /// <summary>
            /// ライブラリの裏面情報を使用するか設定する.
            /// </summary>
            /// <param name="id">対象ID.</param>
            /// <param name="use_bottom_footprint">ライブラリの裏面情報使用有無.</param>
            /// <returns>コマンドの実行結果.</returns>
            public CommandResponse Exucecute(int id, bool use_bottom_footprint)
            {
                // The loop body always returns, so the loop never repeats and acts as the role
                // check.
                while (Utility.Const.ApplicationRole.LimitState <= Utility.Const.ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (this.useBottomFootprintMode != null)
                    {
                        // Both true and false are forwarded, so this call can switch the setting
                        // on or off.
                        this.useBottomFootprintMode.ApplyUseBottomFootprint(this.commandManager.Library, id, use_bottom_footprint, this.commandManager.CurrentMode);

                        return CommandResponse.Operated;
                    }

                    // SelectMode is keyed by a string-table entry. A result of another type
                    // becomes null through the as cast, and the next call then throws
                    // NullReferenceException.
                    this.useBottomFootprintMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].SelectMode(StringTable.GetString(37735)) as global::UseBottomFootprintCommand;
                    this.useBottomFootprintMode.ApplyUseBottomFootprint(this.commandManager.Library, id, use_bottom_footprint, this.commandManager.CurrentMode);

                    return CommandResponse.Operated;
                }

                // Reached only when LimitState is above CommunityLimit.
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド文字列を返す.
            /// </summary>
            /// <returns>コマンド文字列.</returns>
            public string GetCommandString(int id, bool use_bottom_footprint) => StringTable.GetString(37720) + CommandAnalyzer.Escape(id, use_bottom_footprint) + StringTable.GetString(37560);
        }
    }
}
