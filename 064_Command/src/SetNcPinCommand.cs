/*
 * Starts interactive placement of a no-connect pin. Execute accepts only an empty parameter list
 * and calls ApplyNcPin. ApplyNcPin switches snapping to pins, puts the mode manager into SET_NCPIN
 * and replaces the temporary data with a single preview pin at the window's old point.
 * ExecuteAtUnitConsideration forwards the call to the window's SetNCPin command instead.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;

sealed class SetNcPinCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:

                return ApplyNcPin(window, mgr);

            default: return OperationResult.Error;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:

                window.CommandManager.Commands.SetNCPin.Exucecute();
                break;

            default: return false;
        }

        return true;
    }

    public OperationResult ApplyNcPin(IDataCore window, DetailCommandModeManager mgr)
    {
        window.DocConfig.SetSnapMode(SnapMode.Pin);

        // The mode is switched before the preview exists, so the SET_NCPIN mode is already current
        // when the preview pin is drawn.
        mgr.SetCommandMode(DetailCmdExecuteType.SET_NCPIN);

        // Temporary objects are cleared before the preview pin is added, so this pin is the only
        // object in TempDataManager.
        window.TempDataManager.Clear();

        PointL oldpoint = window.GetOldPoint();

        // The pin is placed at the old point's X and Y with ElectricType.NoneConnectPin and empty
        // strings for its text fields. It then gets one PinPoint at the same coordinates.
        Pin Data = new Pin(string.Empty, string.Empty, oldpoint.X, oldpoint.Y, true, ElectricType.NoneConnectPin, string.Empty, true, string.Empty);

        Data.InnerObjects.Add(new PinPoint(oldpoint.X, oldpoint.Y));

        window.TempDataManager.Objects.Add(Data);

        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Returns NOT_SAVE whatever the parameters are.
        return CommandEntryType.NOT_SAVE;
    }

    public override string ToString()
    {
        return "ネットなしピン:配置";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
