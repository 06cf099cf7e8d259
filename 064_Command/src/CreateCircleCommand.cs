/*
 * Forwards each click to the circle click action. When the action reports EXECUTE, the handler
 * commits the temporary objects, clears the temporary data, redraws and returns KEEP. Every other
 * outcome returns WARNING and changes nothing here.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Type;

internal sealed partial class CreateCircleCommand : DetailCommandHandler
{
    private  CreateCircleCommand() { }
    public static CreateCircleCommand Instance()
    {
        if (m_Instance == null)
        {
            m_Instance = new CreateCircleCommand();
        }
        return m_Instance;
    }
    public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager commandMode)
    {
        OperationResult result = OperationResult.WARNING;

        // The click action decides from the click whether the circle is complete; this handler
        // only reacts to its result.
        var commendResult = CircleLeftClickAction.GetInstance().Execute(dataCore, x, y);

        switch (commendResult)
        {
            case CommandResult.EXECUTE:
                //確定処理
                var new_objects = TempObjectFixCommand.Instance().Execute(dataCore, true, true, true);
                // The temporary data is emptied only after the fix has taken the objects from it.
                dataCore.TempDataManager.Clear();
                ViewRefreshCommand.GetInstance().Execute(dataCore);
                result = OperationResult.KEEP;
                break;
        }
        return result;
    }
    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_CIRCLE;

}
