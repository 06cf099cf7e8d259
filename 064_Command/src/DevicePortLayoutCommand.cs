/*
 * Rebuilds the ports of one placed device block so they match the pin names of the device it
 * refers to. Execute parses a single integer object ID and calls LayoutDevicePorts, while
 * ExecuteAtUnitConsideration issues UpdateDevicePortWithID for that ID instead. LayoutDevicePorts
 * indexes the block's ports by pin name. It reshapes the polygon of each port whose name the
 * device still has, adds new ports on the block's left edge for device pins without one, and
 * deletes ports whose names the device lacks. All edits share one sheet multi-entry section, after
 * which the block's corners and its bottom-facing ports may be moved and the view is refreshed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// Command named UPDATEDEVICEPORT by ToString, taking exactly one device block object ID.
/// </summary>
internal sealed class DevicePortLayoutCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly one parameter is accepted; any other count falls through to Failed.
        switch (anal.Parameters.Count)
        {
            case 1:

                // A parameter that does not convert to an int breaks out of the switch, so the
                // method returns Failed.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id))
                {
                    return this.LayoutDevicePorts(window, id, mgr);
                }
                break;
            default:
                break;
        }
        return OperationResult.Failed;
    }

    /// <summary>
    /// Does not lay out ports itself: it runs UpdateDevicePortWithID with the parsed ID and returns
    /// true, or returns false for a wrong count or unparsable ID.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id))
                {
                    window.CommandManager.Commands.UpdateDevicePortWithID.Exucecute(id);
                    return true;
                }
                break;
            default:
                break;
        }
        return false;
    }

    /// <summary>
    /// The object must exist, be a DeviceBlockItem and name a device that resolves to non-null;
    /// each check returns Failed before any edit is made.
    /// </summary>
    public OperationResult LayoutDevicePorts(IDataCore window, int objectId, DetailCommandModeManager mgr)
    {
        if (!window.DataManager.Objects.AllObjectsContainsKey(objectId)) { return OperationResult.Failed; }

        AbstractData data = window.DataManager.Objects[objectId];
        if (!data.ObjectType.Equals(ItemType.DeviceBlockItem)) { return OperationResult.Failed; }

        DeviceBlock block = data as DeviceBlock;
        IDeviceDataCore device = window.Devices[block.DeviceID];
        if (device == null) { return OperationResult.Failed; }
        // New ports are placed at the block's left X, and startY begins at the area's Bottom
        // before being lowered to the smallest Y of any left- or right-facing port.
        RectangleLClass area = block.GetArea();
        long gridStep = window.SchematicEnvironment.GridStep;
        long left = area.X;
        long startY = area.Bottom;
        var portsByName = new Dictionary<string, DevicePort>();
        var bottomPorts = new List<DevicePort>();
        // A later port with the same pin name replaces an earlier one in portsByName, and
        // bottom-facing ports are kept so they can follow a resized block.
        foreach (int id in block.SharedInnerObjects.DevicePortIDs)
        {
            DevicePort element = block.SharedInnerObjects[id] as DevicePort;
            portsByName[element.SharedPinName] = element;
            VectorType direction = element.GetPinDirection();
            if (startY > element.SharedPointY && direction.EqualsAny(VectorType.ToLeft, VectorType.ToRight))
            {
                startY = element.SharedPointY;
            }
            else if (direction.Equals(VectorType.ToBottom))
            {
                bottomPorts.Add(element);
            }
        }

        // Moves startY one grid step past the lowest side port, e.g. lowest side port at Y=400
        // with gridStep 100 gives the first new slot at 300 and the next at 200.
        startY -= gridStep;

        // Records each pin name once it is processed, so a name repeated in the device is handled
        // once and unhandled names can later be found for deletion.
        var handledNames = new List<string>();

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // Only non-empty pin names of the device are collected.
            var devicePinNames = new HashSet<string>();
            foreach (int id in device.DataManager.Objects.PortPinIDs)
            {
                AbstractData element = device.DataManager.Objects[id];
                if (!string.IsNullOrEmpty(element.SharedPinName))
                {
                    devicePinNames.Add(element.SharedPinName);
                }
            }

            // Centers of block ports whose names the device lacks; these ports are deleted below,
            // so their Y positions are handed to new ports first, in order.
            var freePoints = new List<PointL>();
            foreach (var name in portsByName.Keys)
            {
                if (!devicePinNames.Contains(name))
                {
                    freePoints.Add(portsByName[name].CenterPoint());
                }
            }

            foreach (int id in device.DataManager.Objects.PortPinIDs)
            {
                AbstractData element = device.DataManager.Objects[id];
                if (string.IsNullOrEmpty(element.SharedPinName) || handledNames.Contains(element.SharedPinName))
                {
                    continue;
                }
                // A port that already exists keeps its position and net; only its polygon outline
                // is replaced.
                if (portsByName.ContainsKey(element.SharedPinName))
                {
                    handledNames.Add(element.SharedPinName);
                    DevicePort port = portsByName[element.SharedPinName];
                    PointL center = port.CenterPoint();
                    long angle = VectorHelper.Instance.ToVector(port.GetPinDirection());
                    // The port's first polygon is the one whose points are rewritten.
                    AbstractData polygon = port.InnerObjects[port.InnerObjects.PolygonIDs.First()];

                    // Only the first Polygon among the template shapes for this pin name and IO
                    // type is used; the break stops the loop after it.
                    foreach (AbstractData shape in DevicePort.GetDevicePortShapes(window, element.SharedPinName, element.SharedPortIOType))
                    {
                        if (shape is Polygon)
                        {
                            // The template is moved to the port's center and mirrored about that
                            // center before any rotation.
                            shape.Move(center.X, center.Y);
                            shape.Mirror(center);

                            // Rotates once for each 90000000000 in the normalized difference
                            // between angle and 180000000000, e.g. a normalized 180000000000 gives
                            // two rotations and zero gives none.
                            for (long remaining = Renrano.Utility.Math.Instance.NormalizeAngle(angle - (180000000000 - 0)); remaining > 0; remaining -= 90000000000)
                            {
                                shape.Rotate(center);
                            }

                            // Points are cleared first so the polygon ends with exactly the
                            // transformed shape's points, added as index-paired X and Y.
                            window.CommandManager.Commands.ClearPoints.Exucecute(polygon.ID);

                            for (int i = 0; i < shape.SharedPointXs.Count; i++)
                            {
                                window.CommandManager.Commands.AddPointToPolygon.Exucecute(polygon.ID, shape.SharedPointXs[i], shape.SharedPointYs[i]);
                            }
                            break;
                        }
                    }
                }
                else
                {
                    // A free point's Y is used if one remains; otherwise the current startY is
                    // taken and then lowered by one grid step for the next new port.
                    long portY;
                    if (freePoints.Count == 0)
                    {
                        portY = startY;
                        startY -= gridStep;
                    }
                    else
                    {
                        portY = freePoints[0].Y;
                        freePoints.RemoveAt(0);
                    }

                    // Each new port gets a fresh unique net name from the window.
                    var newPort = new DevicePort(left, portY, element.SharedPortIOType, window.GetUniqeNetName());
                    PointL newCenter = newPort.CenterPoint();
                    // Unlike the update branch, every template shape, not only polygons, is moved,
                    // mirrored and added to the new port.
                    foreach (AbstractData shape in DevicePort.GetDevicePortShapes(window, element.SharedPinName, newPort.SharedPortIOType))
                    {
                        shape.Move(left, portY);
                        shape.Mirror(newCenter);
                        newPort.SharedInnerObjects.Add(shape);
                    }
                    // FixDevicePort commits the temporary port and returns the ID that is then
                    // moved into the block's group.
                    var newPortId = TempObjectFixCommand.Instance().FixDevicePort(window, newPort);
                    window.CommandManager.Commands.MoveObjectToGroup.Exucecute(newPortId, block.ID);
                    handledNames.Add(element.SharedPinName);
                }
            }
            // Names present on the block but never handled are those the device no longer defines.
            var removedNames = portsByName.Keys.Except(handledNames).ToArray();

            var removeIds = new List<int>();
            // Every port carrying a removed name is collected, including ports that share a name
            // and were overwritten in portsByName.
            foreach (int id in block.SharedInnerObjects.DevicePortIDs)
            {
                AbstractData element = block.SharedInnerObjects[id];
                if (removedNames.Contains(element.SharedPinName))
                {
                    removeIds.Add(id);
                }
            }

            if (removeIds.Count > 0)
            {
                window.CommandManager.Commands.DeleteObjects.Exucecute(true, removeIds.ToArray());
            }
            // Runs only when startY has reached area.Top, e.g. Top 100 with a final startY of 50
            // resets the block to (left, 50) and (Right, Bottom), and moves each surviving bottom
            // port to Y=50 at its own X.
            if (area.Top >= startY)
            {
                window.CommandManager.Commands.SetStartPoint.Exucecute(block.ID, left, startY);
                window.CommandManager.Commands.SetEndPoint.Exucecute(block.ID, area.Right, area.Bottom);

                foreach (DevicePort bottomPort in bottomPorts)
                {
                    if (!removeIds.Contains(bottomPort.ID))
                    {
                        window.CommandManager.Commands.SetPoint.Exucecute(bottomPort.ID, bottomPort.SharedPointX, startY);
                    }
                }
            }
        }
        // Refresh is issued after the multi-entry section has been closed.
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.None;
    }

    public override string ToString()
    {
        return "UPDATEDEVICEPORT";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
