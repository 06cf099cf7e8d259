/*
 * Builds a STEP document from OccData: a board solid with its drill and cutout holes subtracted,
 * plus one extruded solid per part. Each solid is first placed in its own XCAF document. The
 * shapes and names of those documents are then copied into one merged document. MergeStepModel
 * expects each input document's first shapes child to hold its shape, which Make_BoardStep and
 * Make_PartStep ensure by adding exactly one compound each.
 */
using System;
using Renrano.Occ;
using Renrano.Bootstrap.OccConverter;
using TopoDS;
using XCAFDoc;
using BRep;
using TDataStd;
using TCollection;
using TopTools;
using TDF;
using TDocStd;
using gp;
using GC;
using Geom;
using BRepBuilderAPI;
using BRepPrimAPI;
using BRepAlgoAPI;
using Quantity;
using System.Collections.Generic;
using System.Linq;
using Renrano.OccConverter.Spatial.Entities;

namespace Renrano.OccConverter
{
    partial class StepExporter
    {
        private OccData _occ_data { get; set; }

        public StepExporter(OccData occ)
        {
            _occ_data = occ;
        }

        /// <summary>
        /// The board document is added first, so it becomes the STEP_Document that MergeStepModel
        /// returns and that carries the merged OCAF document.
        /// </summary>
        public STEP_Document Make_GOD()
        {
            List<STEP_Document> step_docs = new List<STEP_Document>();

            step_docs.Add(Make_BoardStep());
            step_docs.AddRange(Make_PartStep());

            return MergeStepModel(step_docs);
        }

        public STEP_Document Make_BoardStep()
        {
            var result = new STEP_Document();
            var doc = new TDocStd.Document(new TCollection.ExtendedString("CAF"));

            var shapeTool = new XCAFDoc.ShapeTool();
            shapeTool = XCAFDoc.DocumentTool.ShapeTool(doc.Main());
            XCAFDoc.ColorTool colorTool = new XCAFDoc.ColorTool();
            colorTool = XCAFDoc.DocumentTool.ColorTool(doc.Main());

            TopoDS.Compound compound = new TopoDS.Compound();
            BRep.Builder builder = new BRep.Builder();
            builder.MakeCompound(compound);

            var mainLabel = doc.Main();
            if (mainLabel != null)
            {
                // The standard XCAF sub-labels are cached on the result. MergeStepModel later
                // reads ShapesLabel for both the name and the shape.
                result.ShapesLabel = XCAFDoc.DocumentTool.ShapesLabel(mainLabel);
                result.ColorsLabel = XCAFDoc.DocumentTool.ColorsLabel(mainLabel);
                result.DGTsLabel = XCAFDoc.DocumentTool.DGTsLabel(mainLabel);
                result.LayersLabel = XCAFDoc.DocumentTool.LayersLabel(mainLabel);
                result.MaterialsLabel = XCAFDoc.DocumentTool.MaterialsLabel(mainLabel);

                // Name
                TDataStd.Name.Set(result.ShapesLabel, new TCollection.ExtendedString("Board"));
            }

            TopoDS.Shape boardShape = board_to_stepmodel();
            if (boardShape != null)
            {
                builder.Add(compound, boardShape);
                Quantity.Color c = new Quantity.Color(Quantity.NameOfColor.BLUE1);
                TDF.Label label = colorTool.AddColor(c);
                colorTool.SetColor(result.ColorsLabel, label, ColorType.ColorType_Surface);
            }

            // With both flags false, the compound is stored as one plain shape rather than
            // expanded into an assembly. It lands as the first child of ShapesLabel, which is
            // where MergeStepModel looks for it.
            shapeTool.AddShape(compound, false, false);
            result.Document = doc;
            result.IsOriginal = true;

            return result;
        }

        public System.Collections.Generic.List<STEP_Document> Make_PartStep()
        {
            System.Collections.Generic.List<STEP_Document> result = new System.Collections.Generic.List<STEP_Document>();
            foreach (var part in _occ_data.Parts)
            {
                var step_doc = new STEP_Document();
                var doc = new TDocStd.Document(new TCollection.ExtendedString("CAF"));

                var shapeTool = new XCAFDoc.ShapeTool();
                shapeTool = XCAFDoc.DocumentTool.ShapeTool(doc.Main());
                XCAFDoc.ColorTool colorTool = new XCAFDoc.ColorTool();
                colorTool = XCAFDoc.DocumentTool.ColorTool(doc.Main());

                TopoDS.Compound compound = new TopoDS.Compound();
                BRep.Builder builder = new BRep.Builder();
                builder.MakeCompound(compound);

                var mainLabel = doc.Main();
                if (mainLabel != null)
                {
                    step_doc.ShapesLabel = XCAFDoc.DocumentTool.ShapesLabel(mainLabel);
                    step_doc.ColorsLabel = XCAFDoc.DocumentTool.ColorsLabel(mainLabel);
                    step_doc.DGTsLabel = XCAFDoc.DocumentTool.DGTsLabel(mainLabel);
                    step_doc.LayersLabel = XCAFDoc.DocumentTool.LayersLabel(mainLabel);
                    step_doc.MaterialsLabel = XCAFDoc.DocumentTool.MaterialsLabel(mainLabel);

                    // Name
                    TDataStd.Name.Set(step_doc.ShapesLabel, new TCollection.ExtendedString(part.Name));
                }

                // The part's outline points are used as absolute coordinates. x and y only place
                // the rotation axis, and z sets the base height of the extrusion.
                TopoDS.Shape partShape = part_to_stepmodel(part.X, part.Y, part.Z, part.Height, part.Angle, part.Outline.ToList());
                if (partShape != null)
                {
                    builder.Add(compound, partShape);
                    Quantity.Color ca = new Quantity.Color(Quantity.Color.Name(0, 0, 0));
                    TDF.Label label = colorTool.AddColor(ca);
                    colorTool.SetColor(step_doc.ColorsLabel, label, ColorType.ColorType_Generic);
                }

                shapeTool.AddShape(compound, false, false);
                step_doc.Document = doc;
                step_doc.IsOriginal = true;

                result.Add(step_doc);
            }

            return result;
        }

        public STEP_Document MergeStepModel(System.Collections.Generic.List<STEP_Document> documents)
        {
            // First() throws when the list is empty. With a single document, that document is
            // returned unchanged.
            STEP_Document result = documents.First();

            if (1 < documents.Count)
            {
                try
                {
                    var doc = new TDocStd.Document(new TCollection.ExtendedString("merged step file"));
                    var stool = XCAFDoc.DocumentTool.ShapeTool(doc.Main());

                    foreach (var step_doc in documents)
                    {
                        // Shape
                        var dockLabel = step_doc.ShapesLabel.FirstChildOrDefault();
                        // The name is read from the shapes label, where Make_BoardStep and
                        // Make_PartStep set it, not from the shape's own label.
                        var name = step_doc.ShapesLabel.GetNameEx();
                        var shape = XCAFDoc.ShapeTool.GetShape(dockLabel);
                        // Both flags true let XCAF expand compounds into assembly structure. Each
                        // added top-level shape is then named after its source document.
                        TDataStd.Name.Set(stool.AddShape(shape, true, true), new TCollection.ExtendedString(name));
                    }

                    result.Document = doc;
                }
                catch
                {
                    // Any failure during the merge discards the whole result, so _export writes no
                    // file.
                    return null;
                }
            }

            return result;
        }

        private TopoDS.Shape board_to_stepmodel()
        {
            TopoDS.Compound c_compound = new TopoDS.Compound();
            BRep.Builder c_builder = new BRep.Builder();
            c_builder.MakeCompound(c_compound);

            var cutList = make_drill();
            if (cutList == null)
            {
                cutList = new System.Collections.Generic.List<TopoDS.Shape>();
            }

            // make_board appends a prism for every cutout to cutList before returning the board
            // body. The subtraction loop therefore has to run after this call to include them.
            TopoDS.Shape b = make_board(cutList);
            if (cutList != null)
            {
                for (int j = 0; j < cutList.Count; j++)
                {
                    // Cuts are applied one after another, and each Cut starts from the previous
                    // result. A board with two drills and one cutout goes through three boolean
                    // operations.
                    b = new BRepAlgoAPI.Cut(b, cutList[j]).Shape();
                }
            }

            c_builder.Add(c_compound, b);
            return c_compound;
        }

        private TopoDS.Shape part_to_stepmodel(double x, double y, double z, double height, double angle, System.Collections.Generic.List<Renrano.Occ.AbstractPath> outline)
        {
            TopoDS.Compound c_compound = new TopoDS.Compound();
            BRep.Builder c_builder = new BRep.Builder();
            c_builder.MakeCompound(c_compound);

            BRepBuilderAPI.MakeWire wire = new BRepBuilderAPI.MakeWire();
            for (int i = 0; i < outline.Count; i++)
            {
                var p0 = outline[i];
                // Each point is joined to the point at the index that Int_.GetLoopInc returns for
                // it. Segments of zero length come back from make_wire as null and are left out of
                // the wire.
                var p1 = outline[Int_.GetLoopInc(i, outline.Count)];
                var e = make_wire(p0, p1, z);
                if (e != null)
                {
                    wire.Add(e);
                }
            }

            var face = new BRepBuilderAPI.MakeFace(wire.Wire(), false).Face();
            var vec = new Vec(0, 0, height);
            // The face is extruded along +Z by height, so the part spans z to z + height.
            var solid = new BRepPrimAPI.MakePrism(face, ref vec, false, true).Shape();
            // The angle is given in degrees and converted to radians for SetRotation, so 90
            // becomes π/2. It rotates about a vertical axis through (x, y, z), and an angle of 0
            // leaves the solid without a location.
            if (angle != 0)
            {
                var trsf = new Trsf();
                var o_axis = gp.General.OZ();
                o_axis.loc.x = x;
                o_axis.loc.y = y;
                o_axis.loc.z = z;
                trsf.SetRotation(ref o_axis, (angle * System.Math.PI) / 180);
                solid.Location(new TopLoc.Location(trsf));
            }
            c_builder.Add(c_compound, solid);
            return c_compound;
        }

        private TopoDS.Shape make_board(System.Collections.Generic.List<TopoDS.Shape> CutList)
        {
            foreach (var cutout in _occ_data.Cutouts)
            {
                var wire = new BRepBuilderAPI.MakeWire();
                for (int i = 0; i < cutout.Count; i++)
                {
                    var p0 = cutout[i];
                    var p1 = cutout[Int_.GetLoopInc(i, cutout.Count)];
                    var e = make_wire(p0, p1, 0);
                    if (e != null)
                    {
                        wire.Add(e);
                    }
                }
                
                var face = new BRepBuilderAPI.MakeFace(wire.Wire(), false).Face();
                // Cutout prisms are extruded from z = 0 downward by Thickness, the same depth as
                // the board body, so each cutout passes through the whole board.
                var vec = new Vec(0, 0, -_occ_data.Thickness);
                var solid = new BRepPrimAPI.MakePrism(face, ref vec, false, true).Shape();
                CutList.Add(solid);
            }

            var outline_wire = new BRepBuilderAPI.MakeWire();
            for (int i = 0; i < _occ_data.Outline.Count; i++)
            {
                var p0 = _occ_data.Outline[i];
                var p1 = _occ_data.Outline[Int_.GetLoopInc(i, _occ_data.Outline.Count)];
                var e = make_wire(p0, p1, 0);
                if (e != null)
                {
                    outline_wire.Add(e);
                }
            }

            var outline_face = new BRepBuilderAPI.MakeFace(outline_wire.Wire(), false).Face();
            var outline_vec = new Vec(0, 0, -_occ_data.Thickness);
            // The board body spans from z = 0 down to z = -Thickness. It returns uncut; the cuts
            // are applied by board_to_stepmodel.
            var b = new BRepPrimAPI.MakePrism(outline_face, ref outline_vec, false, true).Shape();
            return b;
        }

        /// <summary>
        /// Returns a one-edge wire from p1 to p2 at height z; matching endpoints return null.
        /// </summary>
        private TopoDS.Wire make_wire(Renrano.Occ.AbstractPath p1, Renrano.Occ.AbstractPath p2, double z)
        {
            // The exact-equality test skips coincident points, because a segment cannot be built
            // between them. z is not compared, since both ends share it.
            if (p1.X == p2.X && p1.Y == p2.Y)
            {
                return null;
            }
            var pp0 = new Pnt(p1.X, p1.Y, z);
            var pp1 = new Pnt(p2.X, p2.Y, z);
            var es = new BRepBuilderAPI.MakeEdge(new GC.MakeSegment(ref pp0, ref pp1).Value()).Edge();
            var wire = new BRepBuilderAPI.MakeWire(es).Wire();
            return wire;
        }
    }
}
