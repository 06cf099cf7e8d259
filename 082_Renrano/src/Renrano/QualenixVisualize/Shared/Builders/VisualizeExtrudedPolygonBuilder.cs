/*
 * Turns a 2D outline with optional holes into shell geometry on a visualization entity. It builds
 * either a closed prism between two heights, or a single flat face when the heights differ by less
 * than 0.000001. The public methods check arguments, then either create a new named, colored
 * entity in a model or add geometry to an entity the caller supplies. The private builders fill
 * one point vector and one face index array and pass both to appendShell. Each face is its vertex
 * count followed by point indices, a negative count marks a hole, and each hole is written right
 * after the face it cuts.
 */
using QUALENIX.Visualize.TV_Visualize;
using QUALENIX.Kernel.TD_RootIntegrated;
using Renrano.QualenixKernel.Shared.Geometries;
using System;
using System.Collections.Generic;

namespace Renrano.QualenixVisualize.Shared.Builders
{
    public class VisualizeExtrudedPolygonBuilder
    {
        /// <summary>
        /// Returns the id of the new entity, not of its geometry. When the heights match, the work
        /// goes to BuildFlatPolygonModel, which repeats the checks and creates the entity itself.
        /// This method must return before its own appendEntity call, or the model would get a
        /// second, empty entity.
        /// </summary>
        public static OdTvEntityId BuildExtrudedPolygonyByModel(OdTvModel model, Point2D[] shell, IEnumerable<Point2D[]> holes, double bottom_z, double top_z, OdTvColorDef color, string name = "polygon")
        {
            if (model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }

            if (shell == null)
            {
                throw new ArgumentNullException(nameof(shell));
            }

            if (shell.Length < 3)
            {
                throw new ArgumentException("At least 3 points are required for the shell", nameof(shell));
            }

            /// Check if z values are the same
            if (Math.Abs(top_z - bottom_z) < 0.000001)
            {
                // Within 0.000001 the prism would have no height, so one face at top_z is built
                // instead. For example, bottom_z 5.0 and top_z 5.0000004 give a flat polygon.
                return BuildFlatPolygonModel(model, shell, holes, top_z, color, name);
            }

            var entity_id = model.appendEntity(name);

            var entity = entity_id.openObject(OdTv_OpenMode.kForWrite);

            BuildExtrudedComponent(shell, holes, bottom_z, top_z, entity);

            entity.setColor(color);

            return entity_id;
        }
        /// <summary>
        /// Adds geometry to an entity the caller already holds and returns the geometry id, leaving
        /// color to the caller. The same height check picks the flat or the extruded builder, and
        /// holes may be null.
        /// </summary>
        public static OdTvGeometryDataId BuildExtrudedPolygonyByEntity(Point2D[] shell, IEnumerable<Point2D[]> holes, double bottom_z, double top_z, OdTvEntity entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            if (shell == null)
            {
                throw new ArgumentNullException(nameof(shell));
            }

            if (shell.Length < 3)
            {
                throw new ArgumentException("At least 3 points are required for the shell", nameof(shell));
            }

            /// Check if z values are the same
            if (Math.Abs(top_z - bottom_z) < 0.000001)
            {
                return BuildFlatPolygon(shell, holes, top_z, entity);
            }

            return BuildExtrudedComponent(shell, holes, bottom_z, top_z, entity);
        }

        /// <summary>
        /// Points are laid out in blocks: shell top at 0..n-1, shell bottom at n..2n-1, then each
        /// kept hole's top block followed by its bottom block. For example, a 4-point shell and one
        /// 3-point hole give points 0-3 and 4-7, hole top 8-10 and hole bottom 11-13, so the hole
        /// is recorded as (8, 11, 3).
        /// </summary>
        static OdTvGeometryDataId BuildExtrudedComponent(Point2D[] shell, IEnumerable<Point2D[]> holes, double bottom_z, double top_z, OdTvEntity entity)
        {
            /// Manage the points.
            OdGePoint3dVector points = new OdGePoint3dVector();

            // The top and bottom copies of the shell sit exactly shell_count apart, which the
            // bottom cap and the side walls rely on when pairing i with i + shell_count.
            int shell_count = shell.Length;
            {
                /// Push the top points.
                for (int i = 0; i < shell.Length; i++)
                {
                    points.Add(new OdGePoint3d(shell[i].X, shell[i].Y, top_z));
                }
            }
            {
                /// Push the bottom points.
                for (int i = 0; i < shell.Length; i++)
                {
                    points.Add(new OdGePoint3d(shell[i].X, shell[i].Y, bottom_z));
                }
            }

            List<(int, int, int)> hole_indexes_arguments = new List<(int, int, int)>();
            if (holes != null)
            {
                foreach (Point2D[] hole in holes)
                {
                    // Null holes and holes with fewer than 3 points are skipped entirely and add
                    // neither points nor faces.
                    if (hole == null) continue;
                    if (hole.Length < 3) continue;

                    int hole_start_index = points.Count;
                    /// Push the top points.
                    for (int i = 0; i < hole.Length; i++)
                    {
                        points.Add(new OdGePoint3d(hole[i].X, hole[i].Y, top_z));
                    }

                    // This is where the hole's bottom copy starts, equal to hole_start_index +
                    // hole.Length.
                    int hole_end_index = points.Count;
                    /// Push the bottom points.
                    for (int i = 0; i < hole.Length; i++)
                    {
                        points.Add(new OdGePoint3d(hole[i].X, hole[i].Y, bottom_z));
                    }
                    // The tuple holds the top start, the bottom start and the vertex count, and
                    // all later loops read it.
                    hole_indexes_arguments.Add((hole_start_index, hole_end_index, hole.Length));
                }
            }

            /// Manage the indexer.
            OdInt32Array indexer = new OdInt32Array(false);

            /// Build top face
            indexer.Add(shell_count);
            // The top cap uses the shell in its given order.
            for (int top_index = 0; top_index < shell_count; top_index++)
            {
                indexer.Add(top_index);
            }

            /// Build holes
            foreach ((int top_start, _, int hole_vertex_count) in hole_indexes_arguments)
            {
                // Each hole on the top cap gets a negative count and reversed indices, opposite to
                // the shell's order. In the example this adds -3, 10, 9, 8.
                indexer.Add(-hole_vertex_count);
                for (int i = hole_vertex_count - 1; i >= 0; i--)
                {
                    indexer.Add(top_start + i);
                }
            }

            /// Build bottom face
            indexer.Add(shell_count);
            // The bottom cap walks the shell backwards, so the two caps are wound in opposite
            // directions. A 4-point shell writes the count 4, then 7, 6, 5, 4.
            for (int bottom_index = shell_count - 1; bottom_index >= 0; bottom_index--)
            {
                indexer.Add(shell_count + bottom_index);
            }

            /// Build holes
            foreach ((_, int bottom_start, int hole_vertex_count) in hole_indexes_arguments)
            {
                // Bottom-cap holes run forwards, again the reverse of their top-cap order. The
                // example adds -3, 11, 12, 13, and these must follow the bottom cap, not the top
                // one.
                indexer.Add(-hole_vertex_count);
                for (int i = 0; i < hole_vertex_count; i++)
                {
                    indexer.Add(bottom_start + i);
                }
            }

            /// Build outer side faces
            for (int i = 0; i < shell_count; i++)
            {
                // The modulo closes the ring: for a 4-point shell, i = 3 gives the quad 3, 0, 4,
                // 7, joining the last edge to the first.
                int next_i = (i + 1) % shell_count;

                /// Add face
                indexer.Add(4);
                indexer.Add(i);
                indexer.Add(next_i);
                indexer.Add(next_i + shell_count);
                indexer.Add(i + shell_count);
            }

            /// Build hole side faces
            foreach ((int top_start, int bottom_start, int hole_vertex_count) in hole_indexes_arguments)
            {
                for (int i = 0; i < hole_vertex_count; i++)
                {
                    // Hole walls follow the outer wall pattern, using the hole's own top and
                    // bottom starts. In the example, i = 2 gives 10, 8, 11, 13.
                    int next_i = (i + 1) % hole_vertex_count;

                    /// Add face
                    indexer.Add(4);
                    indexer.Add(top_start + i);
                    indexer.Add(top_start + next_i);
                    indexer.Add(bottom_start + next_i);
                    indexer.Add(bottom_start + i);
                }
            }

            // This is the id of the shell geometry, which BuildExtrudedPolygonyByEntity passes
            // back unchanged.
            return entity.appendShell(points, indexer);
        }

        /// <summary>
        /// Builds a flat polygon with the specified shell as outer boundary and holes.
        /// </summary>
        /// <param name="model">The TV model</param>
        /// <param name="shell">Polygon shell (outer boundary points)</param>
        /// <param name="holes">Optional holes in the polygon</param>
        /// <param name="position_z">Z position (Depth level)</param>
        /// <param name="color">Polygon color</param>
        public static OdTvEntityId BuildFlatPolygonModel(
            OdTvModel model,
            Point2D[] shell,
            IEnumerable<Point2D[]> holes,
            double position_z,
            OdTvColorDef color,
            string name = "polygon")
        {
            if (model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }

            if (shell == null)
            {
                throw new ArgumentNullException(nameof(shell));
            }

            if (shell.Length < 3)
            {
                throw new ArgumentException("At least 3 points are required for the shell", nameof(shell));
            }

            // The entity is created only after every check has passed, so a rejected shell leaves
            // the model unchanged.
            var entity_id = model.appendEntity(name);
            var entity = entity_id.openObject(OdTv_OpenMode.kForWrite);

            BuildFlatPolygon(shell, holes, position_z, entity);

            entity.setColor(color);

            return entity_id;
        }

        /// <summary>
        /// Core method to build a flat polygon geometry.
        /// </summary>
        static OdTvGeometryDataId BuildFlatPolygon(Point2D[] shell, IEnumerable<Point2D[]> holes, double position_z, OdTvEntity entity)
        {
            /// Prepare points list
            OdGePoint3dVector points = new OdGePoint3dVector();

            /// Add shell points
            foreach (Point2D p in shell)
            {
                // Shell points take indices 0 to shell.Length - 1, so the shell face can refer to
                // them directly.
                points.Add(new OdGePoint3d(p.X, p.Y, position_z));
            }

            /// Add hole points and track indices
            List<(int start, int count)> hole_indices = new List<(int, int)>();

            if (holes != null)
            {
                foreach (Point2D[] hole in holes)
                {
                    // Skipped holes add no points, so later holes still get contiguous ranges
                    // starting at points.Count.
                    if (hole == null || hole.Length < 3) continue;

                    int hole_start = points.Count;
                    foreach (Point2D p in hole)
                    {
                        points.Add(new OdGePoint3d(p.X, p.Y, position_z));
                    }
                    hole_indices.Add((hole_start, hole.Length));
                }
            }

            /// Create index array for shell polygon
            OdInt32Array shell_indexes = new OdInt32Array(false);
            shell_indexes.Add(shell.Length);
            for (int i = 0; i < shell.Length; i++)
            {
                shell_indexes.Add(i);
            }

            /// Add holes to the same indexes array
            foreach ((int hole_start, int hole_count) in hole_indices)
            {
                shell_indexes.Add(-hole_count); // Negative indicates a hole
                // Hole indices are written in reverse, as on the extruded top cap. A 3-point hole
                // starting at 4 adds -3, 6, 5, 4.
                for (int i = hole_count - 1; i >= 0; i--)
                {
                    shell_indexes.Add(hole_start + i);
                }
            }

            return entity.appendShell(points, shell_indexes);
        }
    }
}
