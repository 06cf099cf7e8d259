/*
 * Models an axis-aligned 3D box that keeps its bounds in several linked forms: min and max corner
 * arrays, a center with x, y and z extents, an optional list of corner or point vertexes, and
 * optional child boxes. A box can be built from explicit bounds, which also generates its eight
 * corners, or from a point cloud. It can also be merged from other boxes: Measure scans the
 * vertexes of each child and of the box itself, and SetBounds derives center and extents from the
 * result. The + operator and the array constructor flatten their inputs one level into innerAABB
 * before measuring. TransformVertexes changes every stored coordinate and every child, so
 * GenVertexesTransformed clones first to leave the source untouched. The draw methods emit the box
 * through OpenGL immediate mode as points, edges or faces, reading corners in the fixed order
 * BuildBox writes them.
 */
using OpenTK.Graphics.OpenGL;
using System;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// aabb class.
    /// </summary>
    public class AABB : ICloneable
    {
        /// <summary>
        /// Lower corner as x, y, z; starts as a zero array and is later replaced by SetBounds,
        /// which stores the array it is given by reference rather than copying it.
        /// </summary>
        public float[] min = new float[3];
        public float[] max = new float[3];

        /// <summary>
        /// Passes center, min, max and every vertex to Matrix.TransformCoord and recurses into
        /// every child box, assigning nothing back, so the box changes only through those arrays;
        /// width, height and depth are not touched here.
        /// </summary>
        public void TransformVertexes(float[] matrix)
        {
            if (center != null)
            {
                Matrix.TransformCoord(center, matrix);
            }
            if (min != null)
            {
                Matrix.TransformCoord(min, matrix);
            }
            if (max != null)
            {
                Matrix.TransformCoord(max, matrix);
            }
            if (vertexes != null)
            {
                for (int i = 0; i < vertexes.Length; i++)
                {
                    Matrix.TransformCoord(vertexes[i], matrix);
                }
            }
            if (innerAABB != null)
            {
                for (int i = 0; i < innerAABB.Length; i++)
                {
                    innerAABB[i].TransformVertexes(matrix);
                }
            }
        }

        /// <summary>
        /// Works on a deep copy made by Clone, so the caller's box, its vertex arrays and its
        /// children stay as they were; only the returned box carries the transformed coordinates.
        /// </summary>
        public AABB GenVertexesTransformed(float[] matrix)
        {
            AABB aabb = (AABB)Clone();
            aabb.TransformVertexes(matrix);
            return aabb;
        }

        /// <summary>
        /// Leaves min, max and center as zero arrays from their initializers, the extents at zero,
        /// and vertexes and innerAABB null, so drawing falls back to the min and max corners.
        /// </summary>
        public AABB()
        {

        }

        /// <summary>
        /// Clones both arrays so the box never shares storage with the caller. Example: min (0,0,0)
        /// and max (2,4,6) give center (1,2,3), width 2, height 4, depth 6, with vertexes[6] at
        /// (2,4,6).
        /// </summary>
        public AABB(float[] min, float[] max)
        {
            BuildBox((float[])min.Clone(), (float[])max.Clone());
        }

        /// <summary>
        /// Packs the six scalars into two new arrays and delegates to the array constructor, which
        /// clones them again.
        /// </summary>
        public AABB(float minX, float minY, float minZ, float maxX, float maxY, float maxZ) : this(new float[] { minX, minY, minZ }, new float[] { maxX, maxY, maxZ })
        {

        }

        /// <summary>
        /// The parameter hides the field of the same name, so the points are only scanned and not
        /// kept: the field stays null until BuildBox fills it with the eight corners of their
        /// bounds.
        /// </summary>
        public AABB(float[][] vertexes)
        {
            // Each max starts at the lowest float and each min at the highest, so the first point
            // replaces both.
            max = new float[] { float.MinValue, float.MinValue, float.MinValue };
            min = new float[] { float.MaxValue, float.MaxValue, float.MaxValue };
            // A null array gives a degenerate box with zero extents and all eight corners at the
            // origin. An empty array skips the loop and leaves min at float.MaxValue and max at
            // float.MinValue, so the extents come out as negative infinity and the center as zero.
            if (vertexes == null)
            {
                max[0] = max[1] = max[2] = 0;
                min[0] = min[1] = min[2] = 0;
            }
            else
                for (int i = vertexes.GetLength(0), j = 0; j < i; j++)
                {
                    if (vertexes[j][0] > max[0])
                    {
                        max[0] = vertexes[j][0];
                    }
                    if (vertexes[j][0] < min[0])
                    {
                        min[0] = vertexes[j][0];
                    }
                    if (vertexes[j][1] > max[1])
                    {
                        max[1] = vertexes[j][1];
                    }
                    if (vertexes[j][1] < min[1])
                    {
                        min[1] = vertexes[j][1];
                    }
                    if (vertexes[j][2] > max[2])
                    {
                        max[2] = vertexes[j][2];
                    }
                    if (vertexes[j][2] < min[2])
                    {
                        min[2] = vertexes[j][2];
                    }
                }
            BuildBox(min, max);
        }

        /// <summary>
        /// Flattens the given boxes one level. Each box with non-empty vertexes contributes a
        /// childless copy of itself, and each of its direct children contributes a childless copy;
        /// grandchildren are dropped. Measure then fits min and max around all those vertexes and
        /// keeps the flattened array as innerAABB, while this box's own vertexes stay null.
        /// </summary>
        public AABB(AABB[] aabb)
        {
            if (aabb == null) throw new ArgumentNullException(nameof(aabb));
            // The first pass only sizes the array, so it must count exactly the slots the second
            // pass uses, including one for every null child.
            int length = 0;
            for (int i = 0; i < aabb.Length; i++)
            {
                if (aabb[i] != null)
                {
                    if (aabb[i].vertexes != null && aabb[i].vertexes.Length != 0)
                    {
                        length++;
                    }
                    if (aabb[i].innerAABB != null)
                    {
                        length += aabb[i].innerAABB.Length;
                    }
                }
            }
            // For box A with vertexes and two children and box B with vertexes and no children,
            // length is 1 + 2 + 1 = 4, and arr becomes [copy of A, A's first child, A's second
            // child, copy of B].
            AABB[] arr = new AABB[length];
            for (int i = 0, pos = 0; i < aabb.Length; i++)
            {
                if (aabb[i] != null)
                {
                    if (aabb[i].vertexes != null && aabb[i].vertexes.Length != 0)
                    {
                        arr[pos++] = aabb[i].Copy(false);
                    }
                    if (aabb[i].innerAABB != null && aabb[i].innerAABB.Length != 0)
                    {
                        for (int j = 0; j < aabb[i].innerAABB.Length; j++)
                        {
                            if (aabb[i].innerAABB[j] != null)
                            {
                                arr[pos++] = aabb[i].innerAABB[j].Copy(false);
                            }
                            else
                            {
                                // A null child still takes its slot, keeping pos aligned with the
                                // first-pass count; Measure skips null entries.
                                pos++;
                            }
                        }
                    }
                }
            }
            Measure(arr);
        }

        /// <summary>
        /// Extent along x; with height (y) and depth (z) it is max minus min per axis, written only
        /// by SetBounds, so direct edits of min or max do not update it until BuildVertexes or
        /// MeasureMinMax runs.
        /// </summary>
        public float width;

        public float height;

        public float depth;

        /// <summary>
        /// BuildBox writes eight corners in a fixed order: 0 to 3 on the min z face (min x min y,
        /// min x max y, max x max y, max x min y), then 4 to 7 on the max z face (min x min y, max
        /// x min y, max x max y, min x max y). The draw methods index 0 to 7 directly, while
        /// Measure reads any number of points.
        /// </summary>
        public float[][] vertexes;

        /// <summary>
        /// Midpoint of min and max; when not null, SetBounds rewrites this same array in place.
        /// </summary>
        public float[] center = new float[3];

        /// <summary>
        /// Deep copy: min, max, center, each vertex array and, recursively, each child box get new
        /// storage, so the copy can be transformed or remeasured without touching the source; the
        /// scalar fields come across through MemberwiseClone.
        /// </summary>
        public object Clone()
        {
            AABB aabb = (AABB)MemberwiseClone();
            if (min != null)
            {
                aabb.min = (float[])min.Clone();
            }
            if (max != null)
            {
                aabb.max = (float[])max.Clone();
            }
            if (center != null)
            {
                aabb.center = (float[])center.Clone();
            }
            if (vertexes != null)
            {
                aabb.vertexes = new float[vertexes.Length][];
                for (int i = 0; i < vertexes.Length; i++)
                {
                    aabb.vertexes[i] = (float[])vertexes[i].Clone();
                }
            }
            if (innerAABB != null)
            {
                aabb.innerAABB = new AABB[innerAABB.Length];
                for (int i = 0; i < innerAABB.Length; i++)
                {
                    aabb.innerAABB[i] = (AABB)innerAABB[i].Clone();
                }
            }
            return aabb;
        }

        /// <summary>
        /// The same deep copy as Clone except for children. With withInner false, the copy's
        /// innerAABB is null, which is how the merge paths keep nesting to one level; with true it
        /// matches Clone.
        /// </summary>
        private AABB Copy(bool withInner)
        {
            AABB aabb = (AABB)MemberwiseClone();
            if (min != null)
            {
                aabb.min = (float[])min.Clone();
            }
            if (max != null)
            {
                aabb.max = (float[])max.Clone();
            }
            if (center != null)
            {
                aabb.center = (float[])center.Clone();
            }
            if (vertexes != null)
            {
                aabb.vertexes = new float[vertexes.Length][];
                for (int i = 0; i < vertexes.Length; i++)
                {
                    aabb.vertexes[i] = (float[])vertexes[i].Clone();
                }
            }
            if (withInner && innerAABB != null)
            {
                aabb.innerAABB = new AABB[innerAABB.Length];
                for (int i = 0; i < innerAABB.Length; i++)
                {
                    aabb.innerAABB[i] = (AABB)innerAABB[i].Clone();
                }
            }
            else
            {
                aabb.innerAABB = null;
            }
            return aabb;
        }

        /// <summary>
        /// Builds a new box whose bounds cover both operands. An operand with children contributes
        /// only its children, whose vertexes are measured instead of its own; an operand without
        /// children contributes itself. A null operand returns a clone of the other, and two nulls
        /// return a zero box.
        /// </summary>
        public static AABB operator +(AABB bb1, AABB bb2)
        {
            if (bb1 == null && bb2 == null) return new AABB();
            if (bb1 == null) return (AABB)bb2.Clone();
            if (bb2 == null) return (AABB)bb1.Clone();
            int bb1Length = bb1.innerAABB == null ? 0 : bb1.innerAABB.Length;
            int bb2Length = bb2.innerAABB == null ? 0 : bb2.innerAABB.Length;
            // Example: bb1 with no children and bb2 with two gives 0 + 2 + 1 + 0 = 3 slots, filled
            // as [bb2 child 0, bb2 child 1, copy of bb1].
            AABB[] aabb = new AABB[bb1Length + bb2Length + (bb1Length == 0 ? 1 : 0) + (bb2Length == 0 ? 1 : 0)];
            int pos = 0;
            // pos runs through bb1's children and keeps counting through bb2's, so a null child
            // leaves a null slot without shifting later entries.
            for (pos = 0; pos < bb1Length; pos++)
            {
                if (bb1.innerAABB[pos] != null)
                {
                    aabb[pos] = bb1.innerAABB[pos].Copy(false);
                }
            }
            for (int i = 0; i < bb2Length; i++)
            {
                if (bb2.innerAABB[i] != null)
                {
                    aabb[pos] = bb2.innerAABB[i].Copy(false);
                }
                pos++;
            }
            if (bb1Length == 0)
            {
                aabb[pos++] = bb1.Copy(false);
            }
            if (bb2Length == 0)
            {
                aabb[pos++] = bb2.Copy(false);
            }
            // The result starts with null vertexes, so Measure reads only the collected boxes, and
            // the merged box is drawn from its min and max.
            AABB r = new AABB();
            r.Measure(aabb);
            return r;
        }

        /// <summary>
        /// Allocates new min and max arrays before scanning, so arrays still held elsewhere are not
        /// altered. It then fits them around the vertexes of each non-null entry and this box's own
        /// vertexes, and stores the array as innerAABB. The vertexes field is not rewritten here;
        /// BuildVertexes refreshes the corners from the new bounds.
        /// </summary>
        private void Measure(AABB[] boxes)
        {
            max = new float[] { float.MinValue, float.MinValue, float.MinValue };
            min = new float[] { float.MaxValue, float.MaxValue, float.MaxValue };
            bool found = false;
            if (boxes != null) for (int count = boxes.Length, k = 0; k < count; k++)
                {
                    // Entries without vertexes add nothing; an entry with an empty vertexes array
                    // counts as found but adds no point.
                    if (boxes[k] != null && boxes[k].vertexes != null)
                    {
                        found = true;
                        float[][] points = boxes[k].vertexes;
                        for (int i = points.GetLength(0), j = 0; j < i; j++)
                        {
                            if (points[j][0] > max[0])
                            {
                                max[0] = points[j][0];
                            }
                            if (points[j][0] < min[0])
                            {
                                min[0] = points[j][0];
                            }
                            if (points[j][1] > max[1])
                            {
                                max[1] = points[j][1];
                            }
                            if (points[j][1] < min[1])
                            {
                                min[1] = points[j][1];
                            }
                            if (points[j][2] > max[2])
                            {
                                max[2] = points[j][2];
                            }
                            if (points[j][2] < min[2])
                            {
                                min[2] = points[j][2];
                            }
                        }
                    }
                }
            // When the box already holds corners from earlier bounds, they take part in the fit,
            // so MeasureMinMax can grow the bounds but never shrinks them inside those corners.
            if (vertexes != null)
            {
                found = true;
                for (int i = vertexes.GetLength(0), j = 0; j < i; j++)
                {
                    if (vertexes[j][0] > max[0])
                    {
                        max[0] = vertexes[j][0];
                    }
                    if (vertexes[j][0] < min[0])
                    {
                        min[0] = vertexes[j][0];
                    }
                    if (vertexes[j][1] > max[1])
                    {
                        max[1] = vertexes[j][1];
                    }
                    if (vertexes[j][1] < min[1])
                    {
                        min[1] = vertexes[j][1];
                    }
                    if (vertexes[j][2] > max[2])
                    {
                        max[2] = vertexes[j][2];
                    }
                    if (vertexes[j][2] < min[2])
                    {
                        min[2] = vertexes[j][2];
                    }
                }
            }
            // With no vertexes anywhere, the box is reset to zero bounds at the origin and its
            // children are dropped, instead of keeping the extreme start values.
            if (!found)
            {
                SetBounds(new float[3], new float[3]);
                innerAABB = null;
                return;
            }
            SetBounds(min, max);
            innerAABB = boxes;
        }

        /// <summary>
        /// Stores lower and upper by reference, derives center as their midpoint and derives the
        /// extents as their difference. Example: lower (0,0,0) and upper (2,4,6) give center
        /// (1,2,3), width 2, height 4, depth 6.
        /// </summary>
        private void SetBounds(float[] lower, float[] upper)
        {
            // center is normally non-null from its initializer; writing into the existing array
            // keeps any other holder of it current.
            if (center == null)
            {
                center = new float[] {
                (upper[0] + lower[0]) / 2,
                (upper[1] + lower[1]) / 2,
                (upper[2] + lower[2]) / 2};
            }
            else
            {
                center[0] = (upper[0] + lower[0]) / 2;
                center[1] = (upper[1] + lower[1]) / 2;
                center[2] = (upper[2] + lower[2]) / 2;
            }
            width = upper[0] - lower[0];
            height = upper[1] - lower[1];
            depth = upper[2] - lower[2];
            min = lower;
            max = upper;
        }

        /// <summary>
        /// Sets the bounds and then the eight corners in the order the draw methods rely on. An
        /// existing vertexes array is overwritten in place, which requires at least eight points of
        /// three components each; points past index 7 keep their old values.
        /// </summary>
        private void BuildBox(float[] lower, float[] upper)
        {
            SetBounds(lower, upper);
            if (vertexes == null)
            {
                vertexes = new float[][] {
                new float[] { lower[0],lower[1],lower[2] },
                new float[] { lower[0],upper[1],lower[2] },
                new float[] { upper[0],upper[1],lower[2] },
                new float[] { upper[0],lower[1],lower[2] },
                new float[] { lower[0],lower[1],upper[2] },
                new float[] { upper[0],lower[1],upper[2] },
                new float[] { upper[0],upper[1],upper[2] },
                new float[] { lower[0],upper[1],upper[2] }
            };
                return;
            }
            vertexes[0][0] = lower[0]; vertexes[0][1] = lower[1]; vertexes[0][2] = lower[2];
            vertexes[1][0] = lower[0]; vertexes[1][1] = upper[1]; vertexes[1][2] = lower[2];
            vertexes[2][0] = upper[0]; vertexes[2][1] = upper[1]; vertexes[2][2] = lower[2];
            vertexes[3][0] = upper[0]; vertexes[3][1] = lower[1]; vertexes[3][2] = lower[2];
            vertexes[4][0] = lower[0]; vertexes[4][1] = lower[1]; vertexes[4][2] = upper[2];
            vertexes[5][0] = upper[0]; vertexes[5][1] = lower[1]; vertexes[5][2] = upper[2];
            vertexes[6][0] = upper[0]; vertexes[6][1] = upper[1]; vertexes[6][2] = upper[2];
            vertexes[7][0] = lower[0]; vertexes[7][1] = upper[1]; vertexes[7][2] = upper[2];
        }

        /// <summary>
        /// Reapplies the current min and max: center and extents are recomputed and the eight
        /// corners rewritten. Because BuildBox stores those same arrays, no references change.
        /// </summary>
        public void BuildVertexes()
        {
            BuildBox(min, max);
        }

        /// <summary>
        /// Refits min and max to the current children and own vertexes; when none have vertexes,
        /// the box becomes zero and innerAABB becomes null.
        /// </summary>
        public void MeasureMinMax()
        {
            Measure(innerAABB);
        }

        /// <summary>
        /// Child boxes whose vertexes were measured into this box's bounds; the merge paths fill it
        /// with childless copies, and it is null when Measure found nothing.
        /// </summary>
        public AABB[] innerAABB;

        /// <summary>
        /// Each test returns after drawing, so at most one renderer runs per call. Every renderer
        /// reads vertexes 0 to 7 when vertexes is set, and otherwise builds the same corners from
        /// min and max.
        /// </summary>
        public void Draw(PrimitiveType mode)
        {
            int tmpMode = (int)mode & 1;
            if (tmpMode == 1)
            {
                DrawQuads();
                return;
            }
            if ((mode & PrimitiveType.Lines) == PrimitiveType.Lines)
            {
                DrawLines();
                return;
            }
            if ((mode & PrimitiveType.Points) == PrimitiveType.Points)
            {
                DrawPoints();
            }
        }

        /// <summary>
        /// Emits the eight corners as points between GL.Begin and GL.End, so it needs a current
        /// OpenGL context and must not run inside another Begin/End pair.
        /// </summary>
        private void DrawPoints()
        {
            GL.Begin(BeginMode.Points);
            if (vertexes != null)
            {
                GL.Vertex3(vertexes[0]);
                GL.Vertex3(vertexes[1]);
                GL.Vertex3(vertexes[2]);
                GL.Vertex3(vertexes[3]);
                GL.Vertex3(vertexes[4]);
                GL.Vertex3(vertexes[5]);
                GL.Vertex3(vertexes[6]);
                GL.Vertex3(vertexes[7]);
            }
            else
            {
                // Without vertexes, the same eight corners in the same order are built from min
                // and max.
                GL.Vertex3(min[0], min[1], min[2]);
                GL.Vertex3(min[0], max[1], min[2]);
                GL.Vertex3(max[0], max[1], min[2]);
                GL.Vertex3(max[0], min[1], min[2]);
                GL.Vertex3(min[0], min[1], max[2]);
                GL.Vertex3(max[0], min[1], max[2]);
                GL.Vertex3(max[0], max[1], max[2]);
                GL.Vertex3(min[0], max[1], max[2]);
            }
            GL.End();
        }

        /// <summary>
        /// Emits the twelve edges as 24 vertexes, two per edge: the min z loop 0-1-2-3-0, the max z
        /// loop 4-5-6-7-4, then the uprights 0-4, 1-7, 2-6 and 3-5, which pair corners with equal x
        /// and y.
        /// </summary>
        private void DrawLines()
        {
            GL.Begin(BeginMode.Lines);
            if (vertexes != null)
            {
                GL.Vertex3(vertexes[0]);
                GL.Vertex3(vertexes[1]);
                GL.Vertex3(vertexes[1]);
                GL.Vertex3(vertexes[2]);
                GL.Vertex3(vertexes[2]);
                GL.Vertex3(vertexes[3]);
                GL.Vertex3(vertexes[3]);
                GL.Vertex3(vertexes[0]);
                GL.Vertex3(vertexes[4]);
                GL.Vertex3(vertexes[5]);
                GL.Vertex3(vertexes[5]);
                GL.Vertex3(vertexes[6]);
                GL.Vertex3(vertexes[6]);
                GL.Vertex3(vertexes[7]);
                GL.Vertex3(vertexes[7]);
                GL.Vertex3(vertexes[4]);
                GL.Vertex3(vertexes[0]);
                GL.Vertex3(vertexes[4]);
                GL.Vertex3(vertexes[1]);
                GL.Vertex3(vertexes[7]);
                GL.Vertex3(vertexes[2]);
                GL.Vertex3(vertexes[6]);
                GL.Vertex3(vertexes[3]);
                GL.Vertex3(vertexes[5]);
            }
            else
            {
                // Same edges in the same order, built from min and max for boxes whose vertexes is
                // null, such as those produced by + or the array constructor.
                GL.Vertex3(min[0], min[1], min[2]);
                GL.Vertex3(min[0], max[1], min[2]);
                GL.Vertex3(min[0], max[1], min[2]);
                GL.Vertex3(max[0], max[1], min[2]);
                GL.Vertex3(max[0], max[1], min[2]);
                GL.Vertex3(max[0], min[1], min[2]);
                GL.Vertex3(max[0], min[1], min[2]);
                GL.Vertex3(min[0], min[1], min[2]);

                GL.Vertex3(min[0], min[1], max[2]);
                GL.Vertex3(max[0], min[1], max[2]);
                GL.Vertex3(max[0], min[1], max[2]);
                GL.Vertex3(max[0], max[1], max[2]);
                GL.Vertex3(max[0], max[1], max[2]);
                GL.Vertex3(min[0], max[1], max[2]);
                GL.Vertex3(min[0], max[1], max[2]);
                GL.Vertex3(min[0], min[1], max[2]);

                GL.Vertex3(min[0], min[1], min[2]);
                GL.Vertex3(min[0], min[1], max[2]);
                GL.Vertex3(min[0], max[1], min[2]);
                GL.Vertex3(min[0], max[1], max[2]);

                GL.Vertex3(max[0], max[1], min[2]);
                GL.Vertex3(max[0], max[1], max[2]);
                GL.Vertex3(max[0], min[1], min[2]);
                GL.Vertex3(max[0], min[1], max[2]);
            }
            GL.End();
        }

        /// <summary>
        /// Emits six faces, each preceded by its outward normal. When min is below max on every
        /// axis, each face's corners run counterclockwise as seen from outside, for example the -y
        /// face 0, 3, 5, 4. The winding therefore agrees with the normal and with OpenGL's default
        /// counterclockwise front face.
        /// </summary>
        private void DrawQuads()
        {
            GL.Begin(BeginMode.Quads);
            if (vertexes != null)
            {
                GL.Normal3(0.00f, 0.00f, -1.00f);
                GL.Vertex3(vertexes[0]);
                GL.Vertex3(vertexes[1]);
                GL.Vertex3(vertexes[2]);
                GL.Vertex3(vertexes[3]);
                GL.Normal3(0.00f, -1.00f, 0.00f);
                GL.Vertex3(vertexes[0]);
                GL.Vertex3(vertexes[3]);
                GL.Vertex3(vertexes[5]);
                GL.Vertex3(vertexes[4]);
                GL.Normal3(0.00f, 1.00f, 0.00f);
                GL.Vertex3(vertexes[1]);
                GL.Vertex3(vertexes[7]);
                GL.Vertex3(vertexes[6]);
                GL.Vertex3(vertexes[2]);
                GL.Normal3(-1.00f, 0.00f, 0.00f);
                GL.Vertex3(vertexes[0]);
                GL.Vertex3(vertexes[4]);
                GL.Vertex3(vertexes[7]);
                GL.Vertex3(vertexes[1]);
                GL.Normal3(1.00f, 0.00f, 0.00f);
                GL.Vertex3(vertexes[3]);
                GL.Vertex3(vertexes[2]);
                GL.Vertex3(vertexes[6]);
                GL.Vertex3(vertexes[5]);
                GL.Normal3(0.00f, 0.00f, 1.00f);
                GL.Vertex3(vertexes[4]);
                GL.Vertex3(vertexes[5]);
                GL.Vertex3(vertexes[6]);
                GL.Vertex3(vertexes[7]);
            }
            else
            {
                // Same faces, normals and winding, taken from min and max when vertexes is null.
                GL.Normal3(0.00f, 0.00f, -1.00f);
                GL.Vertex3(min[0], min[1], min[2]);
                GL.Vertex3(min[0], max[1], min[2]);
                GL.Vertex3(max[0], max[1], min[2]);
                GL.Vertex3(max[0], min[1], min[2]);
                GL.Normal3(0.00f, -1.00f, 0.00f);
                GL.Vertex3(min[0], min[1], min[2]);
                GL.Vertex3(max[0], min[1], min[2]);
                GL.Vertex3(max[0], min[1], max[2]);
                GL.Vertex3(min[0], min[1], max[2]);
                GL.Normal3(0.00f, 1.00f, 0.00f);
                GL.Vertex3(min[0], max[1], min[2]);
                GL.Vertex3(min[0], max[1], max[2]);
                GL.Vertex3(max[0], max[1], max[2]);
                GL.Vertex3(max[0], max[1], min[2]);
                GL.Normal3(-1.00f, 0.00f, 0.00f);
                GL.Vertex3(min[0], min[1], min[2]);
                GL.Vertex3(min[0], min[1], max[2]);
                GL.Vertex3(min[0], max[1], max[2]);
                GL.Vertex3(min[0], max[1], min[2]);
                GL.Normal3(1.00f, 0.00f, 0.00f);
                GL.Vertex3(max[0], min[1], min[2]);
                GL.Vertex3(max[0], max[1], min[2]);
                GL.Vertex3(max[0], max[1], max[2]);
                GL.Vertex3(max[0], min[1], max[2]);
                GL.Normal3(0.00f, 0.00f, 1.00f);
                GL.Vertex3(min[0], min[1], max[2]);
                GL.Vertex3(max[0], min[1], max[2]);
                GL.Vertex3(max[0], max[1], max[2]);
                GL.Vertex3(min[0], max[1], max[2]);
            }
            GL.End();
        }
    }
}
