/*
 * Sets the I/O type of a port pin or a device port chosen by object id. Execute parses an int id
 * and a PortIOType and calls ApplyPortIOType, while ExecuteAtUnitConsideration forwards the pair
 * to the SetPortIOType command. ApplyPortIOType starts a memento and writes the new type. For a
 * device port outside caretaker mode it then rebuilds the inner polygons. It deletes the current
 * ones and fetches shapes for the pin name and new type. Each polygon is moved and rotated to the
 * port's point and direction, then fixed as a document object and grouped under the port. The view
 * is refreshed for any existing object.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano;
using Renrano.Data.Interface;
using System.Linq;
using Renrano.Utility.Calc;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using System;
using Renrano.Data.Memento;

sealed class SetPortIOTypeCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        // Only exactly two parameters are handled; any other count returns Unsuccess.
        if(count == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,out int id,out PortIOType type))
            {
                return ApplyPortIOType(window, id, type, mgr);
            }
            else
            {
                return OperationResult.Unsuccess;
            }
        }
        return OperationResult.Unsuccess;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        if (count == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out PortIOType type))
            {
                window.CommandManager.Commands.SetPortIOType.Exucecute(id, type);
                return true;
            }
            else
            {
                return false;
            }
        }
        return false;
    }

    public OperationResult ApplyPortIOType(IDataCore _window, int _objectID, PortIOType _portIOType, DetailCommandModeManager mgr)
    {
        //既存のオブジェクトだった時
        if (_window.DataManager.AllObjectsContainsKey(_objectID))
        {
            var obj = _window.DataManager.AllObjectsGetObject(_objectID);
            // The memento starts before the type check, so it is recorded for every existing
            // object, even one that neither branch below changes.
            obj.BeginMemorizing(_window, _window.History);
            if (obj.ObjectType.Equals(ItemType.PortPinItem))
            {
                PortPin portPin = obj as PortPin;
                // For a port pin only the shared type is set; its shape is not rebuilt.
                portPin.SharedPortIOType = _portIOType;
            }
            else if (obj.ObjectType.Equals(ItemType.DevicePortItem))
            {
                var originalDevicePort = obj as DevicePort;
                originalDevicePort.SharedPortIOType = _portIOType;
                // In caretaker mode only the type is written; the polygons are not rebuilt.
                if(!_window.Catetaker.Catetakeing)
                {
                    //図形を生成
                    var vec = VectorHelper.Instance.ToVector(originalDevicePort.GetPinDirection());

                    using (_window.CreateSection_SheetMultiEntryCommand())
                    {
                        //もう存在しないが持ってる腿図形を削除
                        foreach (int inner in originalDevicePort.SharedInnerObjects.PolygonIDs.ToArray())
                        {
                            _window.CommandManager.Commands.DeleteObject.Exucecute(inner);
                        }

                        //マーク移動原点
                        PointL center = new PointL(originalDevicePort.SharedPointX, originalDevicePort.SharedPointY);

                        //ポートの図形を取得し、新しいポートの図形を入手した後にオリジナルポートの図形に新しいポートの図形をグループ化する
                        foreach (var shape in DevicePort.GetDevicePortShapes(_window, originalDevicePort.SharedPinName, originalDevicePort.SharedPortIOType))
                        {
                            // Shapes that are not PolygonItem are neither fixed nor grouped.
                            if (shape.ObjectType.Equals(ItemType.PolygonItem))
                            {
                                // Moving first puts the shape on the port point, which is also
                                // center, so the rotations below turn it about the port.
                                shape.Move(originalDevicePort.SharedPointX, originalDevicePort.SharedPointY);
                                // i starts at 0, and each step passes it through Rotate90ToVector
                                // and NormalizeAngle, with one shape.Rotate(center) per step until
                                // i equals vec; if vec is reached after two steps, for example,
                                // the shape is rotated twice.
                                for (long i = 0; vec != i; i = Renrano.Utility.Math.Instance.NormalizeAngle(VectorHelper.Instance.Rotate90ToVector(i)))
                                {
                                    shape.Rotate(center);
                                }
                                // FixPolygon turns the temporary shape into a document object and
                                // returns its id, which is then moved into the port's group.
                                int id = TempObjectFixCommand.Instance().FixPolygon(_window, shape);
                                _window.CommandManager.Commands.MoveObjectToGroup.Exucecute(id, originalDevicePort.ID);
                            }
                        }
                    }
                }
            }


            // The refresh runs for every existing object, even when neither type branch matched.
            ViewRefreshCommand.GetInstance().Execute(_window);
            return OperationResult.Success;
        }else
        return OperationResult.Unsuccess;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // With both parameters supplied the caretaker entry is skipped; any other count requires a
        // trigger.
        if (anal.Parameters.Count == 2) { return CommandEntryType.Skip; } return CommandEntryType.RequireTrigger;
    }

    public override string ToString()
    {
        return "SetPortIOType";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
