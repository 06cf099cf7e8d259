/*
 * Opens the settings dialog with the Bom setting type and takes no parameters. Execute runs the
 * Setting command with the Bom name as a string, while ExecuteAtUnitConsideration runs the
 * SettingBOM command.
 */
using System;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Core;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Type;
using ItemType = Renrano.Type.ItemType;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;

/// <summary>
/// 部品表の設定を表示します。
/// </summary>
internal sealed class SettingDialogCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //0:
        int length = anal.Parameters.Count;
        // Any parameter at all makes the command Illegal.
        if (length == 0)
        {
            return ShowSettingDialog(window, mgr);
        }
        else
        {
            return OperationResult.Illegal;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // With any other count, the switch finds no case and false is returned.
                window.CommandManager.Commands.SettingBOM.Exucecute();
                return true;
        }
        return false;
    }
    public OperationResult ShowSettingDialog(IDataCore window, DetailCommandModeManager mgr)
    {
        // The enum value is passed as its name string. Illegal is returned whatever the dialog
        // does.
        window.CommandManager.Commands.Setting.Exucecute(AbstractSettingDialog_SettingType.Bom.ToString());
        return OperationResult.Illegal;
    }
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Remember is returned for any parameter count.
        return CommandEntryType.Remember;
    }
    public override string ToString()
    {
        return "fa";
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
