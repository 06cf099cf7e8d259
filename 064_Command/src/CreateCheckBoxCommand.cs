/*
 * Finishes placing a check box on a click. It commits the temporary objects through the fix
 * command, redraws the view and returns KEEP. The click coordinates are not read.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Windows.Forms;
using Renrano.Type;

internal sealed partial class CreateCheckBoxCommand : DetailCommandHandler
{
    private CreateCheckBoxCommand() { }

    public static CreateCheckBoxCommand Instance()
    {
        if (m_Instance == null)
        {
            m_Instance = new CreateCheckBoxCommand();
        }
        return m_Instance;
    }
    public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager commandMode)
    {
        // The fix runs before the refresh so that the redraw already shows the committed object.
        TempObjectFixCommand.Instance().Execute(dataCore, true, true, true);
        ViewRefreshCommand.GetInstance().Execute(dataCore);

        return OperationResult.KEEP;
    }
    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_CHECK_BOX;
}
