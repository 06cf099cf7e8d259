/*
 * Passes a line-drawing click, with its screen coordinates, to the shared temporary-line placement
 * command and always returns KEEP. This handler keeps no state of its own.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Type;

internal sealed partial class CreateLineCommand : DetailCommandHandler
{
    private CreateLineCommand() { }
    public static CreateLineCommand Instance()
    {
        if (m_Instance == null)
        {
            m_Instance = new CreateLineCommand();
        }
        return m_Instance;
    }
    public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager commandMode)
    {
        // The endpoint and creating-mode handling for the line happens in PlaceTempLines.
        PlaceTempLineCommand.GetInstance().PlaceTempLines(dataCore, x, y);
        return OperationResult.KEEP;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_LINE;
}
