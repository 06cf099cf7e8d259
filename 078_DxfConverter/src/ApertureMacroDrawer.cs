/*
 * Writes board, schematic and Gerber/NC drawing data as entities into a drawing database's model
 * space. Each of the three public entry points follows the same setup: it stamps the creation and
 * update times, registers an application name, opens model space for writing and defines the
 * custom linetypes. It then hands off to a writer. WriteEntities walks a data dictionary and
 * recurses into composite items. WriteObjects is called once per core-info pair.
 * WriteGerberObjects walks the configured object list and draws Gerber or NC file contents. Layer
 * entries come from OdWriteParam's Objectlist and Layerlist, and the created layer ids are cached
 * in per-instance dictionaries, so state accumulates across calls on one instance.
 */
using Math = System.Math;
using System.Numerics;
using DataDictionary = Renrano.Data.DataDictionary;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Kernel.TD_RootIntegrated;

using Renrano.Data;
using Renrano.Data.Gerber;
using Renrano.Data.Gerber.RS274X;
using Renrano.Data.Gerber.NC;
using Renrano.Data.PCB;
using Renrano.QualenixDrawings.DxfConverter;
using Renrano.QualenixDrawings.DxfConverter.Writer;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.CSharp;

internal sealed partial class ApertureMacroDrawer
{
    /// <summary>
    /// Set from each pair in WriteDocumentPairs just before that pair's objects are written, so it
    /// holds the core info of the pair currently being written.
    /// </summary>
    IPCBDataCoreInfo coreInfo;
    /// <summary>
    /// Maps "&lt;name&gt;_misc" layer names to their ids so that WriteEntities creates each misc
    /// layer once per instance and reuses it for later objects.
    /// </summary>
    Dictionary<string, OdDbObjectId> layerIdsByName = new Dictionary<string, OdDbObjectId>();
    /// <summary>
    /// Filled by WriteGerberObjects with one entry per visible object-list entry; Dictionary.Add
    /// throws on a repeated key, so each Gerber layer name can be recorded once per instance.
    /// </summary>
    Dictionary<string, OdDbObjectId> objectIdsByName = new Dictionary<string, OdDbObjectId>();
    Dictionary<string, OdDbObjectId> blockIdsByName = new Dictionary<string, OdDbObjectId>();

    /// <summary>
    /// Entry point for a plain data dictionary: all top-level objects go to model space with
    /// createblock false, so each object gets its layer from the object list.
    /// </summary>
    public void WriteDocument(OdDbDatabase db, DataDictionary datas)
    {
        var date = new OdDbDate();
        var now = DateTime.Today;
        date.setDate((short)now.Month, (short)now.Day, (short)now.Year);
        date.setTime((short)now.Hour, (short)now.Minute, (short)now.Second, (short)now.Millisecond);
        // The local date is converted to universal time before it is stored, and the same value is
        // used for both the creation and the update stamp.
        date.localToUniversal();
        TD_DbCoreIntegrated_Globals.odDbSetTDUCREATE(ref db, date);
        date.getUniversalTime();
        TD_DbCoreIntegrated_Globals.odDbSetTDUUPDATE(ref db, date);
        db.newRegApp(EmbeddedSettings.GetSetting(25222));

        var modelspace = (OdDbBlockTableRecord)db.getModelSpaceId().safeOpenObject(OdDb_OpenMode.kForWrite);
        // Linetypes are defined before any entity is written, so entities that reference them by
        // name can find them.
        CreateLinetypes(db);
        WriteEntities(db, modelspace, null, datas, false);
    }

    /// <summary>
    /// Writes several core-info sources into one database; each pair's objects and taper objects go
    /// into model space in enumeration order.
    /// </summary>
    public void WriteDocumentPairs(OdDbDatabase db, IEnumerable<Pair<string, IPCBDataCoreInfo>> pairs)
    {
        var date = new OdDbDate();
        var now = DateTime.Today;
        date.setDate((short)now.Month, (short)now.Day, (short)now.Year);
        date.setTime((short)now.Hour, (short)now.Minute, (short)now.Second, (short)now.Millisecond);
        date.localToUniversal();
        TD_DbCoreIntegrated_Globals.odDbSetTDUCREATE(ref db, date);
        date.getUniversalTime();
        TD_DbCoreIntegrated_Globals.odDbSetTDUUPDATE(ref db, date);
        db.newRegApp(EmbeddedSettings.GetSetting(25231));

        var modelspace = (OdDbBlockTableRecord)db.getModelSpaceId().safeOpenObject(OdDb_OpenMode.kForWrite);
        CreateLinetypes(db);

        using var nav = ProgressNavigator.CreateNavigator();
        // The pairs are counted up front to size the progress range, so the sequence is enumerated
        // twice and must yield the same items both times.
        using var pair_sen = nav.CreateSubNavigator(1, pairs.Count());
        foreach (var pair in pairs)
        {
            using var data_sen = pair_sen.IncStepCreateSubNavigator(1);
            coreInfo = pair.Type2;
            var objects = coreInfo.DataManager.Objects;
            var tapers = coreInfo.DataManager.TaperObjects;
            // A pair that lacks either collection writes nothing but still advances the progress
            // step.
            if (objects != null && tapers != null)
                WriteObjects(db, modelspace, null, objects, tapers, false);
        }
    }

    /// <summary>
    /// Gerber entry point: after the shared setup, the drawing is driven by the object list
    /// together with the file dictionaries in dic.
    /// </summary>
    public void WriteGerberDocument(OdDbDatabase db, GerberDataManager dic)
    {
        var date = new OdDbDate();
        var now = DateTime.Today;
        date.setDate((short)now.Month, (short)now.Day, (short)now.Year);
        date.setTime((short)now.Hour, (short)now.Minute, (short)now.Second, (short)now.Millisecond);
        date.localToUniversal();
        TD_DbCoreIntegrated_Globals.odDbSetTDUCREATE(ref db, date);
        date.getUniversalTime();
        TD_DbCoreIntegrated_Globals.odDbSetTDUUPDATE(ref db, date);
        db.newRegApp(EmbeddedSettings.GetSetting(25240));

        var modelspace = (OdDbBlockTableRecord)db.getModelSpaceId().safeOpenObject(OdDb_OpenMode.kForWrite);
        CreateLinetypes(db);
        WriteGerberObjects(db, modelspace, null, dic, false);
    }

    /// <summary>
    /// Recursive writer. At top level, createblock is false and the layer of each object is
    /// resolved from the object list: an object with no entry, or whose entry has Type4 false, is
    /// skipped. A layer named "&lt;Type3&gt;_misc" is created once, e.g. Type3 "Top" gives
    /// "Top_misc", with the colour from Type5. Nested calls pass createblock true and reuse the
    /// caller's layer id.
    /// </summary>
    void WriteEntities(OdDbDatabase db, OdDbBlockTableRecord block, OdDbObjectId id, DataDictionary datas,bool createblock)
    {
        if (db == null)
            return;

        if (block == null)
            return;

        if (datas == null) return;
        // Read once, so every object in this pass uses the same choice between block definitions
        // and flattened geometry.
        var blockmode = OdWriteParam.blockmode;
        using var nav = ProgressNavigator.CreateNavigator();
        using var misc_sen = nav.CreateSubNavigator(1, datas.Objects.Count);
        foreach (var data in datas.Objects)
        {
            using var data_sen = misc_sen.IncStepCreateSubNavigator(1);
            if (!createblock)
            {
                //レイヤー情報がなかったときはレイヤー新規作成
                var layer = FindObjectEntryByType(data.ObjectType.ToBit());
                if (layer == null) continue;
                if (!layer.Type4) continue;

                var layername = String.Format("{0}_misc", layer.Type3);

                if (layerIdsByName.ContainsKey(layername))
                    id = layerIdsByName[layername];
                else
                {
                    var col = ToOdColor(layer.Type5);
                    id = NewLayer(db,layername, col, @"CONTINUOUS");
                    layerIdsByName.Add(layername, id);
                }
            }
            else
                if (id == null)
                    return;
            // Only reachable at top level when NewLayer gave no id; the object is logged and
            // skipped.
            if (id == null)
            {
                Logger.Default.Out(@"WriteMiscを終了");
                continue;
            }

            // Dispatch on the item's bit type; each case writes geometry onto the current block
            // and layer id.
            switch (data.ObjectType.ToBitType())
            {
                case Renrano.Type.ItemType.BitType.LineItem:
                    DrawCircle(block, id, data);
                    break;
                case Renrano.Type.ItemType.BitType.RectangleItem:
                    DrawCircle(block, id, data);
                    break;
                case Renrano.Type.ItemType.BitType.CircleItem:
                    DrawCircle(block, id, data);
                    break;
                case Renrano.Type.ItemType.BitType.ArcItem:
                    DrawCircle(block, id, data);
                    break;
                case Renrano.Type.ItemType.BitType.PolygonItem:
                    DrawCircle(block, id, data);
                    break;
                case Renrano.Type.ItemType.BitType.TextItem:
                    DrawRectangle(block, id, data);
                    break;
                case Renrano.Type.ItemType.BitType.AttributeItem:
                    WriteAttributeTextData(block, id, data);
                    break;
                // Composite items become a block definition in block mode; otherwise their inner
                // objects are flattened onto the same block and layer by recursion.
                case Renrano.Type.ItemType.BitType.PartItem:
                    if (blockmode)
                        WriteEditDataBlock(db, block, id, data);
                    else
                        WriteEntities(db, block, id, data.SharedInnerObjects, true);
                    break;
                // Power pins and port pins are always flattened, whatever the block mode.
                case Renrano.Type.ItemType.BitType.PowerPinItem:
                    WriteEntities(db, block, id, data.SharedInnerObjects, true);
                    break;
                case Renrano.Type.ItemType.BitType.SymbolItem:
                    if (blockmode)
                        WriteEditDataBlock(db, block, id, data);
                    else
                        WriteEntities(db, block, id, data.SharedInnerObjects, true);
                    break;
                case Renrano.Type.ItemType.BitType.PinItem:
                    if (blockmode)
                        WriteEditDataBlock(db, block, id, data);
                    else
                        WriteEntities(db, block, id, data.SharedInnerObjects, true);
                    break;
                case Renrano.Type.ItemType.BitType.FrameItem:
                    if (blockmode)
                        WriteEditDataBlock(db, block, id, data);
                    else
                        WriteEntities(db, block, id, data.SharedInnerObjects, true);
                    break;
                case Renrano.Type.ItemType.BitType.FreeLineItem:
                    DrawCircle(block, id, data);
                    break;
                case Renrano.Type.ItemType.BitType.JunctionItem:
                    DrawJunction(block, id, data);
                    break;
                case Renrano.Type.ItemType.BitType.LabelItem:
                    WritePcbItem(block, id, data);
                    break;
                case Renrano.Type.ItemType.BitType.SignalWireItem:
                    DrawCircle(block, id, data);
                    break;
                case Renrano.Type.ItemType.BitType.NoteItem:
                    DrawDimension(block, id, data);
                    break;
                // The boundary rectangle uses the area without border or board outline. In block
                // mode it is drawn inside the block returned by WriteEditDataBlock; otherwise it
                // goes onto the current block after the flattened contents.
                case Renrano.Type.ItemType.BitType.DeviceBlockItem:
                    if (blockmode)
                    {
                        var targetblock = (OdDbBlockTableRecord)WriteEditDataBlock(db, block, id, data).safeOpenObject(OdDb_OpenMode.kForWrite);
                        var rect = data.GetArea(Renrano.Data.AbstractData.AreaStates.NoBorderNoBoardOutline);
                        DrawRectangleBoundary(targetblock, id, (RectangleL)rect);
                    }
                    else
                    {
                        WriteEntities(db, block, id, data.SharedInnerObjects, true);
                        var rect = data.GetArea(Renrano.Data.AbstractData.AreaStates.NoBorderNoBoardOutline);
                        DrawRectangleBoundary(block, id, (RectangleL)rect);
                    }
                    break;
                case Renrano.Type.ItemType.BitType.PortPinItem:
                    WriteEntities(db, block, id, data.SharedInnerObjects, true);
                    break;
                case Renrano.Type.ItemType.BitType.ArrowItem:
                    DrawArrow(block, id, data);
                    break;
                case Renrano.Type.ItemType.BitType.BusItem:
                    DrawCircle(block, id, data);
                    break;
                case Renrano.Type.ItemType.BitType.ConnectionPoint:
                    DrawConnectionPoint(block, id, data);
                    break;
                case Renrano.Type.ItemType.BitType.CheckBox:
                    // The check box's drawing objects are wrapped in a new dictionary so that the
                    // same recursive writer can draw them.
                    WriteEntities(db, block, id, new DataDictionary((data as CheckBox).GetDrawingObjects()), true);
                    break;
                case Renrano.Type.ItemType.BitType.RadioButton:
                    WriteEntities(db, block, id, new DataDictionary((data as RadioButton).GetDrawingObjects()), true);
                    break;
                //未実装
                case Renrano.Type.ItemType.BitType.PinPointItem:
                case Renrano.Type.ItemType.BitType.ObjectMark:
                case Renrano.Type.ItemType.BitType.Object2ObjectMark:
                case Renrano.Type.ItemType.BitType.ConnectionLine:
                case Renrano.Type.ItemType.BitType.ImageItem:
                case Renrano.Type.ItemType.BitType.PCBImage:
                case Renrano.Type.ItemType.BitType.Comment:
                    break;

                // Any other type throws with the type in the message, so each new item type needs
                // a case here.
                default:
                    throw new System.Exception(Renrano.Utility.Extension.String_.F(
                        "写し漏れ{0}",
                        data.ObjectType)
                        );
            }
        }
    }

    /// <summary>
    /// Overload without taper objects: it forwards null for them.
    /// </summary>
    void WriteObjects(OdDbDatabase db, OdDbBlockTableRecord block, OdDbObjectId id, AbstractDataDictionary dic, bool createblock)
    {
        WriteObjects(db, block, id, dic, null, createblock);
    }

    /// <summary>
    /// Walks OdWriteParam.Objectlist rather than the file dictionaries. Each entry with Type4 true
    /// gets a new layer "&lt;Type3&gt;_Gerber" coloured from Type5. Its Type2 is the file key,
    /// looked up first among the Gerber files and then among the NC files; an entry found in
    /// neither gets an empty layer.
    /// </summary>
    void WriteGerberObjects(OdDbDatabase db, OdDbBlockTableRecord block, OdDbObjectId id, GerberDataManager dic, bool createblock)
    {
        var blockmode = OdWriteParam.blockmode;
        using var nav = ProgressNavigator.CreateNavigator();
        using var sen = nav.CreateSubNavigator(1, OdWriteParam.Objectlist.Count);
        foreach (var data in OdWriteParam.Objectlist)
        {
            using var data_sen = sen.IncStepCreateSubNavigator(1);
            if (!data.Type4) continue;

            var fileid = data.Type2;
            var layername = String.Format("{0}_Gerber", data.Type3);

            var col = ToOdColor(data.Type5);
            // The layer is created on every call without checking the cache, and its id is
            // recorded for the entry.
            id = NewLayer(db, layername, col, @"CONTINUOUS");
            objectIdsByName.Add(layername, id);

            if (dic.GerberDataDic.ContainsKey(fileid))
            {
                // Tracks the previous element across all items of this file, so a line or arc
                // starts where the element before it ended, even if that was in an earlier item.
                RS274XElement? befelem = null;
                // In block mode one block per aperture code is written before any element, so that
                // flashes can insert references to it.
                if (blockmode)
                {

                    var apcharray = dic.ApertureDic[fileid];
                    foreach (var apc in apcharray.Keys)
                    {
                        WriteApertureBlock(db, block, id, data.Type3, apc, apcharray[apc], dic.ApertureMacroDictionay[fileid]);
                    }
                }
                foreach (var item in dic.GerberDataDic[fileid].GetObjectData())
                {
                    // The fill flag of the first element decides the whole item: unfilled items
                    // are drawn element by element and filled ones as one outline polyline. Data
                    // must therefore be non-empty.
                    if (!item.Data[0].Fill)
                    {
                        foreach (var elem in item.Data)
                        {
                            // The first element of the file gets a start marker: a clone with
                            // blanked coordinates and type START, from which the first segment is
                            // drawn.
                            if (befelem == null)
                            {
                                befelem = (RS274XElement)elem.Clone();
                                befelem.X = string.Empty;
                                befelem.Y = string.Empty;
                                befelem.I = string.Empty;
                                befelem.J = string.Empty;
                                befelem.ObjType = OBJECT_TYPE.START;
                            }

                            if (elem.ObjType == OBJECT_TYPE.FLASH)
                            {
                                if (blockmode)
                                {
                                    // Block names pair the layer label with the aperture code,
                                    // e.g. Type3 "Top" and D_Code 10 give "Top_10", matching the
                                    // blocks written above.
                                    var blockname = String.Format(@"{0}_{1}", data.Type3, elem.D_Code);
                                    InsertElementReference(db, block, id, blockname, elem);
                                }
                                else
                                {
                                    DrawElement(block, id, elem, dic.ApertureMacroDictionay[fileid], dic.ApertureDic[fileid]);
                                }
                            }
                            else if (elem.ObjType == OBJECT_TYPE.ARC)
                            {
                                // The stroke width is the diameter of the aperture named by the
                                // previous element's D_Code; a code missing from the aperture
                                // dictionary throws KeyNotFoundException.
                                DrawGerberObject(block, id, befelem, elem, dic.ApertureDic[fileid][befelem.D_Code].Diameter);
                            }
                            else if (elem.ObjType == OBJECT_TYPE.LINE)
                            {
                                DrawGerberObject(block, id, befelem, elem, dic.ApertureDic[fileid][befelem.D_Code].Diameter);
                            }
                            // The previous element is updated after every element, flashes
                            // included, so the next segment starts from it.
                            befelem = elem;
                        }
                    }
                    else
                    {
                        AddOutlinePolyline(block, id, item.Data);
                    }
                }
            }
            else if (dic.NCDic.ContainsKey(fileid))
            {
                // Each NC object is drawn as a drill hole on the entry's layer.
                foreach (var item in dic.NCDic[fileid].GetObjectData())
                {
                    DrawDrillHole(block, id, item);
                }
            }
        }
    }

    /// <summary>
    /// Unpacks a 0xRRGGBB value; each byte cast keeps the low 8 bits. For example, 0x00FF8040 gives
    /// r=255, g=128 and b=64. The top byte is ignored.
    /// </summary>
    OdCmColor ToOdColor(uint col)
    {
        var r = (byte)(col >> 16);
        var g = (byte)(col >> 8);
        var b = (byte)col;

        var ret = new OdCmColor();
        ret.setRGB(r, g, b);
        return ret;
    }

    /// <summary>
    /// 要素のを返します。nullの時は無いデータ
    /// [0]=フィルター
    /// [1]=レイヤー
    /// [2]=レイヤー名【表裏付き】
    /// [3]=ブールデータ
    /// [4]=色【非表示は透明色】
    /// </summary>
    NotifyPair<BigInteger, string, string, bool, uint>? FindObjectEntryByType(BigInteger i)
    {
        // Linear scan; the first entry whose Type1 equals the bit value wins, and null means the
        // type has no entry.
        foreach (var item in OdWriteParam.Objectlist)
        {
            if (item.Type1 != i) continue;
            return item;
        }
        return null;
    }


    NotifyPair<BigInteger, string, string, bool, uint>? FindObjectEntryForItem(Renrano.Data.PCB.AbstractData data)
    {
        // The item is mapped to a filter value; -1 means it has none and yields null without
        // scanning.
        var filter = OdUtility.ChangeItemTypeToFillterType(data);

        if (filter == -1) return null;

        foreach (var item in OdWriteParam.Objectlist)
        {
            if (item.Type1 != filter) continue;
            return item;
        }
        return null;
    }


    /// <summary>
    /// Both the layer number and Type2 must match. For the one layer name read from the settings,
    /// the number is forced to -1 so the lookup ignores the number passed in.
    /// </summary>
    NotifyPair<int, string, string, bool, uint>? FindLayerEntry(int layer, string layername)
    {
        if (layername == EmbeddedSettings.GetSetting(25175)) layer = -1;
        foreach (var item in OdWriteParam.Layerlist)
        {
            if (item.Type1 != layer) continue;
            if (item.Type2 != layername) continue;
            return item;
        }
        return null;
    }

    /// <summary>
    /// Non-drill items return the list entry as found. Drill items get a copy whose Type3 is
    /// extended by the layer span, e.g. "Drill" spanning layers 1 to 4 becomes "Drill_(L1-L4)". The
    /// shared list entry is left unchanged.
    /// </summary>
    NotifyPair<int, string, string, bool, uint>? GetLayerEntryForItem(Renrano.Data.PCB.AbstractData data)
    {
        var ly = data.SharedLayer;
        if (!(data is AbstractDrill)) return FindLayerEntry(ly, data.SharedLayerType);
        var item = FindLayerEntry(ly, data.SharedLayerType);
        if (item != null)
        {
            var filter = new NotifyPair<int, string, string, bool, uint>();
            filter.Type1 = item.Type1;
            filter.Type2 = item.Type2;
            filter.Type3 = item.Type3;
            filter.Type4 = item.Type4;
            filter.Type5 = item.Type5;
            var len = data.GetLayerLength();
            var layer = string.Format(@"{0}_(L{1}-L{2})", item.Type3, len.Type1, len.Type2);
            filter.Type3 = layer;
            return filter;
        }

        return null;
    }

    /// <summary>
    /// Degrees to radians: 180 gives π.
    /// </summary>
    static double ToRadians(double val)
    {
        return val * Math.PI / 180;
    }

    /// <summary>
    /// Rotates counter-clockwise about the origin by angle degrees, then translates. For example,
    /// (100,0) at 90° moved by (10,20) gives (10,120). The long casts truncate toward zero, so a
    /// result just below a whole number drops by one.
    /// </summary>
    static PointLClass RotatePoint(PointLClass point, double angle, long movex, long movey)
    {
        var radi = angle * Math.PI / 180;
        return new PointLClass(
            (long)((point.X * Math.Cos(radi)) - (point.Y * Math.Sin(radi)) + movex),
            (long)((point.X * Math.Sin(radi)) + (point.Y * Math.Cos(radi)) + movey)
            );
    }

    /// <summary>
    /// Same transform as RotatePoint applied to each point into a new list; the input list is not
    /// changed, and an empty input gives an empty list.
    /// </summary>
    static List<PointLClass> RotatePoints(List<PointLClass> pointlist, double angle, long movex, long movey)
    {
        var rot = new List<PointLClass>();
        var radi = angle * Math.PI / 180;

        foreach (var item in pointlist)
            rot.Add(new PointLClass(
                    (long)((item.X * Math.Cos(radi)) - (item.Y * Math.Sin(radi)) + movex),
                    (long)((item.X * Math.Sin(radi)) + (item.Y * Math.Cos(radi)) + movey)
                    )
            );

        return rot;
    }

    /// <summary>
    /// 分割線用の線種を定義する
    /// </summary>
    void CreateLinetypes(OdDbDatabase db)
    {
        //CustomLineType
        var SPACEDot = -0.25;
        // Two-element pattern: a 0.75 dash, then the loop runs only for i=1 and sets a 0.25 gap;
        // the sign flip afterwards is not used again.
        var mpcustomLine_ID = NewLinetype(db, @"TAPER1-S", @"分割線（上側）");
        var comcustomLine = (OdDbLinetypeTableRecord)mpcustomLine_ID.safeOpenObject(OdDb_OpenMode.kForWrite);
        comcustomLine.setNumDashes(2);
        comcustomLine.setDashLengthAt(0, 0.75);

        for (int i = 1; i < 2; i++)
        {
            comcustomLine.setDashLengthAt(i, SPACEDot);
            SPACEDot *= -1;
        }

        // Equal 0.25 dash and 0.25 gap.
        var mpcustomLine_ID2 = NewLinetype(db, @"PhantomX2", @"下側用線種定義");
        var comcustomLine2 = (OdDbLinetypeTableRecord)mpcustomLine_ID2.safeOpenObject(OdDb_OpenMode.kForWrite);
        comcustomLine2.setNumDashes(2);
        comcustomLine2.setDashLengthAt(0, 0.25);
        comcustomLine2.setDashLengthAt(1, -0.25);

        // Long dash, gap, short dash, gap: 0.75, -0.25, 0.25, -0.25.
        var mpcustomLine_ID4 = NewLinetype(db, @"DASH", @"分割線（下側）");
        var comcustomLine4 = (OdDbLinetypeTableRecord)mpcustomLine_ID4.safeOpenObject(OdDb_OpenMode.kForWrite);
        comcustomLine4.setNumDashes(4);
        comcustomLine4.setDashLengthAt(0, 0.75);
        comcustomLine4.setDashLengthAt(1, -0.25);
        comcustomLine4.setDashLengthAt(2, 0.25);
        comcustomLine4.setDashLengthAt(3, -0.25);

        // Seven elements are declared; index 0 is a 0.75 dash and the loop sets indexes 1 to 5.
        var mpcustomLine_ID5 = NewLinetype(db, @"TAPER2-A", @"分割線");
        var comcustomLine5 = (OdDbLinetypeTableRecord)mpcustomLine_ID5.safeOpenObject(OdDb_OpenMode.kForWrite);
        comcustomLine5.setNumDashes(7);
        comcustomLine5.setDashLengthAt(0, 0.75);
        for (int i = 1; i < 6; i++)
        {
            // Odd indexes become 0.25 gaps and even ones 0.25 dashes, giving -0.25, 0.25, -0.25,
            // 0.25, -0.25 for indexes 1 to 5.
            var sign = 1;
            if (i % 2 != 0)
                sign *= -1;

            comcustomLine5.setDashLengthAt(i, 0.25 * sign);
        }
    }
}
