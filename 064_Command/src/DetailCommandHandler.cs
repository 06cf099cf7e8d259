/*
 * Declares the contract for a detail command handler: handle a mouse position for a window with a
 * mode manager, and report which command type it serves.
 */
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Command.Schematic.CommandMode;

internal abstract class DetailCommandHandler
{
    protected DetailCommandHandler() { }

    public abstract Renrano.Utility.Type.OperationResult Handle(IDataCore window, int mouse_x, int mouse_y, DetailCommandModeManager mode_manager);

    public abstract DetailCmdExecuteType CommandType { get; }
}
