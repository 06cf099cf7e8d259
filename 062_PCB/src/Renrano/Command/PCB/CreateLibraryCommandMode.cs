/*
 * Commits the previewed library objects on a press, unless the online DRC check returns true, in
 * which case the press only refreshes. The commit fixes the temp objects inside a sheet
 * multi-entry section. It then gives the temp objects unique references and fresh instance IDs and
 * raises a property-changed notification on the environment mode before refreshing.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

#nullable disable
namespace Renrano.Command.PCB;

internal sealed class CreateLibraryCommandMode : PressModeBase
{
    private static CreateLibraryCommandMode instance;

    private CreateLibraryCommandMode()
    {
    }

    public static CreateLibraryCommandMode GetInstance()
    {
        if (CreateLibraryCommandMode.instance == null)
            CreateLibraryCommandMode.instance = new CreateLibraryCommandMode();
        return CreateLibraryCommandMode.instance;
    }

    public override OperationResult HandleMouseDown(
      IPCBDataCore p,
      int x,
      int y,
      DetailCommandModeManager ab)
    {
        if (!new Renrano.Command.PCB.DetailCommand.DRC2.OnlineDRC(p).Check())
        {
            using (p.CreateSection_SheetMultiEntryCommand())
                FixTempObjectsCommand.Instance.Execute(p);
            // The reference and instance ID resets run only after the section for the commit has
            // been disposed.
            SetUniqeReferenceToTempObjectsCommand.Instance.SetUniqReferenceForPreview(p);
            ResetInstanceIDCommand.Instance.Execute(p.TempDataManager);
            p.Environment.Mode.OnPropertyChanged(StringTable.GetString(85298));
            p.CommandManager.Commands.Refresh.Exucecute();
        }
        else
        {
            CommandResponse commandResponse = p.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.SUCCESS;
    }

    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_LIBRARY;
}
