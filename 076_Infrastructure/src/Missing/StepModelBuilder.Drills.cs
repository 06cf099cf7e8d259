using System.Collections.Generic;
using System.Linq;

using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

using Renrano.StepData;

internal sealed partial class StepModelBuilder {

    // Get the drills of the pad stacks and (when export_via is set) the via stacks, in millimetres.
    // A drill is left out when its diameter, height and width are all below limit_drill_size. Pad stacks
    // drill layer 1 to 255; via stacks the physical layers they drill. A round drill is one circle, other
    // shapes their outline vertices.
    private static Drill[] SetPcb(IPCBDataCoreInfo pcbDataCoreInfo, bool export_via, long limit_drill_size) {
        var physical_layers = pcbDataCoreInfo.Environment.LayerSetting.ElectricalPhysicalLayers;
        var objects = pcbDataCoreInfo.DataManager.Objects;
        var drills = new List<Drill>();

        foreach (var obj_id in objects.AllPadStackIDs.Concat(objects.AllViaStackIDs)) {
            var pad_stack = objects[obj_id] as PadStack;
            var drill = pad_stack?.SharedDrill;
            if (drill == null) {
                continue;
            }
            if (!export_via && pad_stack.ItemType == PCBItemType.ViaStack) {
                continue;
            }
            if (drill.SharedDiameter < limit_drill_size && drill.SharedHeight < limit_drill_size && drill.SharedWidth < limit_drill_size) {
                continue;
            }

            var layers = pad_stack.ItemType == PCBItemType.PadStack
                ? new List<int> { 1, 255 }
                : ((ViaStack)pad_stack).GetDrillLayers(physical_layers);
            if (layers.Count == 0) {
                continue;
            }

            var outline = new List<AbstractPath>();
            foreach (var vector in drill.GetClearanceVectors(drill.SharedLayer)) {
                if (vector is VectorLine) {
                    outline.Add(new Path(
                        UnitConverterD.Du2Mm(vector.SharedStartPointX).Floor(3),
                        UnitConverterD.Du2Mm(vector.SharedStartPointY).Floor(3)));
                } else if (vector is VectorArc arc) {
                    var segments = vector.SharedIsClockwise ? arc.GetLineSegments().AsEnumerable().Reverse() : arc.GetLineSegments();
                    foreach (var segment in segments) {
                        if (segment.P1 == segment.P2) {
                            continue;
                        }
                        outline.Add(new Path(
                            UnitConverterD.Du2Mm(segment.P1.X).Floor(3),
                            UnitConverterD.Du2Mm(segment.P1.Y).Floor(3)));
                    }
                } else if (vector is VectorCircle) {
                    outline.Add(new CirclePath(
                        UnitConverterD.Du2Mm(vector.SharedPointX).Floor(3),
                        UnitConverterD.Du2Mm(vector.SharedPointY).Floor(3),
                        UnitConverterD.Du2Mm(vector.SharedRadius).Floor(3)));
                }
            }

            if (layers.First() > 0 && layers.Last() > 0 && outline.Any()) {
                drills.Add(new Drill { StartLayer = layers.First(), EndLayer = layers.Last(), Outline = outline.ToArray() });
            }
        }

        return drills.ToArray();
    }
}
