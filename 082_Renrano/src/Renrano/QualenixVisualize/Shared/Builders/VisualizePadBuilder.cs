/*
 * Builds a pad as one entity with up to three shell geometries. These are top faces at z = 0,
 * bottom faces at z = -depth, and, when a drill path is given, a side wall joining the drill
 * outline at both heights. Each geometry has its own point vector, index array and face color, so
 * the parts are colored separately. In the index arrays, each face is a vertex count followed by
 * point indices, and a negative count marks a hole. The drill path is cut as a hole from every top
 * and bottom polygon.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;
using Renrano.QualenixKernel.Shared.Geometries;
using Renrano.QualenixKernel.Shared.Scopes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.QualenixVisualize.Shared.Builders
{
    public class VisualizePadBuilder
    {
        /// <summary>
        /// All entity work runs inside the MemoryTransactionScope, and the id is returned from
        /// within it. A null drill_path gives caps with no holes and no side wall.
        /// </summary>
        public OdTvEntityId BuildPad(OdTvModel model, IEnumerable<Point2D[]> top_faces_path, IEnumerable<Point2D[]> bottom_faces_path, IEnumerable<Point2D> drill_path, double depth, OdTvColorDef top_color, OdTvColorDef bottom_color, OdTvColorDef column_color, string name = "pad")
        {
            // The scope wraps all the QUALENIX calls below, and the entity id is returned from inside
            // it.
            using (MemoryTransactionScope memory_transaction_scope = new MemoryTransactionScope())
            {
                OdTvEntityId entity_id = model.appendEntity(name);

                OdTvEntity entity = entity_id.openObject(OdTv_OpenMode.kForWrite);

                BuildSurfaceAndColumnModelByEntity(entity, top_faces_path, drill_path, top_color);

                BuildSurfaceAndColumnModelByEntity(entity, bottom_faces_path, depth, drill_path, bottom_color);

                if (drill_path != null) BuildSideOfSurfaceModelByEntity(entity, drill_path, depth, column_color);

                return entity_id;
            }
        }
        /// <summary>
        /// The two overloads differ only in height: this one builds at z = 0 and the other at
        /// -depth, so a positive depth puts the bottom below the top.
        /// </summary>
        private void BuildSurfaceAndColumnModelByEntity(OdTvEntity entity,
            IEnumerable<IEnumerable<Point2D>> polygon_paths,
            IEnumerable<Point2D> hole_path, OdTvColorDef color)
        {
            BuildSurfaceModelByEntity(entity, polygon_paths, 0.0d, hole_path, color);
        }

        private void BuildSurfaceAndColumnModelByEntity(OdTvEntity entity,
            IEnumerable<IEnumerable<Point2D>> polygon_paths, double depth, IEnumerable<Point2D> hole_path, OdTvColorDef color)
        {
            BuildSurfaceModelByEntity(entity, polygon_paths, -depth, hole_path, color);
        }

        private void BuildSurfaceModelByEntity(OdTvEntity entity, IEnumerable<IEnumerable<Point2D>> polygon_paths, double z, IEnumerable<Point2D> hole_path, OdTvColorDef color)
        {
            List<IEnumerable<Point2D>> converted_polygon_paths = new List<IEnumerable<Point2D>>();

            foreach (IEnumerable<Point2D> polygon_path in polygon_paths)
            {
                // Paths with fewer than 3 points are dropped. Count() enumerates each path here,
                // and again when its points are copied.
                if (polygon_path.Count() < 3) continue;
                converted_polygon_paths.Add(polygon_path);
            }

            IEnumerable<Point2D> converted_hole_path = hole_path;

            OdGePoint3dVector vector = new OdGePoint3dVector();

            OdInt32Array indexes = new OdInt32Array(false);

            foreach (IEnumerable<Point2D> converted_polygon_path in converted_polygon_paths)
            {
                List<int> left_indexes = BuildOdPoints(vector, converted_polygon_path, z);
                BuildIndexMatrix(indexes, left_indexes, false);

                if (converted_hole_path == null) continue;

                // The hole's points are appended again for each polygon, so every polygon gets its
                // own copy of the drill outline and its own hole entry right after it. With two
                // polygons, the drill points appear twice in vector.
                List<int> right_indexes = BuildOdPoints(vector, converted_hole_path, z);
                BuildIndexMatrix(indexes, right_indexes, true);
            }

            // When no polygon survives, no shell is appended, so an empty top or bottom adds
            // nothing to the entity.
            if (indexes.Count <= 0) return;
            BuildShell(entity, vector, indexes, color);
        }


        private void BuildSideOfSurfaceModelByEntity(OdTvEntity entity, IEnumerable<Point2D> surface_path, double depth, OdTvColorDef color)
        {
            IEnumerable<Point2D> left_converted_surface_path = surface_path;
            {
                // The same outline is copied so it can be added a second time as the lower ring.
                List<Point2D> right_converted_surface_path = new List<Point2D>(left_converted_surface_path);

                OdGePoint3dVector vector = new OdGePoint3dVector();

                OdInt32Array indexes = new OdInt32Array(false);

                List<int> left_indexes = BuildOdPoints(vector, left_converted_surface_path, 0.0d);
                // Points 0 to n-1 form the ring at z = 0 and n to 2n-1 the ring at -depth, where n
                // is the outline's point count.
                List<int> right_indexes = BuildOdPoints(vector, right_converted_surface_path, -depth);

                BuildIndexMatrix(indexes, left_indexes, right_indexes);

                if (indexes.Count <= 0) return;
                BuildShell(entity, vector, indexes, color);
            }
        }

        OdTvGeometryDataId BuildShell(OdTvEntity entity, OdGePoint3dVector vector, OdInt32Array indexes, OdTvColorDef color)
        {
            OdTvGeometryDataId shell_id = entity.appendShell(vector, indexes);

            OdTvShellData shell_data = shell_id.openAsShell();

            // Every face of this shell, from 0 up to getFacesCount(), gets the one color.
            shell_data.setFaceColorsViaRange(0, (int)shell_data.getFacesCount(), color);

            return shell_id;
        }
        private List<int> BuildOdPoints(OdGePoint3dVector vectors, IEnumerable<Point2D> points, double z)
        {
            List<int> left_indexes = new List<int>();

            foreach (Point2D point in points)
            {
                // Each point's index is the vector's size before it is added. The returned list
                // therefore maps path order to positions in the shared vector, even when the
                // vector already holds other points.
                int left_index = vectors.Count;

                Action<Point2D> action = (entity_point) =>
                {
                    vectors.Add(new OdGePoint3d()
                    {
                        x = entity_point.X,
                        y = entity_point.Y,
                        z = z
                    });
                };

                action(point);

                left_indexes.Add(left_index);
            }

            return left_indexes;
        }
        private void BuildIndexMatrix(OdInt32Array left, List<int> op, bool is_hole)
        {
            if (op == null)
            {
                return;
            }

            // Fewer than 3 indices add no face, though their points stay in the vector.
            if (op.Count < 3)
            {
                return;
            }

            // The count is negated for a hole, and indices keep their given order for both
            // outlines and holes.
            left.Add(is_hole ? -op.Count : op.Count);

            for (int left_index = 0; left_index < op.Count; left_index++)
            {
                left.Add(op[left_index]);
            }
        }
        private void BuildIndexMatrix(OdInt32Array left, List<int> op, List<int> right)
        {
            // Only the shorter list's length is used. With rings of 4 and the lower ring starting
            // at 4, i = 3 gives the count 4, then 0, 3, 7, 4.
            int vertical_face_point_count = Math.Min(op.Count, right.Count);

            if (vertical_face_point_count < 3)
            {
                return;
            }

            for (int i = 0; i < vertical_face_point_count; i++)
            {
                // bottom_index is the next point around the ring, wrapping to 0 after the last.
                // Each quad lists next-top, top, bottom, next-bottom.
                int bottom_index = (i + 1) % vertical_face_point_count;

                left.Add(4);

                left.Add(op[bottom_index]);

                left.Add(op[i]);
                left.Add(right[i]);

                left.Add(right[bottom_index]);

            }
        }
    }
}
