/*
 * Handles a cancel request while an object is being created, choosing a CommandResult from the
 * environment's creating mode. Stop stays Stop, FirstPoint clears the copper cursor and fails, and
 * OtheringPoint steps back to FirstPoint after discarding the in-progress geometry. A single
 * lazily created instance is reached through GetInstance.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Extension;

internal sealed class CreatingModeCancelCommand
{
    private static CreatingModeCancelCommand instance = null;

    private CreatingModeCancelCommand()
    {
    }

    /// <summary>
    /// Creates the instance on the first call and returns that same instance on every later call.
    /// </summary>
    public static CreatingModeCancelCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new CreatingModeCancelCommand();
        }

        return instance;
    }

    public CommandResult Execute(IPCBDataCore dataCore)
    {
        PCBEnvironment.PCBCreatingMode creatingMode = dataCore.Environment.CreatingMode;
        switch (creatingMode)
        {
            // Nothing is being created, so cancelling just ends the command.
            case PCBEnvironment.PCBCreatingMode.Stop:
                return CommandResult.Stop;
            case PCBEnvironment.PCBCreatingMode.FirstPoint:
                {
                    // With no point placed yet there is no temp geometry to roll back; only the
                    // copper-mode cursor is cleared, and only when a document is active, before
                    // Failed is returned.
                    bool isCopperMode = dataCore.CommandManager.CurrentType.IsCopperMode();
                    if (isCopperMode)
                    {
                        IPCBDrawingDocument activeDocument = dataCore.ActiveDocument;
                        bool hasDocument = activeDocument != null;
                        if (hasDocument)
                        {
                            dataCore.ActiveDocument.ClearCursor();
                        }
                    }

                    return CommandResult.Failed;
                }
            case PCBEnvironment.PCBCreatingMode.OtheringPoint:
                {
                    // Dropping back to FirstPoint makes creation restart from its first point
                    // instead of continuing the cancelled object.
                    dataCore.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.FirstPoint;
                    bool isDimension = dataCore.CommandManager.CurrentType == Renrano.Type.PCBDetailCmdExecuteType.CREATE_DISTANCEDIMENSION || dataCore.CommandManager.CurrentType == Renrano.Type.PCBDetailCmdExecuteType.CREATE_ANGLEDIMENSION;
                    if (isDimension)
                    {
                        // Dimension commands discard their temp data and, when a first navigator
                        // was recorded, reselect its target object by ID.
                        dataCore.TempDataManager.Clear(true);
                        bool hasNavigater = dataCore.Environment.FirstDimensionNavigaterProperty != null;
                        if (hasNavigater)
                        {
                            ((IPCBCommandsExpansion)dataCore.CommandManager.Commands).SelectObjects.Exucecute(new int[] { dataCore.Environment.FirstDimensionNavigaterProperty.TargetID });
                        }
                    }
                    else
                    {
                        // For other commands each temp object's shared start and end angle is
                        // reset to 0.
                        foreach (int current in dataCore.TempDataManager.Objects.Keys)
                        {
                            AbstractData abstractData = dataCore.TempDataManager.Objects[current];
                            abstractData.SharedStartAngle = 0L;
                            abstractData.SharedEndAngle = 0L;
                        }
                    }

                    bool isCopperMode = dataCore.CommandManager.CurrentType.IsCopperMode();
                    // Copper mode empties the temp objects; otherwise only the color filter is
                    // cleared, and a null filter is skipped.
                    if (isCopperMode)
                    {
                        dataCore.TempDataManager.Objects.Clear();
                    }
                    else
                    {
                        dataCore.Environment.ColorFilter?.Clear();
                    }

                    return CommandResult.Stop;
                }
        }

        // Creating modes other than the three handled above fall through to this result.
        return CommandResult.BySelectedCommandResult;
    }
}
