/*
 * Handles a parameterless paste command, with two ways to run it. Execute sets the snap mode to
 * signal snap and pastes the clipboard through PasteCommand2. On success it enters paste mode,
 * collects the net points of the objects held by the window's TempDataManager, and installs a
 * CustomSignalSnap if any of them equals the window's old point, then refreshes the view.
 * ExecuteAtUnitConsideration skips all of that and forwards to the window's Paste command object.
 * Any parameter count other than zero fails in Execute and returns false in
 * ExecuteAtUnitConsideration.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Collections.Generic;
using static Renrano.Utility.Const.ApplicationRole;
using PasteCommand2 = Renrano.Command.Schematic.PasteCommand2;

sealed class PasteCommand3 : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the parameterless form is supported, and any argument fails before the snap mode is
        // changed.
        if (anal.Parameters.Count == 0)
            return ApplySnapAndRefresh(window, mgr);

        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Paste.Exucecute();
                break;
            default:
                return false;
        }
        return true;
    }

    public OperationResult ApplySnapAndRefresh(IDataCore window, DetailCommandModeManager mgr)
    {
        var config = window.DocConfig;
        // The snap mode is set before pasting, so it stays SignalSnap even when the paste fails
        // and the method returns Failed.
        config.SetSnapMode(SnapMode.SignalSnap);
        // Only a Succeeded paste enters paste mode. Any other result returns Failed before the net
        // point search and the view refresh.
        switch (PasteCommand2.GetInstance().PasteClipboard(window, mgr))
        {
            case CommandResult.Succeeded:
                PasteModeCommand.Instance().EnterPasteMode(window, mgr);
                break;
            default:
                return OperationResult.Failed;
        }

        var oldPoint = window.GetOldPoint();

        // The HashSet collapses net points shared by several objects, so each distinct point is
        // compared once. Objects whose NetPoints is null add nothing.
        var allPoints = new HashSet<PointL>();
        foreach (var obj in window.TempDataManager.Objects.Objects)
        {
            var netpoints = obj.NetPoints;
            if (netpoints == null)
                continue;
            foreach (var point in netpoints)
            {
                allPoints.Add(point);
            }
        }

        // The first match installs a new CustomSignalSnap and stops the loop. If no net point
        // equals oldPoint, the existing CustomSnap is left unchanged.
        foreach (var item in allPoints)
        {
            if (item == oldPoint)
            {
                window.DocConfig.CustomSnap = new CustomSignalSnap(window);
                break;
            }
        }

        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.Succeeded;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Zero parameters mark the start of a paired entry. Every other count reports
                // Enable, even though Execute fails for those counts.
                return CommandEntryType.PairEntryStart;
            default:
                return CommandEntryType.Enable;
        }
    }

    public override string ToString()
    {
        return "配線パスのペースト";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
