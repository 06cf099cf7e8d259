/*
 * Finishes placing a radio button on a click. It commits the temporary objects through the fix
 * command, then redraws the view and returns KEEP. The click coordinates are not used.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Type;
using System.Windows.Forms;

internal sealed partial class CreateRadioButtonCommand : DetailCommandHandler
{
    private CreateRadioButtonCommand() { }

    public static CreateRadioButtonCommand Instance()
    {
        if (m_Instance == null)
        {
            m_Instance = new CreateRadioButtonCommand();
        }
        return m_Instance;
    }
    public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager commandMode)
    {
        // The objects are committed before the redraw so that the view shows the placed button,
        // and the temporary data is not cleared here.
        TempObjectFixCommand.Instance().Execute(dataCore, true, true, true);
        ViewRefreshCommand.GetInstance().Execute(dataCore);

        return OperationResult.KEEP;
    }
    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_RADIO_BUTTON;
}
