/*
 * Commits the first symbol held in the temporary data as placed data. Inside one multi-entry sheet
 * section it logs a misaligned position, fixes the temporary objects, gives them unique references
 * and fresh instance IDs, and raises a Paste property change. Connection lines are updated and the
 * view refreshed afterwards. With no temporary symbol the command cancels.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Debug;
using Renrano.Utility.Type;
using System.Linq;

sealed partial class CreateSymbolCommand : DetailCommandHandler
{
    public static CreateSymbolCommand GetInstance()
    {
        // Reuses the stored instance or creates one, then stores it back, so every later call
        // returns the same object.
        var instance = createSymbolInstance ?? new CreateSymbolCommand();
        createSymbolInstance = instance;
        return instance;
    }

    private CreateSymbolCommand()
    {

    }

    public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager commandModeManager)
    {
        var symbol = dataCore.TempDataManager.Objects.GetObjects<Symbol>().FirstOrDefault();
        if (symbol != null)
        {
            using (dataCore.CreateSection_SheetMultiEntryCommand())
            {
                if (symbol.CosmeOutOfAlignmentPos(false))
                {
                    Logger.Default.Out(Renrano.Resources.Strings_ARegistryItem.COSMEOUTOFALIGNMENTPOINT, symbol.Reference, symbol.Path);
                }
                TempObjectFixCommand.Instance().Execute(dataCore, true, true, true, null);
                SetUniqeReferenceToTempObjectsCommand.Instance.SetUniqReferenceForPreview(dataCore);

                ResetInstanceIDToTempObjectsCommand.Instance.Execute(dataCore.TempDataManager);
                dataCore.SchematicEnvironment.Mode.OnPropertyChanged("Paste");
                
            }
            // Runs after the multi-entry section has been disposed, so connection lines are
            // updated outside that section.
            new UpdateConnectionLineCommand().UpdateTempConnectionLines(dataCore);
        }
        else
        {
            return OperationResult.CANCEL;
        }
        ViewRefreshCommand.GetInstance().Execute(dataCore);
        return OperationResult.SUCESS;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_SYMBOL;
}
