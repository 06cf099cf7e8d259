/*
 * Opens the system setting dialog, either on its default page or on a page named by a single
 * string parameter. Execute parses that parameter and calls one of the two ShowSystemSettingDialog
 * overloads. ExecuteAtUnitConsideration passes the same zero or one parameter on to the
 * SystemSetting command in the command manager. Two or more parameters, or a single parameter that
 * will not convert to a string, are refused by both.
 */
using System;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using static Renrano.Type.DetailCmdExecuteType;
using Renrano.Utility;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

sealed class SystemSettingCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    return ShowSystemSettingDialog(window, mgr);
                }
            case 1:
                // ConvertArgs must turn the single parameter into a string. If it fails, Execute
                // rejects and the dialog is not opened.
                if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var settingName))
                {
                    return ShowSystemSettingDialog(window, settingName, mgr);
                }
                else
                {
                    return OperationResult.Rejected;
                }
            default:
                return OperationResult.Rejected;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // With no parameters, the hand-off opens the default settings.
                window.CommandManager.Commands.SystemSetting.Exucecute();
                return true;
            case 1:
                if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var settingName))
                {
                    // The raw setting name is passed along unparsed, so any name check happens in
                    // the called command.
                    window.CommandManager.Commands.SystemSetting.Exucecute(settingName);
                    return true;
                }
                else
                {
                    return false;
                }
            default:
                return false;
        }
    }

    #region Command

    public OperationResult ShowSystemSettingDialog(IDataCore window, DetailCommandModeManager mgr)
    {
        // The dialog is modal. The using block disposes it only after ShowDialog returns, so
        // disposal follows the user closing it.
        using (var dialog = RenranoModule.UIDialog.CreateSystemSettingDialog2(window.ParentWindow))
        {
            dialog.ShowDialog();
        }
        return OperationResult.Rejected;
    }

    public OperationResult ShowSystemSettingDialog(IDataCore window, string settingName, DetailCommandModeManager mgr)
    {
        // The name is matched against AbstractSettingDialog_SettingType with case ignored, so a
        // name differing from a member only in letter case still parses. Enum.Parse throws
        // ArgumentException for a name that matches no member.
        var parsed = Enum.Parse(typeof(AbstractSettingDialog_SettingType), settingName, true);
        if (parsed is { } settingType)
        {
            // The boxed parse result is cast back to the enum, so the dialog opens on the
            // requested setting page.
            using (var dialog = RenranoModule.UIDialog.CreateSystemSettingDialog2(window.ParentWindow, (AbstractSettingDialog_SettingType)settingType))
            {
                dialog.ShowDialog();
            }
            // Rejected is returned after the dialog closes, just as in the default overload.
            return OperationResult.Rejected;
        }
        else
        {
            return OperationResult.Rejected;
        }
    }

    #endregion

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        // All three cases give Redundant, so the parameter count does not change the result.
        switch (count)
        {
            case 0:
                {
                    return CommandEntryType.Redundant;
                }
            case 1:
                {
                    return CommandEntryType.Redundant;
                }
            default:
                return CommandEntryType.Redundant;
        }
    }

    public override string ToString()
    {
        // The display text comes from StringTable by a fixed key.
        return StringTable.gby(48730);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled exactly when EqualsAny() on the current mode's execute type is false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
