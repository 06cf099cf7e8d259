/*
 * Changes the unit setting through a SetUnitCommand2 detail mode and logs it in the library's
 * Catetaker history as a SettingChange entry rather than a Command entry. No object id is
 * involved, and unlike the per-object setters, After is not called on the current mode. Access is
 * limited to LimitState values at or below CommunityLimit. The mode is looked up for the current
 * EditType on the first permitted call and cached in unitMode. GetCommandString puts
 * CommandAnalyzer.Escape(unit) between two string-table pieces.
 */
namespace Renrano.Command.PCB
{
    using System.Collections.Generic;
    using Renrano.Interface.Command;
    using Renrano.Type;
    using Renrano.Utility.Command;
    using Renrano.Utility.Type;

    /// <summary>
    /// Implementation of IPCBSetUnitCommand.
    /// </summary>
    public partial class PCBCommands
    {
        /// <summary>
        /// Implementation class of IPCBSetUnitCommand.
        /// </summary>
        public class SetUnitCommand : IPCBSetUnitCommand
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
            private global::SetUnitCommand2 unitMode;

            /// <summary>
            /// Initializes a new instance of the <see cref="SetUnitCommand"/> class.
            /// </summary>
            /// <param name="parent">Parent.</param>
            public SetUnitCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                // Starts with a single entry, 1, while the per-object setters in this namespace
                // use 2.
                this.allowedEditTypes = new List<int>()
                {
                    1,
                };
            }

            /// <summary>
            /// 単位を変更.
            /// </summary>
            /// <param name="unit">単位.</param>
            /// <returns>コマンドの実行結果.</returns>
            public CommandResponse Exucecute(UnitType unit)
            {
                // The body returns on every path, so this runs at most once and only decides
                // whether the command is allowed.
                while (Utility.Const.ApplicationRole.LimitState <= Utility.Const.ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (this.unitMode != null)
                    {
                        // Reuses the mode cached by an earlier call.
                        this.unitMode.ApplyUnit(this.commandManager.Library, unit, this.commandManager.CurrentMode);

                        // The unit is appended with the enum's ToString, so the log holds the
                        // member name rather than its number.
                        var command = StringTable.GetString(37668) + unit + StringTable.GetString(37675);
                        // This is written only after ApplyUnit returns, so if ApplyUnit throws, no
                        // history entry is recorded.
                        this.commandManager.Library.Catetaker.EntryCommand(command, Data.Memento.CommandEntryType.SettingChange);

                        return CommandResponse.Operated;
                    }

                    // Resolved lazily. If SelectMode returns anything other than a
                    // SetUnitCommand2, the as cast yields null and ApplyUnit on the next line
                    // throws NullReferenceException.
                    this.unitMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].SelectMode(StringTable.GetString(37692)) as global::SetUnitCommand2;
                    this.unitMode.ApplyUnit(this.commandManager.Library, unit, this.commandManager.CurrentMode);

                    var command2 = StringTable.GetString(37668) + unit + StringTable.GetString(37675);
                    this.commandManager.Library.Catetaker.EntryCommand(command2, Data.Memento.CommandEntryType.SettingChange);

                    return CommandResponse.Operated;
                }

                // Returned without logging when LimitState is above CommunityLimit.
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// コマンド文字列を返す.
            /// </summary>
            /// <returns>コマンド文字列.</returns>
            public string GetCommandString(UnitType unit) => StringTable.GetString(37673) + CommandAnalyzer.Escape(unit) + StringTable.GetString(37648);
        }
    }
}
