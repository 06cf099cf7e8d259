/*
 * Mirrors the objects being created, which are held in the temporary data manager, vertically
 * about a point. With no parameters, the point comes from RotateMirrorCommands.GetCurrentBasePoint
 * and the work is forwarded to the MirrorCreatingObjectsVerticalAutoFitOff command. With two
 * parameters, the point is parsed and applied by ExecuteMirrorAtPoint. ExecuteAtUnitConsideration
 * reads the two values as doubles in the environment's unit and converts them with
 * UnitConverterD.SomeUnit2Du before forwarding, whereas Execute reads them as longs and uses them
 * as given. One parameter, or three or more, is rejected.
 */
using System;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Command.Schematic;

internal sealed class MirrorCreatingObjectsVerticalCommand : OperationCommand
{
    public override Renrano.Utility.Type.OperationResult Execute(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    return ExecuteMirrorAtCenter(window, mgr);
                }
            case 2:
                {
                    var parameters = anal.Parameters;
                    long _keyValue, _depthValue;
                    // Both values must convert as long; if ConvertArgs fails, the command returns
                    // Error and nothing is mirrored.
                    if (ParameterConverter.Instance.ConvertArgs(parameters, out _keyValue, out _depthValue))
                    {
                        return ExecuteMirrorAtPoint(window, _keyValue, _depthValue, mgr);
                    }
                    return Renrano.Utility.Type.OperationResult.Error;
                }
            default:
                {
                    // 引数が1つ、もしくは3つ以上の場合はエラー
                    return Renrano.Utility.Type.OperationResult.Error;
                }
        }
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    window.CommandManager.Commands.MirrorCreatingObjectsVerticalAutoFitOff.Exucecute();
                    return true;
                }
            case 2:
                {
                    var parameters = anal.Parameters;
                    double _keyValue, _depthValue;
                    // Unlike Execute, the values are read as doubles in
                    // window.SchematicEnvironment.Unit, and each is converted with SomeUnit2Du
                    // before being forwarded as X and Y.
                    if (ParameterConverter.Instance.ConvertArgs(parameters, out _keyValue, out _depthValue))
                    {
                        window.CommandManager.Commands.MirrorCreatingObjectsVerticalAutoFitOff.Exucecute(UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, _keyValue), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, _depthValue));
                        return true;
                    }
                    return false;
                }
            default:
                {
                    // 引数が1つ、もしくは3つ以上の場合はエラー
                    return false;
                }
        }
    }
    /// <summary>
    /// Takes the base point from RotateMirrorCommands.GetCurrentBasePoint and forwards its X and Y
    /// to the auto-fit-off command instead of mirroring here.
    /// </summary>
    public Renrano.Utility.Type.OperationResult ExecuteMirrorAtCenter(IDataCore innerData, DetailCommandModeManager mgr)
    {
        var mirrorPoint = RotateMirrorCommands.GetCurrentBasePoint(innerData);
        innerData.CommandManager.Commands.MirrorCreatingObjectsVerticalAutoFitOff.Exucecute(mirrorPoint.X, mirrorPoint.Y);
        return Renrano.Utility.Type.OperationResult.Error;
    }
    public Renrano.Utility.Type.OperationResult ExecuteMirrorAtPoint(IDataCore innerData, long mirrorPointX, long mirrorPointY, DetailCommandModeManager mgr1)
    {

        // While the current type is CREATE_PARALLELSIGNALWIRE, the command changes nothing and
        // returns Error.
        bool flag1 = mgr1.CurrentType.Equals(Renrano.Type.DetailCmdExecuteType.CREATE_PARALLELSIGNALWIRE);
        if (flag1)
        {
            return Renrano.Utility.Type.OperationResult.Error;
        }

        PointL mirrorPoint = new PointL(mirrorPointX, mirrorPointY);

        // Every object in TempDataManager.Objects is mirrored about the same point, so the group
        // is flipped as a whole.
        foreach (var key in innerData.TempDataManager.Objects.Keys)
        {

            innerData.TempDataManager.Objects[key].MirrorVertical(mirrorPoint, false);
        }

        // Interpolation data is mirrored only while wire interpolation is active; the wires are
        // then moved to the mirror point using the mirrored data.
        if (innerData.DocConfig.IsWireInterpolationing)
        {
            innerData.DocConfig.MoveWireInterpolationDatas.MirrorVertical(mirrorPoint);
            InterpolationWireMover.GetInstance().MoveWiresToPoint(innerData, innerData.DocConfig.MoveWireInterpolationDatas, mirrorPoint);
        }

        // Temporary connection lines are rebuilt after all objects and wires have moved, so they
        // follow the new positions before the refresh.
        new UpdateConnectionLineCommand().UpdateTempConnectionLines(innerData);

        ViewRefreshCommand.GetInstance().Execute(innerData);

        return Renrano.Utility.Type.OperationResult.Success;
    }
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count maps to NOTHING, so no caretaker entry is made.
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    return Renrano.Data.Memento.CommandEntryType.NOTHING;
                }
            case 2:
                {
                    return Renrano.Data.Memento.CommandEntryType.NOTHING;
                }
            default:
                {
                    return Renrano.Data.Memento.CommandEntryType.NOTHING;
                }
        }
    }
    public override string ToString()
    {
        return StringTable.GetString(41760);
    }
    public override bool IsEnable(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
