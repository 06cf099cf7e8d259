/*
 * Handles a mouse move while pasting. Each call pans the view, moves the temporary pasted objects
 * through TempObjectMover, stores the cursor as the next mouse origin, and commits, returning
 * NONE. GetInstance lazily creates one shared instance without locking.
 */
using Renrano.Type;
using Renrano.Utility.Type;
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
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using System.Windows;
using System.Windows.Forms;

internal sealed class PasteDetailCommand : PointCommandBase
{
    private static PasteDetailCommand instance;

    private PasteDetailCommand()
    {
    }

    public static PasteDetailCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new PasteDetailCommand();
        }

        return instance;
    }

    /// <summary>
    /// Keep the order: the objects are moved before StoreMouseOriginCommand replaces the stored
    /// origin, and the commit comes last.
    /// </summary>
    public override OperationResult Execute(IDataCore window, int x, int y, DetailCommandModeManager modeManager)
    {
        PanViewCommand.GetInstance().Execute(window, x, y);
        TempObjectMover.GetInstance().MoveTempObjects(window, x, y);
        StoreMouseOriginCommand.GetInstance().Execute(window, x, y);
        CommitCommand.GetInstance().Execute(window, x, y);
        return OperationResult.NONE;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.PASTE;
}
