/*
 * Turns board data into the flat sequence of objects that a clearance check compares.
 * CollectClearanceObjects reads the board's own objects and taper objects as its mode flags
 * select, while FilterObjects reads a sequence the caller passes in. Both build the list of
 * electrical physical layer numbers and hand each item to EnumerateItemObjects. That method drops
 * excluded items, turns pad stacks into per-layer pad and drill clones, teardrops into their edge
 * objects, containers into their children, and board-clearance items into per-layer copies. When
 * any design rule area exists, each result is also passed through SplitObjectsWithDRArea.Execute,
 * and all output is produced lazily as the caller enumerates.
 */
using System.Collections.Generic;
using Renrano.Interface.Manager;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.DetailCommand;
using ClearanceCheck = Renrano.Command.PCB.DetailCommand.ClearanceCheck;

internal sealed class ClearanceObjectCollector
{
    /// <summary>
    /// Set once by the constructor and read on every enumeration for layer settings and for the
    /// object and taper collections.
    /// </summary>
    private IPCBDataCore dataCore;
    internal ClearanceObjectCollector(IPCBDataCore dataCore)
    {
        this.dataCore = dataCore;
    }

    internal IEnumerable<AbstractData> FilterObjects(IEnumerable<AbstractData> objects, bool returnPadStack, bool expandComponents)
    {
        // Same as the private overload, with default(RectangleL) passed as the area argument.
        return this.FilterObjects(objects, returnPadStack, expandComponents, default(RectangleL));
    }

    internal IEnumerable<AbstractData> CollectClearanceObjects(ClearanceCheck.EnumObjectMode mode, bool expandComponents, RectangleL area)
    {
        // With the ReturnPadStack flag set, pad stacks are yielded whole instead of as per-layer
        // pads and drills.
        bool enumPads = (mode & ClearanceCheck.EnumObjectMode.ReturnPadStack) != 0;

        // Layer numbers are read again on each call, so the output follows the current layer
        // setting.
        List<int> enumLayers = new List<int>();
        foreach (AbstractPhysicalLayer enumLayer in this.dataCore.Environment.LayerSetting.ElectricalPhysicalLayers)
            enumLayers.Add(enumLayer.SharedNo);

        // With no design rule areas, hits are yielded directly and the split step is skipped. The
        // two flags are tested independently, so setting both yields the board's objects first and
        // then its taper objects.
        if (!this.dataCore.DataManager.Objects.AllDesignRuleAreas.Any())
        {
            if ((mode & ClearanceCheck.EnumObjectMode.ExceptTearDrop) != 0)
            {
                foreach (AbstractData item in this.dataCore.DataManager.Objects.Objects)
                {
                    foreach (AbstractData hit in EnumerateItemObjects(enumLayers, item, enumPads, expandComponents, area))
                        yield return hit;
                }
            }

            if ((mode & ClearanceCheck.EnumObjectMode.OnlyTearDrop) != 0)
            {
                foreach (AbstractData item in this.dataCore.DataManager.TaperObjects.Values)
                {
                    foreach (AbstractData hit in EnumerateItemObjects(enumLayers, item, enumPads, expandComponents, area))
                        yield return hit;
                }
            }

            // Stops here so the split branch below does not yield the same objects a second time.
            yield break;
        }

        if ((mode & ClearanceCheck.EnumObjectMode.ExceptTearDrop) != 0)
        {
            foreach (AbstractData item in this.dataCore.DataManager.Objects.Objects)
            {
                foreach (AbstractData hit in EnumerateItemObjects(enumLayers, item, enumPads, expandComponents, area))
                {
                    // Each hit is replaced by whatever Execute returns for it, which may be any
                    // number of objects.
                    foreach (AbstractData split in SplitObjectsWithDRArea.Execute(this.dataCore, hit))
                        yield return split;
                }
            }
        }

        if ((mode & ClearanceCheck.EnumObjectMode.OnlyTearDrop) != 0)
        {
            foreach (AbstractData item in this.dataCore.DataManager.TaperObjects.Values)
            {
                foreach (AbstractData hit in EnumerateItemObjects(enumLayers, item, enumPads, expandComponents, area))
                {
                    foreach (AbstractData split in SplitObjectsWithDRArea.Execute(this.dataCore, hit))
                        yield return split;
                }
            }
        }
    }

    private IEnumerable<AbstractData> FilterObjects(IEnumerable<AbstractData> objects, bool returnPadStack, bool expandComponents, RectangleL area)
    {
        List<int> enumLayers = new List<int>();
        foreach (AbstractPhysicalLayer enumLayer in this.dataCore.Environment.LayerSetting.ElectricalPhysicalLayers)
            enumLayers.Add(enumLayer.SharedNo);

        if (!this.dataCore.DataManager.Objects.AllDesignRuleAreas.Any())
        {
            foreach (AbstractData item in objects)
            {
                foreach (AbstractData hit in EnumerateItemObjects(enumLayers, item, returnPadStack, expandComponents, area))
                    yield return hit;
            }
            yield break;
        }

        foreach (AbstractData item in objects)
        {
            foreach (AbstractData hit in EnumerateItemObjects(enumLayers, item, returnPadStack, expandComponents, area))
            {
                foreach (AbstractData split in SplitObjectsWithDRArea.Execute(this.dataCore, hit))
                    yield return split;
            }
        }
    }

    private IEnumerable<AbstractData> EnumerateItemObjects(List<int> layers, AbstractData item, bool returnPadStack, bool expandComponents, RectangleL area)
    {
        // The area test runs only on the parent item, so a rejected component or container also
        // drops all of its children.
        if (!area.IsEmpty && !area.IsHit(item.GetArea()))
            yield break;

        var itemLayerLength = item.GetLayerLength();
        // Only the first layer, Type1, is checked: an SMD item other than a pad stack or footprint
        // whose clearance type there is None yields nothing.
        if (item.ItemType != PCBItemType.PadStack && item.ItemType != PCBItemType.FootPrint && itemLayerLength.IsSMD && item.GetClearanceType(itemLayerLength.Type1) == PCBElectricalClearanceType.None)
            yield break;


        // Cutouts, restricted areas, height limit, design rule and assembly areas never take part
        // in clearance output.
        if (item.ItemType.EqualsAny(
            PCBItemType.Cutout,
            PCBItemType.RouteRestrictedArea,
            PCBItemType.ComponentRestrictedArea,
            PCBItemType.DrillRestrictedArea,
            PCBItemType.HeightLimitArea,
            PCBItemType.DesignRuleArea,
            PCBItemType.AssemblyArea))
            yield break;

        if (item is PadStack)
        {
            if (returnPadStack)
            {
                yield return item;
                yield break;
            }

            var padStack = item as PadStack;

            var layerLength = padStack.GetLayerLength();
            foreach (var layer in layers)
            {
                if (!layerLength.In(layer))
                    continue;

                // Pad and Drill flags can both be set, so one layer may yield two objects.
                var pad = padStack.CheckEnableClearance(layer, true);
                if ((pad & PadStack.EnableClearanceType.Pad) != 0)
                {
                    var shape = padStack.GetPad(layer, StringTable.GetString(84903), true);
                    if (shape != null)
                    {
                        // The clone carries the pad stack as parent and the loop's layer. For
                        // example, a stack spanning 3 electrical layers with an enabled pad on
                        // each yields 3 pad clones.
                        var clone = shape.Clone(true);
                        clone.ParentData = padStack;
                        clone.SharedLayer = layer;
                        yield return clone;
                    }
                }
                if ((pad & PadStack.EnableClearanceType.Drill) != 0)
                {
                    var drill = padStack.SharedDrill;
                    if (drill != null)
                    {
                        var clone = drill.Clone(true);
                        clone.ParentData = padStack;
                        // Unlike the pad clone, the drill records its layer through
                        // ExtendLayerProperty instead of SharedLayer.
                        clone.ExtendProperty = new ExtendLayerProperty(layer);
                        yield return clone;
                    }
                }
            }
        }
        else if (item is TearDrop)
        {
            var taper = item as TearDrop;
            // The teardrop itself is never yielded, and its two edge objects get no area or layer
            // check here.
            yield return taper.EdgeObject1;
            yield return taper.EdgeObject2;
        }

        else if (item.ItemTypeBit == PCBItemType.BitType.Component)
        {
            // When expanding, the component itself is not yielded and every child, FillingShape
            // included, is recursed. Otherwise the component is yielded along with its
            // non-FillingShape children.
            if (expandComponents)
            {
                foreach (var compoChild in item.SharedInnerObjects.Objects)
                {
                    foreach (var data in EnumerateItemObjects(layers, compoChild, returnPadStack, expandComponents, area))
                        yield return data;
                }
            }
            else
            {
                yield return item;

                foreach (var child in item.SharedInnerObjects.Objects)
                {
                    if (child is FillingShape)
                        continue;

                    foreach (var data in EnumerateItemObjects(layers, child, returnPadStack, expandComponents, area))
                        yield return data;
                }
            }
        }
        else if (item.SharedInnerObjects != null && item.ItemType != PCBItemType.Polygon)
        {
            // Polygons skip this branch and fall through to the later tests. A footprint yields
            // only its children, while other containers yield themselves as well.
            if (item.ItemType != PCBItemType.FootPrint)
                yield return item;

            foreach (var child in item.SharedInnerObjects.Objects)
            {
                if (child is FillingShape)
                    continue;

                foreach (var data in EnumerateItemObjects(layers, child, returnPadStack, expandComponents, area))
                    yield return data;
            }
        }

        else if (item.GetClearanceType(item.SharedLayer) == PCBElectricalClearanceType.Board)
        {
            // A board-clearance item becomes one zero-width copy per electrical layer. For
            // example, 4 layers yield 4 copies, whatever layer the original was on.
            foreach (int layer in layers)
            {
                var data = item.Clone(true);
                data.SharedLayer = layer;
                data.SharedLineThickness = 0;
                yield return data;
            }
        }
        else
            yield return item;
    }
}
