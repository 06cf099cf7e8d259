/*
 * Handles net-name deletion in two modes, chosen by the number of parameters. With no parameter,
 * the user picks net names in a dialog and confirms them in a Yes/No list before they are all
 * deleted in one call. With one parameter that converts to a string, that net name is reset to an
 * empty string. Execute runs these interactive paths, while ExecuteAtUnitConsideration passes the
 * same input straight to the registered DeleteNetName command without any dialogs.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using UIType = Renrano.Utility.Type;

internal sealed class DeleteNetNameCommand : OperationCommand
{
    public override UIType.OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The parameter count picks the path: 0 opens the selection dialog and 1 resets the given
        // name. Any other count does nothing but still reports SUCCESS.
        switch (anal.Parameters.Count)
        {
            case 0:
                return SelectAndDeleteNetNames(window, mgr);

            case 1:
                // If the single parameter does not convert to a string, nothing changes and
                // SUCCESS is still returned.
                return !ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string result) ? UIType.OperationResult.SUCCESS : ResetNetName(window, result, mgr);

            default:
                return UIType.OperationResult.SUCCESS;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Returns true only when the call was forwarded to DeleteNetName; a failed conversion or
        // any other parameter count gives false.
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.DeleteNetName.Exucecute();
                return true;

            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string result))
                    return false;
                window.CommandManager.Commands.DeleteNetName.Exucecute(result);
                return true;

            default:
                return false;
        }            
    }

    public UIType.OperationResult SelectAndDeleteNetNames(IPCBDataCore p, DetailCommandModeManager x)
    {
        var selectNetNameDialog = RenranoModule.UIDialog.CreateSelectNetNameDialog(p, true);
        bool? result;
        // Goes on only if the dialog was confirmed (a null result counts as false) and a net name
        // is set; cancelling leaves the design unchanged.
        if ((result = selectNetNameDialog.ShowDialog()).GetValueOrDefault() && !string.IsNullOrEmpty(selectNetNameDialog.NetName)) 
        {
            using (var checkMessage = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.YesNo, MessageCaptionType.Question))
            {
                // The confirmation lists every name chosen in the dialog, one row per name, under
                // a single column.
                checkMessage.TopMessage = Renrano_.Message(LanguageMessages.Message.Question_47).F(string.Empty);
                checkMessage.ResetColumns();
                checkMessage.AddColumn(LanguageMessages.GetResource(StringTable.GetString(60728)), double.NaN);
                checkMessage.AddRangeMessage(selectNetNameDialog.NetNames, MessageCaptionType.None);

                // Deletion runs only on Yes, passing all selected names as one array to
                // DeleteNetNames.
                if (checkMessage.ShowDialog() == System.Windows.MessageBoxResult.Yes)
                {
                    ((IPCBCommandsExpansion)p.CommandManager.Commands).DeleteNetNames.Exucecute(selectNetNameDialog.NetNames.ToArray());
                }
            }
        }

        return UIType.OperationResult.SUCCESS;
    }

    public UIType.OperationResult ResetNetName(IPCBDataCore p, string x, DetailCommandModeManager y)
    {
        // The reset, and any cancel before it, run inside the disposable section opened here,
        // which is closed before Refresh.
        using (p.CreateSection_SheetMultiEntryCommand())
        {
            // While a route, differential-pair route, multiple route or net is being created and a
            // creating mode is active, that creation is cancelled before the reset.
            if (y.CurrentType.EqualsAny(PCBDetailCmdExecuteType.CREATE_ROUTE, PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE, PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE, PCBDetailCmdExecuteType.CREATE_NET))
            {
                if (p.Environment.CreatingMode != PCBEnvironment.PCBCreatingMode.NONE)
                {
                    p.CommandManager.Commands.Cancel.Exucecute();
                }
            }
            // The name passed in as x is reset to an empty string.
            p.CommandManager.Commands.ResetNetName.Exucecute(x, string.Empty);
        }

        // Refresh runs only after the section has been disposed.
        p.CommandManager.Commands.Refresh.Exucecute();
        return UIType.OperationResult.SUCCESS;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count, including those outside the switch, is classified as NonSave.
        switch(anal.Parameters.Count)
        {
            case 0:
            case 1:
                return CommandEntryType.NonSave;
        }
        return CommandEntryType.NonSave;
    }

    public override string ToString()
    {
        return StringTable.GetString(60715);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get{ return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
