/*
 * Handles a mouse move during symbol creation. Each call pans the view, moves the temporary
 * objects to the cursor, records the cursor as the next mouse origin, and commits, returning NONE.
 * GetInstance lazily builds one shared instance, kept in the static field at the end of the class.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.SchemaData.Environment;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;
using System.Windows;
using System.Windows.Forms;

internal sealed class CreateSymbolDetailCommand : PointCommandBase
{
    private CreateSymbolDetailCommand()
    {
    }

    public static CreateSymbolDetailCommand GetInstance()
    {
        if (CreateSymbolDetailCommand.instance == null)
        {
            CreateSymbolDetailCommand.instance = new CreateSymbolDetailCommand();
        }

        return CreateSymbolDetailCommand.instance;
    }

    /// <summary>
    /// Keep the order: MoveTempObjects runs before StoreMouseOriginCommand overwrites the stored
    /// origin for the next move.
    /// </summary>
    public override OperationResult Execute(IDataCore window, int x, int y, DetailCommandModeManager modeManager)
    {
        PanViewCommand.GetInstance().Execute(window, x, y);
        MoveTempObjectsCommand.GetInstance().MoveTempObjects(window, x, y);
        StoreMouseOriginCommand.GetInstance().Execute(window, x, y);
        CommitCommand.GetInstance().Execute(window, x, y);
        return OperationResult.NONE;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_SYMBOL;

    /// <summary>
    /// Filled by GetInstance on first use, without locking; the private constructor stops other
    /// code creating instances.
    /// </summary>
    private static CreateSymbolDetailCommand instance;
}
