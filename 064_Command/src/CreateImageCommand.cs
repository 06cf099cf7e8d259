/*
 * Places an image on a click by committing the temporary objects through the fix command, then
 * redrawing the view. It returns KEEP without reading the click coordinates.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Type;

internal sealed partial class CreateImageCommand : DetailCommandHandler
{
    private CreateImageCommand() { }

    public static CreateImageCommand Instance()
    {
        if (m_Instance == null)
        {
            m_Instance = new CreateImageCommand();
        }
        return m_Instance;
    }
    public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager commandMode)
    {
        // The commit runs before the refresh so that the redraw shows the image as placed.
        TempObjectFixCommand.Instance().Execute(dataCore, true, true, true);
        ViewRefreshCommand.GetInstance().Execute(dataCore);

        return OperationResult.KEEP;
    }
    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_IMAGE;
}
