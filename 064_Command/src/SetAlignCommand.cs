/*
 * Sets the shared alignment of an object chosen by ID. Execute needs exactly two parameters,
 * converted to an int ID and an Align value, and calls ApplyAlign. ApplyAlign starts memorizing
 * the object against the window's history, assigns SharedAlign and refreshes the view.
 * ExecuteAtUnitConsideration converts the same pair and passes it to the SetAlign command.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System;
using System.Linq;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Data;
using Renrano.Data.Interface;

sealed class SetAlignCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // A wrong parameter count or a failed conversion to int or Align returns Failed
                // without touching any object.
                if (ParameterConverter.Instance.ConvertArgs<int, Align>(anal.Parameters, out int id, out Align align))
                    return ApplyAlign(window, id, align, mgr);
                else
                    return OperationResult.Failed;
            default:
                return OperationResult.Failed;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs<int, Align>(anal.Parameters, out int id, out Align align))
                {
                    // Reports true once the call is made; the called command's outcome is not
                    // checked.
                    window.CommandManager.Commands.SetAlign.Exucecute(id, align);
                    return true;
                }
                else
                    return false;
            default:
                return false;
        }
    }

    public OperationResult ApplyAlign(IDataCore window, int id, Align align, DetailCommandModeManager mgr)
    {
        // The AllObjects lookups accept any AbstractData, so this is not limited to symbols
        // despite the variable name.
        if (window.DataManager.AllObjectsContainsKey(id))
        {
            AbstractData symbol = window.DataManager.AllObjectsGetObject(id);
            // Memorizing starts before SharedAlign is assigned, so the change happens inside that
            // recording on window.History.
            symbol.BeginMemorizing((IDataCoreInfo)window, (Renrano.Core.IMemory)window.History);
            symbol.SharedAlign = align;

            ViewRefreshCommand.GetInstance().Execute(window);

            return OperationResult.Success;
        }

        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;
        // Two parameters mark the input as one this command can consider; any other count gives
        // Null.
        if (cnt == 2)
            return CommandEntryType.CanBeConsidered;

        return CommandEntryType.Null;
    }

    public override string ToString() => "SETSYMBOLALIGN";

    /// <summary>
    /// The command is enabled only while EqualsAny() on the current mode's DetailCmdExecuteType
    /// returns false.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
