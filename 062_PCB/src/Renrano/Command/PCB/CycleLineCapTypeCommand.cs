/*
 * Toggles the shared line cap of the current mode's setting between Circle and Square, but can
 * refuse the change while a route is being drawn. Execute performs the toggle itself only when no
 * parameters were given. ExecuteAtUnitConsideration instead triggers
 * SwitchCreatingObjectsLineCapType from the window's command collection. The setting is looked up
 * by the command manager's current type, changed in place, and then announced through a
 * property-changed notification on the environment mode. Every path returns
 * OperationResult.Cancel, so the outcome shows only in the setting.
 */
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using System.Linq;

namespace Renrano.Command.PCB
{
    internal sealed class CycleLineCapTypeCommand : OperationCommand
    {
        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
        public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Any parameter count other than zero cancels without touching the setting.
            if(anal.Parameters.Count == 0) return CycleLineCapType(window, mgr);
            return OperationResult.Cancel;
        }
        
        public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // With no parameters the shared switch command does the work, and true reports that it
            // was handled; any other count returns false.
            switch(anal.Parameters.Count)
                {
                case 0:
                    {
                        window.CommandManager.Commands.SwitchCreatingObjectsLineCapType.Exucecute();
                        return true;
                    }
            }
            return false;
        }
        
        public OperationResult CycleLineCapType(IPCBDataCore PCBData, DetailCommandModeManager Current)
        {
            // A null setting means the current type has no mode setting, and the method falls
            // straight through to Cancel.
            AbstractModeSetting setting = PCBData.Environment.GetModeSetting(PCBData.CommandManager.CurrentType);
            // The loop runs at most once because every path ends in break or return, so it works
            // as a null-guarded block.
            while(setting != null)
            {
                if(setting.SharedLineCapType == LineCapType.Circle)
                {
                    // While a route is in progress, the switch from Circle to Square is blocked if
                    // any temporary route shape ID already exists in the committed data manager.
                    if(PCBData.TempDataManager.RouteNodes.Count > 0)
                    {
                        foreach(var i in PCBData.TempDataManager.Objects.RouteShapeIDs.ToArray())
                        {
                            if(PCBData.DataManager.ContainsKey(i)) return OperationResult.Cancel;
                        }
                    }
                    setting.SharedLineCapType = LineCapType.Square;
                }
                else
                {
                    if(PCBData.TempDataManager.RouteNodes.Count > 0)
                    {
                        // Only the first temporary route shape is examined, and First needs
                        // RouteShapeIDs to hold an ID whenever RouteNodes is non-empty.
                        int existBranchID = PCBData.TempDataManager.Objects.RouteShapeIDs.First();
                        bool HasConnectStackStart = false;
                        AbstractData ExistBranch = PCBData.TempDataManager.Objects[existBranchID];
                        PointL ExistBranchStart = ExistBranch.GetStartPoint();
                        PointL ExistBranchEnd = ExistBranch.GetEndPoint();
                        // Pad and via stacks are scanned together, and a branch start at any stack
                        // centre skips the polyroute check below.
                        foreach(var i in Enumerable.Concat<AbstractData>(PCBData.DataManager.Objects.PadStacks, PCBData.DataManager.Objects.ViaStacks))
                        {
                            if(ExistBranchStart.EqualsAny(i.CenterPoint()))
                            {
                                HasConnectStackStart = true;
                                break;
                            }
                        }
                        if(!HasConnectStackStart)
                        {
                            int ConnectCount = 0;
                            foreach(var poly in PCBData.DataManager.Objects.PolyRouteIDs)
                            {
                                AbstractData target = PCBData.DataManager.Objects[poly];
                                if(target.SharedLayer == ExistBranch.SharedLayer && target.SharedPointXs.Count > 0)
                                {
                                    // A polyroute on the same layer counts when its first two
                                    // points, or its last two, equal the branch end then the
                                    // branch start. Example: a branch from (5,0) to (0,0) matches
                                    // points beginning (0,0),(5,0).
                                    if((ExistBranchEnd.X == target.SharedPointXs[0] && ExistBranchEnd.Y == target.SharedPointYs[0] && ExistBranchStart.X == target.SharedPointXs[1] && ExistBranchStart.Y == target.SharedPointYs[1]) || (ExistBranchEnd.X == target.SharedPointXs[target.SharedPointXs.Count - 1] && ExistBranchEnd.Y == target.SharedPointYs[target.SharedPointXs.Count - 1] && ExistBranchStart.X == target.SharedPointXs[target.SharedPointXs.Count - 2] && ExistBranchStart.Y == target.SharedPointYs[target.SharedPointXs.Count - 2]))
                                    {
                                        ConnectCount++;
                                        // Counting stops at two, since only a count of exactly one
                                        // matters below.
                                        if(ConnectCount > 1) break;
                                    }
                                }
                            }
                            // Exactly one joined polyroute cancels the switch to Circle; zero, or
                            // two or more, let it proceed.
                            if(ConnectCount == 1) return OperationResult.Cancel;
                        }
                    }
                    setting.SharedLineCapType = LineCapType.Circle;
                }
                PCBData.Environment.Mode.OnPropertyChanged(StringTable.GetString(51167));
                break;
            }
            return OperationResult.Cancel;
        }
        
        public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return CommandEntryType.CommandEntry_Continue;
        }
        
        public override string ToString()
        {
            return StringTable.GetString(51139);
        }
        
        public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }
    }
}
