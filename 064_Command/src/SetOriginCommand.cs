/*
 * Sets the origin at the clicked spot. The screen coordinates are converted to a logical point and
 * passed to the SetOrigin command, and the handler always reports success.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

sealed partial class SetOriginCommand : DetailCommandHandler
{
    private SetOriginCommand()
    {

    }

    public static SetOriginCommand GetInstance()
    {
        if (setOriginInstance == null)
        {
            setOriginInstance = new SetOriginCommand();
        }
        return setOriginInstance;
    }

    public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager commandModeManager)
    {
        // Conversion happens before the command runs, so the origin it receives is in logical, not
        // screen, coordinates.
        var origin = dataCore.GetLogicPoint(new System.Drawing.Point(x, y));
        dataCore.CommandManager.Commands.SetOrigin.Exucecute(origin.X, origin.Y);
        return OperationResult.SUCESS;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.SET_ORIGIN;
}
