/*
 * Toggles the no-check-connection flag on each committed object picked at the click point. All
 * toggles are grouped in one multi-entry sheet section, and the view is refreshed afterwards.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using System.Collections.Generic;

sealed partial class SetNoCheckPinCommand : DetailCommandHandler
{
    private SetNoCheckPinCommand()
    {   

    }

    public static SetNoCheckPinCommand GetInstance()
    {
        if (setNoCheckPinInstance == null)
        {
            setNoCheckPinInstance = new SetNoCheckPinCommand();
        }
        return setNoCheckPinInstance;
    }

    public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager commandModeManager)
    {
        // The picked IDs are filtered below: repeats and IDs absent from the committed objects are
        // skipped.
        var points = dataCore.ActiveDocument.GetPicIDs(dataCore.SchematicEnvironment, dataCore.DataManager, dataCore.TempDataManager, x, y, false);
        if (points.Count > 0)
        {      
            // Without this set, a repeated ID would be toggled twice and end unchanged.
            var duplicationSearchTable = new HashSet<int>();
            using (dataCore.CreateSection_SheetMultiEntryCommand())
            {
                foreach(var id in points)
                {
                    if(duplicationSearchTable.Contains(id))
                    {
                        continue;
                    }

                    if(!dataCore.DataManager.Objects.AllObjectsContainsKey(id))
                    {
                        continue;
                    }

                    var data = dataCore.DataManager.Objects[id];
                    // The new value is the inverse of the object's current flag, so a second click
                    // reverts it.
                    dataCore.CommandManager.Commands.SetIsNoneCheckConnection.Exucecute(id, !data.SharedIsNoneCheckConnection);
                    duplicationSearchTable.Add(id);
                }
            }
        }
        // The view is refreshed even when nothing was picked.
        ViewRefreshCommand.GetInstance().Execute(dataCore);
        return OperationResult.SUCESS;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.SET_NCPIN;
}
