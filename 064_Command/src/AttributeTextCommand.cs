/*
 * Handles a click for the CREATE_ATTRIBUTETEXT command type. It ignores the click position, runs
 * TempObjectFixCommand, refreshes the view and reports None.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed partial class AttributeTextCommand : DetailCommandHandler
{
    public static AttributeTextCommand GetInstance()
    {
        // The null-coalescing form reuses an existing instance, creates one on first call, and
        // stores it back.
        AttributeTextCommand command = AttributeTextCommand.instance ?? new AttributeTextCommand();
        AttributeTextCommand.instance = command;
        return command;
    }

    private AttributeTextCommand()
    {
    }

    public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager modeManager)
    {
        TempObjectFixCommand.Instance().Execute(dataCore, true, true, true, null);
        ViewRefreshCommand.GetInstance().Execute(dataCore);
        // The temporary data manager is not cleared here, unlike the arc commands.
        return OperationResult.None;
    }

    public override DetailCmdExecuteType CommandType
    {
        get
        {
            return DetailCmdExecuteType.CREATE_ATTRIBUTETEXT;
        }
    }
}
