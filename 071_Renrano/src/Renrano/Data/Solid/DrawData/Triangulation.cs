/*
 * Turns board outline geometry into triangulated meshes for solid rendering. Lines, rectangles,
 * circles, arcs, vectors and path vertices are split into straight BoardLine segments in
 * millimetres and kept in LineList. From there, two paths lead to a mesh. BoardLineAnalyze plus
 * Divide2TriangleEx chain the segments into closed loops, dropping segments that close no loop.
 * MakeContour instead turns each batch of added segments, or a point set, into one contour in
 * _ContourList, which Divide2TriangleExx and Divide2TriangleExxx tessellate. ToMesh works straight
 * from a given outline and its inner paths, and RenderType and the render mode pick side walls,
 * back faces and IDF contour children.
 */
namespace Renrano.Data.Solid.DrawData
{
    using Microsoft.VisualBasic;
    using OpenTK.Graphics.OpenGL;
    using Renrano.Data.Interface;
    using Renrano.Data.PCB;
    using Renrano.Utility;
    using Renrano.Utility.Builder;
    using Renrano.Utility.Converter;
    using Renrano.Utility.Extension;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using LineSegment = Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment;

    public class Triangulation
    {
        /// <summary>
        /// Working set of segments filled by the AddLine overloads. BoardLineAnalyze edits each
        /// entry's RenderingID and OrderNo, removes unclosed segments and reorders the list;
        /// MakeContour empties it.
        /// </summary>
        private List<BoardLine> LineList;
        /// <summary>
        /// Distinct RenderingID values, one per closed loop found; it is only appended to and never
        /// cleared, so repeated analysis keeps earlier ids.
        /// </summary>
        private List<Guid> RenderingList;
        /// <summary>
        /// Contours collected by MakeContour, in call order; it is the only input of
        /// Divide2TriangleExx and Divide2TriangleExxx.
        /// </summary>
        private List<Contour> _ContourList;
        public const int DEG_0 = 0;
        public const int DEG_90 = 90;
        public const int DEG_180 = 180;
        public const int DEG_270 = 270;
        public const int DEG_360 = 360;
        public const int DIV_CIRCLE = 30;
        public const int DIV_ARC = 8;
        public const int DIV_ARC_ROUTE = 3;
        /// <summary>
        /// Only compared against SolidRenderingType.IDF, which switches on the extra outline models
        /// from AddContourModels.
        /// </summary>
        private Renrano.Type.SolidRenderingType _RenderMode;
        /// <summary>
        /// Backing field for RenderType, which decides side walls versus bottom and sides,
        /// back-face creation and whether silk contours are skipped.
        /// </summary>
        private RenderingType _RenderType;

        /// <summary>
        /// RenderType stays at its default value 0, which is no named RenderingType member, so none
        /// of the type-specific branches below match it.
        /// </summary>
        public Triangulation()
        {
            this.LineList = new List<BoardLine>();
            this.RenderingList = new List<Guid>();
            this._ContourList = new List<Contour>();
        }

        public Triangulation(Renrano.Type.SolidRenderingType mode, RenderingType type)
        {
            this.LineList = new List<BoardLine>();
            this.RenderingList = new List<Guid>();
            this._ContourList = new List<Contour>();
            this._RenderMode = mode;
            this._RenderType = type;
        }

        /// <summary>
        /// Groups the segments into closed loops. It indexes each segment under both of its
        /// endpoints, then, for each segment not yet in a loop, searches for a path of unused
        /// segments that returns to its start point. A segment that closes no loop is removed from
        /// LineList, so afterwards each remaining line carries a RenderingID naming the first
        /// segment of its loop.
        /// </summary>
        public void BoardLineAnalyze()
        {
            // Adjacency index keyed by exact X, then exact Y. Each entry lists (LocalID, far-end
            // X, far-end Y) for a segment touching that point, so segments are walked in either
            // direction.
            Dictionary<double, Dictionary<double, List<Pair<Guid, double, double>>>> dictionary = new Dictionary<double, Dictionary<double, List<Pair<Guid, double, double>>>>();
            // baseList is the current path in order; its first element becomes the loop's
            // RenderingID and each position becomes OrderNo.
            List<Guid> baseList = new List<Guid>();
            List<Guid> renderingIDList = new List<Guid>();
            foreach (BoardLine line in this.LineList)
            {
                BoardLine item = line;
                if (!dictionary.Keys.Contains<double>(item.StartPointX))
                {
                    dictionary[item.StartPointX] = new Dictionary<double, List<Pair<Guid, double, double>>>();
                }
                if (!dictionary[item.StartPointX].Keys.Contains<double>(item.StartPointY))
                {
                    dictionary[item.StartPointX][item.StartPointY] = new List<Pair<Guid, double, double>>();
                }
                // Each segment is entered twice, once at each end pointing to the other; the
                // removal loops below rely on this and remove one entry per endpoint.
                dictionary[item.StartPointX][item.StartPointY].Add(new Pair<Guid, double, double>(item.LocalID, item.EndPointX, item.EndPointY));
                if (!dictionary.Keys.Contains<double>(item.EndPointX))
                {
                    dictionary[item.EndPointX] = new Dictionary<double, List<Pair<Guid, double, double>>>();
                }
                if (!dictionary[item.EndPointX].Keys.Contains<double>(item.EndPointY))
                {
                    dictionary[item.EndPointX][item.EndPointY] = new List<Pair<Guid, double, double>>();
                }
                dictionary[item.EndPointX][item.EndPointY].Add(new Pair<Guid, double, double>(item.LocalID, item.StartPointX, item.StartPointY));
            }
            for (int i = 0; i < this.LineList.Count; i++)
            {
                // Segments already placed in a loop by an earlier search are skipped; only
                // unassigned ones start a new search.
                if (this.LineList[i].RenderingID == Guid.Empty)
                {
                    baseList.Clear();
                    renderingIDList.Clear();
                    renderingIDList.Add(this.LineList[i].LocalID);
                    baseList.Add(this.LineList[i].LocalID);
                    // Starts the search from segment i's start point, moving along it to its end
                    // point. For example, the square edges A (0,0)-(1,0), B (1,0)-(1,1), C
                    // (1,1)-(0,1) and D (0,1)-(0,0) go A, B, C, D back to (0,0), giving each the
                    // RenderingID A.LocalID and OrderNo 0 to 3.
                    if (this.FindClosedLoop(this.LineList, this.LineList[i].StartPointX, this.LineList[i].StartPointY, this.LineList[i].EndPointX, this.LineList[i].EndPointY, baseList, renderingIDList, dictionary))
                    {
                        // Takes every assigned segment out of the index so that later searches
                        // cannot reuse it; segments removed in earlier rounds simply find no
                        // matching entry.
                        foreach (BoardLine line3 in this.LineList)
                        {
                            if (line3.RenderingID != Guid.Empty)
                            {
                                for (int j = 0; j < dictionary[line3.StartPointX][line3.StartPointY].Count<Pair<Guid, double, double>>(); j++)
                                {
                                    if (dictionary[line3.StartPointX][line3.StartPointY][j].Type1 == line3.LocalID)
                                    {
                                        dictionary[line3.StartPointX][line3.StartPointY].RemoveAt(j);
                                        break;
                                    }
                                }
                                for (int k = 0; k < dictionary[line3.EndPointX][line3.EndPointY].Count<Pair<Guid, double, double>>(); k++)
                                {
                                    if (dictionary[line3.EndPointX][line3.EndPointY][k].Type1 == line3.LocalID)
                                    {
                                        dictionary[line3.EndPointX][line3.EndPointY].RemoveAt(k);
                                        break;
                                    }
                                }
                            }
                        }
                        // The segment stays in LineList here, so i is not stepped back.
                        continue;
                    }
                    // No loop runs through this segment, so it is removed from the index at both
                    // endpoints and then from LineList.
                    for (int n = 0; n < dictionary[this.LineList[i].StartPointX][this.LineList[i].StartPointY].Count; n++)
                    {
                        if (dictionary[this.LineList[i].StartPointX][this.LineList[i].StartPointY][n].Type1 == this.LineList[i].LocalID)
                        {
                            dictionary[this.LineList[i].StartPointX][this.LineList[i].StartPointY].RemoveAt(n);
                            break;
                        }
                    }
                    for (int num5 = 0; num5 < dictionary[this.LineList[i].EndPointX][this.LineList[i].EndPointY].Count; num5++)
                    {
                        if (dictionary[this.LineList[i].EndPointX][this.LineList[i].EndPointY][num5].Type1 == this.LineList[i].LocalID)
                        {
                            dictionary[this.LineList[i].EndPointX][this.LineList[i].EndPointY].RemoveAt(num5);
                            break;
                        }
                    }
                    this.LineList.Remove(this.LineList[i]);
                    // Stepping i back keeps the element that shifted into slot i from being
                    // skipped.
                    i--;
                }
            }
            this.BuildRenderingList();
        }

        /// <summary>
        /// Depth-first search for a path from the current end (ex, ey) back to the start (bx, by).
        /// On success it stamps every segment in baseList with RenderingID = baseList[0] and
        /// OrderNo = its path position. Lines of other loops are not touched, and the method
        /// returns true all the way up.
        /// </summary>
        private bool FindClosedLoop(List<BoardLine> LineList, double bx, double by, double ex, double ey, List<Guid> baseList, List<Guid> renderingIDList, Dictionary<double, Dictionary<double, List<Pair<Guid, double, double>>>> lineDict)
        {
            bool flag = false;
            // The current end is back at the start, so the path is closed. A segment whose start
            // equals its own end closes at once as a one-segment loop.
            if ((bx == ex) && (by == ey))
            {
                for (int i = 0; i < LineList.Count; i++)
                {
                    if (baseList.Contains(LineList[i].LocalID))
                    {
                        LineList[i].RenderingID = baseList[0];
                        LineList[i].OrderNo = baseList.IndexOf(LineList[i].LocalID);
                    }
                }
                return true;
            }
            // Each neighbour's far end becomes the next current end, so segments are followed
            // regardless of their stored direction.
            foreach (Pair<Guid, double, double> pair in lineDict[ex][ey])
            {
                // renderingIDList is never trimmed on backtracking, so a segment tried on a failed
                // branch stays excluded for the rest of this search.
                if (!renderingIDList.Contains(pair.Type1))
                {
                    baseList.Add(pair.Type1);
                    renderingIDList.Add(pair.Type1);
                    bool found = this.FindClosedLoop(LineList, bx, by, pair.Type2, pair.Type3, baseList, renderingIDList, lineDict);
                    // Only baseList is unwound, so it always holds exactly the current path.
                    baseList.Remove(pair.Type1);
                    if (!flag)
                    {
                        flag = found;
                    }
                    if (found)
                    {
                        return found;
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// Appends each loop id not already listed, in LineList order, then sorts LineList with
        /// BoardLineComparer; Divide2TriangleEx reads segments in this sorted order.
        /// </summary>
        private void BuildRenderingList()
        {
            for (int i = 0; i < this.LineList.Count; i++)
            {
                if (!this.RenderingList.Contains(this.LineList[i].RenderingID))
                {
                    this.RenderingList.Add(this.LineList[i].RenderingID);
                }
            }
            this.LineList.Sort(BoardLineComparer.Instance);
        }

        /// <summary>
        /// Converts a PCB item into segments tagged with the item's ID and a fresh LocalID. A Line
        /// gives one segment; a Rectangle, Circle or Arc gives its GetLineSegments output. Any
        /// other item type adds nothing.
        /// </summary>
        public void AddLine(AbstractData obj)
        {
            if (obj.ItemType.Equals(Renrano.Type.PCBItemType.Line))
            {
                // Coordinates go through Du2Mm and then Floor(3.0). Loop matching later uses exact
                // double equality, so segments from different shapes connect only when their
                // endpoints agree after this step.
                BoardLine item = new BoardLine
                {
                    StartPointX = UnitConverterD.Du2Mm(obj.SharedStartPointX).Floor(3.0),
                    StartPointY = UnitConverterD.Du2Mm(obj.SharedStartPointY).Floor(3.0),
                    EndPointX = UnitConverterD.Du2Mm(obj.SharedEndPointX).Floor(3.0),
                    EndPointY = UnitConverterD.Du2Mm(obj.SharedEndPointY).Floor(3.0),
                    ID = obj.ID,
                    LocalID = Guid.NewGuid()
                };
                this.LineList.Add(item);
            }
            else if (obj.ItemType.Equals(Renrano.Type.PCBItemType.Rectangle))
            {
                foreach (LineSegment segment in (obj as Rectangle).GetLineSegments())
                {
                    // Segments whose two points are equal are dropped; the direct Line branch
                    // above has no such check.
                    if (segment.P1 != segment.P2)
                    {
                        BoardLine line2 = new BoardLine
                        {
                            StartPointX = UnitConverterD.Du2Mm(segment.P1.X).Floor(3.0),
                            StartPointY = UnitConverterD.Du2Mm(segment.P1.Y).Floor(3.0),
                            EndPointX = UnitConverterD.Du2Mm(segment.P2.X).Floor(3.0),
                            EndPointY = UnitConverterD.Du2Mm(segment.P2.Y).Floor(3.0),
                            ID = obj.ID,
                            LocalID = Guid.NewGuid()
                        };
                        this.LineList.Add(line2);
                    }
                }
            }
            else if (obj.ItemType.Equals(Renrano.Type.PCBItemType.Circle))
            {
                foreach (LineSegment segment3 in (obj as Circle).GetLineSegments())
                {
                    if (segment3.P1 != segment3.P2)
                    {
                        BoardLine line3 = new BoardLine
                        {
                            StartPointX = UnitConverterD.Du2Mm(segment3.P1.X).Floor(3.0),
                            StartPointY = UnitConverterD.Du2Mm(segment3.P1.Y).Floor(3.0),
                            EndPointX = UnitConverterD.Du2Mm(segment3.P2.X).Floor(3.0),
                            EndPointY = UnitConverterD.Du2Mm(segment3.P2.Y).Floor(3.0),
                            ID = obj.ID,
                            LocalID = Guid.NewGuid()
                        };
                        this.LineList.Add(line3);
                    }
                }
            }
            else if (obj.ItemType.Equals(Renrano.Type.PCBItemType.Arc))
            {
                foreach (LineSegment segment5 in (obj as Arc).GetLineSegments())
                {
                    if (segment5.P1 != segment5.P2)
                    {
                        BoardLine line4 = new BoardLine
                        {
                            StartPointX = UnitConverterD.Du2Mm(segment5.P1.X).Floor(3.0),
                            StartPointY = UnitConverterD.Du2Mm(segment5.P1.Y).Floor(3.0),
                            EndPointX = UnitConverterD.Du2Mm(segment5.P2.X).Floor(3.0),
                            EndPointY = UnitConverterD.Du2Mm(segment5.P2.Y).Floor(3.0),
                            ID = obj.ID,
                            LocalID = Guid.NewGuid()
                        };
                        this.LineList.Add(line4);
                    }
                }
            }
        }

        /// <summary>
        /// Same conversion for vector shapes, tagged with the given id. Only VectorLine,
        /// VectorCircle and VectorArc produce segments; any other type returns without adding any.
        /// </summary>
        public void AddLine(AbstractVector obj, int id)
        {
            if (obj is VectorLine)
            {
                BoardLine item = new BoardLine
                {
                    StartPointX = UnitConverterD.Du2Mm(obj.SharedStartPointX).Floor(3.0),
                    StartPointY = UnitConverterD.Du2Mm(obj.SharedStartPointY).Floor(3.0),
                    EndPointX = UnitConverterD.Du2Mm(obj.SharedEndPointX).Floor(3.0),
                    EndPointY = UnitConverterD.Du2Mm(obj.SharedEndPointY).Floor(3.0),
                    ID = id,
                    LocalID = Guid.NewGuid()
                };
                this.LineList.Add(item);
            }
            else
            {
                VectorCircle circle = obj as VectorCircle;
                if (circle != null)
                {
                    foreach (LineSegment segment in (obj as VectorCircle).GetLineSegments())
                    {
                        if (segment.P1 != segment.P2)
                        {
                            BoardLine line2 = new BoardLine
                            {
                                StartPointX = UnitConverterD.Du2Mm(segment.P1.X).Floor(3.0),
                                StartPointY = UnitConverterD.Du2Mm(segment.P1.Y).Floor(3.0),
                                EndPointX = UnitConverterD.Du2Mm(segment.P2.X).Floor(3.0),
                                EndPointY = UnitConverterD.Du2Mm(segment.P2.Y).Floor(3.0),
                                ID = id,
                                LocalID = Guid.NewGuid()
                            };
                            this.LineList.Add(line2);
                        }
                    }
                }
                else
                {
                    IEnumerable<LineSegment> enumerable;
                    if (!(obj is VectorArc))
                    {
                        return;
                    }
                    // For clockwise arcs the segment order is reversed while each segment keeps
                    // its own P1 to P2 direction. AsEnumerable makes this LINQ's Reverse, which
                    // yields a new sequence instead of reversing in place.
                    if (obj.SharedIsClockwise)
                    {
                        enumerable = (obj as VectorArc).GetLineSegments().AsEnumerable().Reverse();
                    }
                    else
                    {
                        enumerable = (obj as VectorArc).GetLineSegments();
                    }
                    foreach (LineSegment segment3 in enumerable)
                    {
                        if (segment3.P1 != segment3.P2)
                        {
                            BoardLine line3 = new BoardLine
                            {
                                StartPointX = UnitConverterD.Du2Mm(segment3.P1.X).Floor(3.0),
                                StartPointY = UnitConverterD.Du2Mm(segment3.P1.Y).Floor(3.0),
                                EndPointX = UnitConverterD.Du2Mm(segment3.P2.X).Floor(3.0),
                                EndPointY = UnitConverterD.Du2Mm(segment3.P2.Y).Floor(3.0),
                                ID = id,
                                LocalID = Guid.NewGuid()
                            };
                            this.LineList.Add(line3);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Like the overload above, but it also stores the converted pointX and pointY on every
        /// segment and sets Active to true. Divide is false for the straight line and true for arc
        /// segments.
        /// </summary>
        public void AddLine(AbstractVector obj, int id, long pointX, long pointY)
        {
            if (obj is VectorLine)
            {
                BoardLine item = new BoardLine
                {
                    StartPointX = UnitConverterD.Du2Mm(obj.SharedStartPointX).Floor(3.0),
                    StartPointY = UnitConverterD.Du2Mm(obj.SharedStartPointY).Floor(3.0),
                    EndPointX = UnitConverterD.Du2Mm(obj.SharedEndPointX).Floor(3.0),
                    EndPointY = UnitConverterD.Du2Mm(obj.SharedEndPointY).Floor(3.0),
                    ID = id,
                    LocalID = Guid.NewGuid(),
                    Divide = false,
                    Active = true,
                    PointX = UnitConverterD.Du2Mm(pointX).Floor(3.0),
                    PointY = UnitConverterD.Du2Mm(pointY).Floor(3.0)
                };
                this.LineList.Add(item);
            }
            else
            {
                VectorCircle circle = obj as VectorCircle;
                if (circle != null)
                {
                    foreach (LineSegment segment in (obj as VectorCircle).GetLineSegments())
                    {
                        if (segment.P1 != segment.P2)
                        {
                            // This branch sets neither Divide nor Active, so circle segments keep
                            // BoardLine's defaults for them.
                            BoardLine line2 = new BoardLine
                            {
                                StartPointX = UnitConverterD.Du2Mm(segment.P1.X).Floor(3.0),
                                StartPointY = UnitConverterD.Du2Mm(segment.P1.Y).Floor(3.0),
                                EndPointX = UnitConverterD.Du2Mm(segment.P2.X).Floor(3.0),
                                EndPointY = UnitConverterD.Du2Mm(segment.P2.Y).Floor(3.0),
                                ID = id,
                                LocalID = Guid.NewGuid(),
                                PointX = UnitConverterD.Du2Mm(pointX).Floor(3.0),
                                PointY = UnitConverterD.Du2Mm(pointY).Floor(3.0)
                            };
                            this.LineList.Add(line2);
                        }
                    }
                }
                else
                {
                    if (!(obj is VectorArc))
                    {
                        return;
                    }
                    IEnumerable<LineSegment> enumerable = obj.SharedIsClockwise ? (obj as VectorArc).GetLineSegments().AsEnumerable().Reverse() : (obj as VectorArc).GetLineSegments();
                    foreach (LineSegment segment3 in enumerable)
                    {
                        if (segment3.P1 != segment3.P2)
                        {
                            BoardLine line3 = new BoardLine
                            {
                                StartPointX = UnitConverterD.Du2Mm(segment3.P1.X).Floor(3.0),
                                StartPointY = UnitConverterD.Du2Mm(segment3.P1.Y).Floor(3.0),
                                EndPointX = UnitConverterD.Du2Mm(segment3.P2.X).Floor(3.0),
                                EndPointY = UnitConverterD.Du2Mm(segment3.P2.Y).Floor(3.0),
                                ID = id,
                                LocalID = Guid.NewGuid(),
                                Divide = true,
                                Active = true,
                                PointX = UnitConverterD.Du2Mm(pointX).Floor(3.0),
                                PointY = UnitConverterD.Du2Mm(pointY).Floor(3.0)
                            };
                            this.LineList.Add(line3);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only a LinePathVertex adds a segment; other vertex kinds are ignored.
        /// </summary>
        public void AddLine(AbstractPathVertex obj, int id)
        {
            if (obj is LinePathVertex)
            {
                BoardLine item = new BoardLine
                {
                    StartPointX = UnitConverterD.Du2Mm(obj.SharedStartPointX).Floor(3.0),
                    StartPointY = UnitConverterD.Du2Mm(obj.SharedStartPointY).Floor(3.0),
                    EndPointX = UnitConverterD.Du2Mm(obj.SharedEndPointX).Floor(3.0),
                    EndPointY = UnitConverterD.Du2Mm(obj.SharedEndPointY).Floor(3.0),
                    ID = id,
                    LocalID = Guid.NewGuid(),
                    Divide = false,
                    Active = true
                };
                this.LineList.Add(item);
            }
        }

        /// <summary>
        /// Builds a mesh straight from an outline without using LineList. Type1 is the first
        /// contour, taken only when it is non-empty, and each list in Type2 adds another. All of
        /// them share z = layer and are tessellated together.
        /// </summary>
        public MeshModel ToMesh(Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>> outline, Material materials1, Material materials2, Material materials3, Material materials4, float layer, bool Rendering3D, float Thickness)
        {
            List<Contour> list = new List<Contour>();
            if (outline.Type1.Any<AbstractPathVertex>())
            {
                Contour item = new Contour();
                for (int i = 0; i < outline.Type1.Count; i++)
                {
                    AbstractPathVertex vertex = outline.Type1[i];
                    // Each vertex contributes only its start point, converted to millimetres
                    // without the Floor(3.0) step used for segments.
                    item.vertexes.Add(new double[] { UnitConverterD.Du2Mm(vertex.SharedStartPointX), UnitConverterD.Du2Mm(vertex.SharedStartPointY), (double)layer });
                }
                list.Add(item);
            }
            foreach (List<AbstractPathVertex> list3 in outline.Type2)
            {
                Contour item = new Contour();
                for (int i = 0; i < list3.Count; i++)
                {
                    AbstractPathVertex vertex = list3[i];
                    item.vertexes.Add(new double[] { UnitConverterD.Du2Mm(vertex.SharedStartPointX), UnitConverterD.Du2Mm(vertex.SharedStartPointY), (double)layer });
                }
                list.Add(item);
            }
            // The odd winding rule fills regions enclosed by an odd number of contours, so a
            // contour lying inside another cuts a hole. materials1 becomes the mesh's first
            // material and the face normal is +Z.
            Mesh model = Tessellator.Tessellate(list.ToArray(), TessWinding.TessWindingOdd, new float[] { 0f, 0f, 1f }, materials1, null);
            if (Rendering3D)
            {
                // Drill and board-side types get only side walls of height Thickness; every other
                // type also gets a bottom face.
                if ((RenderType != RenderingType.RENDERING_DRILL) && (RenderType != RenderingType.RENDERING_BORDSIDE))
                {
                    Tessellator.BuildBottomAndSidePolygons(list.ToArray(), model, Thickness);
                }
                else
                {
                    Tessellator.BuildSidePolygons(list.ToArray(), model, Thickness);
                }
            }
            // materials2 and materials3 are appended after materials1, so their material indices
            // are 1 and 2.
            model.Materials.Add(materials2);
            model.Materials.Add(materials3);
            model.ShadingModel = ShadingModel.Smooth;
            model.GenNormals();
            // Back faces are added for board, board side, resist, drill, pad and route; the other
            // types stay single-sided.
            if (((((RenderType == RenderingType.RENDERING_BORD) || (RenderType == RenderingType.RENDERING_BORDSIDE)) || (RenderType == RenderingType.RENDERING_RESIST)) || (RenderType == RenderingType.RENDERING_DRILL)) || (((RenderType == RenderingType.RENDERING_PAD) || (RenderType == RenderingType.RENDERING_ROUTE))))
            {
                model.CreateBackFace();
            }
            model.SolidEntity = Mesh.SolidEntityType.Entity_BOX;
            model.MeasureAABB();
            MeshModel model2 = new MeshModel(model, "Model", ShadingModel.Smooth, true, true);
            // In IDF mode outline models are attached as children. AddContourModels lowers the
            // contour vertices, which here are fresh objects local to this call.
            if (this._RenderMode == Renrano.Type.SolidRenderingType.IDF)
            {
                this.AddContourModels(materials3, materials4, Thickness, list.ToArray(), model2);
            }
            return model2;
        }

        /// <summary>
        /// Runs BoardLineAnalyze, builds one contour per loop id and then meshes them like ToMesh.
        /// It returns null when no closed loop exists.
        /// </summary>
        public MeshModel Divide2TriangleEx(Material materials1, Material materials2, Material materials3, Material materials4, float layer, bool Rendering3D, float Thickness)
        {
            this.BoardLineAnalyze();
            if (RenderingList.Count == 0)
            {
                return null;
            }
            Contour[] contourArray = new Contour[this.RenderingList.Count];
            int index = 0;
            foreach (Guid guid in RenderingList)
            {
                Contour contour = new Contour();
                double[] numArray = new double[3];
                int num2 = 0;
                // Each segment of the loop adds exactly one vertex, read in LineList order after
                // the sort.
                for (int i = 0; i < this.LineList.Count; i++)
                {
                    if (LineList[i].RenderingID == guid)
                    {
                        double[] item = new double[] { LineList[i].StartPointX, LineList[i].StartPointY, (double)layer };
                        // The first segment adds its start point and remembers its end as the
                        // point the next segment should begin at.
                        if (num2 == 0)
                        {
                            contour.vertexes.Add(item);
                            numArray = new double[] { LineList[i].EndPointX, LineList[i].EndPointY, (double)layer };
                        }
                        else
                        {
                            // The segment continues the chain forward, so its start is added and
                            // its end is expected next.
                            if ((numArray[0] == item[0]) && (numArray[1] == item[1]) && (numArray[2] == item[2]))
                            {
                                contour.vertexes.Add(item);
                                numArray = new double[] { LineList[i].EndPointX, LineList[i].EndPointY, (double)layer };
                            }
                            else
                            {
                                // The segment is stored backwards relative to the chain, so its
                                // end is added and its start is expected next. For example, after
                                // A (0,0)-(1,0), the segment B (1,1)-(1,0) adds (1,0) and expects
                                // (1,1).
                                contour.vertexes.Add(new double[] { LineList[i].EndPointX, LineList[i].EndPointY, (double)layer });
                                numArray = item;
                            }
                        }
                        num2++;
                    }
                }
                contourArray[index] = contour;
                index++;
            }

            var m = Tessellator.Tessellate(contourArray, TessWinding.TessWindingOdd, new float[] { 0f, 0f, 1f }, materials1, null);
            if (Rendering3D)
            {
                if ((RenderType != RenderingType.RENDERING_DRILL) && (RenderType != RenderingType.RENDERING_BORDSIDE))
                {
                    Tessellator.BuildBottomAndSidePolygons(contourArray, m, Thickness);
                }
                else
                {
                    Tessellator.BuildSidePolygons(contourArray, m, Thickness);
                }
            }
            m.Materials.Add(materials2);
            m.Materials.Add(materials3);
            m.ShadingModel = ShadingModel.Smooth;
            m.GenNormals();
            if (((((RenderType == RenderingType.RENDERING_BORD) || (RenderType == RenderingType.RENDERING_BORDSIDE)) || (RenderType == RenderingType.RENDERING_RESIST)) || (RenderType == RenderingType.RENDERING_DRILL)) || (((RenderType == RenderingType.RENDERING_PAD) || (RenderType == RenderingType.RENDERING_ROUTE))))
            {
                m.CreateBackFace();
            }
            m.SolidEntity = Mesh.SolidEntityType.Entity_BOX;
            m.MeasureAABB();
            MeshModel model2 = new MeshModel(m, "Model", ShadingModel.Smooth, true, true);
            if (this._RenderMode == Renrano.Type.SolidRenderingType.IDF)
            {
                this.AddContourModels(materials3, materials4, Thickness, contourArray, model2);
            }
            return model2;
        }

        /// <summary>
        /// Tessellates the contours from MakeContour. When Ismirror is set the faces are flipped
        /// after normals are generated. No back faces or IDF children are built.
        /// </summary>
        public MeshModel Divide2TriangleExx(Material materials1, Material materials2, Material materials3, Material materials4, float layer, bool Rendering3D, float Thickness, bool Ismirror)
        {
            // The contour objects are shared with _ContourList, so changes made by the
            // tessellation calls stay in the list.
            Contour[] contours = this._ContourList.ToArray();
            Mesh m = Tessellator.Tessellate(contours, TessWinding.TessWindingOdd, new float[] { 0f, 0f, 1f }, materials1, null);
            if (Rendering3D)
            {
                if ((this.RenderType != RenderingType.RENDERING_DRILL) && (this.RenderType != RenderingType.RENDERING_BORDSIDE))
                {
                    Tessellator.BuildBottomAndSidePolygons(contours, m, Thickness);
                }
                else
                {
                    Tessellator.BuildSidePolygons(contours, m, Thickness);
                }
            }
            m.Materials.Add(materials2);
            m.Materials.Add(materials3);
            m.ShadingModel = ShadingModel.Smooth;
            m.GenNormals();
            if (Ismirror)
            {
                m.FlipFaces();
            }
            m.SolidEntity = Mesh.SolidEntityType.Entity_BOX;
            m.MeasureAABB();
            return new MeshModel(m, "Model", ShadingModel.Smooth, true, true);
        }

        /// <summary>
        /// Like Divide2TriangleExx, without mirroring, but it adds back faces for poured copper and
        /// parts. In IDF mode it adds outline children.
        /// </summary>
        public MeshModel Divide2TriangleExxx(Material materials1, Material materials2, Material materials3, Material materials4, float layer, bool Rendering3D, float Thickness)
        {
            Contour[] contours = this._ContourList.ToArray();
            Mesh m = Tessellator.Tessellate(contours, TessWinding.TessWindingOdd, new float[] { 0f, 0f, 1f }, materials1, null);
            if (Rendering3D)
            {
                if ((this.RenderType != RenderingType.RENDERING_DRILL) && (this.RenderType != RenderingType.RENDERING_BORDSIDE))
                {
                    Tessellator.BuildBottomAndSidePolygons(contours, m, Thickness);
                }
                else
                {
                    Tessellator.BuildSidePolygons(contours, m, Thickness);
                }
            }
            m.Materials.Add(materials2);
            m.Materials.Add(materials3);
            m.ShadingModel = ShadingModel.Smooth;
            m.GenNormals();
            if ((this.RenderType == RenderingType.RENDERING_POUREDCOPPER) || (this.RenderType == RenderingType.RENDERING_PARTS))
            {
                m.CreateBackFace();
            }
            m.SolidEntity = Mesh.SolidEntityType.Entity_BOX;
            m.MeasureAABB();
            MeshModel model2 = new MeshModel(m, "Model", ShadingModel.Smooth, true, true);
            if (this._RenderMode == Renrano.Type.SolidRenderingType.IDF)
            {
                // AddContourModels lowers the z of the stored _ContourList vertices by Thickness,
                // so a second call in IDF mode starts from the lowered contours.
                this.AddContourModels(materials3, materials4, Thickness, contours, model2);
            }
            return model2;
        }

        /// <summary>
        /// Returns the live list, so changes by the caller or by later analysis show in both
        /// places.
        /// </summary>
        public List<BoardLine> GetLineList()
        {
            return this.LineList;
        }

        /// <summary>
        /// Turns all current segments into one contour, using each segment's start point in list
        /// order. LineList is then cleared even when it was empty, so each batch of AddLine calls
        /// followed by MakeContour gives one contour.
        /// </summary>
        public void MakeContour(float layer)
        {
            Contour item = new Contour();
            for (int i = 0; i < LineList.Count; i++)
            {
                double[] sourceArray = new double[] { this.LineList[i].StartPointX, this.LineList[i].StartPointY, (double)layer };
                item.vertexes.Add(sourceArray);
            }
            if(item.vertexes.Count > 0)
            {
                this._ContourList.Add(item);
            }
            this.LineList.Clear();
        }

        /// <summary>
        /// Builds one contour from parallel PointX and PointY arrays converted to millimetres;
        /// PointY is read at every index of PointX.
        /// </summary>
        public void MakeContour(float layer, IPoints point)
        {
            Contour item = new Contour();
            for (int i = 0; i < point.PointX.Length; i++)
            {
                double[] sourceArray = new double[] { UnitConverterD.Du2Mm(point.PointX[i]), UnitConverterD.Du2Mm(point.PointY[i]), (double)layer };
                item.vertexes.Add(sourceArray);
            }
            if (item.vertexes.Count > 0)
            {
                this._ContourList.Add(item);
                // Unlike the other overload, LineList is cleared only when a contour was added.
                this.LineList.Clear();
            }
        }

        /// <summary>
        /// Adds outline models under TopModels for each contour: the top outline, one vertical edge
        /// per vertex running down by height, and the bottom outline. Nothing is added for silk.
        /// </summary>
        private void AddContourModels(Material mat, Material FillMat, float height, Contour[] Cont, MeshModel TopModels)
        {
            for (int i = 0; i < Cont.Count<Contour>(); i++)
            {
                // The check does not depend on i, so silk skips every contour.
                if (this.RenderType == RenderingType.RENDERING_SILK)
                {
                    continue;
                }
                // Each outline mesh starts with FillMat and then gets FillMat and mat appended.
                Mesh topMesh = Cont[i].ToMesh(FillMat);
                topMesh.Materials.Add(FillMat);
                topMesh.Materials.Add(mat);
                MeshModel local1 = new MeshModel(topMesh, "Contour", ShadingModel.Flat, true, true)
                {
                    Contour = true,
                    Visible = true,
                    ModelType = this.RenderType
                };
                TopModels.Children.Add(local1);
                // Each vertex gives a two-point contour from its current z down to z minus height,
                // forming one vertical edge.
                for (int j = 0; j < Cont[i].vertexes.Count; j++)
                {
                    Contour contour = new Contour();
                    contour.vertexes.Add(new double[] { Cont[i].vertexes[j][0], Cont[i].vertexes[j][1], Cont[i].vertexes[j][2] });
                    contour.vertexes.Add(new double[] { Cont[i].vertexes[j][0], Cont[i].vertexes[j][1], Cont[i].vertexes[j][2] - height });
                    Mesh edgeMesh = contour.ToMesh(FillMat);
                    edgeMesh.Materials.Add(FillMat);
                    edgeMesh.Materials.Add(mat);
                    MeshModel model5 = new MeshModel(edgeMesh, "Contour", ShadingModel.Flat, true, true)
                    {
                        Contour = true,
                        Visible = true,
                        ModelType = this.RenderType
                    };
                    TopModels.Children.Add(model5);
                    // The vertex array is changed in place after its edge is built. This lowers
                    // the caller's contour for the bottom outline below and for any later use.
                    Cont[i].vertexes[j][2] -= height;
                }
                // Built after all vertices were lowered, so this outline lies height below the top
                // one.
                Mesh bottomMesh = Cont[i].ToMesh(FillMat);
                bottomMesh.Materials.Add(FillMat);
                bottomMesh.Materials.Add(mat);
                MeshModel item = new MeshModel(bottomMesh, "Contour", ShadingModel.Flat, true, true)
                {
                    Contour = true,
                    Visible = true,
                    ModelType = this.RenderType
                };
                TopModels.Children.Add(item);
            }
        }

        /// <summary>
        /// Read by every mesh builder and copied into ModelType on the outline models.
        /// </summary>
        public RenderingType RenderType
        {
            get => this._RenderType;
            set => this._RenderType = value;
        }

        /// <summary>
        /// The setter uses the given list itself, so BoardLineAnalyze's edits, removals and sorting
        /// change the caller's list.
        /// </summary>
        public List<BoardLine> OutlineList
        {
            get => this.LineList;
            set => this.LineList = value;
        }

        /// <summary>
        /// Values start at 1, so an unset field of this type (0) matches no member.
        /// </summary>
        public enum RenderingType
        {
            RENDERING_BORD = 1,
            RENDERING_BORDSIDE = 2,
            RENDERING_RESIST = 3,
            RENDERING_PAD = 4,
            RENDERING_POUREDCOPPER = 5,
            RENDERING_DRILL = 6,
            RENDERING_ROUTE = 7,
            RENDERING_SILK = 8,
            RENDERING_PARTS = 9,
            RENDERING_DUMMYDRILL = 10,
            RENDERING_DUMMYRESIST = 11,
            RENDERING_SHADOW = 12
        }
    }
}
