/*
 * Opens the shared settings dialog on its DRC page. The direct path (Execute) calls
 * OpenDrcSettings itself. The unit-consideration path forwards to the SettingDRC command on the
 * window's CommandManager. Both paths act only when no parameter is given. The command never
 * reports itself as an entry taker and needs only viewer-level rights.
 */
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
/// DRC設定ダイアログを開くためのクラス
/// </summary>
class DrcSettingCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the bare form runs; a call with any parameter falls through to FAILE without
        // opening anything.
        if (anal.Parameters.Count == 0)
            return OpenDrcSettings(window, mgr);
        return OperationResult.FAILE;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SettingDRC.Exucecute();
                return true;
        }
        return false;
    }

    public OperationResult OpenDrcSettings(IDataCore window, DetailCommandModeManager mgr)
    {
        // The page key is the string name of the DRCHeader enum member, so renaming that member
        // changes the key the Setting command receives.
        window.CommandManager.Commands.Setting.Exucecute(AbstractSettingDialog_SettingType.DRCHeader.ToString());
        return OperationResult.FAILE;
    }

    /// <summary>
    /// The result is NOT for every parameter count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;
        return CommandEntryType.NOT;
    }

    public override string ToString()
    {
        return "settingdrc";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
