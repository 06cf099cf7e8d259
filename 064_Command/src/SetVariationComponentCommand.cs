/*
 * Turns the variation-component flag on or off for the library that an object belongs to. Execute
 * parses an object ID and a boolean and calls ApplyVariationComponent. ExecuteAtUnitConsideration
 * forwards the same pair to the window's SetIsVariationComponentToLibrary command. The apply step
 * walks from the object to its topmost parent and changes the flag only when that parent is a
 * Library whose current value differs.
 */
using System;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

sealed class SetVariationComponentCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int objectID, out bool value))
                    {
                        return ApplyVariationComponent(window, objectID, value, mgr);
                    }

                    return OperationResult.Error;
                }

            default: return OperationResult.Error;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    // Here break sits inside the success branch, so a successful conversion ends
                    // in return true and a failed one in return false.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int objectID, out bool value))
                    {
                        window.CommandManager.Commands.SetIsVariationComponentToLibrary.Exucecute(objectID, value);
                        break;
                    }
                    return false;
                }

            default: return false;
        }

        return true;
    }

    public OperationResult ApplyVariationComponent(IDataCore window, int objectID, bool value, DetailCommandModeManager mgr)
    {
        AbstractData basicdata = window.DataManager.Objects[objectID];

        AbstractData parent = basicdata;

        if (parent == null)
        {
            return OperationResult.Error;
        }

        // When GetMostParentObject returns null, the object itself is treated as the top, so an
        // object that is itself a library is still handled.
        AbstractData newparent = parent.GetMostParentObject();

        if (newparent == null)
        {
            newparent = parent;
        }

        if (newparent is Library library)
        {
            // When the flag already equals value, no history is recorded and the method returns
            // None without refreshing. A top object that is not a library skips the change but
            // still refreshes.
            if (library.Variation.IsVariationComponent != value)
            {
                library.BeginMemorizing(window, window.History);

                library.Variation.IsVariationComponent = value;
            }
            else
            {
                return OperationResult.None;
            }
        }

        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.None;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // NOT_SAVE is returned for every parameter count, unlike the setters above that record
        // two-parameter calls.
        return CommandEntryType.NOT_SAVE;
    }

    public override string ToString()
    {
        return "コンポーネントバリエーション:ON/OFF";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
