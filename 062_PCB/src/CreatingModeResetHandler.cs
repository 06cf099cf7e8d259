/*
 * Clears the online DRC error message and moves the PCB creating mode back one stage. Selected
 * goes back to None. OffsetShape goes back to Selected when it uses a two-point selection, and to
 * None otherwise. NetColorChange rebuilds navigation markers and highlights from the current
 * selection and returns to OffsetShape.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;

/// <summary>
/// コマンド、Drag
/// </summary>
internal sealed class CreatingModeResetHandler
{
    public static CommandResult ResetCreatingMode(IPCBDataCore core)
    {
        core.RaiseOnlineDRCErrorEvent(string.Empty);

        switch (core.Environment.CreatingMode)
        {
            case PCBEnvironment.PCBCreatingMode.None:
                {
                    // None is already the base state, so there is nothing to undo and the call
                    // still succeeds.
                    return CommandResult.Success;
                }

            case PCBEnvironment.PCBCreatingMode.Selected:
                {
                    core.TempDataManager.SelectedObjects.Clear();
                    core.Environment.TempEnv.PointToPointTargetObjects.Type1 = null;
                    core.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.None;
                    return CommandResult.Success;
                }

            case PCBEnvironment.PCBCreatingMode.OffsetShape:
                {
                    if (core.Environment.Mode.OffsetShapeMode.GetSelectType() == RouteLengthType.TwoPoint)
                    {
                        // The second target moves into the first slot and the second slot is
                        // emptied, so the state looks like Selected with one target still held.
                        core.Environment.TempEnv.PointToPointTargetObjects.Type1 = core.Environment.TempEnv.PointToPointTargetObjects.Type2;
                        core.Environment.TempEnv.PointToPointTargetObjects.Type2 = null;

                        core.TempDataManager.SelectedObjects.Clear();

                        core.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Selected;
                    }
                    else
                    {
                        core.TempDataManager.SelectedObjects.Clear();

                        core.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.None;
                    }

                    return CommandResult.Success;
                }

            case PCBEnvironment.PCBCreatingMode.NetColorChange:
                {
                    // Temporary objects are dropped and one navigation marker is rebuilt for each
                    // selected object, so the selection itself survives the step back.
                    core.TempDataManager.Objects.Clear();

                    core.TempDataManager.NavigationObjects.Clear();
                    foreach (AbstractData obj in core.TempDataManager.SelectedObjects.Objects)
                    {
                        core.TempDataManager.NavigationObjects.Add(new NavigationObject(obj));
                    }

                    var filterOfHighLight = core.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>();
                    // The highlight filter is emptied and refilled from the same selection, so
                    // only the selected objects stay highlighted.
                    filterOfHighLight.Clear();

                    foreach (var obj in core.TempDataManager.SelectedObjects.Objects)
                    {
                        filterOfHighLight.AddFilter(obj);
                    }

                    core.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.OffsetShape;

                    return CommandResult.Success;
                }

            // A creating mode with no case here returns Failure, and the state is left as it was.
            default:
                return CommandResult.Failure;
        }
    }
}
