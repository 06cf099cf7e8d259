/*
 * Writes three kinds of design data into a Teigha drawing database: data dictionaries, PCB data
 * cores, and Gerber or NC drill files. Each public entry point stamps creation and update dates,
 * registers an application name, opens model space for writing and creates linetypes before
 * handing off to a recursive exporter. The filter lists in OdWriteParam decide which object types
 * or files are written, and give each one's layer label, color and enabled flag. In block mode,
 * composite items become block definitions with a reference placed in model space; otherwise their
 * inner objects are drawn flat into the current record. Layer ids are cached by name in
 * dictionaries that live as long as the writer.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System;
using Renrano.Data.PCB;
using Renrano.Type.ItemType;
using Renrano.Data;
using Renrano.Type;
using Teigha.TD;
using Teigha.Core;
using Renrano.Data.Gerber.RS274X;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Data.Gerber;
using Renrano.Data.Gerber.NC;
using Renrano.Utility.Extension;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Converter.DXF;
using Renrano.Converter.DXF.OdWriteSwingMgd;
using AbstractData = Renrano.Data.AbstractData;

internal sealed partial class DxfEntityWriter
{
    /// <summary>
    /// The PCB core being exported. ExportPcbDataCores sets it before each core's objects are
    /// written, and it keeps the last core after the loop ends.
    /// </summary>
    private IPCBDataCoreInfo currentCoreInfo = null;

    /// <summary>
    /// Layer ids keyed by formatted layer name, used by ExportObjects so each object type's layer
    /// is created only once per writer instance.
    /// </summary>
    private Dictionary<string, OdDbObjectId> blockIds = new Dictionary<string, OdDbObjectId>();
    /// <summary>
    /// Layer ids recorded per Gerber layer name; because Add is used, each enabled list entry must
    /// produce a distinct layer name or the export throws.
    /// </summary>
    private Dictionary<string, OdDbObjectId> gerberBlockIds = new Dictionary<string, OdDbObjectId>();
    /// <summary>
    /// Consulted by ExportDataItem to count earlier block names that contain a new name, so
    /// repeated names get a numeric suffix.
    /// </summary>
    private Dictionary<string, OdDbObjectId> blockIdsByName = new Dictionary<string, OdDbObjectId>();

    public DxfEntityWriter()
    { }

    /// <summary>
    /// Exports a plain data dictionary into model space; every top-level object picks its own layer
    /// from the object filter list.
    /// </summary>
    public void ExportDataDictionary(OdDbDatabase database, DataDictionary dictionary)
    { 
        OdDbDate date = new OdDbDate();

        // Both date stamps use today's local date at midnight, converted to universal time before
        // the creation stamp is written.
        DateTime today = DateTime.Today;
        date.setDate((short)today.Month, (short)today.Day, (short)today.Year);
        date.setTime((short)0, (short)0, (short)0, (short)0);

        date.localToUniversal();
        TD_Db.odDbSetTDUCREATE(database, date);
        date.getUniversalTime();
        TD_Db.odDbSetTDUUPDATE(database, date);

        // Registers the application name under which the exported entities are tagged.
        database.newRegApp(ResourceStrings.LookupString(26316));

        OdDbBlockTableRecord modelSpace = database.getModelSpaceId().safeOpenObject(OpenMode.kForWrite) as OdDbBlockTableRecord;

        // Linetypes are created up front, before any entity is exported.
        CreateLinetypes(database);

        // Null layer and inner=false make ExportObjects resolve a layer per object from
        // OdWriteParam.Objectlist.
        ExportObjects(database, modelSpace, null, dictionary, false);
    }

    /// <summary>
    /// Exports the objects of each PCB core in turn, with one progress step per core; the sequence
    /// is enumerated once by Count() and again by the loop.
    /// </summary>
    public void ExportPcbDataCores(OdDbDatabase database, IEnumerable<Pair<string, IPCBDataCoreInfo>> cores)
    {
        OdDbDate date = new OdDbDate();

        DateTime today = DateTime.Today;
        date.setDate((short)today.Month, (short)today.Day, (short)today.Year);
        date.setTime((short)0, (short)0, (short)0, (short)0);

        date.localToUniversal();
        TD_Db.odDbSetTDUCREATE(database, date);
        date.getUniversalTime();
        TD_Db.odDbSetTDUUPDATE(database, date);

        database.newRegApp(ResourceStrings.LookupString(26307));

        OdDbBlockTableRecord modelSpace = database.getModelSpaceId().safeOpenObject(OpenMode.kForWrite) as OdDbBlockTableRecord;

        CreateLinetypes(database);

        using (ProgressNavigator.IClient lClient = ProgressNavigator.CreateNavigator()) {
            using (ProgressNavigator.ISubClient lSubClient = lClient.CreateSubNavigator(1, cores.Count())) {
                foreach (Pair<string, IPCBDataCoreInfo> pair in cores) {
                    using (lSubClient.IncStepCreateSubNavigator(1)) {
                        // Must be set before ExportPcbObjects so helpers working on this core see
                        // the right core info.
                        currentCoreInfo = pair.Type2;
                        AbstractDataDictionary objects = currentCoreInfo.DataManager.Objects;
                        TaperDictionary tapers = currentCoreInfo.DataManager.TaperObjects;
                        // A core missing either its object dictionary or its taper dictionary is
                        // skipped without a message.
                        if (objects != null && tapers != null) {
                            ExportPcbObjects(database, modelSpace, null, objects, tapers, false);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Exports every enabled Gerber or NC file named in the object list, using the manager's parsed
    /// data.
    /// </summary>
    public void ExportGerberData(OdDbDatabase database, GerberDataManager manager)
    {
        OdDbDate date = new OdDbDate();

        DateTime today = DateTime.Today;
        date.setDate((short)today.Month, (short)today.Day, (short)today.Year);
        date.setTime((short)0, (short)0, (short)0, (short)0);

        date.localToUniversal();
        TD_Db.odDbSetTDUCREATE(database, date);
        date.getUniversalTime();
        TD_Db.odDbSetTDUUPDATE(database, date);

        database.newRegApp(ResourceStrings.LookupString(26330));

        OdDbBlockTableRecord modelSpace = database.getModelSpaceId().safeOpenObject(OpenMode.kForWrite) as OdDbBlockTableRecord;

        CreateLinetypes(database);

        ExportGerberObjects(database, modelSpace, null, manager, false);
    }

    /// <summary>
    /// Recursive exporter. At top level (inner=false) each object's layer comes from its type's
    /// filter entry; in inner calls every object reuses the caller's layer. Composite objects
    /// recurse with inner=true.
    /// </summary>
    private void ExportObjects(OdDbDatabase database, OdDbBlockTableRecord record, OdDbObjectId layerId, DataDictionary dictionary, bool inner)
    {
        if (database == null || record == null || dictionary == null) return;

        // Block mode is read once per call and decides whether composites become blocks or are
        // flattened.
        bool blockMode = OdWriteParam.blockmode;

        using (ProgressNavigator.IClient lClient = ProgressNavigator.CreateNavigator()) {
            using (ProgressNavigator.ISubClient lSubClient = lClient.CreateSubNavigator(1, dictionary.Objects.Count)) {
                foreach (AbstractData data in dictionary.Objects) {
                    using (lSubClient.IncStepCreateSubNavigator(1)) {
                        // Objects whose type has no filter entry, or whose entry is disabled
                        // (Type4 false), are skipped; the layer name is formatted from Type3 and
                        // the color from Type5.
                        if (inner == false) {
                            NotifyPair<BigInteger, string, string, bool, uint> entry = FindObjectEntry(data.ObjectType.ToBit());
                            if (entry == null) continue;
                            if (entry.Type4 == false) continue;

                            string layerName = string.Format(ResourceStrings.LookupString(26321), entry.Type3);
                            if (blockIds.ContainsKey(layerName) == true) {
                                layerId = blockIds[layerName];
                            }
                            else {
                                OdCmColor color = ConvertToColor(entry.Type5);
                                layerId = CreateLayer(database, layerName, color, ResourceStrings.LookupString(26343));
                                blockIds.Add(layerName, layerId);
                            }
                        }
                        else if (layerId == null) {
                            return;
                        }

                        // At top level a null layer id from CreateLayer is logged and only that
                        // object is skipped.
                        if (layerId == null) {
                            Logger.Default.Out(ResourceStrings.LookupString(26364));
                            continue;
                        }

                        // Any type not listed here throws, so a new BitType must be given a case
                        // before it can be exported.
                        switch (data.ObjectType.ToBitType()) {
                            case BitType.Line:
                            case BitType.Polyline:
                            case BitType.Arc:
                            case BitType.Rectangle:
                            case BitType.Ellipse:
                                DrawCircleClearance(record, layerId, data);
                                break;
                            case BitType.Image:
                                DrawRectangleClearance(record, layerId, data);
                                break;
                            case BitType.Text:
                                WriteAttributeText(record, layerId, data);
                                break;
                            case BitType.Block:
                            case BitType.Symbol:
                            case BitType.Part:
                            case BitType.Connector:
                                // In block mode the composite becomes its own block definition
                                // plus a model-space reference; otherwise its inner objects are
                                // drawn directly into this record on the same layer.
                                if (blockMode == true) {
                                    ExportDataItem(database, record, layerId, data);
                                    break;
                                }
                                ExportObjects(database, record, layerId, data.SharedInnerObjects, true);
                                break;
                            case BitType.Group:
                            case BitType.Hierarchy:
                                ExportObjects(database, record, layerId, data.SharedInnerObjects, true);
                                break;
                            case BitType.Wire:
                            case BitType.Bus:
                            case BitType.Bezier:
                                DrawCircleClearance(record, layerId, data);
                                break;
                            case BitType.Junction:
                                AddJunctionSymbol(record, layerId, data);
                                break;
                            case BitType.NetLabel:
                                WritePcbItem(record, layerId, data);
                                break;
                            case BitType.Note:
                                DrawNote(record, layerId, data);
                                break;
                            // A frame gets a rectangle outline from its shape and drawing area; in
                            // block mode the outline goes into the frame's block record, otherwise
                            // into the current record after its contents.
                            case BitType.Frame:
                                if (blockMode == true) {
                                    OdDbBlockTableRecord blockRecord = ExportDataItem(database, record, layerId, data).safeOpenObject(OpenMode.kForWrite) as OdDbBlockTableRecord;
                                    RectangleLClass blockArea = data.GetArea(AbstractData.AreaStates.Shape | AbstractData.AreaStates.Drawing);
                                    AddRectangleOutline(blockRecord, layerId, (RectangleL)blockArea);
                                    break;
                                }
                                ExportObjects(database, record, layerId, data.SharedInnerObjects, true);
                                RectangleLClass area = data.GetArea(AbstractData.AreaStates.Shape | AbstractData.AreaStates.Drawing);
                                AddRectangleOutline(record, layerId, (RectangleL)area);
                                break;
                            case BitType.Arrow:
                                DrawArrow(record, layerId, data);
                                break;
                            case BitType.Pin:
                                WriteConnectionPoint(record, layerId, data);
                                break;
                            case BitType.CheckBox:
                                // Check boxes and radio buttons are exported through the objects
                                // they draw with, wrapped in a temporary dictionary and written on
                                // the current layer.
                                ExportObjects(database, record, layerId, new DataDictionary((data as CheckBox).GetDrawingObjects()), true);
                                break;
                            case BitType.RadioButton:
                                ExportObjects(database, record, layerId, new DataDictionary((data as RadioButton).GetDrawingObjects()), true);
                                break;
                            // These types are recognised but produce no entities.
                            case BitType.Comment:
                            case BitType.Table:
                            case BitType.Sheet:
                            case BitType.Page:
                            case BitType.Link:
                            case BitType.Marker:
                            case BitType.Variable:
                                break;
                            default:
                                throw new Exception(ResourceStrings.LookupString(26284).F(data.ObjectType));
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Overload for callers without taper data; it forwards null as the taper dictionary.
    /// </summary>
    private void ExportPcbObjects(OdDbDatabase database, OdDbBlockTableRecord record, OdDbObjectId layerId, AbstractDataDictionary objects, bool inner)
    {
        ExportPcbObjects(database, record, layerId, objects, null, inner);
    }

    /// <summary>
    /// Walks the same object list as ExportObjects, but here Type2 is a file name looked up in the
    /// manager. A new layer is created for each enabled entry with no cache lookup. Gerber files
    /// are drawn as segments, flashes and filled regions; NC files are drawn as drill holes.
    /// </summary>
    private void ExportGerberObjects(OdDbDatabase database, OdDbBlockTableRecord record, OdDbObjectId layerId, GerberDataManager manager, bool inner)
    {
        bool blockMode = OdWriteParam.blockmode;

        using (ProgressNavigator.IClient lClient = ProgressNavigator.CreateNavigator()) {
            using (ProgressNavigator.ISubClient lSubClient = lClient.CreateSubNavigator(1, OdWriteParam.Objectlist.Count)) {
                foreach (var item in OdWriteParam.Objectlist) {
                    using (lSubClient.IncStepCreateSubNavigator(1)) {
                        if (item.Type4 == false) continue;

                        string fileName = item.Type2;
                        string layerName = string.Format(ResourceStrings.LookupString(24952), item.Type3);
                        OdCmColor color = ConvertToColor(item.Type5);

                        layerId = CreateLayer(database, layerName, color, ResourceStrings.LookupString(24846));
                        gerberBlockIds.Add(layerName, layerId);

                        // A name present in neither the Gerber nor the NC dictionary produces only
                        // an empty layer.
                        if (manager.GerberDataDic.ContainsKey(fileName) == true) {
                            // In block mode one block is created per aperture before any element
                            // is drawn, so flashes below can refer to a block by a name formatted
                            // from the layer label and D code.
                            if (blockMode == true) {
                                Dictionary<string, AbstractAperture> apertures = manager.ApertureDic[fileName];
                                foreach (string apertureKey in apertures.Keys) { InsertApertureBlock(database, record, layerId, item.Type3, apertureKey, apertures[apertureKey], manager.ApertureMacroDictionay[fileName]); }
                            }

                            // Declared outside the object loop, so the last element of one Gerber
                            // object becomes the start of the next object's first segment.
                            RS274XElement previous = null;
                            foreach (GerberObject gerberObject in manager.GerberDataDic[fileName].GetObjectData()) {
                                // The first element's Fill flag decides how the whole object is
                                // drawn: false gives stroked segments and flashes, true gives one
                                // polyline for the region.
                                if (gerberObject.Data[0].Fill == false) {
                                    foreach (RS274XElement element in gerberObject.Data) {
                                        // For the very first element, previous is a copy of it
                                        // with coordinates cleared and type DEFAULT, which gives
                                        // the first segment a blank start point.
                                        if (previous == null) {
                                            previous = element.Clone() as RS274XElement;
                                            previous.X = string.Empty;
                                            previous.Y = string.Empty;
                                            previous.I = string.Empty;
                                            previous.J = string.Empty;
                                            previous.ObjType = OBJECT_TYPE.DEFAULT;
                                        }

                                        if (element.ObjType != OBJECT_TYPE.READ_FLASH) {
                                            if (element.ObjType == OBJECT_TYPE.LINE || element.ObjType == OBJECT_TYPE.ARC) {
                                                // The stroke width is the diameter of the aperture
                                                // chosen by the previous element's D code, which
                                                // must exist in this file's aperture dictionary.
                                                AppendGerberSegment(record, layerId, previous, element, manager.ApertureDic[fileName][previous.D_Code].Diameter);
                                            }
                                        }
                                        else if (element.ObjType == OBJECT_TYPE.READ_FLASH) {
                                            if (blockMode == true) {
                                                string blockName = string.Format(ResourceStrings.LookupString(24835), item.Type3, element.D_Code);
                                                InsertApertureReference(database, record, layerId, blockName, element);
                                            }
                                            else {
                                                DrawRS274XElement(record, layerId, element, manager.ApertureMacroDictionay[fileName], manager.ApertureDic[fileName]);
                                            }
                                        }

                                        // Every element, including types that draw nothing,
                                        // becomes the start point for the next one.
                                        previous = element;
                                    }
                                }
                                else { AddElementPolyline(record, layerId, gerberObject.Data); }
                            }
                        }
                        else if (manager.NCDic.ContainsKey(fileName) == true) {
                            // Each drill object in an NC file is drawn as one hole on this layer.
                            foreach (DrillObject drill in manager.NCDic[fileName].GetObjectData()) { DrawDrillHole(record, layerId, drill); }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Splits a packed RGB value: bits 16–23 are red, 8–15 green and 0–7 blue, and the top byte is
    /// ignored. For example, 16744448 (hex FF8000) gives r=255, g=128, b=0.
    /// </summary>
    private OdCmColor ConvertToColor(uint value)
    {
        byte r = (byte)((value & 16711680) >> 16);
        byte g = (byte)((value & 65280) >> 8);
        byte b = (byte)(value & 255);

        OdCmColor color = new OdCmColor();
        color.setRGB(r, g, b);
        return color;
    }

    /// <summary>
    /// Returns the first list entry whose Type1 equals the given type bit, or null if none does.
    /// </summary>
    private NotifyPair<BigInteger, string, string, bool, uint> FindObjectEntry(BigInteger bit)
    {
        foreach (var item in OdWriteParam.Objectlist) {
            if (item.Type1 == bit) return item;
        }
        return null;
    }

    /// <summary>
    /// A filter type of -1 from the data means it has no filter entry, so the method returns null
    /// without searching.
    /// </summary>
    private NotifyPair<BigInteger, string, string, bool, uint> FindObjectEntryForData(Renrano.Data.PCB.AbstractData data)
    {
        BigInteger r = data.ChangeItemTypeToFillterType();
        if (r != -1) {
            foreach (var item in OdWriteParam.Objectlist) {
                if (item.Type1 == r) return item;
            }
        }
        return null;
    }

    /// <summary>
    /// Matches on both the layer number and the layer type, returning the first match or null.
    /// </summary>
    private NotifyPair<int, string, string, bool, uint> FindLayerEntry(int layer, string layerType)
    {
        // For this one layer type the number is forced to -1, so every layer of that type maps to
        // a single list entry.
        if (layerType == ResourceStrings.LookupString(24859))
            layer = -1;

        foreach (var item in OdWriteParam.Layerlist) {
            if (item.Type1 != layer) continue;
            if (item.Type2 != layerType) continue;

            return item;
        }
        return null;
    }

    /// <summary>
    /// For drills, returns a copy of the layer entry whose label has the drill's layer span
    /// (LayerLength Type1 and Type2) formatted in. The copy leaves the shared list entry unchanged.
    /// Other data gets the shared entry itself, and both paths return null when no entry matches.
    /// </summary>
    private NotifyPair<int, string, string, bool, uint> GetLayerEntryWithLength(Renrano.Data.PCB.AbstractData data)
    {
        int i = data.SharedLayer;
        string j = data.SharedLayerType;

        if (data is AbstractDrill) {
            NotifyPair<int, string, string, bool, uint> k = FindLayerEntry(i, j);
            if (k == null) return null;

            var l = new NotifyPair<int, string, string, bool, uint>();
            l.Type1 = k.Type1;
            l.Type2 = k.Type2;
            l.Type3 = k.Type3;
            l.Type4 = k.Type4;
            l.Type5 = k.Type5;

            LayerLength o = data.GetLayerLength();
            var n = string.Format(ResourceStrings.LookupString(24875), k.Type3, o.Type1, o.Type2);

            l.Type3 = n;

            return l;
        }
        else return FindLayerEntry(i, j);
    }

    /// <summary>
    /// Degrees to radians; for example, 180 gives π.
    /// </summary>
    private static double ToRadians(double degrees)
    {
        return (degrees * Math.PI / 180);
    }

    /// <summary>
    /// Rotates the point counter-clockwise about the origin by angle degrees, then adds the offset;
    /// the cast to long truncates toward zero. For example, (100, 0) at 90° with offset (10, 20)
    /// gives x = 100·cos90° + 10 ≈ 10.000 → 10 and y = 100·sin90° + 20 = 120.
    /// </summary>
    private static PointLClass RotatePoint(PointLClass point, double angle, long offsetX, long offsetY)
    {
        double i = angle * Math.PI / 180;
        long j = (long)(point.X * Math.Cos(i) - point.Y * Math.Sin(i) + offsetX);
        long k = (long)(point.X * Math.Sin(i) + point.Y * Math.Cos(i) + offsetY);

        return new PointLClass(j, k);
    }

    /// <summary>
    /// Same transform as RotatePoint, applied to each point into a new list; the input list is not
    /// modified, and an empty input gives an empty list.
    /// </summary>
    private static List<PointLClass> RotatePoints(List<PointLClass> points, double angle, long offsetX, long offsetY)
    {
        List<PointLClass> i = new List<PointLClass>();

        double j = angle * Math.PI / 180;

        long k, l;
        foreach (var item in points) {
            k = (long)(item.X * Math.Cos(j) - item.Y * Math.Sin(j) + offsetX);
            l = (long)(item.X * Math.Sin(j) + item.Y * Math.Cos(j) + offsetY);
            i.Add(new PointLClass(k, l));
        }

        return i;
    }

    /// <summary>
    /// Defines dashed patterns in which positive lengths are drawn dashes and negative lengths are
    /// gaps. For example, the dash pattern repeats every 1.0 unit as 0.75 drawn and 0.25 blank.
    /// </summary>
    private void CreateLinetypes(OdDbDatabase database)
    {
        OdDbLinetypeTableRecord dash = AddLinetype(database, ResourceStrings.LookupString(24864), ResourceStrings.LookupString(24889)).safeOpenObject(OpenMode.kForWrite) as OdDbLinetypeTableRecord;
        dash.setNumDashes(2);
        dash.setDashLengthAt(0, 0.75);
        dash.setDashLengthAt(1, -0.25);

        {
            OdDbLinetypeTableRecord dot = AddLinetype(database, ResourceStrings.LookupString(25028), ResourceStrings.LookupString(25054)).safeOpenObject(OpenMode.kForWrite) as OdDbLinetypeTableRecord;
            dot.setNumDashes(2);
            dot.setDashLengthAt(0, 0.25);
            dot.setDashLengthAt(1, -0.25);

            OdDbLinetypeTableRecord dashDot = AddLinetype(database, ResourceStrings.LookupString(25065), ResourceStrings.LookupString(25087)).safeOpenObject(OpenMode.kForWrite) as OdDbLinetypeTableRecord;
            dashDot.setNumDashes(4);
            dashDot.setDashLengthAt(0, 0.75);
            dashDot.setDashLengthAt(1, -0.25);
            dashDot.setDashLengthAt(2, 0.25);
            dashDot.setDashLengthAt(3, -0.25);
        }

        // The dash-dot-dot pattern is a long dash followed by two dot/gap pairs.
        var dashDotDot = AddLinetype(database, ResourceStrings.LookupString(24970), ResourceStrings.LookupString(24989)).safeOpenObject(OpenMode.kForWrite) as OdDbLinetypeTableRecord;
        dashDotDot.setNumDashes(7);
        dashDotDot.setDashLengthAt(0, 0.75);
        dashDotDot.setDashLengthAt(1, -0.25);
        dashDotDot.setDashLengthAt(2, 0.25);
        dashDotDot.setDashLengthAt(3, -0.25);
        dashDotDot.setDashLengthAt(4, 0.25);
        dashDotDot.setDashLengthAt(5, -0.25);
    }

    /// <summary>
    /// Maps a LineType name to the linetype name used in the drawing; null or unknown names fall
    /// back to the same name as Solid.
    /// </summary>
    private string GetLineTypeName(string lineType)
    {
        if (lineType == LineType.Solid.ToString()) return ResourceStrings.LookupString(24999);
        else if (lineType == LineType.Dash.ToString()) return ResourceStrings.LookupString(25020);
        else if (lineType == LineType.Dot.ToString()) return ResourceStrings.LookupString(25013);
        else if (lineType == LineType.DashDot.ToString()) return ResourceStrings.LookupString(24655);
        else if (lineType == LineType.DashDotDot.ToString()) return ResourceStrings.LookupString(24645);
        return ResourceStrings.LookupString(24999);
    }

    /// <summary>
    /// Turns a composite item into a named block whose origin is the item's center in millimetres.
    /// Its inner objects are exported into the block on the given layer, and a reference is
    /// inserted into model space rather than into record, even for nested items. The block id is
    /// returned so the frame case can add an outline inside the block.
    /// </summary>
    private OdDbObjectId ExportDataItem(OdDbDatabase database, OdDbBlockTableRecord record, OdDbObjectId layerId, AbstractData data)
    {
        AbstractEditData s = data as AbstractEditData;

        var p = string.Empty;
        // Any exception while reading the header leaves the name part empty instead of stopping
        // the export.
        try
        {
            p = s.Header != null ? s.Header.Name : string.Empty;
        }
        catch { }

        var q = string.Format(ResourceStrings.LookupString(24664), p, s.SharedReference);
        q = q.ReplaceInvalidChars();

        // If the name is taken, keys containing it as a substring are counted and the count is
        // appended; with two such keys, 2 is formatted onto the name.
        if (blockIdsByName.ContainsKey(q) == true)
        {
            int f = 0;
            foreach (string str in blockIdsByName.Keys)
            {
                if (str.Contains(q) == true) { f++; }
            }

            q = string.Format(ResourceStrings.LookupString(24664), q, f.ToString());
        }

        // The center is converted from design units to millimetres and is used both as the block
        // base point and as the insertion point.
        OdGePoint3d r = new OdGePoint3d(Renrano.Utility.Converter.UnitConverterD.Du2Mm(s.CenterPoint().X), Renrano.Utility.Converter.UnitConverterD.Du2Mm(s.CenterPoint().Y), 0.0);
        OdDbObjectId v = CreateBlockTableRecord(database, q, r);

        OdDbBlockTableRecord w = v.safeOpenObject(OpenMode.kForWrite) as OdDbBlockTableRecord;
        // Exported with inner=true, so every inner object goes on this item's layer inside the
        // block record.
        ExportObjects(database, w, layerId, data.SharedInnerObjects, true);

        InsertBlockReference(database.getModelSpaceId(), layerId, v, r);

        return v;
    }
}
