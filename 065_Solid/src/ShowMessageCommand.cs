/*
 * Shows a single text parameter to the user in a Windows Forms message box. Execute converts the
 * one parameter to a string and calls ShowMessage. ExecuteAtUnitConsideration passes the converted
 * string to window.CommandManager.Commands.ShowMessage.Exucecute instead. Any count other than
 * one, or a failed conversion, gives Failed or false.
 */
using Renrano.Command.Solid.CommandMode;
using Renrano.Command.Solid.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using System;
using System.Linq;
using System.Windows.Forms;

sealed class ShowMessageCommand : OperationCommand
{
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string p))
                    return ShowMessage(window, p, mgr);
                else
                    return OperationResult.Failed;
            default:
                return OperationResult.Failed;
        }
    }

    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // A failed conversion jumps to default, so false covers both a wrong count and an
                // unconvertible parameter.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string p))
                {
                    window.CommandManager.Commands.ShowMessage.Exucecute(p);
                }
                else
                    goto default;
                break;
            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// MessageBox.Show is modal and blocks the calling thread until the box is dismissed; the
    /// result is Success whatever the user clicks.
    /// </summary>
    public OperationResult ShowMessage(ISolidDataCore window, string p, DetailCommandModeManager mgr)
    {
        MessageBox.Show(p);
        return OperationResult.Success;
    }

    /// <summary>
    /// Both branches return NonRecord, so a shown message is never reported as Entry, unlike the
    /// two-coordinate mouse commands.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.NonRecord;
            default:
                return CommandEntryType.NonRecord;
        }
    }

    public override string ToString()
    {
        return TextResources.Lookup(32370);
    }
    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
