/*
 * Handles a click for the CREATE_ARC3 command type by passing it to ArcCreationHandler. Only a
 * Complete result goes on to run TempObjectFixCommand, clear the temporary data and refresh the
 * view. One instance is created on first use and then reused.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Type;

internal sealed partial class Arc3CreateCommand : DetailCommandHandler
{
    private Arc3CreateCommand()
    {
    }

    /// <summary>
    /// Lazily creates the shared instance; the private constructor forces callers through here.
    /// </summary>
    public static Arc3CreateCommand GetInstance()
    {
        if (Arc3CreateCommand.instance == null)
        {
            Arc3CreateCommand.instance = new Arc3CreateCommand();
        }
        return Arc3CreateCommand.instance;
    }

    public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager modeManager)
    {
        CommandResult commandResult = ArcCreationHandler.GetInstance().HandleClick(dataCore, x, y);
        // Any result other than Complete returns Cancel before the fix, clear and refresh steps
        // run, so the temporary data stays in place.
        if (commandResult != CommandResult.Complete)
        {
            return OperationResult.Cancel;
        }
        TempObjectFixCommand.Instance().Execute(dataCore, true, true, true, null);
        // The clear comes after TempObjectFixCommand so that command still sees the temporary
        // objects.
        dataCore.TempDataManager.Clear();
        ViewRefreshCommand.GetInstance().Execute(dataCore);
        return OperationResult.OK;
    }

    public override DetailCmdExecuteType CommandType
    {
        get
        {
            return DetailCmdExecuteType.CREATE_ARC3;
        }
    }
}
