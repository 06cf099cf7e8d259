/*
 * Switches or defines grid settings in the environment, depending on the argument count. With one
 * argument, ApplyGridSetting makes a stored grid with that name current. If none exists, it reads
 * a snap step out of the name and rewrites the current grid. With nine arguments,
 * CreateGridSetting builds a new GridSetting and stores it under the given name.
 * ExecuteAtUnitConsideration parses the same two shapes and forwards them to Commands.SetGridSnap,
 * converting snap steps and offsets from the current unit first.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetGridSettingCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string name1))
                {
                    return OperationResult.Associate;
                }
                return this.ApplyGridSetting(window, name1, mgr);

            case 9:
                // The nine arguments are a name, two grid-step multipliers, two snap steps, two
                // offsets, a path and a flag that CreateGridSetting uses as VisibleGrid.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string name2, out long gridStepX, out long gridStepY, out long snapStepX, out long snapStepY, out long offsetX, out long offsetY, out string path, out bool inId))
                {
                    return OperationResult.Associate;
                }
                return this.CreateGridSetting(window, name2, gridStepX, gridStepY, snapStepX, snapStepY, offsetX, offsetY, path, inId, mgr);
            default:
                return OperationResult.Associate;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string name1))
                {
                    return false;
                }
                window.CommandManager.Commands.SetGridSnap.Exucecute(name1);
                return true;
            case 9:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string name2, out double gridStepX, out double gridStepY, out double snapStepX, out double snapStepY, out double offsetX, out double offsetY, out string path, out bool inId))
                {
                    return false;
                }
                // The two grid-step values are multipliers, so they are only cast to long (2.7
                // becomes 2) instead of going through SomeUnit2Du like the snap steps and offsets.
                window.CommandManager.Commands.SetGridSnap.Exucecute(name2
                                                                   , (long)gridStepX
                                                                   , (long)gridStepY
                                                                   , UnitConverterD.SomeUnit2Du(window.Environment.Unit, snapStepX)
                                                                   , UnitConverterD.SomeUnit2Du(window.Environment.Unit, snapStepY)
                                                                   , UnitConverterD.SomeUnit2Du(window.Environment.Unit, offsetX)
                                                                   , UnitConverterD.SomeUnit2Du(window.Environment.Unit, offsetY)
                                                                   , path
                                                                   , inId);
                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyGridSetting(IPCBDataCore window, string name, DetailCommandModeManager mgr)
    {
        // A stored grid found by name wins. The name-parsing fallback runs only when the lookup
        // returns null.
        GridSetting gridSetting = window.Environment.GridSetting.GetGridSetting(name);
        if (gridSetting == null)
        {
            // The name loses its leading '<' and trailing '>' and is split at '/', and only the
            // first piece is read as a number in the current unit. For example, "<2/4>" yields
            // "2".
            string[] array = name.TrimStart('<').TrimEnd('>').Split('/');
            if (array.Any() && double.TryParse(array[0], out var result))
            {
                long num = UnitConverterD.SomeUnit2Du(window.Environment.Unit, result);
                GridSetting currentGrid = window.Environment.GridSetting.CurrentGrid;
                double gridIntervalX = currentGrid.GridIntervalX;
                double gridIntervalY = currentGrid.GridIntervalY;
                // Step equals snap times the current grid's interval. With a converted snap of
                // 1000 and GridIntervalX 5, GridStepX becomes 5000, truncated to long.
                currentGrid.GridStepX = (long)(num * gridIntervalX);
                currentGrid.GridStepY = (long)(num * gridIntervalY);
                currentGrid.SnapStepX = num;
                currentGrid.SnapStepY = num;
                // The current grid is changed in place and takes the raw name, brackets included.
                // If the number does not parse, the grid is left as it was.
                currentGrid.Name = name;
            }
        }
        else
        {
            // The current grid is replaced with the object CloneSetting returns, not with the
            // stored instance itself.
            window.Environment.GridSetting.CurrentGrid = gridSetting.CloneSetting();
        }
        // The dialog view model is updated and the view refreshed on every path, even when nothing
        // changed.
        RenranoModule.UIDialog.PCBGridSettingDialog_UpdateViewModel(window);
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Associate;
    }

    public OperationResult CreateGridSetting(IPCBDataCore window, string name, long gridIntervalX, long gridIntervalY, long snapStepX, long snapStepY, long offsetX, long offsetY, string path, bool visibleGrid, DetailCommandModeManager mgr)
    {
        // The interval arguments multiply the snap steps: snapStepX 100 with gridIntervalX 5 gives
        // GridStepX 500. Offsets are copied as given.
        GridSetting gridSetting = new GridSetting
        {
            GridStepX = snapStepX * gridIntervalX,
            GridStepY = snapStepY * gridIntervalY,
            SnapStepX = snapStepX,
            SnapStepY = snapStepY,
            OffsetX = offsetX,
            OffsetY = offsetY
        };
        // VisibleGrid is set on the environment-wide grid settings, not on the new GridSetting.
        window.Environment.GridSetting.VisibleGrid = visibleGrid;
        window.Environment.SetGridSetting(name, gridSetting);
        return OperationResult.Associate;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
            case 9:
                return CommandEntryType.NoEntry;
            default:
                return CommandEntryType.NoEntry;
        }
    }

    public override string ToString()
    {
        return "MAKERSPECIFICDATA";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
