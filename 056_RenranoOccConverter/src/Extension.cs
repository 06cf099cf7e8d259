/*
 * Extension methods that read an OCAF/XCAF document built from labels: typed attribute lookup,
 * names, shapes, colours, locations, references and assembly membership. Most readers share the
 * same pattern: they go through GetAttributeEx, and they return null when the label is empty or
 * the attribute is absent, so callers must handle null rather than catch exceptions.
 * UpdateAssemblyEx rebuilds an assembly label's shape from the component predicates below it.
 * GetTriangles meshes a shape into triangles. ToQuaternion and ToTrsf convert between rotation
 * matrices and the quaternions carried by CodSys3d.
 */
using System;
using System.Collections.Generic;
using TopTools;
using TDataStd;
using TNaming;
using Quantity;
using System.Drawing;
using TDocStd;
using TDF;
using XCAFDoc;
using TopoDS;
using TopLoc;
using TColStd;
using BRep;
using Geom;
using BRepTools;
using Renrano.OccConverter.Occ.Geom;
using Renrano.OccConverter.Occ.Spatial;

namespace Renrano.OccConverter
{
    public static class Extension
    {
        /// <summary>
        /// Returns the attribute of type T stored under the given GUID, or null when the label is
        /// null, null in OCCT terms, or holds no such attribute.
        /// </summary>
        public static T GetAttributeEx<T>(this TDF.Label label, Standard.GUID guid) where T : TDF.Attribute, new()
        {
            if (label.IsEmptySafe() == false)
            {
                // FindAttribute takes the attribute by reference, so a fresh T is created as the
                // slot for it; when a match exists the reference is replaced by the stored
                // instance.
                TDF.Attribute attr = new T();
                if (label.FindAttribute(guid, ref attr))
                {
                    return (T)attr;
                }
            }
            return null;
        }

        /// <summary>
        /// Works like GetAttributeEx, but on a miss it attaches the freshly created T to the label
        /// and returns it. A null or null-handle label still yields null.
        /// </summary>
        public static T GetOrAddAttributeEx<T>(this TDF.Label label, Standard.GUID guid) where T : TDF.Attribute, new()
        {
            if (label.IsEmptySafe() == false)
            {
                TDF.Attribute attr = new T();
                if (label.FindAttribute(guid, ref attr))
                {
                    return (T)attr;
                }
                // Runs only when FindAttribute reported no match, so the instance added is the new
                // T, not an existing one.
                label.AddAttribute(attr);
                return (T)attr;
            }
            return null;
        }

        /// <summary>
        /// Returns null instead of a shape type when the wrapper is null or the shape handle is
        /// null, which lets callers compare against an enum value without a separate null check.
        /// </summary>
        public static TopAbs.ShapeEnum? ShapeTypeSafe(this TopoDS.Shape shape)
        {
            if (shape != null && !shape.IsNull())
            {
                return shape.ShapeType();
            }
            return null;
        }

        /// <summary>
        /// Treats a null C# reference and an OCCT null label alike, so every caller can use one
        /// test for both.
        /// </summary>
        public static bool IsEmptySafe(this TDF.Label label)
        {
            if (label == null) return true;
            return label.IsNull();
        }

        /// <summary>
        /// Returns null when the label has no Name attribute and an empty string when the name
        /// exists but has no characters. IsSimpleShape relies on this difference.
        /// </summary>
        public static string GetNameEx(this TDF.Label label)
        {
            string name = null;
            var tdname = label.GetAttributeEx<TDataStd.Name>(TDataStd.Name.GetID());
            if (tdname != null)
            {
                name = string.Empty;
                TCollection.ExtendedString tname = tdname.Get();
                // ExtendedString characters are indexed from 1 to Length(), so the loop bounds are
                // inclusive.
                for (int i = 1; i <= tname.Length(); i++)
                {
                    name += tname.Value(i).ToString();
                }
            }
            return name;
        }

        public static TopoDS.Shape GetShapeEx(this TDF.Label label)
        {
            TopoDS.Shape shape = null;
            var tdshape = label.GetAttributeEx<TNaming.NamedShape>(TNaming.NamedShape.GetID());
            if (tdshape != null)
            {
                shape = tdshape.Get();
            }
            return shape;
        }

        /// <summary>
        /// Looks up an XCAFDoc.Color attribute placed directly on the label. Colours linked through
        /// tree-node references are reached with GetReferredColorEx instead.
        /// </summary>
        public static Quantity.Color GetColorEx(this TDF.Label label)
        {
            Quantity.Color color = null;
            var tdcolor = label.GetAttributeEx<XCAFDoc.Color>(XCAFDoc.Color.GetID());
            if (tdcolor != null)
            {
                color = tdcolor.GetColor() as Quantity.Color;
            }
            return color;
        }

        /// <summary>
        /// Maps OCCT colour channels in the range 0 to 1 onto 0 to 255 by truncation, so 0.5
        /// becomes 127 and 1.0 becomes 255. A null colour falls back to Gray. Values above 1 would
        /// exceed 255, which Color.FromArgb rejects with an exception.
        /// </summary>
        public static System.Drawing.Color ToDrawingColor(this Quantity.Color color)
        {
            if (color == null)
            {
                return System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Gray);
            }
            var r = color.Red();
            var g = color.Green();
            var b = color.Blue();
            return System.Drawing.Color.FromArgb(
                (int)(r * 255),
                (int)(g * 255),
                (int)(b * 255)
            );
        }

        public static TDocStd.Document GetOwnerEx(this TDF.Label label)
        {
            TDocStd.Document doc = null;
            var tdowner = label.GetAttributeEx<TDocStd.Owner>(TDocStd.Owner.GetID());
            if (tdowner != null)
            {
                doc = tdowner.GetDocument();
            }
            return doc;
        }

        public static TopTools.IndexedMapOfShape GetIndexedMapOfShapeEx(this TDF.Label label)
        {
            TopTools.IndexedMapOfShape map = null;
            var tdmap = label.GetAttributeEx<XCAFDoc.ShapeMapTool>(XCAFDoc.ShapeMapTool.GetID());
            if (tdmap != null)
            {
                map = tdmap.GetMap();
            }
            return map;
        }

        public static TopLoc.Location GetLocationEx(this TDF.Label label)
        {
            TopLoc.Location location = null;
            var tdlocation = label.GetAttributeEx<XCAFDoc.Location>(XCAFDoc.Location.GetID());
            if (tdlocation != null)
            {
                location = tdlocation.Get();
            }
            return location;
        }

        /// <summary>
        /// Resolves an XCAF reference (an instance) to the label of the shape it points to. Returns
        /// null, not an empty label, when the label is not a reference.
        /// </summary>
        public static TDF.Label GetReferredShapeEx(this TDF.Label label)
        {
            TDF.Label refshapeLabel = new TDF.Label();
            if (XCAFDoc.ShapeTool.GetReferredShape(label, refshapeLabel))
            {
                return refshapeLabel;
            }
            return null;
        }

        /// <summary>
        /// Colour links are stored as a TreeNode under a GUID that is specific to the colour type;
        /// the father of that node sits on the colour's label. Returns null when there is no link.
        /// </summary>
        public static TDF.Label GetReferredColorEx(this TDF.Label label, XCAFDoc.ColorType colorType)
        {
            TDF.Label refcolorLabel = null;
            var tdcolorref = label.GetAttributeEx<TDataStd.TreeNode>(XCAFDoc.General.ColorRefGUID(colorType));
            if (tdcolorref != null)
            {
                if (tdcolorref.HasFather())
                {
                    refcolorLabel = tdcolorref.Father().Label();
                }
            }
            return refcolorLabel;
        }

        /// <summary>
        /// Collects the top-level shapes of the document's main shape tool, that is, those not used
        /// as components of another shape.
        /// </summary>
        public static TDF.LabelSequence GetFreeShapes(this TDocStd.Document doc)
        {
            var shapeTool = XCAFDoc.DocumentTool.ShapeTool(doc.Main());
            var labelSeq = new TDF.LabelSequence();
            shapeTool.GetFreeShapes(labelSeq);
            return labelSeq;
        }

        /// <summary>
        /// Returns the child with tag 1 without creating it. It returns null for an empty label or
        /// a label with no children.
        /// </summary>
        public static TDF.Label FirstChildOrDefault(this TDF.Label label)
        {
            TDF.Label childLabel = null;
            if (label.IsEmptySafe() == false)
            {
                if (0 < label.NbChildren())
                {
                    childLabel = label.FindChild(1, false);
                }
            }
            return childLabel;
        }

        public static string ToDebugString(this TopLoc.Location loc)
        {
            var t = loc.Transformation();
            var transPart = t.TranslationPart();
            var vectorPart = t.VectorialPart();
            return $"x={transPart.x}, y={transPart.y}, z={transPart.z}, q={{{vectorPart.ToQuaternion().ToString()}}}";
        }

        public static string ToDebugString(this Renrano.OccConverter.Occ.Geom.CodSys3d codSys)
        {
            return $"x={codSys.o.x}, y={codSys.o.y}, z={codSys.o.z}, q={{{codSys.r.q.ToString()}}}";
        }

        /// <summary>
        /// The third argument asks XCAF to include sub-components recursively, so nested assembly
        /// instances appear in the sequence as well.
        /// </summary>
        public static TDF.LabelSequence GetComponents(this TDF.Label label)
        {
            var labelSeq = new TDF.LabelSequence();
            XCAFDoc.ShapeTool.GetComponents(label, labelSeq, true);
            return labelSeq;
        }

        /// <summary>
        /// Rebuilds an assembly's shape as a compound of the shapes of its direct component
        /// children. Empty labels and non-assemblies are left untouched. Children that are not
        /// components, such as plain sub-labels, are skipped.
        /// </summary>
        public static void UpdateAssemblyEx(this TDF.Label label)
        {
            if (label.IsEmptySafe())
            {
                return;
            }
            if (label.IsAssemblyEx() == false)
            {
                return;
            }

            TopoDS.Compound compound = new TopoDS.Compound();
            BRep.Builder builder = new BRep.Builder();
            builder.MakeCompound(compound);

            var childIterator = new TDF.ChildIterator(label, false);
            while (childIterator.More())
            {
                var childLabel = childIterator.Value();
                if (childLabel.IsComponentEx())
                {
                    var childShape = XCAFDoc.ShapeTool.GetShape(childLabel);
                    builder.Add(compound, childShape);
                }
                childIterator.Next();
            }

            // TNaming.Builder.Generated records the compound as the label's new NamedShape. This
            // is why the compound must be fully populated before this step.
            var named_shape = new TNaming.Builder(label);
            named_shape.Generated(compound);
        }

        public static bool IsAssemblyEx(this TDF.Label label)
        {
            return label.GetAttributeEx<TDataStd.UAttribute>(XCAFDoc.General.AssemblyGUID()) != null;
        }

        public static bool IsComponentEx(this TDF.Label label)
        {
            // A component is a reference label whose direct father carries the assembly marker
            // attribute.
            return label.IsReferenceEx() && label.Father().IsAssemblyEx();
        }

        /// <summary>
        /// A label is a reference when its ShapeRef tree node has a father, the father being the
        /// referred shape.
        /// </summary>
        public static bool IsReferenceEx(this TDF.Label label)
        {
            var tdshaperef = label.GetAttributeEx<TDataStd.TreeNode>(XCAFDoc.General.ShapeRefGUID());
            if (tdshaperef != null)
            {
                if (tdshaperef.HasFather())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A simple shape must have a Name attribute, even an empty one, and must be neither an
        /// assembly nor a reference.
        /// </summary>
        public static bool IsSimpleShape(this TDF.Label label)
        {
            return
                (label.GetNameEx() != null) &&
                (label.IsAssemblyEx() == false) &&
                (label.IsReferenceEx() == false);
        }

        /// <summary>
        /// A label counts as free when no ShapeRef tree node exists or the node has no first child.
        /// In other words, no reference label points at it.
        /// </summary>
        public static bool IsFreeEx(this TDF.Label label)
        {
            var tdshaperef = label.GetAttributeEx<TDataStd.TreeNode>(XCAFDoc.General.ShapeRefGUID());
            if ((tdshaperef == null) ||
                (tdshaperef.HasFirst() == false))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a gp.Trsf whose rotation comes from the unit quaternion in codsys.r.q. The
        /// rotation part is the standard quaternion-to-matrix expansion. The translation is applied
        /// afterwards from codsys.o.
        /// </summary>
        public static gp.Trsf ToTrsf(this Renrano.OccConverter.Occ.Geom.CodSys3d codsys)
        {
            var trsf = new gp.Trsf();
            var q = codsys.r.q;

            var a00 = 1 - 2 * (q.y * q.y + q.z * q.z);
            var a01 = 2 * (q.x * q.y + q.w * q.z);
            var a02 = 2 * (q.x * q.z - q.w * q.y);
            var a10 = 2 * (q.x * q.y - q.w * q.z);
            var a11 = 1 - 2 * (q.x * q.x + q.z * q.z);
            var a12 = 2 * (q.y * q.z + q.w * q.x);
            var a20 = 2 * (q.x * q.z + q.w * q.y);
            var a21 = 2 * (q.y * q.z - q.w * q.x);
            var a22 = 1 - 2 * (q.x * q.x + q.y * q.y);

            var a03 = codsys.o.x;
            var a13 = codsys.o.y;
            var a23 = codsys.o.z;

            var a32v = a23 = a13 = a03 = 0.0;

            trsf.SetValues(a00, a10, a20, a03, a01, a11, a21, a13, a02, a12, a22, a23, 0, 0.0001);

            // The translation is set separately from the origin, after SetValues, so the final
            // offset comes from this vector.
            var vec = new gp.Vec(codsys.o.x, codsys.o.y, codsys.o.z);
            trsf.SetTranslationPart(ref vec);

            return trsf;
        }

        /// <summary>
        /// Lazily yields one Triangle per mesh triangle of every face in the shape. Triangles are
        /// produced face by face, in explorer order. A null or null-handle shape yields nothing,
        /// and faces without a triangulation or without nodes are skipped.
        /// </summary>
        public static IEnumerable<Triangle> GetTriangles(this TopoDS.Shape occShape)
        {
            if (occShape != null && !occShape.IsNull())
            {
                var ex = new TopExp.Explorer(occShape, TopAbs.ShapeEnum.FACE, TopAbs.ShapeEnum.SHAPE);
                // Meshing must happen before the faces are read, because BRep.Tool.Triangulation
                // only returns data that the mesher has stored on each face. The value 0.1 is the
                // linear deflection passed to the mesher.
                BRepMesh.General.Mesh(occShape, 0.1);
                while (ex.More())
                {
                    var face = TopoDS.General.Face(ex.Current());
                    TopLoc.Location location = new TopLoc.Location();
                    // The location argument receives the face's placement, because the
                    // triangulation nodes are stored in the face's local coordinates.
                    var triangles = BRep.Tool.Triangulation(face, location);
                    if (triangles != null && 0 < triangles.NbNodes())
                    {
                        Poly.Array1OfTriangle a1OfTriangle = triangles.Triangles();
                        System.Collections.Generic.List<Point3d> points = new List<Point3d>();
                        TColgp.Array1OfPnt nodes = triangles.Nodes();
                        int nbNodes = nodes.Length();
                        // OCCT arrays are indexed from 1, so index i in the list corresponds to
                        // node i + 1.
                        for (int i = 0; i < nbNodes; i++)
                        {
                            var node = nodes.Value(i + 1);
                            points.Add(new Point3d(node.x, node.y, node.z));
                        }
                        // Each node is passed through the face location's transformation, so that
                        // the emitted points end up in the shape's coordinate frame.
                        if (location != null)
                        {
                            var trans = location.Transformation();
                            for (int i = 0; i < nbNodes; i++)
                            {
                                var pt = points[i];
                                trans.Transforms(out pt.x, out pt.y, out pt.z);
                                points[i] = pt;
                            }
                        }
                        int nbTriangles = a1OfTriangle.Length();
                        for (int j = 0; j < nbTriangles; j++)
                        {
                            var t = a1OfTriangle.Value(j + 1);
                            // Triangle node indices are 1-based, so 1 is subtracted to address the
                            // 0-based points list.
                            var p1 = points[t.Value(1) - 1];
                            var p2 = points[t.Value(2) - 1];
                            var p3 = points[t.Value(3) - 1];
                            yield return new Triangle(
                                new Occ.Geom.Point3d(p1.x, p1.y, p1.z),
                                new Occ.Geom.Point3d(p2.x, p2.y, p2.z),
                                new Occ.Geom.Point3d(p3.x, p3.y, p3.z)
                            );
                        }
                    }
                    ex.Next();
                }
            }
        }

        /// <summary>
        /// Yields the direct children of the label lazily, without descending further. It yields
        /// nothing for an empty label.
        /// </summary>
        public static IEnumerable<TDF.Label> GetChilds(this TDF.Label label)
        {
            if (label.IsEmptySafe() == false)
            {
                var it = new TDF.ChildIterator(label, false);
                while (it.More())
                {
                    yield return it.Value();
                    it.Next();
                }
            }
        }

        /// <summary>
        /// Matches entries by reference equality on Entity, because the comparison is between two
        /// values typed as object.
        /// </summary>
        public static IEnumerable<Renrano.OccConverter.Occ.Core.IEntry> FindEntries(this Renrano.OccConverter.Occ.Core.Document doc, object entry)
        {
            return doc.FindEntries((Renrano.OccConverter.Occ.Core.IEntry o) => { return o.Entity == entry; });
        }

        /// <summary>
        /// Converts a 3x3 rotation matrix to a quaternion. Column k of the matrix is mk, so m0.y is
        /// row 2, column 1. A null matrix returns a default-constructed quaternion.
        /// </summary>
        public static Renrano.OccConverter.Occ.Geom.Quaternion ToQuaternion(this gp.Mat mat)
        {
            var result = new Renrano.OccConverter.Occ.Geom.Quaternion();

            if (mat == null)
            {
                return result;
            }

            var m0 = mat.Column(1);
            var m1 = mat.Column(2);
            var m2 = mat.Column(3);

            double s;

            var tr = m0.x + m1.y + m2.z + 1;

            // tr is the trace plus 1, so this branch covers trace >= 0, where w is large enough to
            // divide by. For the identity matrix, tr = 4 and s = 0.5/2 = 0.25, so w = 0.25/0.25 =
            // 1 and x = y = z = 0.
            if (1 <= tr)
            {
                s = .5 / System.Math.Sqrt(tr);
                result.w = 0.25 / s;
                result.x = (m1.z - m2.y) * s;
                result.y = (m2.x - m0.z) * s;
                result.z = (m0.y - m1.x) * s;
            }
            else
            {
                // With a negative trace, the branch uses the largest diagonal element to keep the
                // square root argument above 1. Because max holds either m1.y or m2.z, the
                // equality test tells which of those two was chosen.
                var max = (m1.y > m2.z) ? m1.y : m2.z;
                if (max < m0.x)
                {
                    s = System.Math.Sqrt(m0.x - (m1.y + m2.z) + 1);
                    result.x = s * 0.5;
                    s = 0.5 / s;
                    result.y = (m0.y + m1.x) * s;
                    result.z = (m2.x + m0.z) * s;
                    result.w = (m1.z - m2.y) * s;
                }
                else if (max == m1.y)
                {
                    s = System.Math.Sqrt(m1.y - (m2.z + m0.x) + 1);
                    result.y = s * 0.5;
                    s = 0.5 / s;
                    result.x = (m0.y + m1.x) * s;
                    result.z = (m1.z + m2.y) * s;
                    result.w = (m2.x - m0.z) * s;
                }
                else
                {
                    s = System.Math.Sqrt(m2.z - (m0.x + m1.y) + 1);
                    result.z = s * 0.5;
                    s = 0.5 / s;
                    result.x = (m2.x + m0.z) * s;
                    result.y = (m1.z + m2.y) * s;
                    result.w = (m0.y - m1.x) * s;
                }
            }

            return result;
        }
    }
}
