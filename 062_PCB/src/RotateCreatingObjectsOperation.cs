/*
 * Rotates the objects held in the temporary data manager about the last recorded point, by a fixed
 * default angle or by an angle given as one parameter. RotateByAngle does nothing while an object
 * is being edited. In simple-drawing paste mode it only advances the paste rotation value.
 * Otherwise it can record routes connected to device pins, rotate and snap each eligible object,
 * and reconnect those routes. If a void turned, it also updates the stored moving-objects angle,
 * then refreshes the temporary rats and the view.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Interface.Manager;
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Data.Memento;
using Renrano.Utility.Extension;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Command.PCB.Operation;
using DetailCommand = Renrano.Command.PCB.DetailCommand;

internal sealed class RotateCreatingObjectsOperation : OperationCommand
{
    public override sealed  OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, 
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return Rotate(window, mgr);
            case 1:
                long angle;
                // Execute reads the angle as a long and passes it on unchanged, with no unit
                // conversion.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out angle))
                    return OperationResult.Error;
                return RotateByAngle(window, angle, mgr);

            default:
                return OperationResult.Error;
        }
    }

     public sealed  override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.RotateCreatingObjects.Exucecute(); return true;
            case 1:
                // Here the angle is read as a double and converted by UnitConverterD.SomeUnit2Du,
                // using a unit name from StringTable, before it reaches the RotateCreatingObjects
                // command.
                double angle;
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out angle))
                    return false;
                window.CommandManager.Commands.RotateCreatingObjects.Exucecute(
                    UnitConverterD.SomeUnit2Du(StringTable.GetString(49780), angle)); return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// The parameterless form delegates to RotateByAngle with a fixed built-in angle.
    /// </summary>
    public OperationResult Rotate(IPCBDataCore window,
        DetailCommandModeManager commandMode)
    {
        return RotateByAngle(window, 90000000000L, commandMode);
    }

    public OperationResult RotateByAngle(IPCBDataCore window, long angle,
        DetailCommandModeManager commandMode)
    {
        // An object under edit blocks the whole rotation before any state is changed.
        bool isEditMode = DetailCommand.RotateCreatingObjectsCommand.Instance.IsEditObject(window);

        if (isEditMode == true)
            return OperationResult.Error;

        PCBDetailCmdExecuteType.BitType currentTypeBit = commandMode.CurrentType.ToBitType();

        // The paste check uses the bit form of the current type, while the void branch below
        // compares CurrentType with PASTE directly.
        if (currentTypeBit == PCBDetailCmdExecuteType.BitType.PASTE)// 貼付け
        {
            bool bSimpleDrawingMode = window.Environment.TempEnv.SimpleDrawingPasteMode;

            // In simple-drawing paste mode no object is rotated; only
            // SimpleDrawingPasteModeRotating is stepped through MirrorAngleType_.ToRotate before
            // the method leaves.
            if (bSimpleDrawingMode == true )
            {
                //simpleDrawingモード
                window.Environment.TempEnv.SimpleDrawingPasteModeRotating = MirrorAngleType_.ToRotate(window.Environment.TempEnv.SimpleDrawingPasteModeRotating);
                window.CommandManager.Commands.Refresh.Exucecute();//色変えを戻して描画
                return OperationResult.Error;
            }
        }

        // The centre is read once, so every object turns about the same point.
        PointL rotationCenter = window.GetOldPoint();
        bool isKeepRoutingConnectionWhenRotate = window.Environment.PCBRouteSetting.IsKeepRoutingConnectionWhenMovingObject;
        List< Route> connectedRouteList = new List<Route>();
        List<PadStack> connectedDeviceList = new List<PadStack>();
        List<bool> isConnectedFrontSide = new List<bool>();
        List<int> groupedDevId = new List<int>();

        // When the keep-routing setting is off, all four lists stay empty, so the loop skips
        // nothing and the reconnection call after it receives empty lists.
        if (isKeepRoutingConnectionWhenRotate == true)
        {
            DetailCommand.InterpolationRotateCommand.Instance.GetConnectedRouteInfoWithDevice(window,
                out connectedRouteList,out connectedDeviceList,out isConnectedFrontSide, out groupedDevId);
        }

        bool isVoidInclude = false;
        // Objects whose ID is in groupedDevId are skipped by this loop, and CanRotateObject
        // filters the rest.
        foreach (AbstractData data in window.TempDataManager.Objects.Objects)
        {
            bool isGrouped = false;
            for (int j = 0; j < groupedDevId.Count; ++j)
            {
                if (data.ID == groupedDevId[j])
                {
                    isGrouped = true;
                    break;
                }
            }

            if ((isGrouped == false) && DetailCommand.RotateCreatingObjectsCommand.Instance.CanRotateObject(window, data))
            {
                // Voids outside paste mode are rotated without snapping their shared coordinates,
                // and they set isVoidInclude, which triggers the angle update after the loop.
                if ((data is AbstractVoid) && (commandMode.CurrentType != PCBDetailCmdExecuteType.PASTE))
                {
                    //データ回転
                    data.Rotate(rotationCenter, angle, false);
                    isVoidInclude = true;
                }
                else
                {
                    //データ回転
                    data.Rotate(rotationCenter, angle, false);
                    // Each shared coordinate is passed through Long_.CorrectError against the
                    // matching coordinate of the rotation centre.
                    data.SharedPointX = Long_.CorrectError(data.SharedPointX, rotationCenter.X);
                    data.SharedPointY = Long_.CorrectError(data.SharedPointY, rotationCenter.Y);

                    //その後、誤差に対して補正（完全に直線上にあるものについては補正されるように）
                    if (data.IsHaveLengthLine())
                    {
                        data.SharedStartPointX = Long_.CorrectError(data.SharedStartPointX, rotationCenter.X);
                        data.SharedStartPointY = Long_.CorrectError(data.SharedStartPointY, rotationCenter.Y);
                        data.SharedEndPointX = Long_.CorrectError(data.SharedEndPointX, rotationCenter.X);
                        data.SharedEndPointY = Long_.CorrectError(data.SharedEndPointY, rotationCenter.Y);
                    }
                }
            }
        }
        
        // This runs only after every object has moved, and it uses the connection data gathered
        // before the loop.
        DetailCommand.InterpolationRotateCommand.Instance.ConnectMovedRoutesWithDevPin(window, connectedRouteList, connectedDeviceList, isConnectedFrontSide);

        // MovingObjectsAngle gains the rotation angle when MovingObjectsMirror equals
        // MovingObjectsMirrorVertical and loses it otherwise, and NormalizeAngle is applied to the
        // sum or difference.
        if (isVoidInclude)
        {
            long mirrorAngle = 0;

            if (window.Environment.TempEnv.MovingObjectsMirror == window.Environment.TempEnv.MovingObjectsMirrorVertical)
            {
                mirrorAngle = Renrano.Utility.Math.Instance.NormalizeAngle(
                    window.Environment.TempEnv.MovingObjectsAngle + angle);//角度正規化
            }
            else
            {
                mirrorAngle = Renrano.Utility.Math.Instance.NormalizeAngle(
                window.Environment.TempEnv.MovingObjectsAngle - angle);//角度正規化
            }

            window.Environment.TempEnv.MovingObjectsAngle = mirrorAngle;
        }

        // Temporary rats are recomputed after the reconnection step, so they see the final
        // positions of objects and routes.
        DetailCommand.UpdateRatsCommand.Instance.UpdateTempRats(window);//RATSUPDATE再実行（組み込まれているとはいえ）

        //色変えを戻して描画
        window.CommandManager.Commands.Refresh.Exucecute();
      
        return OperationResult.Error;


    }

    /// <summary>
    /// Both the bare and the one-parameter forms report Cache; only other parameter counts report
    /// None.
    /// </summary>
    public sealed override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.Cache;
            case 1:
                return CommandEntryType.Cache;

            default:
                return CommandEntryType.None;
        }
    }
    public sealed override string ToString()
    {
        return StringTable.GetString(49789);
    }

    public sealed override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal,
         DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[0]);
    }

    public sealed override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
