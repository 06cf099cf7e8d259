/*
 * Handles a mouse move while NC pins are being set. Each call pans the view, moves the pin shapes
 * through PinShapeMover, stores the cursor as the next mouse origin, and commits, returning NONE.
 * GetInstance lazily creates one shared instance without locking.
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

internal sealed class SetNcPinDetailCommand : PointCommandBase
{
    private static SetNcPinDetailCommand instance;

    private SetNcPinDetailCommand()
    {
    }

    public static SetNcPinDetailCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new SetNcPinDetailCommand();
        }

        return instance;
    }

    /// <summary>
    /// Keep the order: the pin shapes are moved before StoreMouseOriginCommand replaces the stored
    /// origin, and the commit comes last.
    /// </summary>
    public override OperationResult Execute(IDataCore window, int x, int y, DetailCommandModeManager modeManager)
    {
        PanViewCommand.GetInstance().Execute(window, x, y);
        PinShapeMover.GetInstance().MovePinShapes(window, x, y);
        StoreMouseOriginCommand.GetInstance().Execute(window, x, y);
        CommitCommand.GetInstance().Execute(window, x, y);
        return OperationResult.NONE;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.SET_NCPIN;
}
