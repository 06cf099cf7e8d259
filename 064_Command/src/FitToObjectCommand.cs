/*
 * Fits the view and then marks one object, chosen by integer ID, with a search arrow. Execute
 * parses the single ID and runs those steps itself, while ExecuteAtUnitConsideration hands the
 * parsed ID to the PanWide entry of the window's command manager instead. Any parameter count
 * other than one yields Error or false.
 */
using System;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;

internal sealed class FitToObjectCommand : OperationCommand
{
    public override Renrano.Utility.Type.OperationResult Execute(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Zero parameters breaks out of the switch and reaches the final Error, the same as two or
        // more; only exactly one convertible ID proceeds.
        var length = anal.Parameters.Count;
        switch (length)
        {
            case 0:
                {
                    break;
                }
            case 1:
                {
                    int ID;
                    // When ConvertArgs reports failure, Error is returned before any view change
                    // is made.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out ID))
                    {
                        return Renrano.Utility.Type.OperationResult.Error;
                    }
                    return ExecuteFitToObject(window, ID, mgr);
                }
            default:
                {
                    return Renrano.Utility.Type.OperationResult.Error;
                }
        }
        return Renrano.Utility.Type.OperationResult.Error;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var length = anal.Parameters.Count;
        switch (length)
        {
            case 1:
                {
                    int ID;
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out ID))
                    {
                        return false;
                    }
                    window.CommandManager.Commands.PanWide.Exucecute(ID);
                    return true;
                }
            default:
                {
                    // 引数ひとつ以外の場合はエラー
                    return false;
                }
        }
    }
    /// <summary>
    /// Always returns Complete, whether or not the ID exists. An unknown ID still cancels, fits and
    /// refreshes, but adds no mark.
    /// </summary>
    public Renrano.Utility.Type.OperationResult ExecuteFitToObject(IDataCore innerData, int ID, DetailCommandModeManager mgr)
    {
        var returnValue = Renrano.Utility.Type.OperationResult.Complete;

        // The left-button flag is cleared and the current command cancelled before Fit runs, in
        // that order.
        innerData.DocConfig.IsLeftMouseDown = false;
        innerData.CommandManager.Commands.Cancel.Exucecute();
        innerData.CommandManager.Commands.Fit.Exucecute();

        // 該当するオブジェクトへジャンプ
        if (innerData.DataManager.Objects.AllObjectsContainsKey(ID))
        {
            // The arrow is anchored at the right-bottom corner of the object's area: an area
            // spanning 100 to 300 horizontally and 50 to 80 vertically puts it at (300, 80).
            var area = innerData.DataManager.Objects[ID].GetArea();
            innerData.TempDataManager.Marks.Add(
                new ArrowMark(area.Right, area.Bottom, Renrano.Type.ArrowMarkType.Search)
            );
        }

        // The refresh runs after the mark is added, so the new arrow is part of the redraw.
        ViewRefreshCommand.GetInstance().Execute(innerData);

        return returnValue;
    }
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return Renrano.Data.Memento.CommandEntryType.NOTHING;
    }
    public override string ToString()
    {
        return StringTable.GetString(41918);
    }
    public override bool IsEnable(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
