/*
 * Forwards to DrcSettingCommand. The overload without arguments calls ShowDefaultSettingDialog,
 * and the overload with a settingKey calls ShowNamedSettingDialog. Both overloads store their mode
 * in the shared settingDrcMode field but look it up with different string-table keys. Whichever
 * overload runs first on an instance fixes the cached mode for both. Each call is allowed only
 * while ApplicationRole.LimitState is at or below CommunityLimit, and otherwise returns
 * UnOperated. No history entry is written. GetCommandString returns a fixed entry, or
 * CommandAnalyzer.Escape(settingKey) between two entries.
 */
namespace Renrano.Command.PCB
{
    using System.Collections.Generic;
    using Renrano.Interface.Command;
    using Renrano.Type;
    using Renrano.Utility.Command;
    using Renrano.Utility.Type;

    /// <summary>
    /// Implementation of IPCBSettingDRCCommand.
    /// </summary>
    public partial class PCBCommands
    {
        /// <summary>
        /// Implementation class of IPCBSettingDRCCommand.
        /// </summary>
        public class SettingDRCCommand : IPCBSettingDRCCommand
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
            private global::DrcSettingCommand settingDrcMode;

            /// <summary>
            /// Initializes a new instance of the <see cref="SettingDRCCommand"/> class.
            /// </summary>
            /// <param name="parent">Parent.</param>
            public SettingDRCCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Holds two entries, 0 and 1, like SettingCommand.
                this.allowedEditTypes = new List<int>()
                {
                    0,
                    1,
                };
            }

            /// <summary>
            /// DRC設定ダイアログを開く.
            /// </summary>
            /// <returns>コマンドの実行結果.</returns>
            public CommandResponse Exucecute()
            {
                // Every path in the body returns, so this works as a single role check.
                while (Utility.Const.ApplicationRole.LimitState <= Utility.Const.ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (this.settingDrcMode != null)
                    {
                        // A mode cached by the keyed overload is reused here as well.
                        this.settingDrcMode.ShowDefaultSettingDialog(this.commandManager.Library, this.commandManager.CurrentMode);

                        return CommandResponse.Operated;
                    }

                    // This key is used only when this overload is the first to run. A
                    // non-DrcSettingCommand result becomes null, and the next line throws
                    // NullReferenceException.
                    this.settingDrcMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].SelectMode(StringTable.GetString(36966)) as global::DrcSettingCommand;
                    this.settingDrcMode.ShowDefaultSettingDialog(this.commandManager.Library, this.commandManager.CurrentMode);

                    return CommandResponse.Operated;
                }

                // Reached only when the role limit blocks the command.
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド文字列を返す.
            /// </summary>
            /// <returns>コマンド文字列.</returns>
            public string GetCommandString() => StringTable.GetString(36971);

            /// <summary>
            /// キーを指定してDRC設定ダイアログを開く.
            /// </summary>
            /// <param name="settingKey">KeyName.</param>
            /// <returns>コマンドの実行結果.</returns>
            public CommandResponse Exucecute(string settingKey)
            {
                // Same one-pass gate as the overload without arguments.
                while (Utility.Const.ApplicationRole.LimitState <= Utility.Const.ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (this.settingDrcMode != null)
                    {
                        // settingKey goes through unchanged; how a null or unknown key is handled
                        // is up to ShowNamedSettingDialog.
                        this.settingDrcMode.ShowNamedSettingDialog(this.commandManager.Library, settingKey, this.commandManager.CurrentMode);

                        return CommandResponse.Operated;
                    }

                    // Runs only if no mode is cached yet; the key differs from the one in the
                    // overload without arguments.
                    this.settingDrcMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].SelectMode(StringTable.GetString(36958)) as global::DrcSettingCommand;
                    this.settingDrcMode.ShowNamedSettingDialog(this.commandManager.Library, settingKey, this.commandManager.CurrentMode);

                    return CommandResponse.Operated;
                }

                // Reached only when LimitState is above CommunityLimit.
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド文字列を返す.
            /// </summary>
            /// <returns>コマンド文字列.</returns>
            public string GetCommandString(string settingKey) => StringTable.GetString(36931) + CommandAnalyzer.Escape(settingKey) + StringTable.GetString(37815);
        }
    }
}
