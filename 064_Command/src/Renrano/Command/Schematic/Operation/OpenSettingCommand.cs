/*
 * Opens the settings dialog, either directly or through the Setting command. With no arguments,
 * Execute asks the Setting command for the ShortCutKey page. With one string argument, it checks
 * the project limit, parses the string into an AbstractSettingDialog_SettingType and shows the
 * matching dialog modally. ExecuteAtUnitConsideration skips both the parsing and the limit check,
 * handing the raw string, or nothing, straight to the Setting command.
 */
using System;
using System.Linq;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Type;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Interface.UI.Dialog.Type;
using UTF8LM = System.LM.Schematic;

namespace Renrano.Command.Schematic.Operation {
    /*環境設定*/
    sealed class OpenSettingCommand : OperationCommand {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 0:
                    return ShowSettingDialogDefault(window, mgr);
                case 1:
                    if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string @enum)) {
                        return ShowSettingDialog(window, @enum, mgr);
                    } else {
                        break;
                    }
                default:
                    break;
            }
            return OperationResult.Failed;
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 0:
                    window.CommandManager.Commands.Setting.Exucecute();
                    return true;
                case 1:
                    if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string @enum)) {
                        window.CommandManager.Commands.Setting.Exucecute(@enum);
                        return true;
                    } else {
                        return false;
                    }
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// The page name comes from calling ToString on the ShortCutKey member, so the Setting
        /// command receives that enum member's name as text.
        /// </summary>
        public OperationResult ShowSettingDialogDefault(IDataCore core, DetailCommandModeManager mgr) {
            core.CommandManager.Commands.Setting.Exucecute(AbstractSettingDialog_SettingType.ShortCutKey.ToString());
            return OperationResult.Failed;
        }

        public OperationResult ShowSettingDialog(IDataCore core, string @enum, DetailCommandModeManager mgr) {
            // The limit check runs before parsing, so a blocked project shows the limit message
            // and fails even when the page name is invalid.
            if(core.ParentWindow.LimitObserver.IsLimit(core.ParentProject, 0, false)) {
                core.ParentWindow.LimitObserver.ShowMessage(Renrano_.Message(System.LM.Message.STR885), false);
                return OperationResult.Failed;
            }
            // Parsing ignores case, so "shortcutkey" matches ShortCutKey. As with any
            // Enum.TryParse, a numeric string also parses even if no member has that value.
            if(!Enum.TryParse(@enum, true, out AbstractSettingDialog_SettingType type)) {
                return OperationResult.Failed;
            }
            // The using declaration disposes the form when the method returns, which happens only
            // after the modal ShowDialog call has closed.
            using var form = RenranoModule.UIDialog.AbstractSettingDialog_Create(core, type);
            form.ShowDialog();
            return OperationResult.Failed;
        }

        /// <summary>
        /// Neither zero nor one argument produces an entry; every count returns EnterNothing.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
            switch(anal.Parameters.Count) {
                case 0:
                    return CommandEntryType.EnterNothing;
                case 1:
                    return CommandEntryType.EnterNothing;
                default:
                    break;
            }
            return CommandEntryType.EnterNothing;
        }
        public override string ToString()=>UTF8LM.STR33493;
        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)=>!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    }
}
