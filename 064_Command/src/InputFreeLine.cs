/*
 * Defines an abstract free-line handler contract and a single, lazily created handler that
 * finishes free-line input. The handler runs the temp-object fix command, releases the left-button
 * flag, clears the temporary data and refreshes the view, and always reports success.
 */
using System;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Utility.Calc;

internal abstract class FreeLineHandlerBase
{
    protected FreeLineHandlerBase() { }

    public abstract Renrano.Utility.Type.OperationResult Handle(IDataCore window, int mouse_x, int mouse_y, DetailCommandModeManager mode_manager);

    public abstract DetailCmdExecuteType CommandType { get; }
}

internal sealed class FreeLineHandler : FreeLineHandlerBase
{
    private static FreeLineHandler instance;

    private FreeLineHandler() { }

    /// <summary>
    /// Creates the handler on the first call and returns that same object on every later call.
    /// </summary>
    public static FreeLineHandler GetInstance()
    {
        if (instance == null)
        {
            instance = new FreeLineHandler();
        }
        return instance;
    }

    public override Renrano.Utility.Type.OperationResult Handle(IDataCore window, int mouse_x, int mouse_y, DetailCommandModeManager mode_manager)
    {
        // Runs the temp-object fix command with three true flags and a null last argument while
        // the temporary data still holds its objects; the clear two steps below removes them.
        TempObjectFixCommand.Instance().Execute(window, true, true, true, null);
        // Resets the left-button flag so later mouse handling does not treat the button as still
        // held down.
        window.DocConfig.IsLeftMouseDown = false;
        window.TempDataManager.Clear();
        ViewRefreshCommand.GetInstance().Execute(window);
        return Renrano.Utility.Type.OperationResult.Success;
    }

    public override DetailCmdExecuteType CommandType
    {
        get { return DetailCmdExecuteType.CREATE_FREELINE; }
    }
}
