/*
 * Handles a mouse move while the origin is being set. It runs the same pan, label refresh, origin
 * store and commit sequence that the selection handlers use as their fall-through, moves no
 * objects, and returns NONE. GetInstance lazily creates the single instance without locking.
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

internal sealed class SetOriginDetailCommand : PointCommandBase
{
    private static SetOriginDetailCommand instance;

    private SetOriginDetailCommand()
    {
    }

    public static SetOriginDetailCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new SetOriginDetailCommand();
        }

        return instance;
    }

    /// <summary>
    /// Labels are refreshed before the new origin is stored, matching the fall-through order in the
    /// selection handlers.
    /// </summary>
    public override OperationResult Execute(IDataCore window, int x, int y, DetailCommandModeManager modeManager)
    {
        PanViewCommand.GetInstance().Execute(window, x, y);
        LabelRefresher.GetInstance().Execute(window, x, y);
        StoreMouseOriginCommand.GetInstance().Execute(window, x, y);
        CommitCommand.GetInstance().Execute(window, x, y);
        return OperationResult.NONE;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.SET_ORIGIN;
}
