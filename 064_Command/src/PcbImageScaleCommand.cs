/*
 * Applies a pair of scale values to the selected PCB images from a command that carries exactly
 * two numeric arguments. ApplyPcbImageScale splits the selected image IDs into those found in the
 * set from CreateIdsetInFrameObject and all the others. The others are scaled at once. The frame
 * IDs are scaled afterwards, once IsDirty has been set, inside a nested section from
 * CreateSection_NoneEntryCommand, and all of this happens within the outer sheet section.
 * ExecuteAtUnitConsideration instead forwards both values to SetSelectedObjectsPCBScale.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class PcbImageScaleCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameters = anal.Parameters.Count;
        int num = 2;
        if (parameters != num)
        {
            return OperationResult.BadSyntax;
        }
        double x;
        double y;
        // Both values must convert to double, with the first becoming x and the second y; if
        // ConvertArgs returns false, BadSyntax is returned.
        if (!ParameterConverter.Instance.ConvertArgs<double, double>(anal.Parameters, out x, out y))
        {
            return OperationResult.BadSyntax;
        }
        return this.ApplyPcbImageScale(window, x, y, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameters = anal.Parameters.Count;
        int num = 2;
        if (parameters != num)
        {
            return false;
        }
        double x;
        double y;
        if (!ParameterConverter.Instance.ConvertArgs<double, double>(anal.Parameters, out x, out y))
        {
            return false;
        }
        window.CommandManager.Commands.SetSelectedObjectsPCBScale.Exucecute(x, y);
        return true;
    }

    public OperationResult ApplyPcbImageScale(IDataCore window, double scaleX, double scaleY, DetailCommandModeManager mgr)
    {
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            HashSet<int> hashSet = window.CreateIdsetInFrameObject();
            List<int> list = new List<int>();
            // Example: with selected image IDs 5, 7 and 9 and a frame set that holds only 7, IDs 5
            // and 9 are scaled in this loop and 7 is kept for the second pass.
            foreach (int id in Enumerable.Select<AbstractData, int>(window.TempDataManager.SelectedObjects.PCBImageValues, (AbstractData a) => a.ID))
            {
                if (hashSet.Contains(id))
                {
                    list.Add(id);
                }
                else
                {
                    window.CommandManager.Commands.SetPCBImageScale.Exucecute(id, scaleX, scaleY);
                }
            }
            if (0 < list.Count)
            {
                // The flag is set only when at least one frame ID was held back.
                window.IsDirty = true;
                using (window.CreateSection_NoneEntryCommand())
                {
                    foreach (int frameId in list)
                    {
                        window.CommandManager.Commands.SetPCBImageScale.Exucecute(frameId, scaleX, scaleY);
                    }
                }
            }
        }
        // The refresh runs after the outer section closes, and it happens even when no PCB image
        // is selected.
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameters = anal.Parameters.Count;
        return CommandEntryType.Entry;
    }

    public override string ToString()
    {
        return StringTable.gby(43961);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
