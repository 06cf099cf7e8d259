/*
 * Forwards to one of two SettingDialogCommand methods. The overload without arguments calls
 * OpenDefaultSettingDialog, and the overload with a settingKey calls OpenNamedSettingDialog with
 * that key. Both overloads share the settingMode field but select it with different string-table
 * keys. The overload called first decides which mode object is cached, and the other overload then
 * reuses it. Both are gated on ApplicationRole.LimitState being at or below CommunityLimit.
 * Neither writes history. The matching GetCommandString overloads return a fixed entry, or the
 * escaped key between two entries.
 */
namespace Renrano.Command.PCB
{
    using System.Collections.Generic;
    using Renrano.Interface.Command;
    using Renrano.Utility.Command;
    using Renrano.Utility.Type;

    /// <summary>
    /// Implementation of IPCBSettingCommand.
    /// </summary>
    public partial class PCBCommands
    {
        /// <summary>
        /// Implementation class of IPCBSettingCommand.
        /// </summary>
        public class SettingCommand : IPCBSettingCommand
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
            private global::SettingDialogCommand settingMode;

            /// <summary>
            /// Initializes a new instance of the <see cref="SettingCommand"/> class.
            /// </summary>
            /// <param name="parent">Parent.</param>
            public SettingCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Holds two entries, 0 and 1.
                this.allowedEditTypes = new List<int>()
                {
                    0,
                    1,
                };
            }

            /// <summary>
            /// 設定ダイアログを開く.
            /// </summary>
            /// <returns>コマンドの実行結果.</returns>
            public CommandResponse Exucecute()
            {
                // The body returns on every path, so the loop never repeats and serves as the
                // permission check.
                while (Utility.Const.ApplicationRole.LimitState <= Utility.Const.ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (this.settingMode != null)
                    {
                        // Uses whichever mode is cached, including one cached by the keyed
                        // overload.
                        this.settingMode.OpenDefaultSettingDialog(this.commandManager.Library, this.commandManager.CurrentMode);

                        return CommandResponse.Operated;
                    }

                    // The key used here differs from the one in the keyed overload. It is used
                    // only if this overload runs before the other one.
                    this.settingMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].SelectMode(StringTable.GetString(36899)) as global::SettingDialogCommand;
                    this.settingMode.OpenDefaultSettingDialog(this.commandManager.Library, this.commandManager.CurrentMode);

                    return CommandResponse.Operated;
                }

                // Reached only when the role limit blocks the command.
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド文字列を返す.
            /// </summary>
            /// <returns>コマンド文字列.</returns>
            public string GetCommandString() => StringTable.GetString(36907);

            /// <summary>
            /// キーを指定して設定ダイアログを開く.
            /// </summary>
            /// <param name="settingKey">KeyName.</param>
            /// <returns>コマンドの実行結果.</returns>
            public CommandResponse Exucecute(string settingKey)
            {
                // Same gate as the overload without arguments: a single pass that returns on every
                // path.
                while (Utility.Const.ApplicationRole.LimitState <= Utility.Const.ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (this.settingMode != null)
                    {
                        // settingKey is forwarded as given. Null or unknown keys are left to
                        // OpenNamedSettingDialog.
                        this.settingMode.OpenNamedSettingDialog(this.commandManager.Library, settingKey, this.commandManager.CurrentMode);

                        return CommandResponse.Operated;
                    }

                    // The selection happens only if neither overload has cached a mode yet. A
                    // result that is not a SettingDialogCommand becomes null through the as cast.
                    this.settingMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].SelectMode(StringTable.GetString(36881)) as global::SettingDialogCommand;
                    this.settingMode.OpenNamedSettingDialog(this.commandManager.Library, settingKey, this.commandManager.CurrentMode);

                    return CommandResponse.Operated;
                }

                // Reached only when LimitState is above CommunityLimit.
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド文字列を返す.
            /// </summary>
            /// <returns>コマンド文字列.</returns>
            public string GetCommandString(string settingKey) => StringTable.GetString(36889) + CommandAnalyzer.Escape(settingKey) + StringTable.GetString(36864);
        }
    }
}
