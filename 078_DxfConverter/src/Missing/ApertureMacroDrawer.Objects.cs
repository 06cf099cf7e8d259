using System;
using System.Linq;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using Renrano.Data.PCB;
using Renrano.QualenixDrawings.DxfConverter.Writer;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Pcb = Renrano.Data.PCB;

/// <summary>
/// The board half of the export and the layer and linetype records it writes onto: the callers
/// (WriteDocumentPairs, the footprint and pad stack blocks, CreateLinetypes) name these members,
/// and the drawing pieces of the other parts of this class do the geometry.
/// </summary>
internal sealed partial class ApertureMacroDrawer
{
    /// <summary>
    /// Writes the board's objects into block. With createblock false every item is checked against
    /// its object entry (OdWriteParam.Objectlist) and its board layer entry (OdWriteParam.Layerlist);
    /// items whose entries are missing or switched off are skipped, the others land on one drawing
    /// layer per board layer name. With createblock true (block contents) every item uses id.
    /// Tapers (teardrops) are written only when the teardrop option is on.
    /// </summary>
    void WriteObjects(OdDbDatabase db, OdDbBlockTableRecord block, OdDbObjectId id, AbstractDataDictionary dic, TaperDictionary tapers, bool createblock)
    {
        if (db == null || block == null || dic == null)
            return;

        var items = dic.Objects.ToList();
        if (tapers != null && OdWriteParam.teadropmode)
            items.AddRange(tapers.Values);

        var blockmode = OdWriteParam.blockmode;
        var padStore = new Pcb.DataDictionary();
        using var nav = ProgressNavigator.CreateNavigator();
        using var sen = nav.CreateSubNavigator(1, items.Count);
        foreach (var data in items)
        {
            using var data_sen = sen.IncStepCreateSubNavigator(1);
            if (!createblock)
            {
                var entry = FindObjectEntryForItem(data);
                if (entry == null || !entry.Type4) continue;
                var layer = GetLayerEntryForItem(data);
                if (layer == null || !layer.Type4) continue;

                var layername = layer.Type3;
                if (layerIdsByName.ContainsKey(layername))
                    id = layerIdsByName[layername];
                else
                {
                    id = NewLayer(db, layername, ToOdColor(layer.Type5), @"CONTINUOUS");
                    layerIdsByName.Add(layername, id);
                }
            }
            else if (id == null)
                return;

            switch (data.ItemTypeBit)
            {
                case PCBItemType.BitType.Line:
                case PCBItemType.BitType.Arc:
                case PCBItemType.BitType.Polygon:
                case PCBItemType.BitType.Cutout:
                    WritePcbItem(block, id, data);
                    break;
                case PCBItemType.BitType.Rectangle:
                    DrawRectangle(block, id, data);
                    break;
                case PCBItemType.BitType.Circle:
                case PCBItemType.BitType.FilledCircle:
                    DrawCircle(block, id, data);
                    break;
                case PCBItemType.BitType.Text:
                case PCBItemType.BitType.AttributeText:
                    WriteAttributeTextData(block, id, data);
                    break;
                case PCBItemType.BitType.FootPrint:
                    if (blockmode)
                        WritePcbDataBlock(db, block, id, data, padStore);
                    else
                        WriteObjects(db, block, id, data.SharedInnerObjects, true);
                    break;
                case PCBItemType.BitType.PadStack:
                case PCBItemType.BitType.ViaStack:
                    if (blockmode)
                        WritePcbDataBlock(db, block, id, data, padStore);
                    else if (data is Pcb.PadStack padstack)
                    {
                        padStore.AddRange(padstack.GetDrawingAllPads(coreInfo.Environment.LayerSetting.GetPhysicalLayers()));
                        WriteObjects(db, block, id, padStore, true);
                        padStore.Clear();
                    }
                    break;
                case PCBItemType.BitType.RoundPad:
                case PCBItemType.BitType.SquarePad:
                case PCBItemType.BitType.OblongPad:
                case PCBItemType.BitType.RectanglePad:
                case PCBItemType.BitType.CustomPad:
                case PCBItemType.BitType.ImitationPad:
                case PCBItemType.BitType.DonutPad:
                case PCBItemType.BitType.OctagonPad:
                    DrawPadOutline(block, id, data as AbstractPad);
                    break;
                case PCBItemType.BitType.RoundDrill:
                    DrawRoundDrill(block, id, data as AbstractDrill);
                    break;
                case PCBItemType.BitType.SquareDrill:
                case PCBItemType.BitType.SlotDrill:
                case PCBItemType.BitType.RectangleDrill:
                    DrawDrillOutline(block, id, data as AbstractDrill);
                    break;
                case PCBItemType.BitType.ConnectionPoint:
                    DrawPcbConnectionPoint(block, id, data);
                    break;
                case PCBItemType.BitType.MountPoint:
                    DrawMountPoint(block, id, data);
                    break;
                case PCBItemType.BitType.Route:
                case PCBItemType.BitType.ArcRoute:
                    DrawJunction(block, id, data);
                    break;
                case PCBItemType.BitType.PolyRoute:
                    DrawConnectionPoint(block, id, data);
                    break;
                case PCBItemType.BitType.StaticCopper:
                case PCBItemType.BitType.FillingShape:
                    DrawArrow(block, id, data);
                    break;
                case PCBItemType.BitType.TearDrop:
                    foreach (var vectors in data.GetClosedClearanceVectors(0, 0L))
                        AddVectorsOutline(block, id, vectors);
                    break;
                case PCBItemType.BitType.LengthDimension:
                case PCBItemType.BitType.RectangleDimension:
                case PCBItemType.BitType.CircleDimension:
                case PCBItemType.BitType.PadDimension:
                case PCBItemType.BitType.DistanceDimension:
                case PCBItemType.BitType.AngleDimension:
                case PCBItemType.BitType.CornerCDimension:
                case PCBItemType.BitType.CornerRDimension:
                case PCBItemType.BitType.FreeDimension:
                case PCBItemType.BitType.ArrowText:
                    DrawDimension(block, id, data);
                    break;
                // Kinds without drawing geometry of their own (ratsnest, images, snap lines, rule
                // areas, the dynamic copper whose poured result is the static copper, ...) write nothing.
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Adds a layer record named name with the given colour and linetype (looked up by name in the
    /// linetype table; an unknown name keeps the record's default) and returns its id.
    /// </summary>
    OdDbObjectId NewLayer(OdDbDatabase db, string name, OdCmColor color, string linetype)
    {
        var record = OdDbLayerTableRecord.createObject();
        record.setName(name);
        record.setColor(color);
        var linetypes = (OdDbLinetypeTable)db.getLinetypeTableId().safeOpenObject();
        var linetypeId = linetypes.getAt(linetype);
        if (linetypeId != null)
            record.setLinetypeObjectId(linetypeId);
        var layers = (OdDbLayerTable)db.getLayerTableId().safeOpenObject(OdDb_OpenMode.kForWrite);
        return layers.add(record);
    }

    /// <summary>
    /// Adds an empty linetype record (the caller sets its dashes) and returns its id.
    /// </summary>
    OdDbObjectId NewLinetype(OdDbDatabase db, string name, string description)
    {
        var record = OdDbLinetypeTableRecord.createObject();
        record.setName(name);
        record.setComments(description);
        var linetypes = (OdDbLinetypeTable)db.getLinetypeTableId().safeOpenObject(OdDb_OpenMode.kForWrite);
        return linetypes.add(record);
    }
}
