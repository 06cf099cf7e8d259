/*
 * Handles the "option" command, which opens a settings dialog. With no parameter it asks
 * Commands.Setting for the Library page by its enum name. With one string parameter it checks the
 * limit observer, parses the name into AbstractSettingDialog_SettingType, and shows that page as a
 * modal dialog. ExecuteAtUnitConsideration forwards zero or one argument to Commands.Setting.
 * IsEntryCatetaker returns Fail for every parameter count.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Windows;

internal sealed class SettingDialogCommand : OperationCommand
{
    /// <summary>
    /// Zero parameters open the default page and one opens the named page. Any other count, or a
    /// parameter that does not convert to a string, returns CommandFailed.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //ここから引数解析を行います
        int argsCount = anal.Parameters.Count;
        switch (argsCount)
        {
            case 0:
                return OpenDefaultSettingDialog(window, mgr);
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string menuName)) return OperationResult.CommandFailed;
                return OpenNamedSettingDialog(window, menuName, mgr);
            default:
                return OperationResult.CommandFailed;
        }
    }

    /// <summary>
    /// The same two counts as Execute are routed through Commands.Setting, passing the menu name on
    /// unchanged for the one-parameter form.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //ここから引数解析を行います
        int argsCount = anal.Parameters.Count;
        switch (argsCount)
        {
            case 0:
                window.CommandManager.Commands.Setting.Exucecute();
                return true;
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string menuName)) return false;
                window.CommandManager.Commands.Setting.Exucecute(menuName);
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Does not create a dialog itself; it passes the name "Library" to Commands.Setting.
    /// </summary>
    public OperationResult OpenDefaultSettingDialog(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        window.CommandManager.Commands.Setting.Exucecute(AbstractSettingDialog_SettingType.Library.ToString());
        return OperationResult.CommandFailed;
    }

    public OperationResult OpenNamedSettingDialog(IPCBDataCore window, string menuName, DetailCommandModeManager mgr)
    {
        // The limit check runs before the name is parsed. When it reports a limit, a message is
        // shown and no dialog opens.
        if (window.ParentWindow.LimitObserver.IsLimit(window, 0, true))
        {
            window.ParentWindow.LimitObserver.ShowMessage(Renrano_.Message(LanguageMessages.Message.Setting_Is255Limit), false);
            return OperationResult.CommandFailed;
        }

        // The parse ignores case, so "library" matches Library. Enum.TryParse also accepts numeric
        // strings, so "0" parses even without a name.
        if (!Enum.TryParse(menuName, true, out AbstractSettingDialog_SettingType type)) return OperationResult.CommandFailed;

        // ShowDialog blocks until the dialog closes, and the using block then disposes it.
        using (var settingDialog = RenranoModule.UIDialog.AbstractSettingDialog_Create(window, type, false))
        {
            settingDialog.ShowDialog();
        }
        return OperationResult.CommandFailed;
    }

    /// <summary>
    /// Each branch returns Fail, so no parameter count is granted entry.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int argsCount = anal.Parameters.Count;
        switch (argsCount)
        {
            case 0:
                return CommandEntryType.Fail;
            case 1:
                return CommandEntryType.Fail;
            default:
                return CommandEntryType.Fail;
        }
    }

    public override string ToString() => "option";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
