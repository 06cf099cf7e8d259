/*
 * Builds diff capture objects from the PCB's drills: each drill ID is looked up, and the drill is
 * turned into a polygon outline on the default destination layer. All three capture overloads
 * ignore their argument and return the same drill polygons.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Collection;

namespace Renrano.UserControlLibrary;

public class PcbSheetObjectWithNcDrill : PcbSheetObject {
    public PcbSheetObjectWithNcDrill(IPCBDataCore pcb, IPCBDataCoreInfo prevew_core, ImportFileLayerOption import_file_layer_option) : base(pcb, prevew_core, import_file_layer_option) { }

    /// <summary>
    /// Also assigns _source_layers, which the constructor does not set.
    /// </summary>
    internal override PcbSheetObject GetClone() {
        return new PcbSheetObjectWithNcDrill(_pcb, _preview_core, _import_file_layer_option) {
            _source_layers = _source_layers,
        };
    }

    protected override IEnumerable<AbstractData> _get_diff_capture_objects() {
        // ToArray runs the ID lookups and polygon conversion once, when this is called.
        return _pcb.DataManager.Objects.AllDrillIDs.Select(id => _pcb.DataManager.Objects[id]).Select(drill => _to_polygon(drill)).ToArray();
    }

    protected override IEnumerable<AbstractData> _get_diff_capture_objects(IPCBDataCoreInfo preview_pcb) {
        return _get_diff_capture_objects();
    }

    protected override IEnumerable<AbstractData> _get_diff_capture_objects(ILayer dest_layer) {
        return _get_diff_capture_objects();
    }

    /// <summary>
    /// Traces the drill's clearance outline on its own layer, then moves the polygon onto the
    /// default destination layer; the null-forgiving operator assumes that layer is set.
    /// </summary>
    private AbstractData _to_polygon(AbstractData drill) {
        var vectors = drill.GetClearanceVectors(drill.SharedLayer);
        var polygon = new Polygon(drill.SharedLayer, drill.SharedLayerType);
        polygon.PathVertexes = new RaiseEventList<AbstractPathVertex>(vectors.ToPathVertex(true));
        polygon.SharedLayer = _default_dest_layer.Layer!;
        polygon.SharedLayerType = _default_dest_layer.LayerType;
        return polygon;
    }
}
