/*
 * Sets the shared pin swap ID of an object, given its id and the new string value. Execute parses
 * both values and applies the change directly after recording history, while
 * ExecuteAtUnitConsideration passes them to the window's SetPinSwapID command entry. Only
 * two-argument calls are accepted, and they are classed as BASIC_COMMAND_MEMENTO.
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
/// SetPinSwapIDオペレーションを実行するコマンド。
/// </summary>
sealed class SetPinSwapIdCommand : OperationCommand
{
    /// <summary>
    /// オペレーションコマンドを実行する。
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    // If either value fails to convert, the command fails before any lookup.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string pinSwapID))
                    {
                        return OperationResult.EXE_FAILED;
                    }

                    return SetPinSwapId(window, id, pinSwapID, mgr);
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
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string pinSwapID))
                    {
                        window.CommandManager.Commands.SetPinSwapID.Exucecute(id, pinSwapID);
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
    public OperationResult SetPinSwapId(IDataCore window, int id, string pinSwapID, DetailCommandModeManager mgr)
    {
        // The id is checked with AllObjectsContainsKey before the object is read; unknown ids
        // fail.
        if (window.DataManager.AllObjectsContainsKey(id) == false)
        {
            return OperationResult.EXE_FAILED;
        }

        // An unchanged value fails the command before BeginMemorizing, so no history state is
        // started for a no-op; for example, setting "A" on an object whose SharedPinSwapID is
        // already "A" returns EXE_FAILED.
        if (window.DataManager.Objects[id].SharedPinSwapID == pinSwapID)
        {
            return OperationResult.EXE_FAILED;
        }

        AbstractData setData = window.DataManager.Objects[id];

        // When the object's parent is a Symbol with a parent library, that library is memorized
        // instead of the object, so the recorded state covers the library; otherwise the object
        // itself is memorized.
        if (setData.Parent is Symbol ss && ss.ParentLibrary != null)
        {
            ss.ParentLibrary.BeginMemorizing(window, window.History);
        }
        else
        {
            setData.BeginMemorizing(window, window.History);
        }

        // The value is assigned only after BeginMemorizing, so the recorded state is the one
        // before the change.
        setData.SharedPinSwapID = pinSwapID;

        return OperationResult.EXE_END;
    }

    #region Method of ICommandEntryCatetaker

    /// <summary>
    /// 記憶対象か否か
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two arguments are recorded as BASIC_COMMAND_MEMENTO and anything else is THROUGH.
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
        return @"SetPinSwapID";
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
