/*
 * Copies the current selection into a PCBClipboard with coordinates made relative to a base point,
 * and can delete the originals afterwards. The three Execute overloads differ mainly in how the
 * base point is chosen: a cursor point snapped by the grid rules, a cursor point snapped only on
 * request, or a handle under the last mouse position that falls back to the snapped centre of the
 * selection. After that, each runs the same clone, shift, attribute-strip and pin-parent steps
 * before Save. IsCanCopy decides which selected objects qualify, and GetIDListWhereCanCopy and
 * GetSelectedNetNames build on it to report the copyable IDs and their net names.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand
{
    public class CopySelectedObjectsCommand
    {
        /// <summary>
        /// 選択したオブジェクトをクリップボードへコピーする
        /// </summary>
        /// <param name="window"></param>
        /// <param name="cursorPoint">コピーの基準とする点</param>
        /// <param name="isDelete">コピー後に元のオブジェクトを削除するか</param>
        public static void Execute(IPCBDataCore window , PointL cursorPoint, bool isDelete = false)
        {
            // Clipboard payload that is filled by the loop below; nothing is written out until
            // Save is called.
            PCBClipboard c = new PCBClipboard();
            // Snapping is skipped only when a custom snap snaps to objects with a type other than
            // Snap. Every other case, including having no custom snap, snaps the point to the
            // current grid step and offset.
            if (window.Environment.CustomSnap is not null)
            {
                if (window.Environment.CustomSnap.IsSnapToObject)
                {
                    if (window.Environment.CustomSnap.SnappingType == AbstractCustomSnap.SnapType.Snap)
                    {
                        cursorPoint = PCBCoordinatesConverter.Instance.SnapPoint(cursorPoint,window.LibConfig.GridSetting.CurrentSnapStep, window.LibConfig.GridSetting.CurrentGridOffset);
                    }
                }
                else
                {
                    cursorPoint = PCBCoordinatesConverter.Instance.SnapPoint(cursorPoint, window.LibConfig.GridSetting.CurrentSnapStep, window.LibConfig.GridSetting.CurrentGridOffset);
                }
            }
            else
            {
                cursorPoint = PCBCoordinatesConverter.Instance.SnapPoint(cursorPoint, window.LibConfig.GridSetting.CurrentSnapStep, window.LibConfig.GridSetting.CurrentGridOffset);
            }

            // Walks the selection by ID key; entries whose value is null are ignored.
            foreach (int key in window.TempDataManager.SelectedObjects.Keys)
            {
                AbstractData data = window.TempDataManager.SelectedObjects[key];
                if(data is not null)
                {
                    // Holding the right Shift key copies the object even when IsCanCopy rejects
                    // it.
                    if (IsCanCopy(window, data) || System.Windows.Input.Keyboard.IsKeyDown(System.Windows.Input.Key.RightShift))
                    {

                        // Set to the same point for each copied object, so it stays unchanged when
                        // no object qualifies.
                        window.Environment.CopyStartPoint = cursorPoint;
                        AbstractData dataCloned = data.Clone(false);
                        // Shifting the clone by the negative base point stores it relative to that
                        // point: an object at (1200, 800) copied with base (1000, 500) is stored
                        // at (200, 300).
                        dataCloned.Move(-cursorPoint.X, -cursorPoint.Y);
                        if(dataCloned is FootPrint footPrintCloned)
                        {
                            // Excluded-from-DB attributes and the revision attributes found among
                            // the footprint's attribute names are removed from the clone only; the
                            // selected original keeps them.
                            footPrintCloned.RemoveAttributes(DefinitionedAttribute.ExcludedAttributesFromDB);
                            footPrintCloned.RemoveAttributes(footPrintCloned.Attributes.Select(p => p.Name).GetRevisionAttributeName());
                        }
                        if (data.ItemTypeBit == PCBItemType.BitType.Pin)
                        {
                            // A pin is stored separately only when its parent is not itself
                            // selected, tagged with the parent's ID under the ParentID key. A pin
                            // whose parent is selected, or that has no parent, is not added here.
                            if(data.ParentData is not null && !window.TempDataManager.SelectedObjects.ContainsKey(data.ParentData.ID))
                            {
                                PCBClipboardObjectWithAttributes p = new PCBClipboardObjectWithAttributes() { Object = dataCloned };
                                p.Attributes.Add(new PCBClipboardObjectWithAttributesAttributes() { Key = PCBClipboardObjectWithAttributesAttributes.AttributeType.ParentID.ToString(), Value = data.ParentData.ID.ToString() });
                                c.ObjectWithAttributes.Add(p);
                            }
                        }
                        else
                        {
                            // Every non-pin object that passes the check goes into SelectedObjects
                            // with coordinates relative to the base point.
                            c.SelectedObjects.Add(dataCloned);
                        }
                    }
                }
            }
            // The unshifted base point is kept next to the relative coordinates of the clones.
            c.BasePointX = cursorPoint.X;
            c.BasePointY = cursorPoint.Y;
            c.DocumentPath = window.DocumentPath;
            c.Save();
            // Recorded even when no object was copied.
            window.Environment.LastEditedPoint = cursorPoint;

            if (isDelete)
            {
                // Only clones in SelectedObjects are deleted, by the IDs read from them; pins kept
                // in ObjectWithAttributes are left out. When nothing was copied, DeleteObjects is
                // not called.
                if (c.SelectedObjects.Any())
                {
                    List<int> ids = new List<int>();
                    foreach (AbstractData item in c.SelectedObjects)
                    {
                        ids.Add(item.ID);
                    }
                    window.CommandManager.Commands.DeleteObjects.Exucecute(true, true, true, ids.ToArray());
                }
            }
        }

        /// <summary>
        /// 選択したオブジェクトをクリップボードへコピーする
        /// </summary>
        /// <param name="window"></param>
        /// <param name="cursorPoint">コピーの基準とする点</param>
        /// <param name="isDelete">コピー後に元のオブジェクトを削除するか</param>
        /// <param name="isSnap">カーソルの位置をスナップするか</param>
        public static void Execute(IPCBDataCore window, PointL cursorPoint, bool isDelete, bool isSnap)
        {
            // Same flow as the three-argument overload, except that the snapping rules run only
            // when isSnap is true. When isSnap is false, the cursor point is used exactly as
            // given.
            PCBClipboard c = new PCBClipboard();
            if (isSnap)
            {
                if (window.Environment.CustomSnap is not null)
                {
                    if (window.Environment.CustomSnap.IsSnapToObject)
                    {
                        if (window.Environment.CustomSnap.SnappingType == AbstractCustomSnap.SnapType.Snap)
                        {
                            cursorPoint = PCBCoordinatesConverter.Instance.SnapPoint(cursorPoint, window.LibConfig.GridSetting.CurrentSnapStep, window.LibConfig.GridSetting.CurrentGridOffset);
                        }
                    }
                    else
                    {
                        cursorPoint = PCBCoordinatesConverter.Instance.SnapPoint(cursorPoint, window.LibConfig.GridSetting.CurrentSnapStep, window.LibConfig.GridSetting.CurrentGridOffset);
                    }
                }
                else
                {
                    cursorPoint = PCBCoordinatesConverter.Instance.SnapPoint(cursorPoint, window.LibConfig.GridSetting.CurrentSnapStep, window.LibConfig.GridSetting.CurrentGridOffset);
                }
            }

            foreach (int key in window.TempDataManager.SelectedObjects.Keys)
            {
                AbstractData data = window.TempDataManager.SelectedObjects[key];
                if (data is not null)
                {
                    // Same right Shift override as the first overload.
                    if (IsCanCopy(window,data) || System.Windows.Input.Keyboard.IsKeyDown(System.Windows.Input.Key.RightShift))
                    {
                        window.Environment.CopyStartPoint = cursorPoint;
                        AbstractData dataCloned = data.Clone(false);
                        dataCloned.Move(-cursorPoint.X, -cursorPoint.Y);
                        if (dataCloned is FootPrint footPrintCloned)
                        {
                            footPrintCloned.RemoveAttributes(DefinitionedAttribute.ExcludedAttributesFromDB);
                            footPrintCloned.RemoveAttributes(footPrintCloned.Attributes.Select(p => p.Name).GetRevisionAttributeName());
                        }
                        if (data.ItemTypeBit == PCBItemType.BitType.Pin)
                        {
                            if(data.ParentData is not null && !window.TempDataManager.SelectedObjects.ContainsKey(data.ParentData.ID))
                            {
                                PCBClipboardObjectWithAttributes p = new PCBClipboardObjectWithAttributes() { Object = dataCloned }; //フットプリントの親ID
                                p.Attributes.Add(new PCBClipboardObjectWithAttributesAttributes() { Key = PCBClipboardObjectWithAttributesAttributes.AttributeType.ParentID.ToString(), Value = data.ParentData.ID.ToString() });
                                c.ObjectWithAttributes.Add(p);
                            }
                        }
                        else
                        {
                            c.SelectedObjects.Add(dataCloned);
                        }
                    }
                }
            }
            c.BasePointX = cursorPoint.X;
            c.BasePointY = cursorPoint.Y;
            c.DocumentPath = window.DocumentPath;
            c.Save();
            window.Environment.LastEditedPoint = cursorPoint;
            // Same deletion rule as above: pins stored with a parent ID are not passed to
            // DeleteObjects.
            if (isDelete)
            {
                if (c.SelectedObjects.Any())
                {
                    List<int> ids = new List<int>();
                    foreach (AbstractData item in c.SelectedObjects)
                    {
                        ids.Add(item.ID);
                    }
                    window.CommandManager.Commands.DeleteObjects.Exucecute(true, true, true, ids.ToArray());
                }
            }
        }
        /// <summary>
        /// 選択したオブジェクトを現在のスナップステップでスナップポイントでコピーする
        /// </summary>
        /// <param name="window"></param>
        public static void Execute(IPCBDataCore window)
        {
            // The base point starts as the window's old point and is replaced below by a handle
            // point or by the snapped selection centre.
            PCBClipboard c = new PCBClipboard();
            var oldPoint = window.GetOldPoint();
            var cursorPoint = oldPoint;
            bool b = false;
            // Walks the objects under the last mouse position in the order GetSortedPicObjects
            // returns them. The first selected object with a handle at that position supplies the
            // base point and ends the search.
            foreach (var item in window.ActiveDocument.GetSortedPicObjects(window.Environment, window.DataManager, window.TempDataManager, window.Environment.OldMousePoint.X, window.Environment.OldMousePoint.Y))
            {
                AbstractData? data = item;
                if (!window.TempDataManager.SelectedObjects.ContainsKey(data.ID))
                {
                    continue;
                }
                var ret = window.ActiveDocument.GetHandleTypeOfScreenPoint(data, window.Environment.OldMousePoint);
                var type = ret.Type1;
                var index = ret.Type2;
                if (type == ItemHandleType.None)
                {
                    continue;
                }
                // A null handle index is passed as -1.
                cursorPoint = data.GetHandlePoint(type, index ?? -1);
                b = true;
                break;
            }
            // Without a handle hit, the old point is snapped to the grid. It is then replaced by
            // the centre of the copyable selection whenever anything is selected.
            if (!b)
            {
                cursorPoint = PCBCoordinatesConverter.Instance.SnapPoint(cursorPoint, window.LibConfig.GridSetting.CurrentSnapStep, window.LibConfig.GridSetting.CurrentGridOffset);
                if (window.TempDataManager.SelectedObjects.Objects.Count != 0)
                {
                    PCBSelectedObjectDictionary temp = new PCBSelectedObjectDictionary();
                    foreach (int key in window.TempDataManager.SelectedObjects.Keys)
                    {
                        AbstractData data = window.TempDataManager.SelectedObjects[key];
                        if (data is not null)
                        {
                            // Unlike the copy loop, this step has no right Shift override, so
                            // objects rejected by IsCanCopy never move the centre.
                            if (IsCanCopy(window, data))
                            {
                                temp.Add(data);
                            }
                        }
                    }
                    // The centre is each axis's start plus half its size, snapped per axis: X 100
                    // with width 50 gives 125, which is then snapped to the X step and offset.
                    RectangleL area = temp.GetArea();
                    var x = PCBCoordinatesConverter.Instance.SnapPoint((area.X + (area.Width / 2)), window.LibConfig.GridSetting.CurrentSnapStep.X, window.LibConfig.GridSetting.CurrentGridOffset.X);
                    var y = PCBCoordinatesConverter.Instance.SnapPoint((area.Y + (area.Height / 2)), window.LibConfig.GridSetting.CurrentSnapStep.Y, window.LibConfig.GridSetting.CurrentGridOffset.Y);
                    cursorPoint.X = x;
                    cursorPoint.Y = y;
                }
            }
            // The copy loop is the same as in the other overloads, using the base point chosen
            // above.
            foreach (int key in window.TempDataManager.SelectedObjects.Keys)
            {
                AbstractData? data = window.TempDataManager.SelectedObjects[key];
                if (data is not null)
                {
                    if (IsCanCopy(window, data) || System.Windows.Input.Keyboard.IsKeyDown(System.Windows.Input.Key.RightShift))
                    {

                        window.Environment.CopyStartPoint = cursorPoint;
                        var dataCloned = data.Clone(false);
                        dataCloned.Move(-cursorPoint.X, -cursorPoint.Y);
                        if (dataCloned is FootPrint footPrintCloned)
                        {
                            footPrintCloned.RemoveAttributes(DefinitionedAttribute.ExcludedAttributesFromDB);
                            footPrintCloned.RemoveAttributes(footPrintCloned.Attributes.Select(p => p.Name).GetRevisionAttributeName());
                        }
                        if (data.ItemTypeBit == PCBItemType.BitType.Pin)
                        {
                            if(data.ParentData is not null && !window.TempDataManager.SelectedObjects.ContainsKey(data.ParentData.ID))
                            {
                                PCBClipboardObjectWithAttributes p = new PCBClipboardObjectWithAttributes() { Object = dataCloned }; //フットプリントの親ID
                                p.Attributes.Add(new PCBClipboardObjectWithAttributesAttributes() { Key = PCBClipboardObjectWithAttributesAttributes.AttributeType.ParentID.ToString(), Value = data.ParentData.ID.ToString() });
                                c.ObjectWithAttributes.Add(p);
                            }
                        }
                        else
                        {
                            c.SelectedObjects.Add(dataCloned);
                        }
                    }
                }
            }
            // Only the collected objects are saved. This overload sets no base point, document
            // path or LastEditedPoint, and it never deletes.
            c.Save();
        }

        /// <summary>
        /// 対象オブジェクトがコピー可能かどうか
        /// </summary>
        /// <param name="window"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool IsCanCopy(IPCBDataCore window, AbstractData obj)
        {
            // Cutouts are accepted before any parent check, so a cutout inside a footprint still
            // qualifies.
            if (obj.ItemType.Equals(PCBItemType.Cutout))
            {
                return true;
            }
            // A child object passes only when its parent is a FootPrint, footprint editing mode is
            // on, and its type is not one of the listed pad, via, area, text and dimension types.
            // A child that passes still goes on to the Rat and MountPoint checks.
            var parent = obj.ParentData;
            if (parent is not null)
            {
                if (parent is FootPrint fp)
                {
                    if (window.Environment.IsEditableFootPrintMode)
                    {
                        if (obj.ItemType.EqualsAny(PCBItemType.PadStack,
                                                  PCBItemType.ViaStack,
                                                  PCBItemType.AssemblyArea,
                                                  PCBItemType.AttributeText,
                                                  PCBItemType.AngleDimension,
                                                  PCBItemType.CornerCDimension,
                                                  PCBItemType.CornerRDimension,
                                                  PCBItemType.CircleDimension,
                                                  PCBItemType.DistanceDimension,
                                                  PCBItemType.FreeDimension,
                                                  PCBItemType.LengthDimension,
                                                  PCBItemType.PadDimension,
                                                  PCBItemType.RectangleDimension,
                                                  PCBItemType.ArrowText))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            // Rats and mount points are never copyable, whether they are top-level objects or
            // footprint children.
            if (obj.ItemType.Equals(PCBItemType.Rat))
            {
                return false;
            }
            if (obj.ItemType.Equals(PCBItemType.MountPoint))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 選択したオブジェクトの内、コピー可能なオブジェクトのIDを返す
        /// </summary>
        /// <param name="window"></param>
        /// <returns></returns>
        public static List<int> GetIDListWhereCanCopy(IPCBDataCore window)
        {
            // Collects the IDs in the order the selection's Objects returns them; the right Shift
            // override does not apply here.
            List<int> retIDs = new List<int>();
            foreach (AbstractData obj in window.TempDataManager.SelectedObjects.Objects)
            {
                if (!IsCanCopy(window, obj))
                {
                    continue;
                }
                retIDs.Add(obj.ID);
            }
            return retIDs;
        }

        /// <summary>
        /// コピー可能なnetnameを取得する
        /// </summary>
        /// <param name="window"></param>
        /// <returns></returns>
        public static HashSet<string> GetSelectedNetNames(IPCBDataCore window)
        {
            // An empty copyable selection returns an empty set without looking up any data.
            var selectedIDs = GetIDListWhereCanCopy(window);
            if (!selectedIDs.Any())
            {
                return new HashSet<string>();
            }
            return GetSelectedNetNames(window, selectedIDs);
        }

        /// <summary>
        /// コピー可能なnetnameを取得する
        /// </summary>
        /// <param name="window"></param>
        /// <returns></returns>
        public static HashSet<string> GetSelectedNetNames(IPCBDataCore window, List<int> selectedIDs)
        {
            // Each object contributes from one source only, in this order of priority: its
            // SharedNetNames, otherwise the net names of its SharedInnerObjects, otherwise its
            // single SharedNetName. The set removes duplicates across objects.
            HashSet<string> netNames = new HashSet<string>();
            foreach (int id in selectedIDs)
            {
                // IDs that GetData cannot resolve are skipped.
                AbstractData? obj = window.GetData(id);
                if (obj is not null)
                {
                    if(obj.SharedNetNames is not null && obj.SharedNetNames.Any())
                    {
                        netNames.AddRange(obj.SharedNetNames);
                    }
                    else if (obj.SharedInnerObjects is not null && obj.SharedInnerObjects.NetNames.Any())
                    {
                        netNames.AddRange(obj.SharedInnerObjects.NetNames);
                    }
                    else if (!string.IsNullOrEmpty(obj.SharedNetName))
                    {
                        netNames.Add(obj.SharedNetName);
                    }
                }
            }
            return netNames;
        }
    }
}
