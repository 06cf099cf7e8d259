/*
 * Commits the temporary note through the fix command and then redraws through the command
 * manager's Refresh command, not through ViewRefreshCommand. It returns KEEP.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Type;

internal sealed partial class CreateNoteCommand : DetailCommandHandler
{
    private CreateNoteCommand() { }

    public static CreateNoteCommand Instance()
    {
        if (m_Instance == null)
        {
            m_Instance = new CreateNoteCommand();
        }
        return m_Instance;
    }
    public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager commandMode)
    {
        // The commit comes first, so the refresh shows the placed note.
        TempObjectFixCommand.Instance().Execute(dataCore, true, true, true);
        dataCore.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.KEEP;
    }
    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_NOTE;
}
