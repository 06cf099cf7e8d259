/*
 * Selects the object whose key is x by adding handles to the temporary data, with the handle kinds
 * chosen by the object's type. Connection lines known to the project's ConnectionLineManager are
 * checked first; any other key is looked up in the DataManager. Unless resetLayer is true, the
 * selection filter config must allow the object, or the result is Failed. Frame items return
 * Completed without a handle, and types that are neither listed nor group objects return Failed.
 * Reference items on a named memo layer that is not visible get no handle but still return
 * Success.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Renrano.Utility;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Data.Helper;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Extension;
using System.Drawing;

using Renrano.Interface.Manager;

internal sealed class SelectObjectCommand
{
    private static SelectObjectCommand _instance;

    private SelectObjectCommand()
    {
    }

    public static SelectObjectCommand GetInstance()
    {
        if (_instance == null) _instance = new SelectObjectCommand();
        return _instance;
    }

    /// <summary>
    /// x is used as the object key for both lookups, not as a screen coordinate.
    /// </summary>
    public CommandResult Execute(IDataCore item, int x, bool resetLayer)
    {
        Renrano.Interface.Manager.IProjectManager iProjectManager = item.ParentProject;
        // The project and its ConnectionLineManager may each be null. The null-conditional chain
        // then yields false, and the key is looked up as an ordinary object.
        Renrano.Data.ConnectionLineManager connectionLineManager = iProjectManager?.ConnectionLineManager;

        bool isConnectionLine = connectionLineManager?.IsContainsConnectionLine(x) ?? false;

        if (isConnectionLine is true)
        {
            // The manager must be non-null to reach this branch, so it is read again directly.
            Renrano.Data.DrawingConnectionLineBase drawingConnectionLineBase = item.ParentProject.ConnectionLineManager.GetDrawingConnectionLine(x);
            // A true resetLayer skips the selection filter, both here and for ordinary objects
            // below.
            if (resetLayer is false)
            {
                if (Renrano.Data.Serialize.Config.AbstractConfig.SchematicSelectFilterConfig.CanSelect(drawingConnectionLineBase) is false)
                {
                    return CommandResult.Failed;
                }
            }
            // A connection line from the manager gets only a property handle.
            item.TempDataManager.AddHandle(drawingConnectionLineBase, Renrano.Type.ItemHandleType.PropertyHandle);
            return CommandResult.Success;
        }
        else
        {
            // A key that is in neither the connection-line manager nor the DataManager fails
            // without touching the temporary data.
            if (item.DataManager.AllObjectsContainsKey(x) is false)
            {
                return CommandResult.Failed;
            }

            Renrano.Data.AbstractData abstractData = item.DataManager.AllObjectsGetObject(x);

            // Frame items are never selected here, and they return Completed rather than Failed.
            if (abstractData.ObjectType.Equals(Renrano.Type.ItemType.FrameItem))
            {
                return CommandResult.Completed;
            }

            if (resetLayer is false)
            {
                if (Renrano.Data.Serialize.Config.AbstractConfig.SchematicSelectFilterConfig.CanSelect(abstractData) is false)
                {
                    return CommandResult.Failed;
                }
            }

            // The switch uses the type's bit form. Line-like shapes get start, end, orientation
            // and line-move handles; circles and ellipses get a round-move handle; rectangles,
            // images, sketches and connection-line objects get vertex handles; and the listed text
            // kinds get only a property handle.
            switch (abstractData.ObjectType.ToBitType())
            {
                case ItemType.BitType.Polyline:
                case ItemType.BitType.ArcItem:
                case ItemType.BitType.Fan:
                    item.TempDataManager.AddHandle(abstractData, ItemHandleType.PropertyHandle | ItemHandleType.StartPointHandle | ItemHandleType.EndPointHandle | ItemHandleType.OrientationHandle | ItemHandleType.LineMoveHandle);
                    break;
                case ItemType.BitType.PolygonItem:
                    {
                        // Polygons get one handle per vertex through AddPolygonHandle, with
                        // indices 0 to n-1; a four-point polygon passes {0,1,2,3}.
                        Renrano.Data.AbstractData obj = abstractData;
                        System.Collections.ObjectModel.Collection<long> sharedPointXs = obj.SharedPointXs;
                        int[] array = new int[sharedPointXs.Count];
                        for (int m = 0; m < sharedPointXs.Count; m++)
                        {
                            array[m] = m;
                        }
                        item.TempDataManager.AddPolygonHandle(abstractData, array);
                        break;
                    }
                case ItemType.BitType.CircleItem:
                case ItemType.BitType.Ellipse:
                    item.TempDataManager.AddHandle(abstractData, ItemHandleType.PropertyHandle | ItemHandleType.RoundMoveHandle);
                    break;
                case ItemType.BitType.TextItem:
                case ItemType.BitType.ParameterText:
                case ItemType.BitType.ConnectPointText:
                case ItemType.BitType.PageText:
                    item.TempDataManager.AddHandle(abstractData, ItemHandleType.PropertyHandle);
                    break;
                case ItemType.BitType.RectangleItem:
                case ItemType.BitType.ImageItem:
                case ItemType.BitType.Sketch:
                    item.TempDataManager.AddHandle(abstractData, ItemHandleType.PropertyHandle | ItemHandleType.Vertex);
                    break;
                case ItemType.BitType.ConnectionLine:
                    item.TempDataManager.AddHandle(abstractData, ItemHandleType.PropertyHandle | ItemHandleType.Vertex);
                    break;
                case ItemType.BitType.ReferenceImage:
                case ItemType.BitType.ReferenceSketch:
                    {
                        // When there is a project and the item names a layer, the item is selected
                        // only if that layer is in VisibleMemoLayers. With no project or an empty
                        // layer name, the check is skipped and the item is selected.
                        if ((iProjectManager is null is false) && string.IsNullOrEmpty(abstractData.SharedLayer) is false)
                        {
                            if (iProjectManager.VisibleMemoLayers.Contains(abstractData.SharedLayer) is false)
                            {
                                break;
                            }
                        }
                        item.TempDataManager.AddHandle(abstractData, ItemHandleType.PropertyHandle);
                        break;
                    }
                case ItemType.BitType.ReferenceText:
                    {
                        if ((iProjectManager is null is false) && string.IsNullOrEmpty(abstractData.SharedLayer) is false)
                        {
                            if (!iProjectManager.VisibleMemoLayers.Contains(abstractData.SharedLayer))
                            {
                                break;
                            }
                        }
                        item.TempDataManager.AddHandle(abstractData, ItemHandleType.PropertyHandle);
                        break;
                    }
                // This label matches the combined bit value of ReferenceImage and PageText. It
                // applies the same memo-layer check and then picks handles by the exact object
                // type.
                case ItemType.BitType.ReferenceImage | ItemType.BitType.PageText:
                    {
                        if ((iProjectManager is null is false) && string.IsNullOrEmpty(abstractData.SharedLayer) is false)
                        {
                            if (!iProjectManager.VisibleMemoLayers.Contains(abstractData.SharedLayer))
                            {
                                break;
                            }
                        }
                        // Note, free-line and arrow items get a vertex handle along with the
                        // property handle. Every other type under this label ends with a property
                        // handle only.
                        if (abstractData.ObjectType.EqualsAny(ItemType.NoteItem, ItemType.FreeLineItem, ItemType.ArrowItem))
                        {
                            item.TempDataManager.AddHandle(abstractData, ItemHandleType.PropertyHandle | ItemHandleType.Vertex);
                            break;
                        }
                        if (abstractData.ObjectType.EqualsAny(ItemType.ArrowItem))
                        {
                            item.TempDataManager.AddHandle(abstractData, ItemHandleType.PropertyHandle | ItemHandleType.StartPointHandle | ItemHandleType.EndPointHandle);
                            break;
                        }
                        item.TempDataManager.AddHandle(abstractData, ItemHandleType.PropertyHandle);
                        break;
                    }
                case ItemType.BitType.LogicalFrame:
                    {
                        Renrano.Data.AbstractData obj = abstractData;
                        TempDataManager tempDataManager = item.TempDataManager;
                        // The logical frame is selected as a whole with a group-collect handle.
                        // Its handle is added first, then every key of its collection that is
                        // already in SelectedObjects is removed, so those objects do not stay
                        // selected on their own.
                        item.TempDataManager.AddHandle(abstractData, ItemHandleType.PropertyHandle | ItemHandleType.GroupCollectHandle);
                        System.Collections.Generic.IEnumerable<int> keys = ((Renrano.Data.Interface.IAbstractCollection)(object)obj).Keys;
                        foreach (int key in keys)
                        {
                            if (tempDataManager.SelectedObjects.ContainsKey(key))
                            {
                                tempDataManager.SelectedObjects.Remove(key);
                            }
                        }
                        break;
                    }
                default:
                    {
                        // Other types are accepted only as group objects. The loop walks up the
                        // Parent chain; if any ancestor is already selected, the call returns
                        // Success without adding a handle, so a group inside a selected group is
                        // not selected separately. If no ancestor is selected, the group gets a
                        // property handle.
                        if (Renrano.Data.Helper.ObjectChecker.IsGroupObject(abstractData))
                        {
                            TempDataManager tempDataManager2 = item.TempDataManager;
                            Renrano.Data.AbstractData abstractData2 = abstractData;
                            Renrano.Data.AbstractData abstractData3 = abstractData.Parent as Renrano.Data.AbstractData;
                            while (abstractData3 is null is false)
                            {
                                if (item.TempDataManager.SelectedObjects.ContainsKey(abstractData3.ID))
                                {
                                    return CommandResult.Success;
                                }
                                abstractData3 = abstractData3.Parent as Renrano.Data.AbstractData;
                            }
                            tempDataManager2.AddHandle(abstractData2, ItemHandleType.PropertyHandle);
                            break;
                        }
                        else
                        {
                            // A type that is neither listed nor a group object cannot be selected
                            // by this command.
                            return CommandResult.Failed;
                        }
                    }
            }
        }

        return CommandResult.Success;
    }
}
