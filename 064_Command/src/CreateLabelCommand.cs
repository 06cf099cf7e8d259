/*
 * Sends a label click, with its raw screen coordinates, to the shared left-mouse-down handler and
 * always returns KEEP. All placement work happens in that handler.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Type;

internal sealed partial class CreateLabelCommand : DetailCommandHandler
{
    private CreateLabelCommand() { }
    public static CreateLabelCommand Instance()
    {
        if (m_Instance == null)
        {
            m_Instance = new CreateLabelCommand();
        }
        return m_Instance;
    }
    public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager commandMode)
    {
        // The command mode argument is not passed on; only the data core and the coordinates are.
        LeftMouseDownHandler.GetInstance().HandleLeftMouseDown(dataCore, x, y);
        return OperationResult.KEEP;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_LABEL;
}
