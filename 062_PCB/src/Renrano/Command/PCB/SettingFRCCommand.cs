/*
 * Forwards the call to FrcSettingCommand.ShowProjectSettingDialog with the library and the current
 * mode. It runs only while ApplicationRole.LimitState is at or below CommunityLimit, and otherwise
 * returns UnOperated. The detail mode is selected from the settings for commandManager.EditType on
 * the first permitted call and cached in settingFrcMode. There is no keyed overload and no history
 * entry. GetCommandString returns a single string-table entry.
 */
namespace Renrano.Command.PCB
{
    using System.Collections.Generic;
    using Renrano.Interface.Command;
    using Renrano.Type;
    using Renrano.Utility.Command;
    using Renrano.Utility.Type;

    /// <summary>
    /// Implementation of IPCBSettingFRCCommand.
    /// </summary>
    public partial class PCBCommands
    {
        /// <summary>
        /// Implementation class of IPCBSettingFRCCommand.
        /// </summary>
        public class SettingFRCCommand : IPCBSettingFRCCommand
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
            private global::FrcSettingCommand settingFrcMode;

            /// <summary>
            /// Initializes a new instance of the <see cref="SettingFRCCommand"/> class.
            /// </summary>
            /// <param name="parent">Parent.</param>
            public SettingFRCCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Starts with a single entry, 0.
                this.allowedEditTypes = new List<int>()
                {
                    0,
                };
            }

            /// <summary>
            /// FRC設定ダイアログを開く.
            /// </summary>
            /// <returns>コマンドの実行結果.</returns>
            public CommandResponse Exucecute()
            {
                // The body returns on every path, so the loop runs at most once.
                while (Utility.Const.ApplicationRole.LimitState <= Utility.Const.ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (this.settingFrcMode != null)
                    {
                        // Reuses the cached mode without consulting EditType again.
                        this.settingFrcMode.ShowProjectSettingDialog(this.commandManager.Library, this.commandManager.CurrentMode);

                        return CommandResponse.Operated;
                    }

                    // The mode is looked up by a string-table key. A result that is not a
                    // FrcSettingCommand becomes null through the as cast, and the next call throws
                    // NullReferenceException.
                    this.settingFrcMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].SelectMode(StringTable.GetString(37813)) as global::FrcSettingCommand;
                    this.settingFrcMode.ShowProjectSettingDialog(this.commandManager.Library, this.commandManager.CurrentMode);

                    return CommandResponse.Operated;
                }

                // Reached only when the role limit blocks the command.
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド文字列を返す.
            /// </summary>
            /// <returns>コマンド文字列.</returns>
            public string GetCommandString() => StringTable.GetString(37818);
        }
    }
}
