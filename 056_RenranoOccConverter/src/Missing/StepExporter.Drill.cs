using System.Collections.Generic;
using System.Linq;
using Renrano.Bootstrap.OccConverter;
using gp;

namespace Renrano.OccConverter
{
    // Missing from the first commit: the hole solids that board_to_stepmodel cuts from the board.
    partial class StepExporter
    {
        /// <summary>
        /// One solid per drill, extruded like the cutouts from z=0 down to -Thickness. The input
        /// carries no layer heights, so the layer span only has to be valid (the writer drops
        /// drills without one) and every hole passes through the full board. A drill whose outline
        /// starts with a circle is a round hole; any other outline is a polygon closed back to its
        /// first vertex.
        /// </summary>
        private List<TopoDS.Shape> make_drill()
        {
            var result = new List<TopoDS.Shape>();
            foreach (var drill in _occ_data.Drills)
            {
                if (drill.Outline.Count == 0)
                {
                    continue;
                }

                TopoDS.Wire drill_wire;
                if (drill.Outline[0] is Renrano.Occ.CirclePath circle)
                {
                    var center = new Pnt(circle.X, circle.Y, 0);
                    var normal = new Dir(0, 0, 1);
                    var edge = new BRepBuilderAPI.MakeEdge(new GC.MakeCircle(ref center, ref normal, circle.Radius).Value()).Edge();
                    drill_wire = new BRepBuilderAPI.MakeWire(edge).Wire();
                }
                else
                {
                    var wire = new BRepBuilderAPI.MakeWire();
                    var outline = drill.Outline.ToList();
                    for (int i = 0; i < outline.Count; i++)
                    {
                        var e = make_wire(outline[i], outline[Int_.GetLoopInc(i, outline.Count)], 0);
                        if (e != null)
                        {
                            wire.Add(e);
                        }
                    }
                    drill_wire = wire.Wire();
                }

                var face = new BRepBuilderAPI.MakeFace(drill_wire, false).Face();
                var vec = new Vec(0, 0, -_occ_data.Thickness);
                result.Add(new BRepPrimAPI.MakePrism(face, ref vec, false, true).Shape());
            }
            return result;
        }
    }
}
