/*
 * Decides, for the current mode's setting, whether to flip SharedIsSwapLineBrokenType or to
 * replace SharedLineBrokenType with its GetSwap result. The choice depends on the bit type of the
 * current line broken type and on what is being drawn. Linear and Sigmoid consult the first
 * temporary route node, the routing start object, or the detail command type. Arc, Spiral,
 * ArcLinear and ArcLinearClothoid only flip the flag. After the switch, the line broken type,
 * changed or not, is passed to SetCreatingObjectsLineBrokenType. IsEntryCatetaker returns Finish
 * for zero parameters, unlike the sibling toggle commands.
 */
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using System.Linq;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Data.PCB;

namespace Renrano.Command.PCB
{
    internal sealed class SwapLineBrokenTypeCommand2 : OperationCommand
    {
        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
        public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if(anal.Parameters.Count == 0) return SwapLineBrokenType(window, mgr);
            return OperationResult.Cancel;
        }
        
        public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch(anal.Parameters.Count)
                {
                case 0:
                    {
                        window.CommandManager.Commands.SwapLineBrokenType.Exucecute();
                        return true;
                    }
            }
            return false;
        }
        
        public OperationResult SwapLineBrokenType(IPCBDataCore PCB, DetailCommandModeManager Current)
        {
            AbstractModeSetting setting = PCB.Environment.GetModeSetting(PCB.CommandManager.CurrentType);
            // Because of this early return, the loop below always enters once and serves only as a
            // breakable block.
            if(setting == null) return OperationResult.Cancel;
            while(setting != null)
            {
                // Cases are chosen by ToBitType. A bit type not listed changes nothing, but the
                // set-command after the loop still runs.
                switch(setting.SharedLineBrokenType.ToBitType())
                    {
                    case LineBrokenType.BitType.Linear:
                    case LineBrokenType.BitType.Sigmoid:
                        {
                            PCBTempDataManager.RouteNode target = PCB.TempDataManager.RouteNodes.FirstOrDefault();
                            if(target != null)
                            {
                                // Once the route has segments, only the swap flag flips and the
                                // type stays as it is.
                                if(target.Segments.Any())
                                {
                                    setting.SharedIsSwapLineBrokenType = !setting.SharedIsSwapLineBrokenType;
                                }
                                else
                                {
                                    AbstractData Start = null;
                                    // A negative RoutingStartPadStackID leaves Start null, which
                                    // fails the Route test and leads to GetSwap.
                                    if(PCB.Environment.RoutingStartPadStackID >= 0) Start = PCB.DataManager.Objects[PCB.Environment.RoutingStartPadStackID];
                                    // Starting from an existing Route flips the flag, and starting
                                    // from anything else swaps the type itself.
                                    if(Start is Route)
                                    {
                                        setting.SharedIsSwapLineBrokenType = !setting.SharedIsSwapLineBrokenType;
                                    }
                                    else
                                    {
                                        setting.SharedLineBrokenType = setting.SharedLineBrokenType.GetSwap();
                                    }
                                }
                            }
                            else
                            {
                                // With no route node, the polygon-like creation modes decide by
                                // the path vertex count of the first temporary object.
                                if(Current.CurrentType.EqualsAny(PCBDetailCmdExecuteType.CREATE_POLYGON, PCBDetailCmdExecuteType.CREATE_COPPER, PCBDetailCmdExecuteType.CREATE_CUTOUT, PCBDetailCmdExecuteType.CREATE_ASSEMBLYAREA, PCBDetailCmdExecuteType.CREATE_RESTRICTEDAREA, PCBDetailCmdExecuteType.CREATE_DESIGNRULEAREA))
                                {
                                    AbstractData LastPolygon = PCB.TempDataManager.Objects.Objects.FirstOrDefault();
                                    // This break leaves only the switch, not the loop, so
                                    // SetCreatingObjectsLineBrokenType still runs with the
                                    // unchanged type.
                                    if(LastPolygon == null) break;
                                    // More than four path vertexes flips the flag, and four or
                                    // fewer swaps the type. Example: 5 vertexes flips, 4 swaps.
                                    if(LastPolygon.SharedPathVertexes.Count > 4)
                                    {
                                        setting.SharedIsSwapLineBrokenType = !setting.SharedIsSwapLineBrokenType;
                                    }
                                    else
                                    {
                                        setting.SharedLineBrokenType = setting.SharedLineBrokenType.GetSwap();
                                    }
                                }
                                else if(Current.CurrentType.EqualsAny(PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE))
                                {
                                    setting.SharedIsSwapLineBrokenType = !setting.SharedIsSwapLineBrokenType;
                                }
                                else
                                {
                                    // Every other mode without a route node swaps the type itself.
                                    setting.SharedLineBrokenType = setting.SharedLineBrokenType.GetSwap();
                                }
                            }
                            break;
                        }
                    // The Arc-family groups never swap the type itself; both of them only flip the
                    // flag.
                    case LineBrokenType.BitType.Arc:
                    case LineBrokenType.BitType.Spiral:
                        {
                            setting.SharedIsSwapLineBrokenType = !setting.SharedIsSwapLineBrokenType;
                            break;
                        }
                    case LineBrokenType.BitType.ArcLinear:
                    case LineBrokenType.BitType.ArcLinearClothoid:
                        {
                            setting.SharedIsSwapLineBrokenType = !setting.SharedIsSwapLineBrokenType;
                            break;
                        }

                }
                break;
            }
            // Runs after every non-null case, including an unchanged type, passing the setting's
            // current SharedLineBrokenType on.
            PCB.CommandManager.Commands.SetCreatingObjectsLineBrokenType.Exucecute(setting.SharedLineBrokenType);
            
            return OperationResult.Cancel;
        }
        
        public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Zero parameters finish the command entry; any other count continues it.
            switch(anal.Parameters.Count)
                {
                case 0:
                    {
                        return CommandEntryType.CommandEntry_Finish;
                    }
            }
            return CommandEntryType.CommandEntry_Continue;
        }
        
        public override string ToString()
        {
            return StringTable.GetString(50210);
        }
        
        public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }
    }
}
