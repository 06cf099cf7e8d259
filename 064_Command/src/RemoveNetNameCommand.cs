/*
 * Removes one net name from a connection point identified by object id, recording the point's
 * state in the window history first. Execute parses an int id and a string name and performs the
 * removal itself, while ExecuteAtUnitConsideration forwards the same two values to the window's
 * RemoveNetName command entry. Only the two-argument form is accepted, and it is recorded as a
 * BASIC_COMMAND_MEMENTO.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.IO;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Data;

using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;

/// <summary>
/// RemoveNetNameオペレーションを実行するコマンド。
/// </summary>
sealed class RemoveNetNameCommand : OperationCommand
{
    /// <summary>
    /// オペレーションコマンドを実行する。
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any argument count other than 2 fails.
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string netName))
                    {
                        return OperationResult.EXE_FAILED;
                    }

                    return RemoveNetName(window, id, netName, mgr);
                }

            default:
                { return OperationResult.EXE_FAILED; }
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    // Conversion failure returns false; on success the values go to the window's
                    // command entry and true is returned whatever that entry does.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string netName))
                    {
                        window.CommandManager.Commands.RemoveNetName.Exucecute(id, netName);
                    }
                    else
                    {
                        return false;
                    }
                    return true;
                }
            default:
                { return false; }
        }
    }

    /// <summary>
    /// オペレーションコマンドを実行する。
    /// </summary>
    public OperationResult RemoveNetName(IDataCore window, int id, string netName, DetailCommandModeManager mgr)
    {
        // Unknown ids fail before any history recording starts.
        if (window.DataManager.Objects.ContainsKey(id) == false)
        {
            return OperationResult.EXE_FAILED;
        }

        AbstractData setData = window.DataManager.Objects[id];
        // The object's type is reduced with ToBitType, and only ConnectionPoint objects are
        // edited; any other type returns EXE_CONTINUE with nothing changed.
        switch (setData.ObjectType.ToBitType())
        {
            case ItemType.BitType.ConnectionPoint:
                {
                    (setData as ConnectionPoint).BeginMemorizing(window, window.History);
                    // BeginMemorizing has just recorded the point's state even if netName is not
                    // present; TouchNetName on the object collection runs only when Remove reports
                    // that a name was removed.
                    if ((setData as ConnectionPoint).NetNames.Remove(netName))
                    {
                        window.DataManager.Objects.TouchNetName();
                    }
                    break;
                }

            default:
                {
                    return OperationResult.EXE_CONTINUE;
                }
        }

        // The connection-point path also ends with EXE_CONTINUE, so callers get the same result
        // whether or not a name was removed.
        return OperationResult.EXE_CONTINUE;
    }

    #region Method of ICommandEntryCatetaker

    /// <summary>
    /// 記憶対象か否か
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two arguments mean an edit and are recorded as BASIC_COMMAND_MEMENTO; every other count
        // is THROUGH.
        if (anal.Parameters.Count == 2)
        {
            return CommandEntryType.BASIC_COMMAND_MEMENTO;
        }
        else
        {
            return CommandEntryType.THROUGH;
        }
    }

    #endregion

    #region String change

    /// <summary>
    /// ToString.
    /// </summary>
    public override string ToString()
    {
        return @"RemoveNetName";
    }

    #endregion

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Negates EqualsAny called on the current mode's execute type with no candidate types
        // listed.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
