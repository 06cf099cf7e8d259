/*
 * Pastes a saved SCHClipboard into the current document as a preview held in TempDataManager.
 * Loading is followed by importing project data when the clipboard came from another qproj
 * document. Item types that the current edit mode does not allow are then dropped. Every kept
 * object is moved so that the clipboard's snapped reference point lands on the snapped anchor
 * point. A cut clipboard keeps its instance IDs only when no matching symbol already exists in the
 * project; otherwise the IDs are reset. Net names are then reset, pin numbers made unique and
 * references made unique for the preview.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Interface;
using static Renrano.Data.IO.SQLite;
using Renrano.Data.Manager;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using static Renrano.Command.Schematic.CommandMode.DetailCommandModeManager;
using static Renrano.Data.IO.Parts;
using Header = Renrano.Data.IO.Parts.Header;
using Debug = Renrano.Utility.Debug;
using System.Numerics;

namespace Renrano.Command.Schematic
{
    internal sealed class PasteCommand2
    {
        private static PasteCommand2 m_Instance;
        public static PasteCommand2 GetInstance() => m_Instance ?? (m_Instance = new PasteCommand2());
        private PasteCommand2() { }
 
        public CommandResult PasteClipboard(IDataCore data, DetailCommandModeManager detailCommandModeManager)
        {
            try
            {
                SchematicEnvironment environment = data.SchematicEnvironment;
                SCHClipboard.SpuitTextFormat(environment);
                SCHClipboard clipboard = SCHClipboard.Load();
                // A null result from Load means there is nothing to paste.
                if (clipboard == null) return CommandResult.Fail;
                // Runs before the edit-type filter, so the imported keys come from every symbol on
                // the clipboard.
                Paste(data, clipboard);
                // The loop goes over a copy of the list, which lets Remove run during the loop.
                // Attribute items are kept only when editing a Frame or a Symbol, and pin items
                // only when editing a Symbol.
                foreach (AbstractData d in clipboard.SelectedObjects.ToArray())
                {
                    if (!new EditType[] { EditType.Frame, EditType.Symbol }.Any(e => e == data.CommandManager.EditType) && d.ObjectType == ItemType.AttributeItem)
                    {
                        clipboard.SelectedObjects.Remove(d);
                    }
                    if (data.CommandManager.EditType != EditType.Symbol && d.ObjectType == ItemType.PinItem)
                    {
                        clipboard.SelectedObjects.Remove(d);
                    }
                }
                if (clipboard.SelectedObjects.Count > 0)
                {
                    //下地データ取得
                    PointL point = new PointL(clipboard.SelectedObjects[0].CenterPoint().X, clipboard.SelectedObjects[0].CenterPoint().Y);
                    //複数オブジェクトの最大範囲から配置位置を補正
                    if (clipboard.SelectedObjects.Count > 1)
                    {
                        MaximalAreaBuilder builder = new MaximalAreaBuilder();
                        foreach (AbstractData d in clipboard.SelectedObjects)
                        {
                            builder.AddArea(d.GetArea());
                        }
                        RectangleL rect = builder.Build();
                        point.X = rect.X;
                        point.Y = rect.Y;
                        point = CoordinatesConverter.Instance.SnapPoint(point, data.SchematicEnvironment.SnapStep);
                    }
                    else if (clipboard.SelectedObjects.Count == 1)
                    {
                        // With one object, the snapped center is used only when the object is not
                        // AbstractEditData; edit data keeps its exact center.
                        PointL newp = CoordinatesConverter.Instance.SnapPoint(point, data.SchematicEnvironment.SnapStep);
                        bool hasEditData = clipboard.SelectedObjects.Any(a => a is AbstractEditData);
                        if (!hasEditData) point = newp;
                    }

                    data.ClearOldPoint();
                    // The anchor is the value that GetOldPoint returns after ClearOldPoint.
                    PointL anchor = data.GetOldPoint();
                    anchor = CoordinatesConverter.Instance.SnapPoint(anchor, data.SchematicEnvironment.SnapStep);
                    // Example: anchor (100,200) and reference (30,50) give move (70,150), and
                    // every pasted object is shifted by (70,150).
                    PointL move = anchor - point;
                    //移動するオブジェクトをtempdataに

                    TempDataManager tempManager = data.TempDataManager;
                    // Cleared first so that the preview holds only the objects from this paste.
                    tempManager.Clear();

                    // Objects are taken as they are when the edit types match, or when both are
                    // Schematic or DeviceBlock in either order. A null clipboard edit type is
                    // compared as an empty string, so it never matches that pair.
                    if (data.EditType.ToString() == clipboard.EditType || (new string[] { EditType.Schematic.ToString(), EditType.DeviceBlock.ToString() }.Any(a => a == data.EditType.ToString())
                        && new string[] { EditType.Schematic.ToString(), EditType.DeviceBlock.ToString() }.Any(a => a == (clipboard.EditType ?? string.Empty))))
                    {
                        foreach (ProjectHasLibrary lib in clipboard.ProjectHasLibraries)
                        {
                            tempManager.ProjectHasLibraries.Add(lib);
                        }
                        // When editing a device block of a ghost project, device block items are
                        // left out.
                        bool isNotAllow = data.EditType == EditType.DeviceBlock && data.ParentProject.IsGhost;
                        foreach (AbstractData iobj in clipboard.SelectedObjects)
                        {
                            if (isNotAllow && iobj.ObjectType == ItemType.DeviceBlockItem) continue;
                            if ((iobj.GetParentObject() != null) && (iobj.ObjectType == ItemType.CheckBox || iobj.ObjectType == ItemType.RadioButton)) continue;
                            iobj.Move(move.X, move.Y);
                            tempManager.Objects.Add(iobj);
                        }
                    }
                    else
                    {
                        // In all other cases a bit mask of item types decides which objects are
                        // kept; an object passes when its ToBit value overlaps the mask.
                        BigInteger bigInteger = new BigInteger(0L);
                        switch (data.CommandManager.EditType.ToBitType())
                        {
                            case EditType.BitType.Symbol:
                            case EditType.BitType.SymbolBus:
                            case EditType.BitType.SymbolPattern:
                            case EditType.BitType.DeviceBlock:
                                //selectedObjectsに含まないアイテムは対象から外す
                                bigInteger = BigInteger.MaxValue;
                                bigInteger &= ~(ItemType.PinItem.ToBit() | ItemType.PCBImage.ToBit());
                                if (data.CommandManager.EditType.ToBitType() == EditType.BitType.DeviceBlock)
                                {
                                    bigInteger &= ~(ItemType.RadioButton.ToBit() | ItemType.CheckBox.ToBit());
                                }
                                foreach (ProjectHasLibrary lib in clipboard.ProjectHasLibraries)
                                {
                                    tempManager.ProjectHasLibraries.Add(lib);
                                }
                                foreach (AbstractData iobj in clipboard.SelectedObjects)
                                {
                                    if ((bigInteger & iobj.ObjectType.ToBit()) != 0)
                                    {
                                        iobj.Move(move.X, move.Y);
                                        tempManager.Objects.Add(iobj);
                                    }
                                }
                                break;
                            // Schematic and any other mode allow only arcs, circles, lines,
                            // polygons, rectangles and text. Frame mode also allows attributes,
                            // check boxes, radio buttons and PCB images.
                            case EditType.BitType.Schematic:
                            default:
                                //selectedObjectsに含まないアイテムは対象から外す
                                bigInteger |= ItemType.ArcItem.ToBit();
                                bigInteger |= ItemType.CircleItem.ToBit();
                                bigInteger |= ItemType.LineItem.ToBit();
                                bigInteger |= ItemType.PolygonItem.ToBit();
                                bigInteger |= ItemType.RectangleItem.ToBit();
                                bigInteger |= ItemType.TextItem.ToBit();
                                if (data.CommandManager.EditType == EditType.Frame)
                                {
                                    bigInteger |= ItemType.AttributeItem.ToBit();
                                    bigInteger |= ItemType.CheckBox.ToBit();
                                    bigInteger |= ItemType.RadioButton.ToBit();
                                    bigInteger |= ItemType.PCBImage.ToBit();
                                }
                                foreach (AbstractData iobj in clipboard.SelectedObjects)
                                {
                                    // A symbol is not pasted as a whole; its inner objects whose
                                    // types pass the mask are moved and added one by one. Example:
                                    // in Schematic mode, a symbol that holds a line and a pin
                                    // yields only the line.
                                    if (iobj is Symbol symbol)
                                    {
                                        foreach (int id in symbol.InnerObjects.AllObjectIDs)
                                        {
                                            AbstractData io = symbol.InnerObjects[id];
                                            if ((bigInteger & io.ObjectType.ToBit()) != 0)
                                            {
                                                io.Move(move.X, move.Y);
                                                tempManager.Objects.Add(io);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if ((bigInteger & iobj.ObjectType.ToBit()) != 0)
                                        {
                                            iobj.Move(move.X, move.Y);
                                            tempManager.Objects.Add(iobj);
                                        }
                                    }
                                }
                                break;
                        }
                    }

                    //切り取りの時はTempObjectでまとめて新規登録する
                    if (clipboard.IsCut)
                    {
                        // A cut turns into a copy when any pasted symbol has the same library,
                        // symbol group and gate as a symbol already on the project's sheets. The
                        // break only leaves the innermost loop.
                        foreach (ProjectHasLibrary prjLib in data.TempDataManager.ProjectHasLibraries.ToArray())
                        {
                            if (prjLib.Library == null) continue;
                            //元々のプロジェクトに紐づけてあるライブラリは含まない
                            List<Symbol> origPrjLibSymbols = new List<Symbol>(data.ParentProject.GetSymbolsFromAllSheets(prjLib.Library.InstanceID).Type2s<IDataCoreInfo, Symbol>());
                            foreach (Symbol s in data.TempDataManager.Objects.GetObjects<Symbol>())
                            {
                                if (s.LibraryInstanceID != prjLib.Library.InstanceID) continue;
                                foreach (Symbol origPrjlibSymbol in origPrjLibSymbols)
                                {
                                    if (s.SymbolGroupInstanceID != origPrjlibSymbol.SymbolGroupInstanceID) continue;
                                    if (s.GateInstanceID != origPrjlibSymbol.GateInstanceID) continue;
                                    clipboard.IsCut = false;
                                    break;
                                }

                            }
                        }
                    }

                    // Fails when the filters left no objects in the preview.
                    if (!data.TempDataManager.Objects.Keys.Any())
                    {
                        return CommandResult.Fail;
                    }
                    if (clipboard.IsCut)
                    {
                        // Library entries that the project has already registered are dropped, so
                        // the cut keeps only the libraries that are new to the project.
                        foreach (ProjectHasLibrary prjLib in data.TempDataManager.ProjectHasLibraries.ToArray())
                        {
                            if (prjLib.Library == null) continue;
                            if (data.ParentProject.GetProjectHasLibrary(prjLib.Library.InstanceID) != null)
                            {
                                //そもそもプロジェクトに登録済みのライブラリなら外す
                                data.TempDataManager.ProjectHasLibraries.Remove(prjLib);
                            }
                        }
                    }
                    else
                    {
                        // Copies, and cuts that were turned into copies, get fresh instance IDs
                        // for every temporary object.
                        DetailCommand.ResetInstanceIDToTempObjectsCommand.Instance.Execute(tempManager);
                    }
                }
                else
                {
                    return CommandResult.Fail;
                }
                ((NetNameLogic)data.NetNameLogic).ResetTempObjectsNetNames();
                //ピン処理
                foreach (int id in data.TempDataManager.Objects.PinIDs)
                {
                    // Example: a pin whose name and number are both "3" gets the new unique number
                    // for both. A pin named "VCC" with number "3" changes only its number.
                    AbstractData d = data.TempDataManager.Objects[id];
                    bool flag = d.SharedPinName == d.SharedPinNo;
                    // The count of pasted pins is passed along with the pin's current number.
                    d.SharedPinNo = DetailCommand.GetUniqePinNumberCommand.Execute(data, d.SharedPinNo, data.TempDataManager.Objects.PinIDs.Count);
                    if (flag)
                        d.SharedPinName = d.SharedPinNo;
                }
                //ID処理
                DetailCommand.SetUniqeReferenceToTempObjectsCommand.Instance.SetUniqReferenceForPreview(data);
                return CommandResult.Completion;
            }
            catch { Debug.Setting.Break(); }
            return CommandResult.Fail;
        }

        /// <summary>
        /// Imports cached data from the source project when the clipboard was copied from a
        /// different qproj document. Returns without importing if the clipboard has no path or a
        /// non-qproj path, if no IO is found for that path, if the current project has no IO, or if
        /// both IOs are the same.
        /// </summary>
        private void Paste(IDataCore data, SCHClipboard clipboard)
        {
            if (clipboard.DocumentPath == null) return;
            if (!Renrano.Data.IO.Parts.Header.IsQprojPath(clipboard.DocumentPath)) return;
            IPartsIO tmpQprojPartsIOShadow = Renrano.Data.IO.Parts.FindQprojIO(Renrano.Data.IO.Parts.Header.Path2IOShadow(clipboard.DocumentPath));
            if (tmpQprojPartsIOShadow == null) return;

            IPartsIO currentQprojPartsIO = data.ParentProject?.Project?.IO;
            if (currentQprojPartsIO == null) return;

            if (data.ParentProject.Project.IO == tmpQprojPartsIOShadow) return;//同一プロジェクト間のコピー

            // Holds one key for each symbol path and for each parent library path. Being a set, it
            // keeps a shared library only once.
            HashSet<ObjectKey> pasteKeys = new HashSet<ObjectKey>();
            foreach (AbstractData d in clipboard.SelectedObjects)
            {
                if(d is Symbol s)
                {
                    var key = ObjectKey.Create(Header.Create(s.Path));
                    // Paths for which ObjectKey.Create returns null are skipped.
                    if (key != null) pasteKeys.Add(key);

                    if (s.ParentLibrary != null)
                    {
                        var ldkey = ObjectKey.Create(Header.Create(s.ParentLibrary.Path));
                        if (ldkey != null) pasteKeys.Add(ldkey);
                    }
                }
            }

            // Only the collected keys are imported from the source project's IO.
            data.ParentProject.ImportCache(tmpQprojPartsIOShadow, pasteKeys);
        }
    }
}
