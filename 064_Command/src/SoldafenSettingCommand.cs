using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

/// <summary>
/// ERC設定ダイアログを開くためのクラス
/// </summary>
class SoldafenSettingCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
            return OpenSoldafenSettings(window, mgr);
        return OperationResult.FAILE;
    }

    /// <summary>
    /// Zero parameters forwards to SettingSOLDAFEN, and any other count returns false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SettingSOLDAFEN.Exucecute();
                return true;
        }
        return false;
    }

    /// <summary>
    /// Opens the shared Setting command on the SOLDAFEN rule page. The enum member's name is passed as
    /// the page key, so renaming SOLDAFEN_RULE changes the key that is passed.
    /// </summary>
    public OperationResult OpenSoldafenSettings(IDataCore window, DetailCommandModeManager mgr)
    {
        window.CommandManager.Commands.Setting.Exucecute(AbstractSettingDialog_SettingType.SOLDAFENHeader.ToString());
        return OperationResult.FAILE;
    }

    /// <summary>
    /// The result is NOT whatever the parameter count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;
        return CommandEntryType.NOT;
    }

    public override string ToString()
    {
        return "settingerc";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// Unlike the DRC command, this one requires the EDIT_SYMBOL level.
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
