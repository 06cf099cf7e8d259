using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;

// The snap sets the schematic creation modes hand to DocConfig.CustomSnap: the shape modes snap to every object of the
// sheet, the wiring modes to the objects a wire connects to (wires, buses, junctions, parts and pins).

internal sealed class CustomShapeSnap : AbstractSchCustomSnap
{
    public CustomShapeSnap(IDataCoreInfo window) : base(window)
    {
        Reload();
    }

    protected override IEnumerable<AbstractData> Obejcts => Window.DataManager?.Objects.Values;
}

internal sealed class CustomSignalSnap : AbstractSchCustomSnap
{
    public CustomSignalSnap(IDataCoreInfo window) : base(window)
    {
        Reload();
    }

    protected override IEnumerable<AbstractData> Obejcts
    {
        get
        {
            var objects = Window.DataManager?.Objects;
            if (objects == null)
                return null;
            var ids = objects.SignalWireIDs.Concat(objects.BusIDs).Concat(objects.JunctionIDs).Concat(objects.SignalObjectIDs);
            return ids.Select(id => objects[id]).ToList();
        }
    }
}
