/*
 * Handles a click in selection mode. The null command runs at the click point, and the same
 * coordinates go to the left-mouse-down handler unless that result is REMOVEALL or NONE. Success
 * is returned in every case.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;

sealed partial class SelectCommand : DetailCommandHandler
{
    private SelectCommand()
    {

    }

    public static SelectCommand GetInstance()
    {
        if (selectInstance == null)
        {
            selectInstance = new SelectCommand();
        }
        return selectInstance;
    }

    public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager commandModeManager)
    {
        var selectModeResult = NullCommand.GetInstance().Execute(dataCore, x, y);

        // Uses the same result test as capture mode, but does not save the old point first.
        if(selectModeResult != CommandResult.REMOVEALL && selectModeResult != CommandResult.NONE)
        {
            LeftMouseDownHandler.GetInstance().HandleLeftMouseDown(dataCore, x, y);
        }

        return OperationResult.SUCESS;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.SELECTED;
}
