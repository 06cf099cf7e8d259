/*
 * Places a footprint either through a dialog or from four command parameters. Execute with no
 * parameters opens the placement dialog. With four parameters it converts them into a library
 * name, a footprint name, a flag and a long angle. PlaceFootprintFromParams then creates the
 * footprint, switches the mode manager to CREATE_FOOTPRINT, positions and rotates it, and adds it
 * to the temporary objects. The unit-consideration check instead reads the angle as a double,
 * converts it and forwards everything to the command manager's FootPrint command. Every parameter
 * count returns CommandEntryNotAllowed.
 */
using System;
using System.Linq;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;

/// <summary>
/// 作業中コマンド：[Operation] [FootPrint] のコマンドクラス。
/// パスとしてのコマンド: "Operation.FootPrint"
/// </summary>
internal sealed class PlaceFootPrintCommand : OperationCommand
{
    /// <summary>
    /// コマンド実行メソッド
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    return ShowPlaceFootPrintDialog(window, mgr);
                }
            // Four parameters are the only explicit form; any count other than zero or four fails.
            case 4:
                {
                    string libraryName;
                    string footprintName;
                    bool flag;
                    long angle;
                    // A conversion failure in any of the four values aborts before a footprint is
                    // created.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out libraryName, out footprintName, out flag, out angle) == false)
                    {
                        return OperationResult.OPERATION_FAIL;
                    }
                    return PlaceFootprintFromParams(window, libraryName, footprintName, flag, angle, mgr);
                }
            default:
                {
                    return OperationResult.OPERATION_FAIL;
                }
        }
    }

    /// <summary>
    /// コマンド実行可能性判定メソッド。
    /// 作業中コマンドすべてでは必ず実装して下さい。
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    window.CommandManager.Commands.FootPrint.Exucecute();
                    return true;
                }
            case 4:
                {
                    string libraryName;
                    string footprintName;
                    bool flag;
                    // Here the angle is read as a double, unlike the long in Execute, and it is
                    // converted from the "mm" unit to internal units before being forwarded.
                    double angle;
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out libraryName, out footprintName, out flag, out angle))
                    {
                        window.CommandManager.Commands.FootPrint.Exucecute(libraryName, footprintName, flag, UnitConverterD.SomeUnit2Du("mm", angle));
                        return true;
                    }

                    // Leaving the switch after a failed conversion yields false, as does any count
                    // other than 0 or 4.
                    break;
                }
        }

        return false;
    }

    public OperationResult ShowPlaceFootPrintDialog(IPCBDataCore dataCore, DetailCommandModeManager modeManager)
    {
        try
        {
            var symbolCount = dataCore.TempDataManager.Objects.SymbolIDs.Count();
            if (symbolCount != 0)
            {
                _ = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.SymbolIDs.First()].SharedAngle;
            }

            // The dialog is disposed once it closes; any exception from building or showing it is
            // caught below and shown as a message instead of propagating.
            using (var dialog = RenranoModule.UIDialog.CreatePlaceFootPrintDialog(dataCore))
            {
                dialog.ShowDialog();
            }
        }
        catch (global::System.Exception ex)
        {
            ex.Trap_ShowMessage();
        }

        // Returns OPERATION_FAIL on every path, whether the dialog completed or threw.
        return OperationResult.OPERATION_FAIL;
    }

    public OperationResult PlaceFootprintFromParams(IPCBDataCore dataCore, string libraryName, string footprintName, bool flag, long angle, DetailCommandModeManager modeManager)
    {
        var footprint = new FootprintCommand().CreateFootprint(dataCore, libraryName, footprintName, flag);
        // Returns OPERATION_FAIL with no mode change when no footprint can be created from the
        // given library and name.
        if (footprint == null)
        {
            return OperationResult.OPERATION_FAIL;
        }

        // The mode switch happens only after a footprint exists, so a failed lookup leaves the
        // current mode untouched.
        modeManager.SetCommandMode(PCBDetailCmdExecuteType.CREATE_FOOTPRINT);
        var oldPoint = dataCore.GetOldPoint();
        // The footprint's shared point is set to the data core's old point first, and it is then
        // rotated by the angle about its own centre point.
        footprint.SharedPointX = oldPoint.X;
        footprint.SharedPointY = oldPoint.Y;
        footprint.Rotate(footprint.CenterPoint(), angle, false);
        // The footprint goes on the environment's current layer as it stands at the time of the
        // call.
        footprint.SetPlaceLayer(dataCore.Environment.CurrentLayer);
        dataCore.TempDataManager.Objects.Add(footprint);
        // Reference assignment runs after the add, so the new temporary footprint is among the
        // objects it works on.
        SetUniqeReferenceToTempObjectsCommand.Instance.SetUniqReferenceForPreview(dataCore);
        // Raises a property change for FootprintList, refreshes, and returns OPERATION_END to
        // finish the command.
        dataCore.Environment.Mode.OnPropertyChanged("FootprintList");
        dataCore.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.OPERATION_END;
    }

    /// <summary>
    /// 記憶モードリクエストタイプを取得する
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    return CommandEntryType.CommandEntryNotAllowed;
                }
            case 4:
                {
                    return CommandEntryType.CommandEntryNotAllowed;
                }
        }

        return CommandEntryType.CommandEntryNotAllowed;
    }

    /// <summary>
    /// コマンドの書式を返します
    /// </summary>
    public override string ToString()
    {
        return "FootPrint";
    }

    /// <summary>
    /// 有効かどうか
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return mgr.CurrentMode.DetailCmdExecuteType.EqualsAny() == false;
    }

    /// <summary>
    /// 要求ライセンスレベル
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
