/*
 * Sets the reference text on objects being created. One string parameter is taken. Execute passes
 * it to ApplyReference, which writes the text to every temporary object, updates the temporary
 * connection lines and refreshes. ExecuteAtUnitConsideration forwards the string to the command
 * manager's SetCreatingObjectsReference command. Unlike the clockwise and thickness commands, no
 * mode setting is written, so only the temporary objects that exist now carry the new value.
 */
#region Using

using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using Properties = Renrano.Command.Schematic.Properties;

#endregion

internal sealed class SetCreatingObjectsReferenceCommand : OperationCommand
{
    public override Renrano.Utility.Type.OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the one-parameter form is accepted. No parameters, or several, give a mismatch.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    string result;
                    // The single parameter is converted to a string. If the conversion fails, the
                    // call is rejected without changing any object.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out result))
                    {
                        return ApplyReference(window, result, mgr);
                    }
                    else
                    {
                        return OperationResult.ERROR_NOT_MATCH_PARAMETER;
                    }
                }
        }
        return OperationResult.ERROR_NOT_MATCH_PARAMETER;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    string value;
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out value))
                    {
                        window.CommandManager.Commands.SetCreatingObjectsReference.Exucecute(value);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
        }
        return false;
    }

    public Renrano.Utility.Type.OperationResult ApplyReference(IDataCore window, string value, DetailCommandModeManager mgr)
    {
        // Each temporary object gets the same reference. With an empty set nothing is assigned,
        // but the connection-line update and the refresh still run.
        foreach (var ad in window.TempDataManager.Objects.Objects)
        {
            ad.SharedReference = value;
        }
        // The connection lines are updated after every reference has been assigned, so the update
        // sees the new values. The refresh comes last so it draws the updated lines.
        new UpdateConnectionLineCommand().UpdateTempConnectionLines(window);
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.ERROR_NOT_MATCH_PARAMETER;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var c = anal.Parameters.Count;
        return CommandEntryType.NONE;
    }

    public override string ToString()
    {
        return Properties.Resources.fz308;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[] { });
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
